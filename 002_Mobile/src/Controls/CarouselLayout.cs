/*
 * Builds a CarouselView over the view model's product types, with an IndicatorView linked under
 * it. Each slide is a Grid whose image and title are bound to the whole ProductType through two
 * private converters, using the current App culture. A tap reads the slide's ProductType from its
 * binding context, wraps it in a ProductBlock and runs the view model's ProductTappedGesture. The
 * items are a list copied once in the constructor, so product types added or removed later are not
 * shown.
 */
using System.Linq;
using Bradetec.Libraries.Common.Models.Extensions;
using Bradetec.Libraries.Common.Models.Product;
using Mobile.ViewModels;
using Xamarin.Forms;

namespace Mobile.Controls
{
    /// <summary>
    /// The home page's banner: one slide per product type of the view model, showing the type's
    /// marketing picture and title, with dots under it. Tapping a slide opens that product type as
    /// tapping its tile does.
    /// </summary>
    public class CarouselLayout : ContentView
    {
        /// <summary>
        /// Kept so the command is read at tap time, not at construction.
        /// </summary>
        private readonly AppLandingPageViewModel _viewModel;

        public CarouselLayout(AppLandingPageViewModel viewModel)
        {
            _viewModel = viewModel;

            var carousel = new CarouselView
            {
                HeightRequest = 200,
                Loop = false,
                HorizontalScrollBarVisibility = ScrollBarVisibility.Never,
                ItemsSource = viewModel.ProductTypes.ToList(),
                ItemTemplate = new DataTemplate(CreateSlide)
            };
            var indicators = new IndicatorView
            {
                IndicatorColor = Color.LightGray,
                SelectedIndicatorColor = Color.DarkGray,
                HorizontalOptions = LayoutOptions.Center,
                Margin = new Thickness(0, 5)
            };
            // Linking the two makes the dots follow the shown slide, one dot per item.
            carousel.IndicatorView = indicators;
            AutomationProperties.SetIsInAccessibleTree(carousel, true);

            Content = new StackLayout
            {
                Spacing = 0,
                Children = { carousel, indicators }
            };
        }

        private View CreateSlide()
        {
            var image = new Image { Aspect = Aspect.AspectFill };
            // The "." path binds the whole ProductType, and the converter turns it into an image.
            image.SetBinding(Image.SourceProperty, new Binding(".", converter: new MarketingImageConverter()));

            var title = new Label
            {
                TextColor = Color.White,
                FontSize = 20,
                Margin = new Thickness(12, 0, 12, 12),
                VerticalOptions = LayoutOptions.End,
                HorizontalOptions = LayoutOptions.Start
            };
            title.SetBinding(Label.TextProperty, new Binding(".", converter: new TitleConverter()));

            // Image and title share the grid's single cell, so the title lies over the picture at
            // its bottom start corner.
            var slide = new Grid { Children = { image, title } };
            var tap = new TapGestureRecognizer();
            // The sender is the slide Grid, whose binding context is its ProductType; anything
            // else gives null, which OpenProductType ignores.
            tap.Tapped += (sender, e) => OpenProductType((sender as BindableObject)?.BindingContext as ProductType);
            slide.GestureRecognizers.Add(tap);
            return slide;
        }

        private void OpenProductType(ProductType productType)
        {
            var command = _viewModel.ProductTappedGesture;
            // With no product type or no command, a tap does nothing; otherwise the command still
            // runs only if CanExecute allows it.
            if (productType == null || command == null)
                return;
            // The command takes the tile of the product type, as a tap on the tile gives.
            var block = new ProductBlock { Type = productType, ProductType = productType.Name };
            if (command.CanExecute(block))
                command.Execute(block);
        }

        private class MarketingImageConverter : IValueConverter
        {
            public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                // A value that is not a ProductType shows no image.
                if (!(value is ProductType productType))
                    return null;
                // Looks up the Marketing image for the current culture's name, passing the type's
                // LargePreviewImageFileName as well; an empty result shows nothing.
                var path = productType.Images.GetProductImagePath(ProductImageType.Marketing, App.CultureInfo.Name, productType.LargePreviewImageFileName);
                if (string.IsNullOrEmpty(path))
                    return null;
                // An absolute URI that is not a file URI is loaded from the web; a relative path
                // or a file URI is passed unchanged to FromFile.
                return System.Uri.TryCreate(path, System.UriKind.Absolute, out var uri) && !uri.IsFile
                    ? ImageSource.FromUri(uri)
                    : ImageSource.FromFile(path);
            }

            public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                // The bindings are one-way, so converting back is never needed.
                throw new System.NotSupportedException();
            }
        }

        private class TitleConverter : IValueConverter
        {
            public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                // The localized "Title" text for the current culture, or null when the value is
                // not a ProductType.
                return (value as ProductType)?.GetLocalization("Title", App.CultureInfo.Name);
            }

            public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                throw new System.NotSupportedException();
            }
        }
    }
}

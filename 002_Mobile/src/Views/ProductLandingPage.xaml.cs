/*
 * Builds the landing page for the product held in App.WorkingProduct. The constructor reads its
 * type once and fills the title, description, localized bullet rows, image and button texts. It
 * then hands the type to a ProductLandingPageViewModel, which becomes the binding context. After
 * construction, OnSizeAllocated resizes the image area and switches the outer stack between
 * horizontal and vertical as the page's size changes. A spinner bound to the image's loading state
 * sits over the image, and the create button is disabled on tap and enabled again each time the
 * page appears.
 */
using System;
using System.Globalization;
using Mobile.Helpers;
using Bradetec.Libraries.Common.Models.Extensions;
using Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Mobile.Localization.Resx;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProductLandingPage : ContentPage
    {
        /// <summary>
        /// The width of the device.
        /// </summary>
        private double width;

        /// <summary>
        /// The height of the device.
        /// </summary>
        private double height;

        private ContentView filterThemeBox;

        public ProductLandingPage()
        {
            InitializeComponent();
            // Runs right after InitializeComponent because it adds to ImageLayout and binds to
            // ProductLandingPageImage, both of which the XAML creates.
            SetUpIndicator();

            Mobile.Helpers.ViewModel.SetupCartIcon(this, CartToolbarItem);

            var product = App.WorkingProduct.Type;
            // The title is looked up for the full culture name and reused for the header label and
            // the image's accessibility name.
            Title = product.GetLocalization("Title", App.CultureInfo.Name);
			ProductLandingPageTitle.Text = Title;
			ProductLandingPageDescription.Text = product.GetDescription("Description", App.CultureInfo.Name);
            // The resource suffix is appended to the title with no separator between them.
            ProductLandingPageImage.SetValue(AutomationProperties.NameProperty, $"{Title}{AppResources.VoiceoverLandingPage}");

            // Only bullets whose culture's first two characters match the app's two-letter
            // language are shown; for example, a culture of "de-DE" matches "de". Bullets with
            // empty text are skipped, and each kept bullet becomes a horizontal row appended to
            // ProductLandingPageBullets in source order.
            foreach (var bulletPoint in product.BulletPoints)
            {
                if (bulletPoint.Localization.Culture.Substring(0, 2).Equals(App.CultureInfo.TwoLetterISOLanguageName))
                {
                    var text = bulletPoint.Localization.Value;
                    if (string.IsNullOrEmpty(text))
                        continue;

                    var stackLayout = new StackLayout { Orientation = StackOrientation.Horizontal };
                    var label = new Label();
                    var description = new Label();

                    // Title bullets become a bold single label and paragraphs a plain single
                    // label. Every other type gets a "•" label followed by the text in a second
                    // label.
                    if (bulletPoint.Type == Bradetec.Libraries.Common.Models.Product.BulletPointType.Title)
                    {
                        label.FontAttributes = FontAttributes.Bold;
                        label.Style = ProductLandingPageBulletTemplate.Style;
                        label.Text = text;
                    }
                    else if (bulletPoint.Type == Bradetec.Libraries.Common.Models.Product.BulletPointType.Paragraph)
                    {
                        label.Text = text;
                        label.Style = ProductLandingPageBulletTemplate.Style;
                    }
                    else
                    {
                        label.Style = ProductLandingPageBulletTemplate.Style;
                        label.Text = "•";
                        description.Style = ProductLandingPageBulletTemplate.Style;
                        description.Text = text;
                    }
                    
                    stackLayout.Children.Add(label);
                    // Only the last branch above fills description, so title and paragraph rows
                    // hold just one label.
                    if (!string.IsNullOrWhiteSpace(description.Text))
                    {
                        stackLayout.Children.Add(description);
                    }

                    ProductLandingPageBullets.Children.Add(stackLayout);
                }
			}

            if (product.IsType(Bradetec.Libraries.Common.Models.Product.ProductType.PhotoBook))
            {
                // Within this branch the create button ends up hidden and PhotobookCreationButtons
                // shown, since the second visibility is the negation of the first.
                ProductCreationButton.IsVisible = !product.IsType(Bradetec.Libraries.Common.Models.Product.ProductType.PhotoBook);
                PhotobookCreationButtons.IsVisible = !ProductCreationButton.IsVisible;
            }

            // The view model gets the page's Navigation and the product type, and setting it as
            // BindingContext lets the XAML bindings resolve against it.
            var viewModel = new ProductLandingPageViewModel(Navigation);
            viewModel.ProductType = product;
            BindingContext = viewModel;

            // Replaces the placeholder image set in XAML with the localized marketing image,
            // cached for the app's configured validity; a type without one keeps the placeholder.
            var marketingImage = product.Images.GetProductImagePath(
                                                            Bradetec.Libraries.Common.Models.Product.ProductImageType.Marketing,
                                                            App.CultureInfo.Name, 
                                                            product.LargePreviewImageFileName);
            if (!string.IsNullOrEmpty(marketingImage))
            {
                ProductLandingPageImage.Source = new UriImageSource()
                {
                    Uri = new System.Uri(marketingImage),
                    CacheValidity = Settings.ProductImageCacheValidity,
                };
            }

            // Multi-page types take their button texts and help texts from the product's own
            // localizations. Other types use the fixed book texts from AppResources.
            if (product.Attributes.IsMultiPage(App.CultureInfo.Name))
            {
                ViewSavedProjectsButton.Text = product.GetLocalization("ViewProjectsTitle", App.CultureInfo.Name);
                ContinueToCreationButton.Text = product.GetLocalization("CreateNewTitle", App.CultureInfo.Name);
                ViewSavedProjectsButton.SetValue(AutomationProperties.HelpTextProperty, AppResources.ViewMyCardsHelpText);
                ContinueToCreationButton.SetValue(AutomationProperties.HelpTextProperty, AppResources.CreateNewCardHelpText);
            }
            else
            {
                ViewSavedProjectsButton.Text = AppResources.ViewBooksButton;
                ContinueToCreationButton.Text = AppResources.CreateBookButton;
            }
        }

        /// <summary>
        /// Fuction to set the squared size of the image and the orientation of the buttons and the title accordingly the the orientation of the device.
        /// </summary>
        /// <param name="width">The width of the device.</param>
        /// <param name="height">The height of the device.</param>
        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height); //must be called

            // The fields start at zero and keep the last size handled, so repeated calls with an
            // unchanged size skip the relayout.
            if (width != this.width || height != this.height)
            {
                // The image area's height follows the width; for example, a width of 400 gives a
                // height of about 324.3.
                double squareSize = width * 0.8106666666666666;

                ImageLayout.HeightRequest = squareSize;

                this.width = width;
                this.height = height;

                // When the page is wider than tall, the outer stack lays its children side by
                // side; otherwise it stacks them.
                if (width > height)
                {
                    OuterStack.Orientation = StackOrientation.Horizontal;
                }
                else
                {
                    OuterStack.Orientation = StackOrientation.Vertical;
                }
            }
        }

        protected override void OnAppearing()
        {
            // Re-enables the button disabled in ProductCreationButton_Clicked, so it can be tapped
            // again after navigating back to this page.
            ProductCreationButton.IsEnabled = true;
        }

        /// <summary>
        /// Method to prevent create button from tapping twice
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProductCreationButton_Clicked(object sender, EventArgs e)
        {
            // Disabling on the first tap makes later taps do nothing until OnAppearing enables the
            // button again.
            ProductCreationButton.IsEnabled = false;
        }

        /// <summary>
        /// Adding indicator to the layout
        /// </summary>
        private void SetUpIndicator()
        {
            var indicator = new ActivityIndicator();
            // Binding IsRunning to the image's IsLoading shows the spinner while an image source,
            // such as the marketing URI, is loading.
            indicator.SetBinding(ActivityIndicator.IsRunningProperty, nameof(ProductLandingPageImage.IsLoading));
            indicator.BindingContext = ProductLandingPageImage;

            indicator.Color = Color.Black;
            indicator.Opacity = 0.3;

            AbsoluteLayout.SetLayoutFlags(indicator, AbsoluteLayoutFlags.PositionProportional);
            // Proportional position 0.5, 0.5 with auto size keeps the spinner centred in
            // ImageLayout at any size.
            AbsoluteLayout.SetLayoutBounds(indicator, new Rectangle(0.5, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

            ImageLayout.Children.Add(indicator);
        }
    }
}

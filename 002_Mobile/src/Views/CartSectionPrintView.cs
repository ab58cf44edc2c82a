/*
 * Builds one cart row in code for the MobilePrint set as its binding context. The quantity entry
 * is bound one way, so edits reach the print only through its handlers. TextChanged rejects
 * invalid text and treats zero as a removal request sent through the cart page's view model.
 * Unfocused, which Completed also triggers, writes a changed quantity that passes the above-zero
 * check back to the print and asks the cart page to update its totals. The print's
 * PreviousQuantity holds the last accepted text; it restores a declined removal and lets unchanged
 * edits be skipped.
 */
using System;
using System.Collections.Generic;
using Bradetec.Libraries.Telemetry.Interfaces;
using Mobile.Controls;
using Mobile.Converters;
using Mobile.Helpers;
using Mobile.Localization.Resx;
using Mobile.Models;
using Mobile.Services.Cart;
using Mobile.ViewModels;
using Xamarin.Forms;

namespace Mobile.Views
{
    /// <summary>
    /// Cart row of one print: its cropped thumbnail (with the low-resolution mark), size and
    /// finish, quantity, price, and Crop and Remove buttons. A quantity of zero asks to remove the
    /// print; another valid quantity updates the totals when the field loses focus.
    /// </summary>
    public class CartSectionPrintView : ContentView
    {
        /// <summary>
        /// Both services are resolved once for each row that is built.
        /// </summary>
        private readonly ICartService _cartService = App.Container.GetInstance<ICartService>();
        private readonly ITelemetryService _telemetryService = App.Container.GetInstance<ITelemetryService>();
        private readonly ImageEntry _quantity;

        public CartSectionPrintView()
        {
            var thumbnail = new Image { WidthRequest = 90, HeightRequest = 90, Aspect = Aspect.AspectFit };
            thumbnail.SetBinding(Image.SourceProperty, new Binding(nameof(MobilePrint.CroppedThumbnailBytes), converter: new MediaThumbToImageSource()));
            var lowResolution = new Image { Source = "icon_res_low.xml", WidthRequest = 24, HeightRequest = 24, HorizontalOptions = LayoutOptions.End, VerticalOptions = LayoutOptions.Start };
            lowResolution.SetBinding(IsVisibleProperty, nameof(MobilePrint.IsLowResolution));

            var size = new Label { FontSize = 15 };
            size.SetBinding(Label.TextProperty, nameof(MobilePrint.PhotoProductStr));

            _quantity = new ImageEntry
            {
                Image = "icon_double_arrow",
                ImageAlignment = ImageAlignment.Right,
                Keyboard = Keyboard.Numeric,
                WidthRequest = 65,
                HeightRequest = 36,
                HorizontalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Start
            };
            // One way: the print's quantity is written only by Quantity_Unfocused, after it has
            // been checked.
            _quantity.SetBinding(Entry.TextProperty, new Binding(nameof(MobilePrint.RelativeQuantity), BindingMode.OneWay));
            AutomationProperties.SetIsInAccessibleTree(_quantity, true);
            AutomationProperties.SetName(_quantity, AppResources.Qty);
            _quantity.TextChanged += Quantity_TextChanged;
            _quantity.Unfocused += Quantity_Unfocused;
            // The keyboard's Done ends the edit as leaving the field does.
            _quantity.Completed += (sender, e) => Quantity_Unfocused(sender, null);

            var price = new Label { FontSize = 15 };
            price.SetBinding(Label.TextProperty, nameof(MobilePrint.TotalPriceString));

            var crop = new Button { Text = AppResources.PrintCrop, FontSize = 13, Padding = new Thickness(5, 0), HeightRequest = 34 };
            crop.Clicked += Crop_Clicked;
            var remove = new Button { Text = AppResources.ButtonRemove, FontSize = 13, Padding = new Thickness(5, 0), HeightRequest = 34 };
            remove.Clicked += Remove_Clicked;

            Content = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(12, 8),
                Children =
                {
                    new Grid { Children = { thumbnail, lowResolution } },
                    new StackLayout { HorizontalOptions = LayoutOptions.FillAndExpand, Children = { size, _quantity, price } },
                    new StackLayout { VerticalOptions = LayoutOptions.Center, Children = { crop, remove } }
                }
            };
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // The thumbnail bytes are requested only when they are missing, and that task is not
            // awaited.
            if (BindingContext is MobilePrint print && print.CroppedThumbnailBytes == null)
                _ = ViewModel.SetCroppedThumbnailBytes(print);
        }

        /// <summary>
        /// Looked up on each use from the app's cart landing page; it is null if that page's
        /// context is another type.
        /// </summary>
        private CartLandingPageViewModel CartViewModel => App.CartLandingPage.BindingContext as CartLandingPageViewModel;

        private async void Remove_Clicked(object sender, EventArgs e)
        {
            // A quick second tap is ignored.
            if (await MultiTapHandler.IsMultiButtonTap()) return;
            // The print is removed only after the customer confirms, and the removal runs on the
            // main thread through the cart service.
            if (BindingContext is MobilePrint print && await CartViewModel.DisplayConfirmRemoveItemMessage())
                Device.BeginInvokeOnMainThread(async () => await _cartService.RemoveSingleItem(print));
        }

        private async void Crop_Clicked(object sender, EventArgs e)
        {
            if (await MultiTapHandler.IsMultiButtonTap()) return;
            if (BindingContext is MobilePrint print)
                CartViewModel.CropPrint(print);
        }

        private async void Quantity_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The first change after binding is the bound quantity, not an edit.
            if (e.OldTextValue == null || string.IsNullOrWhiteSpace(e.NewTextValue) || !(BindingContext is MobilePrint print))
                return;
            try
            {
                // Invalid text is put back to the previous text. The handler is detached around
                // that write so the restore does not run these checks again.
                if (!Settings.IsQuantityValid(e.NewTextValue))
                {
                    _quantity.TextChanged -= Quantity_TextChanged;
                    _quantity.Text = e.OldTextValue;
                    _quantity.TextChanged += Quantity_TextChanged;
                    return;
                }
                // Zero asks to remove the print. Focus is dropped before the confirmation, and a
                // declined removal puts the field back to PreviousQuantity.
                if (int.Parse(e.NewTextValue) == 0)
                {
                    _quantity.Unfocus();
                    if (!await CartViewModel.RemovePrint(print))
                    {
                        _quantity.TextChanged -= Quantity_TextChanged;
                        _quantity.Text = print.PreviousQuantity;
                        _quantity.TextChanged += Quantity_TextChanged;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors here are only logged, and the field keeps whatever text it has.
                await _telemetryService.TrackError(ex, new Dictionary<string, string> { { "CartSectionPrintView::Quantity_TextChanged", "Error" } });
            }
        }

        private void Quantity_Unfocused(object sender, FocusEventArgs e)
        {
            if (!(BindingContext is MobilePrint print) || _quantity.Text == null)
                return;
            // Only text that differs from the last accepted value and passes
            // IsQuantityGreaterThanZero is applied. For example, "3" over a previous "2" sets
            // RelativeQuantity to 3 and PreviousQuantity to "3", then updates the totals.
            if (!_quantity.Text.Equals(print.PreviousQuantity) && Settings.IsQuantityGreaterThanZero(_quantity.Text))
            {
                print.RelativeQuantity = int.Parse(_quantity.Text);
                print.PreviousQuantity = _quantity.Text;
                App.CartLandingPage.UpdateTotals();
            }
        }
    }
}

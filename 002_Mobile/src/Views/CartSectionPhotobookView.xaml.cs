/*
 * Handles the buttons and quantity entry of one photobook row in the cart, with the row's
 * MobilePrint taken from BindingContext each time an event fires. Edit parses the template name
 * into an id, sets App.WorkingProduct, and opens the native photobook editor. Remove, or typing a
 * zero quantity, asks for confirmation through the cart landing page's view model and then removes
 * the item through the cart service. When the quantity entry loses focus, the value is checked
 * against MinQTY and the page totals are recalculated.
 */
using System;
using System.Collections.Generic;
using Bradetec.Libraries.Telemetry.Interfaces;
using MvvmHelpers;
using Mobile.Services.Cart;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Mobile.Models;
using Mobile.Controls;
using Mobile.ViewModels;
using Mobile.Interfaces;
using Mobile.Helpers;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CartSectionPhotobookView : ContentView
    {
        /// <summary>
        /// Both services are resolved from the app container when the view is constructed, not when
        /// first used.
        /// </summary>
        private readonly ICartService _cartService = App.Container.GetInstance<ICartService>();
        private readonly ITelemetryService _telemetryService = App.Container.GetInstance<ITelemetryService>();

        public CartSectionPhotobookView()
        {
            InitializeComponent();
        }

        private async void EditPhotobook(object sender, EventArgs e)
        {
            // A repeated tap on the button ends the handler here, so the editor is not opened
            // twice.
            if (await MultiTapHandler.IsMultiButtonTap()) return;

            Button editButton = sender as Button;

            MobilePrint mPrint = this.BindingContext as MobilePrint;
            int Id = 0;
            // If the template name is not numeric, TryParse leaves Id at 0, and the editor is
            // opened with 0.
            int.TryParse(mPrint.Template.Name, out Id);
            // The working product is set before the native page opens.
            App.WorkingProduct = mPrint.Product;
            DependencyService.Get<INativePages>().EditPhotobook(Id);
        }

        internal void SetItemSource(ObservableRangeCollection<MobilePrint> observableRangeCollection)
        {
        }

        private async void RemoveItem_Clicked(object sender, EventArgs e)
        {
            if (await MultiTapHandler.IsMultiButtonTap()) return;

            Button removePrintBtn = sender as Button;

            MobilePrint mPrint = BindingContext as MobilePrint;

            if (await ((CartLandingPageViewModel)App.CartLandingPage.BindingContext).DisplayConfirmRemoveItemMessage())
            {
                // The removal runs on the main thread, and Wait blocks that thread until the cart
                // service finishes.
                Device.BeginInvokeOnMainThread(() => _cartService.RemoveSingleItem(mPrint).Wait());
            }
        }

        private async void Qty_TextChanged(object sender, TextChangedEventArgs e)
        {
            // A null old value skips the first text assignment, so the initial binding cannot
            // trigger removal.
            if (e.OldTextValue == null)
                return;
            if (sender is ImageEntry == false)
                return;
            if (this.BindingContext == null)
                return;
            ImageEntry quantEntry = sender as ImageEntry;
            MobilePrint print = this.BindingContext as MobilePrint;

            try
            {
                if (!string.IsNullOrWhiteSpace(e.NewTextValue))
                {
                    // int.Parse throws on non-numeric text, and the catch below reports it. Text
                    // such as "0" or "00" equals zero.
                    if (int.Parse(e.NewTextValue) == 0)
                    {
                        quantEntry.Unfocus();
                        if (await ((CartLandingPageViewModel)App.CartLandingPage.BindingContext).DisplayConfirmRemoveItemMessage())
                        {
                            Device.BeginInvokeOnMainThread(() => _cartService.RemoveSingleItem(print).Wait());
                        }
                        else
                        {
                            // The handler is detached while the old text is restored, so the
                            // restore does not raise this event again.
                            quantEntry.TextChanged -= Qty_TextChanged;
                            quantEntry.Text = e.OldTextValue;
                            quantEntry.TextChanged += Qty_TextChanged;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are reported to telemetry and not rethrown, so the async void handler
                // does not crash the app.
                _telemetryService.TrackError(ex, new Dictionary<string, string>()
                {
                    { "Method", "CartSectionPrintView::Qty_TextChanged" },
                    { "ClientId", $"{App.InstallId}" },
                });
            }
            finally
            {
            }
        }

        private void Qty_Unfocused(object sender, EventArgs e)
        {
            ImageEntry entry = sender as ImageEntry;
            MobilePrint mPrint = this.BindingContext as MobilePrint;

            // The comparison is string to string, so text identical to the last accepted quantity
            // skips validation and the totals update.
            if (entry.Text.Equals(mPrint.PreviousQuantity))
                return;

            int val;
            // For example, with MinQTY 2, the text "1" fails this check, so the quantity and the
            // text both become 2.
            if (Settings.IsQuantityValid(entry.Text, out val) &&
                val >= mPrint.MinQTY)
            {
                mPrint.RelativeQuantity = val;
            }
            else
            {
                mPrint.RelativeQuantity = mPrint.MinQTY;
                entry.Text = mPrint.MinQTY.ToString();
            }
            App.CartLandingPage.UpdateTotals();

            // The final text is stored, so the next unfocus compares against it.
            mPrint.PreviousQuantity = entry.Text;
        }

        private void PhotobookListView_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            ListView listView = sender as ListView;
            if (listView == null)
                return;

            // Clearing the selection leaves no row highlighted after a tap.
            listView.SelectedItem = null;
        }
    }
}

/*
 * Runs one cart item row: it fills in a missing cropped thumbnail, passes remove and crop taps to
 * the cart landing page view model, and checks quantity edits as they are typed. A quantity of
 * zero is treated as a removal request, while other valid quantities are stored on the print, and
 * totals refreshed, only when the entry loses focus. A low-resolution warning opens a bubble popup
 * pointing at the tapped view and highlights that view. The popup and highlighted views are kept
 * in fields so that the Done button can hide and unhighlight exactly what was opened.
 */
using System;
using System.Collections.Generic;
using System.Timers;
using Bradetec.Libraries.Telemetry.Interfaces;
using Forms9Patch;
using Mobile.Controls;
using Mobile.Helpers;
using Mobile.Localization.Resx;
using Mobile.Models;
using Mobile.ViewModels;
using MvvmHelpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Bradetec.Libraries.Telemetry.Interfaces;
using Mobile.Services.Cart;

namespace Mobile.Views {
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class CartSectionCanvasView : ContentView {
		/// <summary>
		/// Both services are resolved from the app container when the view is constructed.
		/// </summary>
		readonly ICartService _cartService = App.Container.GetInstance<ICartService>();
		readonly ITelemetryService _telemetryService = App.Container.GetInstance<ITelemetryService>();
		private BubblePopup _modalPopup;
		private List<View> _viewsForToolTip = new List<View>();

		public CartSectionCanvasView () {
			InitializeComponent ();
		}

		protected override void OnBindingContextChanged () {
			base.OnBindingContextChanged ();

			// The thumbnail is computed only when its bytes are still null, so rebinding an
			// already-prepared print does not redo the work.
			if (this.BindingContext is MobilePrint print && print.CroppedThumbnailBytes == null) {
				ViewModel.SetCroppedThumbnailBytes (print);
			}
		}

		private async void RemoveItem_Clicked (object sender, EventArgs e) {
			// A tap that MultiTapHandler reports as a repeated tap is ignored, so quick double
			// taps do not act twice.
			if (await MultiTapHandler.IsMultiButtonTap ()) return;
			var removePrintBtn = sender as Xamarin.Forms.Button;
			var mPrint = this.BindingContext as MobilePrint;
			if (await ((CartLandingPageViewModel)App.CartLandingPage.BindingContext).DisplayConfirmRemoveItemMessage ()) {
				// Removal runs on the main thread and only after the user confirms the prompt.
				Device.BeginInvokeOnMainThread (async () => await _cartService.RemoveSingleItem (mPrint));
			}
		}

		private async void CropPrintBtn_Clicked (object sender, EventArgs e) {
			if (await MultiTapHandler.IsMultiButtonTap ()) return;
			var removePrintBtn = sender as Xamarin.Forms.Button;
			var mPrint = removePrintBtn.BindingContext as MobilePrint;
			((CartLandingPageViewModel)App.CartLandingPage.BindingContext).CropPrint (mPrint);
		}

		void ProductListView_ItemTapped (object sender, ItemTappedEventArgs e) {
			if (!(sender is Xamarin.Forms.ListView listView))
				return;

			// Clearing the selection keeps the tapped row from staying selected.
			listView.SelectedItem = null;
		}

		void ProductListView_ItemAppearing (object sender, ItemVisibilityEventArgs e) {
			if (!(e.Item is MobilePrint))
				return;

			MobilePrint print = e.Item as MobilePrint;

			// Unlike the binding-context path, this runs on every appearance without checking for
			// existing bytes, and it also triggers the low-resolution check.
			ViewModel.SetCroppedThumbnailBytes (print);
			((CartLandingPageViewModel)App.CartLandingPage.BindingContext).CheckLowResolution(print);
		}

		async void QuantityEntry_TextChanged (object sender, TextChangedEventArgs e) {
			// A change from null text, such as the first value put into the entry, is ignored.
			if (e.OldTextValue == null)
				return;
			
			if (!(sender is ImageEntry))
				return;

			if (this.BindingContext == null)
				return;
			
			var quantEntry = sender as ImageEntry;
			var print = this.BindingContext as MobilePrint;
	
			try {
				if (!string.IsNullOrWhiteSpace (e.NewTextValue)) {
					if (!Settings.IsQuantityValid (e.NewTextValue)) {
						// The handler is detached while the old text is restored, so the
						// programmatic change does not re-enter this method.
						quantEntry.TextChanged -= QuantityEntry_TextChanged;
						quantEntry.Text = e.OldTextValue;
						quantEntry.TextChanged += QuantityEntry_TextChanged;
					}

					// For example, typing "0" unfocuses the entry and asks the view model to
					// remove the print. Non-numeric text makes Parse throw, which lands in the
					// catch below.
					if (Int32.Parse (e.NewTextValue) == 0) {
						quantEntry.Unfocus();
						var removed = await((CartLandingPageViewModel)App.CartLandingPage.BindingContext)
							.RemovePrint (print);

						if (!removed) {
							quantEntry.TextChanged -= QuantityEntry_TextChanged;
							// If removal is declined, the entry goes back to the last committed
							// quantity.
							quantEntry.Text = print.PreviousQuantity;
							quantEntry.TextChanged += QuantityEntry_TextChanged;
						}
					}
				}
			} catch (Exception ex) {
				// Errors are sent to telemetry and swallowed, so the entry keeps whatever text it
				// currently shows.
				_telemetryService.TrackError(ex, new Dictionary<string, string> { { "CartSectionCanvasView::QuantityEntry_TextChanged", "Error" }});
			}
		}

		async void QuantityEntry_Unfocused (object sender, FocusEventArgs e) {
			if (!(sender is ImageEntry))
				return;

			var quantEntry = sender as ImageEntry;
			var print = this.BindingContext as MobilePrint;

			try {
				// Work is done only when the text differs from the last committed value. For
				// example, previous "2" and entered "3" set RelativeQuantity to 3, store "3" and
				// refresh totals, while text failing IsQuantityGreaterThanZero leaves the print
				// unchanged.
				if (!quantEntry.Text.Equals (print.PreviousQuantity)) {
					if (Settings.IsQuantityGreaterThanZero (quantEntry.Text)){
						print.RelativeQuantity = Int32.Parse (quantEntry.Text);
						print.PreviousQuantity = quantEntry.Text;
						App.CartLandingPage.UpdateTotals ();
					}
				}
			} catch (Exception ex) {
				_telemetryService.TrackError (ex, new Dictionary<string, string> { { "CartSectionCanvasView::QuantityEntry_Unfocused",
				   "Error"
				} });
			}
		}

		internal void SetItemSource(ObservableRangeCollection<MobilePrint> observableRangeCollection)
		{
		}

		internal void SetProductTitle(string v)
		{
		}

		void LowResolutionWarning_OnClicked (object sender, EventArgs e)
		{
			if(sender is View view) {
				CreateMessage(AppResources.ResolutionWarningMessage, view);
			}
		}

		/// <summary>
		/// Builds a horizontal label, divider and Done button inside a bubble pointing right at the
		/// view. Overlay touches do not cancel it, so only Done closes it.
		/// </summary>
		private void CreateMessage(string warningMessage, View view)
		{
			var tooltipButton = new Forms9Patch.Button {
				Padding = 5,
				Text = AppResources.TooltipDoneCommand,
				TextColor = Color.FromHex ("#3071A9"),
				OutlineColor = Color.White,
				FontSize = 13,
				FontFamily = "Roboto",
				WidthRequest = 50,
				AutomationId = AppResources.TooltipDoneCommand,
			};
			tooltipButton.Clicked += MessageDone_Clicked;

			var messageLabel = new Forms9Patch.Label {
				Text = warningMessage,
				FontSize = 16.5,
				FontFamily = "Roboto",
				TextColor = Color.FromHex ("#5F5F5F"),
				HorizontalOptions = LayoutOptions.Start,
				WidthRequest = 230,
				AutoFit = Forms9Patch.AutoFit.Width
			};

			BoxView divider = new BoxView {
				Color = Color.FromHex ("#5F5F5F"),
				HeightRequest = 41,
				WidthRequest = 1,
				Margin = new Thickness (0),
			};

			BubblePopup locationPopup = new Forms9Patch.BubblePopup (view) {
				Padding = 10,
				Margin = 10,
				PointerLength = 8f,
				OutlineRadius = 3,
				PointerTipRadius = 0,
				WidthRequest = 350,
				PageOverlayColor = Color.Transparent,
				CancelOnPageOverlayTouch = false,
				PointerDirection = PointerDirection.Right,
				PreferredPointerDirection = PointerDirection.Right,
				Content = new StackLayout {
					Orientation = StackOrientation.Horizontal,
					Children = {
						messageLabel,
						divider, 
						tooltipButton,
					}
				},
			};

			locationPopup.SetValue(AutomationProperties.IsInAccessibleTreeProperty, true);
			// Screen readers get the message and button text joined by a dash.
			locationPopup.SetValue(AutomationProperties.HelpTextProperty, messageLabel.Text + "-" + tooltipButton.Text);

			locationPopup.IsVisible = true;
			// Only the current anchor is kept, so a later popup replaces both the highlighted view
			// and the popup reference.
			_viewsForToolTip.Clear();
			_viewsForToolTip.Add(view);
			((CartLandingPageViewModel)App.CartLandingPage.BindingContext).ToggleHighLight(_viewsForToolTip, true);
			_modalPopup = locationPopup;
		}

		private void MessageDone_Clicked (object sender, EventArgs e)
        {
			// Hides the most recently opened popup and removes the highlight from the same list
			// that was highlighted.
			_modalPopup.IsVisible = false;
			((CartLandingPageViewModel)App.CartLandingPage.BindingContext).ToggleHighLight(_viewsForToolTip, false);
        }
    }
}

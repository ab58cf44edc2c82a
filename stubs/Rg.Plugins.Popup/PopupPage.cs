// Replaces Rg.Plugins.Popup (the Rg.Plugins.Popup NuGet library, not served here).
// A small replacement written from this app's callers: PopupPage, the base of the app's
// QuantityPopupPage, is a ContentPage shown as a modal page over the current one.
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Pages
{
    /// <summary>A page shown over the current page (pushed modally by PushPopupAsync).</summary>
    public class PopupPage : ContentPage
    {
        public static readonly BindableProperty CloseWhenBackgroundIsClickedProperty =
            BindableProperty.Create(nameof(CloseWhenBackgroundIsClicked), typeof(bool), typeof(PopupPage), true);

        public PopupPage()
        {
            // Dims what lies under the popup, as a popup overlay does.
            BackgroundColor = Color.FromRgba(0, 0, 0, 0.4);
        }

        /// <summary>Whether a tap on the background (outside the content) closes the popup.</summary>
        public bool CloseWhenBackgroundIsClicked
        {
            get => (bool)GetValue(CloseWhenBackgroundIsClickedProperty);
            set => SetValue(CloseWhenBackgroundIsClickedProperty, value);
        }

        /// <summary>Called for a tap on the background; true closes the popup (the default follows CloseWhenBackgroundIsClicked).</summary>
        protected virtual bool OnBackgroundClicked() => CloseWhenBackgroundIsClicked;

        /// <summary>Reports a tap on the background (outside the content); closes the popup when OnBackgroundClicked says so.</summary>
        public async System.Threading.Tasks.Task SendBackgroundClickAsync()
        {
            if (OnBackgroundClicked())
                await Services.PopupNavigation.RemovePageAsync(this);
        }
    }
}

// Replaces Rg.Plugins.Popup.Extensions (Rg.Plugins.Popup NuGet library, not served here).
// A small replacement written from this app's callers (MultiSurfaceProductView:
// Navigation.PushPopupAsync(new QuantityPopupPage(...))): push/pop a PopupPage on an INavigation.
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Extensions
{
    public static class NavigationExtensions
    {
        /// <summary>Shows <paramref name="page"/> as a modal page on <paramref name="navigation"/>.</summary>
        public static Task PushPopupAsync(this INavigation navigation, PopupPage page, bool animate = true)
            => PopupNavigation.PushAsync(page, animate, navigation);

        /// <summary>Closes the newest popup.</summary>
        public static Task PopPopupAsync(this INavigation navigation, bool animate = true)
            => PopupNavigation.PopAsync(animate);
    }
}

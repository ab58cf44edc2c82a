/*
 * Keeps a page's cart toolbar item in step with the cart. The badge shows the current item count,
 * and the item text gives the same count as an accessible description. The count is read fresh
 * from the cart service on each call, so calling UpdateToolBar after the cart changes refreshes
 * both. Back-button visibility goes through the same platform badge service.
 */
using Bradetec.Libraries.Telemetry;
using Mobile.Localization.Resx;
using Mobile.Models;
using Mobile.Services;
using SimpleInjector;
using Xamarin.Essentials;
using Xamarin.Forms;
using Mobile.Services.Cart;
namespace Mobile.Helpers
{
	public class ContentPageHelper
	{
		public static void UpdateToolBar(ContentPage page, ToolbarItem item)
		{
			UpdateToolBarBadge(page, item);
			// The count description is set only when the item has an icon with a file name;
			// otherwise the text is cleared.
			if (item.Icon != null && !string.IsNullOrEmpty(item.Icon.File) && !item.Icon.Equals(string.Empty))
				item.Text = CartAccessibility();
			else
				item.Text = string.Empty;
		}

		public static void UpdateToolBarBadge(ContentPage page, ToolbarItem item)
		{
			IToolbarItemBadgeService toolbarItemBadgeService = DependencyService.Get<IToolbarItemBadgeService>();
			// The count goes in as a string, with white and the "ColorHeaderText" application
			// resource as the colors; that resource must exist and hold a Color, or the lookup or
			// the cast throws.
			toolbarItemBadgeService.SetBadge(
				page,
				item,
				TotalItemsInCart().ToString(),
				Color.White,
				(Color)Application.Current.Resources["ColorHeaderText"]
			);
		}

		public static void SetBackButtonVisibility(bool visible)
		{
			IToolbarItemBadgeService toolbarItemBadgeService = DependencyService.Get<IToolbarItemBadgeService>();
			toolbarItemBadgeService.SetBackButtonVisibility(visible);
		}

		public static string CartAccessibility()
		{
			return CartAccessibility(TotalItemsInCart());
		}

		public static string CartAccessibility(int itemCount)
		{
			return string.Format(AppResources.CartAccessibility, itemCount);
		}

		/// <summary>
		/// Resolves the cart service from the container on each call, so callers never hold a stale
		/// count.
		/// </summary>
		private static int TotalItemsInCart()
		{
			ICartService cartService = App.Container.GetInstance<ICartService>();
			return cartService.TotalItemsInCart();
		}
	}
}

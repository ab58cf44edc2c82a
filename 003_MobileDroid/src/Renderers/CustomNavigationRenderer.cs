/*
 * Navigation page renderer that, when attached, finds the nearest MasterDetailPage ancestor, takes
 * that page's renderer as the DrawerLayout and gives the toolbar a click listener. The listener
 * opens the left drawer when the navigation stack holds at most one page. It then lets the current
 * BasePage handle back first, popping only when that returns false or the page is not a BasePage.
 */
using System;
using Android.Content;
using Android.Views;
using AndroidX.AppCompat.Widget;
using AndroidX.DrawerLayout.Widget;
using Mobile;
using Mobile.Droid.Renderers;
using Mobile.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.Platform.Android.AppCompat;

[assembly: ExportRenderer(typeof(NavigationPage), typeof(CustomNavigationRenderer))]
namespace Mobile.Droid.Renderers
{
	public class CustomNavigationRenderer : NavigationPageRenderer
	{
		public CustomNavigationRenderer(Context context) : base(context)
		{
		}

		class MenuClickListener : Java.Lang.Object, Android.Views.View.IOnClickListener
		{
			private readonly NavigationPage navigationPage;
			DrawerLayout layout;

			public MenuClickListener(NavigationPage navigationPage, DrawerLayout layout)
			{
				this.navigationPage = navigationPage;
				this.layout = layout;
			}

			public void OnClick(Android.Views.View v)
			{
				var currentPage = navigationPage.CurrentPage as BasePage;

				// This check does not return, so the back handling below also runs at the root.
				if (navigationPage.Navigation.NavigationStack.Count <= 1)
				{
					layout.OpenDrawer((int)GravityFlags.Left);
				}
				
				if(currentPage != null)
				{
					if(!currentPage.OnNavigationBackButtonPressed())
					{
						navigationPage?.PopAsync();
					}
				}
				else
				{
					navigationPage?.PopAsync();
				}
				
			}
		}

		protected override void OnAttachedToWindow()
		{
			// Any exception during this lookup is discarded, and the toolbar keeps whatever
			// listener it had.
			try
			{
				base.OnAttachedToWindow();

				Element parent = Element.Parent;
				MasterDetailPage masterDetailPage = null;

				// Walks up the parent chain; without a MasterDetailPage ancestor or a matching
				// renderer, no listener is set.
				while (parent != null)
				{
					if (parent is MasterDetailPage)
					{
						masterDetailPage = parent as MasterDetailPage;
						break;
					}

					parent = parent.Parent;
				}

				if (masterDetailPage == null)
				{
					return;
				}

				if (!(Platform.GetRenderer(masterDetailPage) is MasterDetailPageRenderer hybridRenderer))
				{
					return;
				}

				DrawerLayout drawerLayout = hybridRenderer;


				var toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);

				toolbar?.SetNavigationOnClickListener(new MenuClickListener(Element, drawerLayout));
			}
			catch (Exception)
			{

			}
		}

		protected override void Dispose(bool disposing)
		{
			try
			{
				base.Dispose(disposing);
			}
			catch (Exception)
			{
			}
		}
	}
}

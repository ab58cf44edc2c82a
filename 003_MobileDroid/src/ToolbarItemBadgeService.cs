/*
 * Updates the current activity's toolbar from shared code. One method draws a badge on a toolbar
 * menu item, and the other shows or hides the toolbar's image buttons. Both post their work to the
 * main thread and do nothing when no toolbar with Resource.Id.toolbar is found.
 */
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using Mobile.Services;
using Plugin.CurrentActivity;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;
using ImageButton = Android.Widget.ImageButton;

namespace Mobile.Droid
{
    public class ToolbarItemBadgeService : IToolbarItemBadgeService
    {
        public void SetBadge(Page page, ToolbarItem item, string value, Color backgroundColor, Color textColor)
        {
            Device.BeginInvokeOnMainThread(() => {
                var toolbar = CrossCurrentActivity.Current.Activity.FindViewById<Toolbar>(Resource.Id.toolbar);

                if(toolbar != null && !string.IsNullOrEmpty(value))
                {
					var index = page.ToolbarItems.IndexOf(item);

					//	index check for side menu, which isn't null
					if (index >= 0 && toolbar.Menu.Size() > index && index == toolbar.Menu.Size() - 1)
					{
						var menuItem = toolbar.Menu.GetItem(index);

						BadgeDrawable.SetBadgeText(CrossCurrentActivity.Current.Activity, menuItem, value, backgroundColor.ToAndroid(), textColor.ToAndroid());
					}
				}
            });
        }

        public void SetBackButtonVisibility(bool visible)
        {
			Device.BeginInvokeOnMainThread(() => {
				var toolbar = CrossCurrentActivity.Current.Activity.FindViewById<Toolbar>(Resource.Id.toolbar);

				if(toolbar != null)
				{
                    for(int i = 0; i < toolbar.ChildCount; i++)
                    {
                        // Every ImageButton child is switched, not only the navigation button.
                        var button = toolbar.GetChildAt(i) as ImageButton;

                        if(button != null) {
                            if(visible)
                            {
                                button.Visibility = ViewStates.Visible;
                            }
                            else
                            {
                                // Invisible hides the button but keeps its layout space.
                                button.Visibility = ViewStates.Invisible;
                            }
                        }
                    }
                }
            });
        }
    }
}

/*
 * Hides the soft keyboard for the current activity's focused window, then clears focus from its
 * decor view.
 */
using Android.App;
using Android.Content;
using Android.Views.InputMethods;
using Mobile.Services;
using Plugin.CurrentActivity;

namespace Mobile.Droid.Services
{
	public class AndroidKeyboardService : IKeyboardService
	{
		public void HideKeyboard()
		{
			Activity activity = CrossCurrentActivity.Current.Activity;
			var inputMethodManager = (activity).GetSystemService(Context.InputMethodService) as InputMethodManager;

			if (inputMethodManager != null && activity != null)
			{
				var currentActivity = activity;
				// With nothing focused the token is null, and it is still passed on to
				// HideSoftInputFromWindow.
				var token = currentActivity.CurrentFocus?.WindowToken;
				inputMethodManager.HideSoftInputFromWindow(token, HideSoftInputFlags.None);
				currentActivity.Window.DecorView.ClearFocus();
			}
		}
	}
}

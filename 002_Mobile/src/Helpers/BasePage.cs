/*
 * Gives pages a public, overridable back-navigation hook that reuses the page's back-button
 * handling.
 */
using Xamarin.Forms;

namespace Mobile.Helpers
{
	public class BasePage : ContentPage
	{
		public virtual bool OnNavigationBackButtonPressed(){
			return OnBackButtonPressed();
		}
	}
}

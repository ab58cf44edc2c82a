/*
 * Xamarin.Forms content view whose constructor only loads its XAML layout, compiled ahead of time.
 */
using Newtonsoft.Json;
using Mobile.Models;
using Mobile.Services;
using Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class OrderPaymentView : ContentView
	{
		public OrderPaymentView ()
		{
			// Builds the XAML-declared child controls; without this call the view shows nothing.
			InitializeComponent ();
		}
	}
}

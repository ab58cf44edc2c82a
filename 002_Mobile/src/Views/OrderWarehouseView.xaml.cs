/*
 * Code-behind for a XAML content view compiled ahead of time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class OrderWarehouseView : ContentView
	{
		public OrderWarehouseView()
		{
			// Builds the controls declared in the paired XAML markup.
			InitializeComponent();
		}
	}
}

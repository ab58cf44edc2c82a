/*
 * Builds an ExpandableListElementViewModel from the given name, and button text if given, and
 * binds ElementGrid to it, so bindings inside the grid read that view model.
 */
using Mobile.ViewModels;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ExpandableListElement : ContentView
    {
        public ExpandableListElementViewModel ViewModel;
        public ExpandableListElement(string Name)
        {
            // InitializeComponent must run first, because ElementGrid is only assigned by it.
            InitializeComponent();
            ViewModel = new ExpandableListElementViewModel(Name);
            ElementGrid.BindingContext = ViewModel;
        }

        public ExpandableListElement(string Name, string Button)
        {
            InitializeComponent();
            ViewModel = new ExpandableListElementViewModel(Name, Button);
            ElementGrid.BindingContext = ViewModel;
        }
	}
}

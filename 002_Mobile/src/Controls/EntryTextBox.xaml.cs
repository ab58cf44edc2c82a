/*
 * Code-behind for a reusable view whose layout is declared in paired XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EntryTextBox : ContentView
    {
        public EntryTextBox()
        {
            // Builds the child elements declared in that XAML; must run before use.
            InitializeComponent();
        }
    }
}

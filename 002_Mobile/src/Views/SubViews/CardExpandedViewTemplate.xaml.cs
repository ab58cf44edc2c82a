/*
 * Code-behind for a XAML view compiled at build time that only loads its markup.
 */
namespace Mobile.Views.SubViews {
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CardExpandedViewTemplate : ContentView {

        public CardExpandedViewTemplate() {
            // Builds the elements declared in the XAML markup.
            InitializeComponent();
        }
    }
}

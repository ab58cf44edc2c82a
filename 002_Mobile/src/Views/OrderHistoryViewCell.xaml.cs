/*
 * Code-behind for a Xamarin.Forms list cell whose layout comes from XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OrderHistoryViewCell : ViewCell {
        public OrderHistoryViewCell() {
            // Loads the XAML-defined content; without this call the cell shows nothing.
            this.InitializeComponent();
        }
    }
}

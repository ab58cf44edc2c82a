/*
 * Observable pair of a Xamarin.Forms content view and its name, both set by the constructor; later
 * setting either raises no change notification.
 */
using MvvmHelpers;
using Xamarin.Forms;

namespace Mobile.Models
{
    public class NameViewPairing : ObservableObject
    {
        public ContentView ControlView { get; set; }
        public string ControlName { get; set; }

        public NameViewPairing(string name, ContentView view)
        {
            ControlView = view;
            ControlName = name;
        }
    }
}

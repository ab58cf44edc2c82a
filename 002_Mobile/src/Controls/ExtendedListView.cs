using System.Windows.Input;
using Xamarin.Forms;

namespace Mobile.Controls
{
    /// <summary>
    /// A ListView that hands its view model a command to scroll it: ScrollToCommand flows from
    /// the list to the bound property, and running it with an item brings that item to the top.
    /// </summary>
    public class ExtendedListView : ListView
    {
        public static readonly BindableProperty ScrollToCommandProperty =
            BindableProperty.Create(nameof(ScrollToCommand), typeof(ICommand), typeof(ExtendedListView), null,
                BindingMode.OneWayToSource,
                defaultValueCreator: b => new Command<object>(item => ((ExtendedListView)b).ScrollToItem(item)));

        public ICommand ScrollToCommand
        {
            get => (ICommand)GetValue(ScrollToCommandProperty);
            set => SetValue(ScrollToCommandProperty, value);
        }

        private void ScrollToItem(object item)
        {
            if (item != null)
                ScrollTo(item, ScrollToPosition.Start, true);
        }
    }
}

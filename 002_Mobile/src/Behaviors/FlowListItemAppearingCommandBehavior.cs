using System.Collections;
using System.Windows.Input;
using DLToolkit.Forms.Controls;
using Xamarin.Forms;

namespace Mobile.Behaviors
{
    /// <summary>
    /// Runs Command for every item of a FlowListView row as the row comes into view (each row of
    /// the list holds several items), so a view model can load thumbnails on demand.
    /// </summary>
    public class FlowListItemAppearingCommandBehavior : Behavior<FlowListView>
    {
        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(FlowListItemAppearingCommandBehavior), null);

        private FlowListView _listView;

        /// <summary>
        /// Command run with each appearing item as its parameter.
        /// </summary>
        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        protected override void OnAttachedTo(FlowListView bindable)
        {
            base.OnAttachedTo(bindable);
            _listView = bindable;
            // The behaviour takes the list's binding context, so Command can bind to the page's
            // view model.
            BindingContext = bindable.BindingContext;
            bindable.BindingContextChanged += OnListBindingContextChanged;
            bindable.ItemAppearing += OnItemAppearing;
        }

        protected override void OnDetachingFrom(FlowListView bindable)
        {
            bindable.BindingContextChanged -= OnListBindingContextChanged;
            bindable.ItemAppearing -= OnItemAppearing;
            _listView = null;
            base.OnDetachingFrom(bindable);
        }

        private void OnListBindingContextChanged(object sender, System.EventArgs e)
        {
            BindingContext = _listView?.BindingContext;
        }

        private void OnItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            var command = Command;
            if (command == null || e.Item == null)
                return;

            // A row is a list of the items shown side by side; a plain item is passed as it is.
            if (e.Item is IEnumerable row && !(e.Item is string))
            {
                foreach (var item in row)
                    Execute(command, item);
            }
            else
            {
                Execute(command, e.Item);
            }
        }

        private static void Execute(ICommand command, object item)
        {
            if (item != null && command.CanExecute(item))
                command.Execute(item);
        }
    }
}

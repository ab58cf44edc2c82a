/*
 * Keeps the children in step with the items by discarding all of them and rebuilding from scratch:
 * setting ItemsSource or ItemTemplate, or any change an observable source reports, leads to
 * BuildChildren. OnItemsSourceChanged moves the CollectionChanged subscription from the old source
 * to the new one, so only the current source can trigger a rebuild.
 */
using System.Collections;
using System.Collections.Specialized;
using Xamarin.Forms;

namespace Mobile.Controls
{
    /// <summary>
    /// A StackLayout that makes one child per item of ItemsSource from ItemTemplate, each child
    /// bound to its item. The items open and close themselves (each binds its details'
    /// visibility), so the layout only keeps the children in step with the items.
    /// </summary>
    public class AccordianStackLayout : StackLayout
    {
        /// <summary>
        /// Changing the source also moves the change subscription before rebuilding.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(AccordianStackLayout), null,
                propertyChanged: (b, o, n) => ((AccordianStackLayout)b).OnItemsSourceChanged((IEnumerable)o, (IEnumerable)n));

        /// <summary>
        /// Changing the template only rebuilds; subscriptions stay as they are.
        /// </summary>
        public static readonly BindableProperty ItemTemplateProperty =
            BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(AccordianStackLayout), null,
                propertyChanged: (b, o, n) => ((AccordianStackLayout)b).BuildChildren());

        public AccordianStackLayout()
        {
            Spacing = 0;
        }

        public IEnumerable ItemsSource
        {
            get => (IEnumerable)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public DataTemplate ItemTemplate
        {
            get => (DataTemplate)GetValue(ItemTemplateProperty);
            set => SetValue(ItemTemplateProperty, value);
        }

        private void OnItemsSourceChanged(IEnumerable oldItems, IEnumerable newItems)
        {
            // Without unsubscribing, changes to a replaced collection would still rebuild this
            // layout from the current source.
            if (oldItems is INotifyCollectionChanged oldObservable)
                oldObservable.CollectionChanged -= OnItemsChanged;
            if (newItems is INotifyCollectionChanged newObservable)
                newObservable.CollectionChanged += OnItemsChanged;
            BuildChildren();
        }

        private void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Any kind of change (add, remove, reset) rebuilds every child, and the arguments are
            // ignored; the rebuild is posted to the main thread because children may only be
            // changed there.
            Device.BeginInvokeOnMainThread(BuildChildren);
        }

        private void BuildChildren()
        {
            // Clearing comes first, so a null source or template leaves the layout empty rather
            // than stale.
            Children.Clear();
            if (ItemsSource == null || ItemTemplate == null)
                return;

            foreach (var item in ItemsSource)
            {
                // A DataTemplateSelector picks a template per item, so items in one list can look
                // different.
                var template = ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, this) : ItemTemplate;
                var content = template.CreateContent();
                // A template whose root is a ViewCell gives the cell's View; content that is
                // neither a View nor a ViewCell is skipped.
                var view = content is ViewCell cell ? cell.View : content as View;
                if (view == null)
                    continue;
                view.BindingContext = item;
                Children.Add(view);
            }
        }
    }
}

using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using Xamarin.Forms;

namespace Mobile.Behaviors
{
    /// <summary>
    /// Makes a ListView as tall as its rows, so a list inside a scrolling page shows every row
    /// instead of scrolling on its own. The height is the row count times RowHeight (or 44 when no
    /// row height is set), recomputed when the items or the row height change.
    /// </summary>
    public class AutoHeightBehavior : Behavior<ListView>
    {
        private const double DefaultRowHeight = 44;
        private ListView _listView;
        private INotifyCollectionChanged _observedItems;

        protected override void OnAttachedTo(ListView bindable)
        {
            base.OnAttachedTo(bindable);
            _listView = bindable;
            bindable.PropertyChanged += OnListViewPropertyChanged;
            ObserveItems(bindable.ItemsSource);
            UpdateHeight();
        }

        protected override void OnDetachingFrom(ListView bindable)
        {
            bindable.PropertyChanged -= OnListViewPropertyChanged;
            ObserveItems(null);
            _listView = null;
            base.OnDetachingFrom(bindable);
        }

        private void OnListViewPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == ListView.ItemsSourceProperty.PropertyName)
            {
                ObserveItems(_listView.ItemsSource);
                UpdateHeight();
            }
            else if (e.PropertyName == ListView.RowHeightProperty.PropertyName)
            {
                UpdateHeight();
            }
        }

        private void ObserveItems(IEnumerable items)
        {
            if (_observedItems != null)
                _observedItems.CollectionChanged -= OnItemsChanged;
            _observedItems = items as INotifyCollectionChanged;
            if (_observedItems != null)
                _observedItems.CollectionChanged += OnItemsChanged;
        }

        private void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            UpdateHeight();
        }

        private void UpdateHeight()
        {
            if (_listView == null)
                return;

            int count = 0;
            if (_listView.ItemsSource != null)
            {
                foreach (var _ in _listView.ItemsSource)
                    count++;
            }

            double rowHeight = _listView.RowHeight > 0 ? _listView.RowHeight : DefaultRowHeight;
            _listView.HeightRequest = count * rowHeight;
        }
    }
}

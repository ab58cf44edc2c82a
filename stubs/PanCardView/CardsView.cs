// Replaces PanCardView's CardsView and CarouselView (the PanCardView NuGet library, not served
// here). A small replacement written from this app's callers (ProductPreviewPage,
// EnlargedImageViewPage and its PanCarouselViewForZoom subclass): a view showing the item at
// SelectedIndex of ItemsSource, built from ItemTemplate with the item as BindingContext. Its
// neighbours are built too (PrevViews/NextViews, kept out of the visual tree) and all are handed
// to SetupLayout, which a subclass may extend. SelectedItem and SelectedIndex follow each other
// (both two-way bindable). Swipe(Left/Right) moves to the next/previous item and raises
// ItemSwiped; other child views (e.g. the arrow controls) stay on top of the current item.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using PanCardView.Enums;
using PanCardView.EventArgs;
using Xamarin.Forms;

namespace PanCardView
{
    /// <summary>Shows one item of ItemsSource at a time; swiping moves between items.</summary>
    public class CardsView : Grid
    {
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(IList), typeof(CardsView), null,
                propertyChanged: (b, o, n) => ((CardsView)b).OnItemsSourceChanged((IList)o, (IList)n));

        public static readonly BindableProperty ItemTemplateProperty =
            BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(CardsView), null,
                propertyChanged: (b, o, n) => ((CardsView)b).RebuildViews(dropCache: true));

        public static readonly BindableProperty SelectedItemProperty =
            BindableProperty.Create(nameof(SelectedItem), typeof(object), typeof(CardsView), null, BindingMode.TwoWay,
                propertyChanged: (b, o, n) => ((CardsView)b).OnSelectedItemChanged(n));

        public static readonly BindableProperty SelectedIndexProperty =
            BindableProperty.Create(nameof(SelectedIndex), typeof(int), typeof(CardsView), -1, BindingMode.TwoWay,
                propertyChanged: (b, o, n) => ((CardsView)b).OnSelectedIndexChanged((int)n));

        public static readonly BindableProperty IsCyclicalProperty =
            BindableProperty.Create(nameof(IsCyclical), typeof(bool), typeof(CardsView), false,
                propertyChanged: (b, o, n) => ((CardsView)b).RebuildViews(dropCache: false));

        public static readonly BindableProperty IsPanInteractionEnabledProperty =
            BindableProperty.Create(nameof(IsPanInteractionEnabled), typeof(bool), typeof(CardsView), true);

        public static readonly BindableProperty MaxChildrenCountProperty =
            BindableProperty.Create(nameof(MaxChildrenCount), typeof(int), typeof(CardsView), 3,
                propertyChanged: (b, o, n) => ((CardsView)b).RebuildViews(dropCache: false));

        public static readonly BindableProperty DesiredMaxChildrenCountProperty =
            BindableProperty.Create(nameof(DesiredMaxChildrenCount), typeof(int), typeof(CardsView), 3,
                propertyChanged: (b, o, n) => ((CardsView)b).RebuildViews(dropCache: false));

        public static readonly BindableProperty MoveWidthPercentageProperty =
            BindableProperty.Create(nameof(MoveWidthPercentage), typeof(double), typeof(CardsView), 0.325);

        public static readonly BindableProperty SwipeThresholdDistanceProperty =
            BindableProperty.Create(nameof(SwipeThresholdDistance), typeof(double), typeof(CardsView), 17d);

        public static readonly BindableProperty VerticalSwipeThresholdDistanceProperty =
            BindableProperty.Create(nameof(VerticalSwipeThresholdDistance), typeof(double), typeof(CardsView), 30d);

        private readonly Dictionary<object, View> _viewCache = new Dictionary<object, View>();
        private static readonly object NullKey = new object();
        private View _shownView;
        private bool _syncing;

        public CardsView()
        {
            RowSpacing = 0;
            ColumnSpacing = 0;
            NextViews = Array.Empty<View>();
            PrevViews = Array.Empty<View>();
        }

        /// <summary>Raised after a swipe moved to another item (SelectedItem/SelectedIndex already moved).</summary>
        public event CardsViewItemSwipedHandler ItemSwiped;

        public IList ItemsSource
        {
            get => (IList)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public DataTemplate ItemTemplate
        {
            get => (DataTemplate)GetValue(ItemTemplateProperty);
            set => SetValue(ItemTemplateProperty, value);
        }

        public object SelectedItem
        {
            get => GetValue(SelectedItemProperty);
            set => SetValue(SelectedItemProperty, value);
        }

        public int SelectedIndex
        {
            get => (int)GetValue(SelectedIndexProperty);
            set => SetValue(SelectedIndexProperty, value);
        }

        /// <summary>Whether moving past the last item goes to the first (and back).</summary>
        public bool IsCyclical
        {
            get => (bool)GetValue(IsCyclicalProperty);
            set => SetValue(IsCyclicalProperty, value);
        }

        /// <summary>Whether swipes (Swipe) are taken; the arrow controls move the view either way.</summary>
        public bool IsPanInteractionEnabled
        {
            get => (bool)GetValue(IsPanInteractionEnabledProperty);
            set => SetValue(IsPanInteractionEnabledProperty, value);
        }

        /// <summary>Most item views built at once (current and neighbours).</summary>
        public int MaxChildrenCount
        {
            get => (int)GetValue(MaxChildrenCountProperty);
            set => SetValue(MaxChildrenCountProperty, value);
        }

        public int DesiredMaxChildrenCount
        {
            get => (int)GetValue(DesiredMaxChildrenCountProperty);
            set => SetValue(DesiredMaxChildrenCountProperty, value);
        }

        /// <summary>Share of the width a pan must cover to count as a swipe.</summary>
        public double MoveWidthPercentage
        {
            get => (double)GetValue(MoveWidthPercentageProperty);
            set => SetValue(MoveWidthPercentageProperty, value);
        }

        public double SwipeThresholdDistance
        {
            get => (double)GetValue(SwipeThresholdDistanceProperty);
            set => SetValue(SwipeThresholdDistanceProperty, value);
        }

        public double VerticalSwipeThresholdDistance
        {
            get => (double)GetValue(VerticalSwipeThresholdDistanceProperty);
            set => SetValue(VerticalSwipeThresholdDistanceProperty, value);
        }

        /// <summary>The view of the selected item, or null.</summary>
        protected View CurrentView { get; private set; }

        /// <summary>Views of the items after the selected one (nearest first).</summary>
        protected IEnumerable<View> NextViews { get; private set; }

        /// <summary>Views of the items before the selected one (nearest first).</summary>
        protected IEnumerable<View> PrevViews { get; private set; }

        /// <summary>Whether a swipe/arrow can move to the next (forward) or previous item.</summary>
        public bool CanMove(bool forward) => NeighbourIndex(SelectedIndex, forward ? 1 : -1) >= 0;

        /// <summary>
        /// A swipe: Left moves to the next item, Right to the previous one; then ItemSwiped is raised.
        /// Ignored (false) while IsPanInteractionEnabled is off or at the end of a non-cyclical list.
        /// </summary>
        public bool Swipe(ItemSwipeDirection direction)
        {
            if (!IsPanInteractionEnabled)
                return false;
            return Move(direction);
        }

        /// <summary>Moves as a swipe in <paramref name="direction"/> does, whatever IsPanInteractionEnabled is (used by the arrows).</summary>
        public bool Move(ItemSwipeDirection direction)
        {
            var from = SelectedIndex;
            var to = NeighbourIndex(from, direction == ItemSwipeDirection.Left ? 1 : -1);
            if (to < 0)
                return false;
            var item = ItemAt(from);
            SelectedIndex = to;
            ItemSwiped?.Invoke(this, new ItemSwipedEventArgs(direction, item, from));
            return true;
        }

        /// <summary>
        /// Lays out the item views: views[0] (the current one) is shown under the other children;
        /// the rest are the built neighbours, kept ready off screen.
        /// </summary>
        protected virtual void SetupLayout(params View[] views)
        {
            var current = views != null && views.Length > 0 ? views[0] : null;
            if (_shownView == current)
                return;
            if (_shownView != null)
                Children.Remove(_shownView);
            _shownView = current;
            if (current != null)
            {
                (current.Parent as Layout<View>)?.Children.Remove(current);
                Children.Insert(0, current);
            }
        }

        private int Count => ItemsSource?.Count ?? 0;

        private object ItemAt(int index) => index >= 0 && index < Count ? ItemsSource[index] : null;

        private int NeighbourIndex(int index, int step)
        {
            var count = Count;
            if (count == 0 || index < 0 || index >= count)
                return -1;
            var next = index + step;
            if (next >= 0 && next < count)
                return next;
            if (!IsCyclical || count < 2)
                return -1;
            return ((next % count) + count) % count;
        }

        private void OnItemsSourceChanged(IList oldList, IList newList)
        {
            if (oldList is INotifyCollectionChanged oldObservable)
                oldObservable.CollectionChanged -= OnItemsCollectionChanged;
            if (newList is INotifyCollectionChanged newObservable)
                newObservable.CollectionChanged += OnItemsCollectionChanged;
            Reconcile();
        }

        private void OnItemsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => Reconcile();

        /// <summary>After the items changed: keeps the selected item if still there, else the index, else the first item.</summary>
        private void Reconcile()
        {
            var count = Count;
            int index;
            var selected = SelectedItem;
            var found = selected != null && count > 0 ? ItemsSource.IndexOf(selected) : -1;
            if (found >= 0)
                index = found;
            else if (SelectedIndex >= 0 && SelectedIndex < count)
                index = SelectedIndex;
            else
                index = count > 0 ? 0 : -1;
            SetSelection(index);
            RebuildViews(dropCache: false);
        }

        private void OnSelectedItemChanged(object item)
        {
            if (_syncing)
                return;
            var index = item != null && Count > 0 ? ItemsSource.IndexOf(item) : -1;
            if (index >= 0 && index != SelectedIndex)
                SetSelection(index);
            RebuildViews(dropCache: false);
        }

        private void OnSelectedIndexChanged(int index)
        {
            if (_syncing)
                return;
            SetSelection(index);
            RebuildViews(dropCache: false);
        }

        /// <summary>Sets SelectedIndex and SelectedItem together.</summary>
        private void SetSelection(int index)
        {
            if (index >= Count)
                index = Count - 1;
            _syncing = true;
            try
            {
                SelectedIndex = index;
                var item = ItemAt(index);
                if (item != null || Count == 0)
                    SelectedItem = item;
            }
            finally
            {
                _syncing = false;
            }
        }

        /// <summary>Builds (or reuses) the views of the selected item and its neighbours and lays them out.</summary>
        private void RebuildViews(bool dropCache)
        {
            BuildViews(dropCache);
            foreach (var arrow in Children.OfType<Controls.ArrowControl>().ToList())
                arrow.UpdateVisibility();
        }

        private void BuildViews(bool dropCache)
        {
            if (dropCache)
                _viewCache.Clear();

            var index = SelectedIndex;
            var count = Count;
            if (ItemTemplate == null || index < 0 || index >= count)
            {
                CurrentView = null;
                NextViews = Array.Empty<View>();
                PrevViews = Array.Empty<View>();
                SetupLayout();
                return;
            }

            var perSide = Math.Max(0, (Math.Min(MaxChildrenCount, DesiredMaxChildrenCount) - 1) / 2);
            var wanted = new List<object> { ItemAt(index) };
            var next = new List<View>();
            var prev = new List<View>();
            var current = ViewFor(ItemAt(index));
            for (int i = 1, at = index; i <= perSide; i++)
            {
                at = NeighbourIndex(at, 1);
                if (at < 0 || at == index) break;
                wanted.Add(ItemAt(at));
                next.Add(ViewFor(ItemAt(at)));
            }
            for (int i = 1, at = index; i <= perSide; i++)
            {
                at = NeighbourIndex(at, -1);
                if (at < 0 || at == index) break;
                wanted.Add(ItemAt(at));
                prev.Add(ViewFor(ItemAt(at)));
            }
            foreach (var key in _viewCache.Keys.Where(k => !wanted.Contains(k == NullKey ? null : k)).ToList())
                _viewCache.Remove(key);

            CurrentView = current;
            NextViews = next;
            PrevViews = prev;
            SetupLayout(new[] { current }.Concat(next).Concat(prev).Distinct().ToArray());
        }

        private View ViewFor(object item)
        {
            var key = item ?? NullKey;
            if (_viewCache.TryGetValue(key, out var cached))
                return cached;

            var template = ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, this) : ItemTemplate;
            var content = template?.CreateContent();
            var view = content as View ?? (content as ViewCell)?.View
                ?? throw new InvalidOperationException("CardsView.ItemTemplate must make a View.");
            view.BindingContext = item;
            _viewCache[key] = view;
            return view;
        }
    }

    /// <summary>A CardsView whose items slide side by side (a carousel).</summary>
    public class CarouselView : CardsView
    {
    }
}

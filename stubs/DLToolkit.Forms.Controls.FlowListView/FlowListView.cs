// Replaces DLToolkit.Forms.Controls.FlowListView (the DLToolkit FlowListView NuGet library, not
// served here). A small replacement written from this app's callers (ChoosePhotoPage,
// ProductCategories/SubCategories/Theme pages, ProjectsPage, MultiSurfaceProductBuilder): a
// Xamarin.Forms ListView whose rows hold FlowColumnCount items of FlowItemsSource side by side
// (or as many FlowColumnMinWidth-wide columns as fit when FlowColumnCount is 0), each item's
// view made from FlowColumnTemplate with the item as BindingContext. Each item view carries a
// TapGestureRecognizer: a tap sets FlowLastTappedItem, raises FlowItemTapped (Group = the item's
// view, Item = the item) and runs FlowItemTappedCommand with the item. The ListView's own rows
// (ItemsSource) are lists of the items of each row.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace DLToolkit.Forms.Controls
{
    public class FlowListView : ListView
    {
        public static readonly BindableProperty FlowItemsSourceProperty =
            BindableProperty.Create(nameof(FlowItemsSource), typeof(IList), typeof(FlowListView), null,
                propertyChanged: (b, o, n) => ((FlowListView)b).OnFlowItemsSourceChanged((IList)o, (IList)n));

        public static readonly BindableProperty FlowColumnTemplateProperty =
            BindableProperty.Create(nameof(FlowColumnTemplate), typeof(DataTemplate), typeof(FlowListView), null,
                propertyChanged: (b, o, n) => ((FlowListView)b).RebuildRows());

        public static readonly BindableProperty FlowColumnCountProperty =
            BindableProperty.Create(nameof(FlowColumnCount), typeof(int), typeof(FlowListView), 0,
                propertyChanged: (b, o, n) => ((FlowListView)b).RebuildRows());

        public static readonly BindableProperty FlowColumnMinWidthProperty =
            BindableProperty.Create(nameof(FlowColumnMinWidth), typeof(double), typeof(FlowListView), 50d,
                propertyChanged: (b, o, n) => ((FlowListView)b).RebuildRows());

        public static readonly BindableProperty FlowItemTappedCommandProperty =
            BindableProperty.Create(nameof(FlowItemTappedCommand), typeof(ICommand), typeof(FlowListView), null);

        public static readonly BindableProperty FlowLastTappedItemProperty =
            BindableProperty.Create(nameof(FlowLastTappedItem), typeof(object), typeof(FlowListView), null, BindingMode.TwoWay,
                propertyChanged: (b, o, n) => ((FlowListView)b).UpdateHighlights());

        public static readonly BindableProperty FlowTappedBackgroundColorProperty =
            BindableProperty.Create(nameof(FlowTappedBackgroundColor), typeof(Color), typeof(FlowListView), Color.Default,
                propertyChanged: (b, o, n) => ((FlowListView)b).UpdateHighlights());

        /// <summary>Item views now made, with the item each shows and its own background colour.</summary>
        private readonly List<(View View, object Item, Color Background)> _itemViews = new List<(View, object, Color)>();
        private int _columnsInUse;

        public FlowListView() : base(ListViewCachingStrategy.RetainElement)
        {
            SelectionMode = ListViewSelectionMode.None;
            ItemTemplate = new DataTemplate(() => new FlowRowCell(this));
        }

        /// <summary>Raised when an item's view is tapped: Group is the item's view, Item the item.</summary>
        public event EventHandler<ItemTappedEventArgs> FlowItemTapped;

        public IList FlowItemsSource
        {
            get => (IList)GetValue(FlowItemsSourceProperty);
            set => SetValue(FlowItemsSourceProperty, value);
        }

        /// <summary>Template of one item's view (a DataTemplateSelector picks per item).</summary>
        public DataTemplate FlowColumnTemplate
        {
            get => (DataTemplate)GetValue(FlowColumnTemplateProperty);
            set => SetValue(FlowColumnTemplateProperty, value);
        }

        /// <summary>Items per row; 0 lets the width decide (as many FlowColumnMinWidth columns as fit).</summary>
        public int FlowColumnCount
        {
            get => (int)GetValue(FlowColumnCountProperty);
            set => SetValue(FlowColumnCountProperty, value);
        }

        public double FlowColumnMinWidth
        {
            get => (double)GetValue(FlowColumnMinWidthProperty);
            set => SetValue(FlowColumnMinWidthProperty, value);
        }

        /// <summary>Run with the tapped item as parameter.</summary>
        public ICommand FlowItemTappedCommand
        {
            get => (ICommand)GetValue(FlowItemTappedCommandProperty);
            set => SetValue(FlowItemTappedCommandProperty, value);
        }

        /// <summary>The item tapped last (two-way bindable).</summary>
        public object FlowLastTappedItem
        {
            get => GetValue(FlowLastTappedItemProperty);
            set => SetValue(FlowLastTappedItemProperty, value);
        }

        /// <summary>Background of the view of FlowLastTappedItem (Default: left as it is).</summary>
        public Color FlowTappedBackgroundColor
        {
            get => (Color)GetValue(FlowTappedBackgroundColorProperty);
            set => SetValue(FlowTappedBackgroundColorProperty, value);
        }

        /// <summary>Columns the rows are built with now.</summary>
        public int ColumnsInUse => _columnsInUse;

        /// <summary>
        /// A tap on <paramref name="item"/> (its view, when made, as <paramref name="itemView"/>):
        /// sets FlowLastTappedItem, raises FlowItemTapped and runs FlowItemTappedCommand.
        /// </summary>
        public void TapItem(object item, View itemView = null)
        {
            if (!IsEnabled)
                return;
            itemView ??= _itemViews.FirstOrDefault(v => Equals(v.Item, item)).View;
            FlowLastTappedItem = item;
            FlowItemTapped?.Invoke(this, new ItemTappedEventArgs(itemView, item));
            var command = FlowItemTappedCommand;
            if (command != null && command.CanExecute(item))
                command.Execute(item);
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            if (FlowColumnCount <= 0 && ColumnsFor(width) != _columnsInUse)
                RebuildRows();
        }

        private int ColumnsFor(double width)
        {
            if (FlowColumnCount > 0)
                return FlowColumnCount;
            if (width > 0 && FlowColumnMinWidth > 0)
                return Math.Max(1, (int)Math.Floor(width / FlowColumnMinWidth));
            return 1;
        }

        private void OnFlowItemsSourceChanged(IList oldList, IList newList)
        {
            if (oldList is INotifyCollectionChanged oldObservable)
                oldObservable.CollectionChanged -= OnFlowItemsCollectionChanged;
            if (newList is INotifyCollectionChanged newObservable)
                newObservable.CollectionChanged += OnFlowItemsCollectionChanged;
            RebuildRows();
        }

        private void OnFlowItemsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => RebuildRows();

        /// <summary>Splits FlowItemsSource into rows of ColumnsInUse items and hands them to the ListView.</summary>
        private void RebuildRows()
        {
            _columnsInUse = ColumnsFor(Width);
            _itemViews.Clear();
            var items = FlowItemsSource?.Cast<object>().ToList() ?? new List<object>();
            var rows = new List<IList<object>>();
            for (var i = 0; i < items.Count; i += _columnsInUse)
                rows.Add(items.Skip(i).Take(_columnsInUse).ToList());
            ItemsSource = rows;
        }

        /// <summary>Makes the view of one item (used by the row cells).</summary>
        internal View MakeItemView(object item)
        {
            var template = FlowColumnTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, this) : FlowColumnTemplate;
            var content = template?.CreateContent();
            var view = content as View ?? (content as ViewCell)?.View ?? new ContentView();
            view.BindingContext = item;
            view.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => TapItem(item, view)) });
            _itemViews.Add((view, item, view.BackgroundColor));
            UpdateHighlight(view, item, view.BackgroundColor);
            return view;
        }

        private void UpdateHighlights()
        {
            foreach (var (view, item, background) in _itemViews)
                UpdateHighlight(view, item, background);
        }

        private void UpdateHighlight(View view, object item, Color background)
        {
            if (FlowTappedBackgroundColor == Color.Default)
                return;
            view.BackgroundColor = FlowLastTappedItem != null && Equals(item, FlowLastTappedItem) ? FlowTappedBackgroundColor : background;
        }

        /// <summary>One row: a grid with a column per item of the row.</summary>
        private sealed class FlowRowCell : ViewCell
        {
            private readonly FlowListView _owner;
            private readonly List<View> _made = new List<View>();

            public FlowRowCell(FlowListView owner)
            {
                _owner = owner;
            }

            protected override void OnBindingContextChanged()
            {
                base.OnBindingContextChanged();
                _owner._itemViews.RemoveAll(v => _made.Contains(v.View));
                _made.Clear();
                var row = BindingContext as IList<object>;
                var grid = new Grid { ColumnSpacing = 0, RowSpacing = 0 };
                var columns = Math.Max(1, _owner.ColumnsInUse);
                for (var c = 0; c < columns; c++)
                    grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                if (row != null)
                    for (var c = 0; c < row.Count && c < columns; c++)
                    {
                        var view = _owner.MakeItemView(row[c]);
                        _made.Add(view);
                        grid.Children.Add(view, c, 0);
                    }
                View = grid;
            }
        }
    }
}

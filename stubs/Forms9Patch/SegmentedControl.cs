// Replaces Forms9Patch.SegmentedControl and Segment (the Forms9Patch NuGet library, not served
// here). A small replacement written from this app's callers (GlobalPrintSectionView.xaml: three
// controls with two Segments each, FontSize/FontFamily/colours, SegmentSelected handlers reading
// e.Index, code SelectIndex(n) and Segment.Text). The control shows one Xamarin.Forms Button per
// segment, one segment selected at a time; a tap selects that segment and raises SegmentSelected.
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using Xamarin.Forms;

namespace Forms9Patch
{
    /// <summary>One choice of a SegmentedControl.</summary>
    public class Segment : BindableObject
    {
        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string), typeof(Segment), null);

        public static readonly BindableProperty IsSelectedProperty =
            BindableProperty.Create(nameof(IsSelected), typeof(bool), typeof(Segment), false, BindingMode.TwoWay);

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public bool IsSelected
        {
            get => (bool)GetValue(IsSelectedProperty);
            set => SetValue(IsSelectedProperty, value);
        }

        public override string ToString() => Text ?? string.Empty;
    }

    /// <summary>Arguments of SegmentedControl.SegmentSelected.</summary>
    public class SegmentedControlEventArgs : EventArgs
    {
        public SegmentedControlEventArgs(int index, Segment segment)
        {
            Index = index;
            Segment = segment;
        }

        /// <summary>Position of the selected segment.</summary>
        public int Index { get; }

        public Segment Segment { get; }
    }

    /// <summary>A row of segments, one of which is selected.</summary>
    [ContentProperty(nameof(Segments))]
    public class SegmentedControl : ContentView
    {
        public static readonly BindableProperty FontSizeProperty =
            BindableProperty.Create(nameof(FontSize), typeof(double), typeof(SegmentedControl), 14d, propertyChanged: Restyle);

        public static readonly BindableProperty FontFamilyProperty =
            BindableProperty.Create(nameof(FontFamily), typeof(string), typeof(SegmentedControl), null, propertyChanged: Restyle);

        public static readonly BindableProperty FontColorProperty =
            BindableProperty.Create(nameof(FontColor), typeof(Color), typeof(SegmentedControl), Color.Default, propertyChanged: Restyle);

        public static readonly BindableProperty SelectedFontColorProperty =
            BindableProperty.Create(nameof(SelectedFontColor), typeof(Color), typeof(SegmentedControl), Color.Default, propertyChanged: Restyle);

        public static readonly BindableProperty SelectedBackgroundColorProperty =
            BindableProperty.Create(nameof(SelectedBackgroundColor), typeof(Color), typeof(SegmentedControl), Color.Default, propertyChanged: Restyle);

        public static readonly BindableProperty OutlineColorProperty =
            BindableProperty.Create(nameof(OutlineColor), typeof(Color), typeof(SegmentedControl), Color.Default, propertyChanged: Restyle);

        private readonly Grid _row = new Grid { ColumnSpacing = 0, RowSpacing = 0 };
        private bool _updatingSelection;

        public SegmentedControl()
        {
            Segments = new ObservableCollection<Segment>();
            Segments.CollectionChanged += OnSegmentsChanged;
            Content = _row;
        }

        /// <summary>Raised when a tap selects a segment.</summary>
        public event EventHandler<SegmentedControlEventArgs> SegmentSelected;

        public ObservableCollection<Segment> Segments { get; }

        public double FontSize
        {
            get => (double)GetValue(FontSizeProperty);
            set => SetValue(FontSizeProperty, value);
        }

        public string FontFamily
        {
            get => (string)GetValue(FontFamilyProperty);
            set => SetValue(FontFamilyProperty, value);
        }

        /// <summary>Text colour of unselected segments.</summary>
        public Color FontColor
        {
            get => (Color)GetValue(FontColorProperty);
            set => SetValue(FontColorProperty, value);
        }

        public Color SelectedFontColor
        {
            get => (Color)GetValue(SelectedFontColorProperty);
            set => SetValue(SelectedFontColorProperty, value);
        }

        public Color SelectedBackgroundColor
        {
            get => (Color)GetValue(SelectedBackgroundColorProperty);
            set => SetValue(SelectedBackgroundColorProperty, value);
        }

        public Color OutlineColor
        {
            get => (Color)GetValue(OutlineColorProperty);
            set => SetValue(OutlineColorProperty, value);
        }

        /// <summary>Index of the selected segment, or -1.</summary>
        public int SelectedIndex
        {
            get
            {
                for (var i = 0; i < Segments.Count; i++)
                    if (Segments[i].IsSelected) return i;
                return -1;
            }
        }

        /// <summary>Selects the segment at <paramref name="index"/> (and unselects the others) without raising SegmentSelected.</summary>
        public void SelectIndex(int index)
        {
            if (index < 0 || index >= Segments.Count)
                throw new ArgumentOutOfRangeException(nameof(index), index, $"The control has {Segments.Count} segments.");
            Select(Segments[index]);
        }

        /// <summary>Acts as a tap on the segment at <paramref name="index"/>: selects it and raises SegmentSelected.</summary>
        public void TapSegment(int index)
        {
            SelectIndex(index);
            SegmentSelected?.Invoke(this, new SegmentedControlEventArgs(index, Segments[index]));
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            foreach (var segment in Segments)
                SetInheritedBindingContext(segment, BindingContext);
        }

        /// <summary>
        /// Exactly the given segment ends up selected, and SelectedIndex is -1 only when none was
        /// ever selected. Forms9Patch's own control can also allow no segment or several, depending
        /// on its GroupToggleBehavior.
        /// </summary>
        private void Select(Segment selected)
        {
            _updatingSelection = true;
            try
            {
                foreach (var segment in Segments)
                    segment.IsSelected = segment == selected;
            }
            finally
            {
                _updatingSelection = false;
            }
            UpdateButtons();
        }

        private void OnSegmentsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
                foreach (Segment segment in e.OldItems)
                    segment.PropertyChanged -= OnSegmentPropertyChanged;
            if (e.NewItems != null)
                foreach (Segment segment in e.NewItems)
                {
                    segment.PropertyChanged += OnSegmentPropertyChanged;
                    SetInheritedBindingContext(segment, BindingContext);
                }
            // Keep one selection when segments arrive already selected (IsSelected="True" in XAML).
            var firstSelected = Segments.FirstOrDefault(s => s.IsSelected);
            if (firstSelected != null && Segments.Count(s => s.IsSelected) > 1)
                Select(firstSelected);
            RebuildButtons();
        }

        private void OnSegmentPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_updatingSelection)
                return;
            if (e.PropertyName == Segment.IsSelectedProperty.PropertyName && ((Segment)sender).IsSelected)
                Select((Segment)sender);
            else
                UpdateButtons();
        }

        private void RebuildButtons()
        {
            _row.Children.Clear();
            _row.ColumnDefinitions.Clear();
            for (var i = 0; i < Segments.Count; i++)
            {
                var index = i;
                var button = new Xamarin.Forms.Button { BorderWidth = 1, CornerRadius = 0, Padding = new Thickness(4, 0) };
                button.Clicked += (s, e) => TapSegment(index);
                _row.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                _row.Children.Add(button, i, 0);
            }
            UpdateButtons();
        }

        private void UpdateButtons()
        {
            if (Segments == null)
                return; // still constructing
            for (var i = 0; i < Segments.Count && i < _row.Children.Count; i++)
            {
                var segment = Segments[i];
                var button = (Xamarin.Forms.Button)_row.Children[i];
                button.Text = segment.Text;
                button.FontSize = FontSize;
                button.FontFamily = FontFamily;
                button.BorderColor = OutlineColor;
                button.TextColor = segment.IsSelected ? SelectedFontColor : FontColor;
                button.BackgroundColor = segment.IsSelected ? SelectedBackgroundColor : BackgroundColor;
                AutomationProperties.SetIsInAccessibleTree(button, (bool?)segment.GetValue(AutomationProperties.IsInAccessibleTreeProperty));
                AutomationProperties.SetHelpText(button, (string)segment.GetValue(AutomationProperties.HelpTextProperty));
            }
        }

        private static void Restyle(BindableObject bindable, object oldValue, object newValue) => ((SegmentedControl)bindable).UpdateButtons();

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == BackgroundColorProperty.PropertyName)
                UpdateButtons();
        }
    }
}

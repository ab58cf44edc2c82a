using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace Mobile.Controls
{
    /// <summary>
    /// The font-size slider: a Slider whose allowed values (ItemSource) are marked with ticks by
    /// TickSliderView. The Android head colours the bar with SeekBarColor and reports the bar's
    /// usable width (SeekBarWidth) and the thumb's offset (ThumbOffSet) so the ticks line up.
    /// ValueChanged is raised with the changed property's name whenever Value changes.
    /// </summary>
    public class TickSlider : Slider
    {
        public static readonly BindableProperty SeekBarColorProperty =
            BindableProperty.Create(nameof(SeekBarColor), typeof(Color), typeof(TickSlider), Color.Default);

        public static readonly BindableProperty ItemSourceProperty =
            BindableProperty.Create(nameof(ItemSource), typeof(IEnumerable<int>), typeof(TickSlider), null);

        public static readonly BindableProperty ItemSourceCountProperty =
            BindableProperty.Create(nameof(ItemSourceCount), typeof(int), typeof(TickSlider), 0);

        public static readonly BindableProperty SeekBarWidthProperty =
            BindableProperty.Create(nameof(SeekBarWidth), typeof(double), typeof(TickSlider), 0d);

        public static readonly BindableProperty ThumbOffSetProperty =
            BindableProperty.Create(nameof(ThumbOffSet), typeof(double), typeof(TickSlider), 0d);

        public TickSlider()
        {
            SizeChanged += (sender, e) =>
            {
                // Without a platform renderer to report it, the whole width is the bar.
                if (SeekBarWidth <= 0 && Width > 0)
                    SeekBarWidth = Width - 2 * ThumbOffSet;
            };
        }

        /// <summary>
        /// Raised when Value changes (hides Slider.ValueChanged, whose arguments differ).
        /// </summary>
        public new event PropertyChangedEventHandler ValueChanged;

        public Color SeekBarColor
        {
            get => (Color)GetValue(SeekBarColorProperty);
            set => SetValue(SeekBarColorProperty, value);
        }

        /// <summary>The values the thumb snaps to.</summary>
        public IEnumerable<int> ItemSource
        {
            get => (IEnumerable<int>)GetValue(ItemSourceProperty);
            set => SetValue(ItemSourceProperty, value);
        }

        public int ItemSourceCount
        {
            get => (int)GetValue(ItemSourceCountProperty);
            set => SetValue(ItemSourceCountProperty, value);
        }

        /// <summary>Usable width of the bar, in device-independent units.</summary>
        public double SeekBarWidth
        {
            get => (double)GetValue(SeekBarWidthProperty);
            set => SetValue(SeekBarWidthProperty, value);
        }

        /// <summary>Distance from the control's edge to the bar's start.</summary>
        public double ThumbOffSet
        {
            get => (double)GetValue(ThumbOffSetProperty);
            set => SetValue(ThumbOffSetProperty, value);
        }

        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == ValueProperty.PropertyName)
                ValueChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

using Xamarin.Forms;

namespace Mobile.Controls
{
    /// <summary>
    /// An EntryCell that can carry a border (IsBorderEnabled, BorderColor, BorderWidth in pixels); the Android head's
    /// TextBoxEntryCellRenderer reads them when a property of the cell changes.
    /// </summary>
    public class TextBoxEntryCell : EntryCell
    {
        public static readonly BindableProperty IsBorderEnabledProperty =
            BindableProperty.Create(nameof(IsBorderEnabled), typeof(bool), typeof(TextBoxEntryCell), false);

        public static readonly BindableProperty BorderColorProperty =
            BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(TextBoxEntryCell), Color.Default);

        public static readonly BindableProperty BorderWidthProperty =
            BindableProperty.Create(nameof(BorderWidth), typeof(int), typeof(TextBoxEntryCell), 0);

        public bool IsBorderEnabled
        {
            get => (bool)GetValue(IsBorderEnabledProperty);
            set => SetValue(IsBorderEnabledProperty, value);
        }

        public Color BorderColor
        {
            get => (Color)GetValue(BorderColorProperty);
            set => SetValue(BorderColorProperty, value);
        }

        public int BorderWidth
        {
            get => (int)GetValue(BorderWidthProperty);
            set => SetValue(BorderWidthProperty, value);
        }
    }
}

using Xamarin.Forms;

namespace Mobile.Controls
{
    /// <summary>
    /// An image that shows CheckedImageSource while Value is true and UnCheckedImageSource
    /// otherwise. A tap flips Value (when enabled), so a bound selection can be turned on and off.
    /// </summary>
    public class RadioButton : Image
    {
        public static readonly BindableProperty ValueProperty =
            BindableProperty.Create(nameof(Value), typeof(bool), typeof(RadioButton), false, BindingMode.TwoWay,
                propertyChanged: (b, o, n) => ((RadioButton)b).UpdateImage());

        public static readonly BindableProperty CheckedImageSourceProperty =
            BindableProperty.Create(nameof(CheckedImageSource), typeof(string), typeof(RadioButton), string.Empty,
                propertyChanged: (b, o, n) => ((RadioButton)b).UpdateImage());

        public static readonly BindableProperty UnCheckedImageSourceProperty =
            BindableProperty.Create(nameof(UnCheckedImageSource), typeof(string), typeof(RadioButton), string.Empty,
                propertyChanged: (b, o, n) => ((RadioButton)b).UpdateImage());

        public RadioButton()
        {
            Aspect = Aspect.AspectFit;
            var tap = new TapGestureRecognizer();
            tap.Tapped += (sender, e) => OnTapped();
            GestureRecognizers.Add(tap);
            UpdateImage();
        }

        public bool Value
        {
            get => (bool)GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }

        /// <summary>File name of the picture shown while selected.</summary>
        public string CheckedImageSource
        {
            get => (string)GetValue(CheckedImageSourceProperty);
            set => SetValue(CheckedImageSourceProperty, value);
        }

        /// <summary>File name of the picture shown while not selected.</summary>
        public string UnCheckedImageSource
        {
            get => (string)GetValue(UnCheckedImageSourceProperty);
            set => SetValue(UnCheckedImageSourceProperty, value);
        }

        /// <summary>
        /// Runs on a tap while enabled: flips Value.
        /// </summary>
        protected virtual void OnTapped()
        {
            if (IsEnabled)
                Value = !Value;
        }

        private void UpdateImage()
        {
            var file = Value ? CheckedImageSource : UnCheckedImageSource;
            Source = string.IsNullOrEmpty(file) ? null : ImageSource.FromFile(file);
            AutomationProperties.SetHelpText(this, Value ? Localization.Resx.AppResources.AccessibilitySelected : Localization.Resx.AppResources.AccessibilityNotSelected);
        }
    }
}

/*
 * Checked binds two ways; a change to it or to either image source calls UpdateImage, which picks
 * the matching source. Defaults are two bundled drawable files.
 */
using Xamarin.Forms;

namespace Mobile.Controls
{
    /// <summary>
    /// A check box drawn as an image: the selected picture while Checked, else the unselected
    /// one. Taps are left to the gesture recognizers the page adds, which change the bound value.
    /// </summary>
    public class ImageCheckBox : Image
    {
        public static readonly BindableProperty CheckedProperty =
            BindableProperty.Create(nameof(Checked), typeof(bool), typeof(ImageCheckBox), false, BindingMode.TwoWay,
                propertyChanged: (b, o, n) => ((ImageCheckBox)b).UpdateImage());

        /// <summary>
        /// The default source is created once and shared by every instance that keeps the default.
        /// </summary>
        public static readonly BindableProperty CheckedImageSourceProperty =
            BindableProperty.Create(nameof(CheckedImageSource), typeof(ImageSource), typeof(ImageCheckBox), ImageSource.FromFile("icon_checkbox_selected.xml"),
                propertyChanged: (b, o, n) => ((ImageCheckBox)b).UpdateImage());

        public static readonly BindableProperty UnCheckedImageSourceProperty =
            BindableProperty.Create(nameof(UnCheckedImageSource), typeof(ImageSource), typeof(ImageCheckBox), ImageSource.FromFile("icon_checkbox_unselected.xml"),
                propertyChanged: (b, o, n) => ((ImageCheckBox)b).UpdateImage());

        public ImageCheckBox()
        {
            Aspect = Aspect.AspectFit;
            // A fixed 24 by 24 box; AspectFit keeps the picture's proportions inside it.
            WidthRequest = 24;
            HeightRequest = 24;
            // Needed because propertyChanged is not raised for default values, so the box would
            // otherwise stay blank until the first change.
            UpdateImage();
        }

        public bool Checked
        {
            get => (bool)GetValue(CheckedProperty);
            set => SetValue(CheckedProperty, value);
        }

        public ImageSource CheckedImageSource
        {
            get => (ImageSource)GetValue(CheckedImageSourceProperty);
            set => SetValue(CheckedImageSourceProperty, value);
        }

        public ImageSource UnCheckedImageSource
        {
            get => (ImageSource)GetValue(UnCheckedImageSourceProperty);
            set => SetValue(UnCheckedImageSourceProperty, value);
        }

        private void UpdateImage()
        {
            Source = Checked ? CheckedImageSource : UnCheckedImageSource;
        }
    }
}

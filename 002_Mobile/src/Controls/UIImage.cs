using Mobile.Models;
using Xamarin.Forms;

namespace Mobile.Controls
{
    /// <summary>
    /// The image used for photo previews and thumbnails (zoom containers, photo grids); a plain
    /// Image that platform renderers can single out, knowing the photo it shows.
    /// </summary>
    public class UIImage : Image
    {
        public static readonly BindableProperty UserPhotoProperty = BindableProperty.Create(nameof(UserPhoto), typeof(UIPhoto), typeof(UIImage));

        public UIPhoto UserPhoto
        {
            get => (UIPhoto)GetValue(UserPhotoProperty);
            set => SetValue(UserPhotoProperty, value);
        }
    }
}

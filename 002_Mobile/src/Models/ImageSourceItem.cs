using Bradetec.Libraries.Common.Models;
using Xamarin.Forms;

namespace Mobile.Models
{
    /// <summary>
    /// A place photos can come from (device, Google Photos, Facebook, photo centre ...), as a row
    /// of the photo source and sign-out lists.
    /// </summary>
    public class ImageSourceItem
    {
        public string Name { get; set; }

        public ImageSource Thumbnail { get; set; }

        public RepositorySource RepositorySource { get; set; }
    }
}

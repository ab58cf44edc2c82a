using System;

namespace Bradetec.Libraries.Common.Models
{
    /// <summary>
    /// A photo from a device album or a cloud repository. Width and Height are the stored pixel
    /// size; Orientation is the clockwise rotation, in degrees, that shows it upright.
    /// </summary>
    public class Photo
    {
        public long Id { get; set; }

        public string Guid { get; set; } = System.Guid.NewGuid().ToString();

        public string DisplayName { get; set; }

        public string Path { get; set; }

        public string ScreenSizeUrl { get; set; }

        public string ThumbnailUrl { get; set; }

        public MediaSource MediaSource { get; set; }

        public RepositorySource RepositorySource { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }

        public int Orientation { get; set; }

        public long Size { get; set; }

        public byte[] ThumbnailBytes { get; set; }

        public bool IsOnDevice()
        {
            return MediaSource == MediaSource.HardDrive;
        }

        /// <summary>
        /// The upright width: a photo turned by 90 or 270 degrees shows its stored height.
        /// </summary>
        public int GetWidth()
        {
            return IsTurned() ? Height : Width;
        }

        public int GetHeight()
        {
            return IsTurned() ? Width : Height;
        }

        private bool IsTurned()
        {
            return Math.Abs(Orientation) % 180 == 90;
        }
    }
}

/*
 * Pairs an uploaded asset path with its photo.
 */
using Bradetec.Libraries.Common.Models;

namespace Mobile.Models
{
    public class UploadedAsset
    {
        public string AssetPath { get; set; }
        public Photo Photo { get; set; }
    }
}

namespace Bradetec.Libraries.Common.Models
{
    /// <summary>
    /// The photo repository a photo or album comes from.
    /// </summary>
    public enum RepositorySource
    {
        None = 0,
        NotDefined = 1,
        Unknown = 2,
        Device = 3,
        Local = 4,
        FacebookPhotoVideo = 5,
        GooglePhotos = 6,
        PhotoCenter = 7,
        AlrezaPhotoCenter = 8,
        Bradetec = 9
    }
}

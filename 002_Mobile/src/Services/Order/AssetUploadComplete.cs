namespace Mobile.Services.Order
{
    /// <summary>
    /// Raised for each finished upload: the storage path and what was uploaded (a Photo, the list
    /// of templates, or a size in bytes as an int).
    /// </summary>
    public delegate void AssetUploadComplete(string assetPath, object asset);
}

namespace Mobile
{
    /// <summary>
    /// Why the photo pickers were opened, and so where the chosen photos go.
    /// </summary>
    public enum ChoosePhotoActions
    {
        /// <summary>New single-photo products (prints, canvas, mugs ...) opened in the editor.</summary>
        ProductEdit = 0,
        /// <summary>A photo that replaces the one being edited.</summary>
        ChooseOtherPhoto = 1,
        /// <summary>Photos for the placeholders of a multi-surface product in the builder.</summary>
        ChoosePhotosForMultiSurfaceProduct = 2,
        /// <summary>Photos uploaded to the photo centre, not made into a product.</summary>
        UploadToPhotoCenter = 3
    }
}

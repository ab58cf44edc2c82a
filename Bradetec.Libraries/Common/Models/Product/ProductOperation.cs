/*
 * Lists the editing controls that ProductOperationMethods maps from JSON keys to label texts.
 */
namespace Bradetec.Libraries.Common.Models.Product
{
    /// <summary>
    /// An editing control of the product editors.
    /// </summary>
    public enum ProductOperation
    {
        /// <summary>
        /// JSON keys match these member names ignoring case and unknown keys are skipped, so
        /// renaming a member silently drops entries under its old name.
        /// </summary>
        Zoom,
        Rotate,
        RotatePhoto,
        Replace,
        ReplacePhoto,
        ReplaceSize,
        Orientation,
        Colors,
        Color,
        WrapColorOnly,
        Foil,
        CornerType,
        Kerning,
        LineSpacing,
        LetterSpacing,
        AlignToTopLeft,
        AlignToBottomRight,
        Nudge,
        EditPhoto,
        EditText,
        EditFullBleedText,
        EditCoverText,
        AddText,
        ChangeDesign,
        FontFamily,
        FontColor,
        FontSize
    }
}

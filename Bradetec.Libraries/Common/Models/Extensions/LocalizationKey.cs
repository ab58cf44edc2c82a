namespace Bradetec.Libraries.Common.Models.Extensions
{
    /// <summary>
    /// Keys of localized product type attributes.
    /// </summary>
    public enum LocalizationKey
    {
        DisplayType,
        IsMultiPage,
        SkipEnvelopeView,
        ProductControlsDisabled
    }
}

namespace Bradetec.Libraries.Common.Models.Extensions
{
    /// <summary>
    /// Keys of product specifications, and of a cart item's AdditionalInfo entries (by name).
    /// </summary>
    public enum SpecificationKey
    {
        MinQty,
        CreditsStep,
        HasBorderChoice,
        DefaultSurfaceType,
        ProductMediaType,
        MinimumDpi,
        SkipEnvelope,
        OverrideCornerTypeToSquare,
        ReturnToAddress,
        InternalEnvelopeReturnAddress
    }
}

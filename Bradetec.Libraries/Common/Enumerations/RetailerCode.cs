namespace Bradetec.Libraries.Common.Enumerations
{
    /// <summary>
    /// The retailer (tenant) the app runs for.
    /// </summary>
    public enum RetailerCode
    {
        Unknown = 0,
        Cosus = 1,
        Cosca = 2,
        Cosuk = 3,
        Picus = 4,
        Mirefen = 5,
        Weldenia = 6,
        Gartano = 7,
        Belmenia = 8,
        ALBETIA = 9,

        // The retailers' brand names, as the Android head's splash picks its theme by them: Alreza is the US and
        // Canadian retailer (its photo providers are "AlrezaPhotosMobileUS"/"CAN" for Cosus/Cosca), Vellevan is Picus
        // (its photo-centre title). Declared after the codes, whose names ToString keeps giving.
        Alreza = Cosus,
        AlrezaCanada = Cosca,
        Vellevan = Picus
    }
}

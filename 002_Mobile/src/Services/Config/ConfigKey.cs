namespace Mobile.Services.Config
{
    /// <summary>
    /// The names of the settings the backend's remote configuration can change; Settings stores
    /// each under its name.
    /// </summary>
    public enum ConfigKey
    {
        SettingsCacheTime,
        ProductCacheTime,
        CropWarningThreshold,
        ServicesPromoEngine,
        ServicesShipToHome,
        ServicesShipToStore,
        ServicesPayment,
        ServicesDfc,
        ImageProviderFacebook,
        ImageProviderGoogle,
        ImageProviderPhotoCenter,
        ImageUploaderPhotoCenter,
        CatalogueId,
        ContentCatalogueId,
        IsOrderCancellationEnabled,
        StorePhoneNumberForOrderCancellation,
        UrlHelpContentHelp,
        UrlHelpContentTerms,
        UrlHelpContentPrivacy,
        UrlHelpIncludeCulture,
        WebViewWhiteList
    }
}

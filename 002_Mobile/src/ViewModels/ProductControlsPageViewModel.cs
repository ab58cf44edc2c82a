/*
 * Holds the captions for the product control options. Each one is read once from the localized app
 * resources when the view model is created and can be replaced afterward through its setter.
 */
namespace Mobile.ViewModels
{
    class ProductControlsPageViewModel
    {
        public string SizeControl { get; set; } = Localization.Resx.AppResources.SizeControl;
        public string ReplaceControl { get; set; } = Localization.Resx.AppResources.ReplaceControl;
        public string RotateControl { get; set; } = Localization.Resx.AppResources.RotateControl;
        public string OrientationControl { get; set; } = Localization.Resx.AppResources.OrientationControl;
        /// <summary>
        /// ColorControl takes its text from the WrapColorControl resource.
        /// </summary>
        public string ColorControl { get; set; } = Localization.Resx.AppResources.WrapColorControl;
    }
}

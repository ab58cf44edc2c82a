using Mobile.Views;

namespace Mobile.Services
{
    /// <summary>
    /// A modal "loading" page over the app while long work runs. Got through DependencyService.
    /// </summary>
    public interface ILoadingPageService
    {
        /// <summary>
        /// The page to show; set again by each screen that uses the service.
        /// </summary>
        void InitLoadingPage(LoadingIndicatorPage loadingIndicatorPage);

        /// <summary>
        /// Shows the page unless it is showing. Call on the main thread.
        /// </summary>
        void ShowLoadingPage();

        /// <summary>
        /// Takes the page away if it is showing. Call on the main thread.
        /// </summary>
        void HideLoadingPage();

        /// <summary>
        /// True from ShowLoadingPage until HideLoadingPage.
        /// </summary>
        bool IsShowing { get; }
    }
}

/*
 * Keeps one loading page and pushes it as a modal over the main page, without animation. IsShowing
 * guards each call, so a repeated show or hide does not push or pop twice.
 */
using System.Linq;
using Mobile.Services;
using Mobile.Views;
using Xamarin.Forms;

[assembly: Dependency(typeof(LoadingPageService))]

namespace Mobile.Services
{
    /// <summary>
    /// Shows the loading page modally over the main page, without animation.
    /// </summary>
    public class LoadingPageService : ILoadingPageService
    {
        private LoadingIndicatorPage _page;

        public bool IsShowing { get; private set; }

        public void InitLoadingPage(LoadingIndicatorPage loadingIndicatorPage)
        {
            // The page cannot be swapped while it shows, so the hide still matches the page that
            // was pushed.
            if (!IsShowing)
            {
                _page = loadingIndicatorPage;
            }
        }

        public void ShowLoadingPage()
        {
            if (IsShowing)
            {
                return;
            }
            if (_page == null)
            {
                _page = new LoadingIndicatorPage();
            }
            INavigation navigation = Application.Current?.MainPage?.Navigation;
            if (navigation == null)
            {
                return;
            }
            // Set before the push, which is not awaited.
            IsShowing = true;
            _ = navigation.PushModalAsync(_page, false);
        }

        public void HideLoadingPage()
        {
            if (!IsShowing)
            {
                return;
            }
            IsShowing = false;
            INavigation navigation = Application.Current?.MainPage?.Navigation;
            // Pops only when the loading page is on top, so a modal pushed over it is not closed;
            // IsShowing still turns false and the page stays.
            if (navigation != null && navigation.ModalStack.LastOrDefault() == _page)
            {
                _ = navigation.PopModalAsync(false);
            }
        }
    }
}

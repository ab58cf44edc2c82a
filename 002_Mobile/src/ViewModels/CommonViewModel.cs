/*
 * Shared view-model logic for the cart and home toolbar buttons. The constructor registers a
 * loading overlay and wires two commands whose can-execute check reads AreButtonsEnabled.
 * GoToCartPage records a telemetry event, then either pops back to a CartLandingPage already on
 * App.MainNavgation's stack or pushes App.CartLandingPage. GoToHome pops to the root page. Both
 * clear AreButtonsEnabled while navigating and set it again afterwards. ParentPage_Appearing is
 * written as a page Appearing handler and refreshes that page's first toolbar item.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Bradetec.Libraries.Telemetry;
using Mobile.Helpers;
using Mobile.Services;
using Mobile.Views;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    public class CommonViewModel : BaseViewModel
    {
        public bool IsBusy
        {
            get => _isBusy;
            set
            {
                _isBusy = value;
                OnPropertyChanged(nameof(IsBusy));
            }
        }

        public string ToolbarIcon { get; set; }
        public bool CartBtnEnabled { get; set; }

        readonly ILoadingPageService _loadingPageService;
        private bool _isBusy = true;

        public CommonViewModel()
        {
            ToolbarIcon = "icon_cart.xml";
            CartBtnEnabled = true;

            _loadingPageService = DependencyService.Get<ILoadingPageService>();
            // The overlay page is registered here, before GoToCartPage calls ShowLoadingPage or
            // HideLoadingPage.
            _loadingPageService.InitLoadingPage(new LoadingIndicatorPage());

            // Both commands use AreButtonsEnabled as their can-execute predicate, so they report
            // disabled while a navigation method has it cleared.
            GoToCartCommand = new Command(async () => await GoToCartPage(), () => AreButtonsEnabled);
            GoToHomeCommand = new Command(async () => await GoToHome(), () => AreButtonsEnabled);
        }

        public ICommand GoToCartCommand { get; protected set; }
        public ICommand GoToHomeCommand { get; protected set; }

        public async System.Threading.Tasks.Task GoToHome()
        {
            if (AreButtonsEnabled)
            {
                AreButtonsEnabled = false;
            }

            // The back button is made visible before the pop, and the buttons are re-enabled only
            // once the pop has completed.
            ContentPageHelper.SetBackButtonVisibility(true);
            await App.MainNavgation.PopToRootAsync();

            AreButtonsEnabled = true;
        }

        public async System.Threading.Tasks.Task GoToCartPage()
        {
            // A repeated tap, or one while the page has the cart turned off, returns here, before
            // the overlay is shown or the buttons are disabled.
            if (await MultiTapHandler.IsMultiButtonTap()) return;

            if (!CartBtnEnabled) return;

            if (AreButtonsEnabled)
            {
                AreButtonsEnabled = false;
            }

            _loadingPageService.ShowLoadingPage();

            // PreviousPage is the type of the top page on the navigation stack. CartCount reads
            // the shared cart page's current cart, so App.CartLandingPage must already exist here.
            TelemtryService.TrackEvent("Cart", new Dictionary<string, string>()
            {
                {"Method", "CommonViewModel::GoToCartPage" },
                {"ClientId", $"{App.InstallId}" },
                {"PreviousPage", $"{App.MainNavgation.NavigationStack[App.MainNavgation.NavigationStack.Count - 1].GetType()}" },
                {"CartCount", $"{App.CartLandingPage.CurrentCart.TotalItemsInCart}" }
            });

            // The stack is scanned from the bottom. The first CartLandingPage found is popped back
            // to rather than a second copy being pushed, and the method returns with the buttons
            // re-enabled.
            for (int i = 0; i < App.MainNavgation.NavigationStack.Count; i++)
            {
                var page = App.MainNavgation.NavigationStack[i];
                if (page is CartLandingPage)
                {
                    _loadingPageService.ShowLoadingPage();
                    await App.PopToPage(page.GetType());
                    _loadingPageService.HideLoadingPage();
                    AreButtonsEnabled = true;
                    return;
                }
            }

            // Only the push branch reaches this point. The push runs on the main thread and
            // re-enables the buttons when it finishes, but this method does not await it.
            Settings.UserHasBeenToCart = true;
            Device.BeginInvokeOnMainThread(async () =>
            {
                await App.MainNavgation.PushAsync(App.CartLandingPage);
                AreButtonsEnabled = true;
            });

            // After the push is queued, the overlay stays up for 500 ms and is then hidden on the
            // main thread.
            await System.Threading.Tasks.Task.Delay(500);

            Device.BeginInvokeOnMainThread(_loadingPageService.HideLoadingPage);
        }

        /// <summary>
        /// Declared async void so it can be attached as an EventHandler. The toolbar is read only
        /// after a 250 ms delay. Senders that are not a ContentPage, and pages without toolbar
        /// items, are left unchanged.
        /// </summary>
        public async void ParentPage_Appearing(object sender, EventArgs e)
        {
            await System.Threading.Tasks.Task.Delay(250);

            if (!(sender is ContentPage)) return;

            ContentPage parent = sender as ContentPage;

            if (parent.ToolbarItems == null || !(parent.ToolbarItems.Count > 0)) return;

            ContentPageHelper.UpdateToolBar(parent, parent.ToolbarItems[0]);
        }
    }
}

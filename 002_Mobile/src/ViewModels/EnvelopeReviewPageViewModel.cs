/*
 * Backs the envelope review page for one MobilePrint under a given theme and builder state.
 * Continue commits the product while the loading overlay is shown. It initialises product values,
 * applies the theme's minimum quantity, saves the project, adds the product to the cart and saves
 * the cart. It then clears App.WorkingMobilePrints and hands navigation to the builder state's
 * GotoCartLandingPage command. Edit pushes an EnvelopeForm in Review state for the current theme
 * and product. Back pops this page.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Bradetec.Libraries.Common.Enumerations.Configurations.V2;
using Bradetec.Libraries.Common.Models;
using Bradetec.Libraries.Common.Models.Content;
using Bradetec.Libraries.Common.Models.Extensions;
using Bradetec.Libraries.Telemetry.Interfaces;
using Microsoft.WindowsAzure.Storage.Blob;
using Mobile.Enumerations;
using Mobile.Extensions;
using Mobile.Helpers;
using Mobile.Localization.Resx;
using Mobile.Models;
using Mobile.Services;
using Mobile.Services.Cart;
using Mobile.Views;
using Newtonsoft.Json;
using SimpleInjector;
using Xamarin.Forms;
using static Bradetec.Libraries.Common.Models.Extensions.SpecificationKey;

namespace Mobile.ViewModels
{
    public class EnvelopeReviewPageViewModel : ProductBaseViewModel
    {
        /// <summary>
        /// Services are resolved from App.Container or DependencyService when the view model is
        /// created, not passed through the constructor.
        /// </summary>
        private readonly ICartService _cartService = App.Container.GetInstance<ICartService>();
        private MobilePrint _product;
        private ICommand _continueButtonCommand;
        private ICommand _backButtonCommand;
        private ICommand _editButtonCommand;
        private bool _isReviewMode;
        private Theme _currentTheme;
        private readonly ILoadingPageService _loadingPageService = DependencyService.Get<ILoadingPageService>();
        private Account _address;

        /// <summary>
        /// Provides the command that decides how to reach the cart landing page once the product is
        /// in the cart.
        /// </summary>
        private readonly MultiSurfaceBuilderEnums.MultiSurfaceBuilderState _multiSurfaceBuilderState;
        private readonly ITelemetryService _telemetryService = App.Container.GetInstance<ITelemetryService>();

        public ICommand EditButtonCommand
        {
            get
            {
                return _editButtonCommand;
            }
            set
            {
                _editButtonCommand = value;
                OnPropertyChanged(nameof(EditButtonCommand));
            }
        }

        public ICommand ContinueButtonCommand
        {
            get
            {
                return _continueButtonCommand;
            }
            set
            {
                _continueButtonCommand = value;
                OnPropertyChanged(nameof(ContinueButtonCommand));
            }
        }

        public ICommand BackButtonCommand
        {
            get
            {
                return _backButtonCommand;
            }
            set
            {
                _backButtonCommand = value;
                OnPropertyChanged(nameof(BackButtonCommand));
            }
        }

        public Account Address
        {
            get => _address;
            set
            {
                _address = value;
                OnPropertyChanged(nameof(Address));
            }
        }

        public Theme CurrentTheme
        {
            get => _currentTheme;
            set
            {
                _currentTheme = value;
                OnPropertyChanged(nameof(CurrentTheme));
            }
        }
        public bool IsReviewMode
        {
            get => _isReviewMode;
            set
            {
                _isReviewMode = value;
                OnPropertyChanged(nameof(IsReviewMode));
            }
        }

        public EnvelopeReviewPageViewModel(Theme currentTheme, MobilePrint product, MultiSurfaceBuilderEnums.MultiSurfaceBuilderState multiSurfaceBuilderState)
        {
            _multiSurfaceBuilderState = multiSurfaceBuilderState;

            _loadingPageService.InitLoadingPage(new LoadingIndicatorPage());
            CurrentTheme = currentTheme;
            _product = product;

            // The commands are created once here. Their setters raise PropertyChanged, so a
            // binding made earlier would still see a later replacement.
            BackButtonCommand = new Command(async () => await Navigation.PopAsync());
            ContinueButtonCommand = new Command(async () => await ContinueButtonTapped());
            EditButtonCommand = new Command(async () => await EditButtonTapped());
        }

        private async Task ContinueButtonTapped()
        {
            _loadingPageService.ShowLoadingPage();
            if (AreButtonsEnabled)
            {
                AreButtonsEnabled = false;
            }

            // Initialisation runs before the quantity override, so the theme minimum wins over
            // whatever InitializeProductValues sets. A MinQuantity of 0 or less leaves ThemeMinQTY
            // untouched.
            _product.InitializeProductValues();

            if (CurrentTheme.MinQuantity > 0)
            {
                _product.ThemeMinQTY = CurrentTheme.MinQuantity;
            }

            // The steps are awaited in order: the project is saved, the product is added to the
            // cart, and then the cart is saved. The working prints are cleared only after all
            // three complete.
            await SaveProject(_currentTheme, _product);
            await _cartService.AddToCart(_product);
            await _cartService.Save();

            App.WorkingMobilePrints.Clear();

            // Marks the cart as visited, matching what CommonViewModel.GoToCartPage does before
            // pushing the cart.
            Settings.UserHasBeenToCart = true;

            // This view model's Navigation is passed to the builder state's command, which
            // performs the move. The overlay is hidden and the buttons re-enabled as soon as
            // Execute returns.
            _multiSurfaceBuilderState.GotoCartLandingPage.Execute(Navigation);
            _loadingPageService.HideLoadingPage();

            AreButtonsEnabled = true;
        }

        private async Task BackButtonTapped()
        {
            if (AreButtonsEnabled)
            {
                AreButtonsEnabled = false;
            }

            await Navigation.PopAsync();
        }

        /// <summary>
        /// A failure while building or pushing the form is sent to telemetry, keyed by the method
        /// name, and is not rethrown.
        /// </summary>
        private async Task EditButtonTapped()
        {
            try
            {
                await Navigation.PushAsync(new EnvelopeForm(_currentTheme, _product, MultiSurfaceBuilderEnums.MultiSurfaceBuilderState.Review));
            }
            catch (Exception ex)
            {
                await _telemetryService.TrackError(ex, new Dictionary<string, string>
                {
                    {"EnvelopeReviewPageViewModel::EditButtonTapped", "Error" }
                });
            }
        }
    }
}

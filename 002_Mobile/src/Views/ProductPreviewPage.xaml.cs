/*
 * Code-behind for a page that previews one theme as a swipeable card. It builds a page view model
 * for the theme and shares the given swipe container view model, which drives the card list, the
 * theme count label and the card controls. Colour and surface selectors are added to the page, and
 * their reset callbacks are handed to the swipe view model. The constructor's last step selects
 * the card matching the theme that was passed in.
 */
using System;
using System.Linq;
using Mobile.Controls;
using Mobile.Helpers;
using Mobile.Services.Tenant;
using Mobile.ViewModels;
using Mobile.ViewModels.GreetingCardsExtendedView;
using Mobile.Views.SubViews;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Bradetec.Libraries.Common.Models.Content;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProductPreviewPage
    {
        public ProductPreviewPageViewModel _viewModel;
        public SwipableContainerViewModel _swipeVm;
        private ThemeColorView _colorStack;
        private ThemeSurfacesButton _surfaceButtonStack;
        private bool isSelected;
        private ColorTypeConverter converter = new ColorTypeConverter();

        /// <summary>
        /// Initializes a new instance of the <see cref="ProductPreviewPage"/> class.
        /// </summary>
        /// <param name="theme">Theme.</param>
        /// <param name="swipeContainerVm">Swipe container model view</param>
        public ProductPreviewPage(Theme theme, SwipableContainerViewModel swipeContainerVm)
        {

            _viewModel = new ProductPreviewPageViewModel(Navigation, theme);
            _swipeVm = swipeContainerVm;

            InitializeComponent();

            BindingContext = _viewModel;
            isSelected = _viewModel.IsSelected;

            // The card view and its controls bind to the shared swipe view model, while the rest
            // of the page binds to the page view model.
            SwipableViewContainer.BindingContext = _swipeVm;
            SwipableContainerControls.BindingContext = _swipeVm;

            _viewModel.SwipableContainerViewModel = _swipeVm;
            // Two-way link to SelectedTheme, so setting SelectedTheme at the end of the
            // constructor moves the card view to that theme.
            SwipableViewContainer.SetBinding(PanCardView.CardsView.SelectedItemProperty, nameof(SwipableContainerViewModel.SelectedTheme));
            SwipableViewContainer.SetBinding(PanCardView.CardsView.ItemsSourceProperty, nameof(SwipableContainerViewModel.CardThemesLists));
            
            SwipableViewContainer.ItemTemplate = new DataTemplate(() => new CardExpandedViewTemplate());
            SwipableViewContainer.SetValue(AutomationProperties.NameProperty, Localization.Resx.AppResources.AccessibilityThemePreview);
            SwipableViewContainer.SetValue(AutomationProperties.HelpTextProperty, Localization.Resx.AppResources.AccessibilityThemePreviewHelpText);

            // When the page view model raises GetSelectedTheme, the swipe view model's handler
            // answers it.
            _viewModel.GetSelectedTheme += _swipeVm.GetSelectedTheme;

            PersonalizeButton.BindingContext = _viewModel;
            LabelForThemeCount.BindingContext = _swipeVm;

            this.SetupCartIcon(CartToolbarItem);

            // The theme index is shown for every tenant except Mirefen.
            _swipeVm.ThemeIndexVisible = DisplayCurrentThemeIndex();

            _colorStack = new ThemeColorView();

            _colorStack.BindingContext = _viewModel;
            ThemeColorStackLayout.Children.Add(_colorStack);

            _surfaceButtonStack = new ThemeSurfacesButton(_viewModel);

            if (App.TenantContext.Code != RetailerCode.Mirefen)
            {
                // With one surface or none there is nothing to switch, so no surface buttons are
                // added.
                if (_surfaceButtonStack.GetNumberOfSurfaceButtons() > 1)
                {
                    ChangeSurfaceContainer.Children.Add(_surfaceButtonStack);
                }
            }

            // Attached first, so the colours and surfaces shown are those of the tapped theme.
            _swipeVm.ResetSurfaceStack = _surfaceButtonStack.ResetSurfaceStack;
            _swipeVm.ResetColorStack = _colorStack.ResetTheColorStack;
            // If no card has the theme's Id, FirstOrDefault yields null and no card is selected.
            _swipeVm.SelectedTheme = _swipeVm.CardThemesLists.Where(x => x.ThemeId == theme.Id).FirstOrDefault();
        }

        private bool DisplayCurrentThemeIndex()
        {
            if (App.TenantContext.Code == RetailerCode.Mirefen)
            {
                // Setting this margin is a side effect of the check, applied only when the index
                // is hidden.
                ThemeCountContainer.Margin = new Thickness(0, 20, 0, 10);
                return false;
            }

            return true;
        }

        /// <inheritdoc />
        /// <summary>
        /// Call back on virtual back press
        /// Page view
        /// </summary>
        /// <returns>The result of the base back handling</returns>
        protected override bool OnBackButtonPressed()
        {
            // Reads the page just below this one, so the stack must hold at least two pages.
            var navigate = Navigation.NavigationStack[Navigation.NavigationStack.Count - 2];
            if(navigate is ProductThemePage){
                // A theme list with a single theme is removed, so going back skips it.
                if((navigate as ProductThemePage).Themes.Count==1){
                    Navigation.RemovePage(navigate);
                }
            }
            return base.OnBackButtonPressed();
        }

        protected override void OnAppearing()
        {
            // Re-enabled each time the page appears, undoing the disable done on click.
            PersonalizeButton.IsEnabled = true;
        }

        void PersonalizeButton_Clicked(object sender, EventArgs e)
        {
            // Disabled on click, so repeated taps are ignored until the page appears again.
            PersonalizeButton.IsEnabled = false;
        }

    }
}

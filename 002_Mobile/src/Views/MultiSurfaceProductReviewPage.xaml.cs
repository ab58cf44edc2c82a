/*
 * Code-behind for a product review page. The constructor builds the view model from the theme,
 * print and shared builder state, binds it, and then sets up a preview tooltip, accessibility text
 * and tenant-based surface-name visibility. On appearing, the pinch container is sized to the
 * leftover height, and on the first appearance in the process an alert is shown before guided
 * navigation starts.
 */
using System;
using Mobile.Enumerations.MultiSurfaceBuilderEnums;
using Bradetec.Libraries.Common.Models.Content;
using Mobile.Models;
using Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Mobile.Controls;
using Mobile.Services.Tenant;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MultiSurfaceProductReviewPage : ContentPage
    {
        private Theme _currentTheme;
        private Tooltip _tooltip;
        private readonly MultiSurfaceBuilderState _multiSurfaceBuilderState;
        private readonly MultiSurfaceProductReviewPageViewModel _viewmodel;
        /// <summary>
        /// Static, so it is shared by every instance: the alert and guided tour run once per
        /// process, not once per page.
        /// </summary>
        private static bool initialLoad = true;

        public MultiSurfaceProductReviewPage(Theme currentTheme, MobilePrint mobilePrint, MultiSurfaceBuilderState multiSurfaceBuilderState, int surfaceIndex = 0)
        {
            _multiSurfaceBuilderState = multiSurfaceBuilderState;
            _currentTheme = currentTheme;   
            _viewmodel = new MultiSurfaceProductReviewPageViewModel(currentTheme, mobilePrint, _multiSurfaceBuilderState, surfaceIndex);
            BindingContext = _viewmodel;
            InitializeComponent();

            // Runs after InitializeComponent because the named XAML elements are only assigned
            // there.
            PinchContainer.ResetOnDirectionChange = true;
            _tooltip = new Tooltip(AbsoluteTop, Container);
            _tooltip.ToolTipInit(new View[] { currentimage }, new string[] { Mobile.Localization.Resx.AppResources.ReviewTooltipText }, false);
            Title.Text = currentTheme.Name;
            currentimage.SetValue(AutomationProperties.HelpTextProperty, Mobile.Localization.Resx.AppResources.AccessibilityShowingPreview + TitleLabel.Text + Mobile.Localization.Resx.AppResources.AccessibilitySurfaceOf + App.WorkingProduct.Type.GetLocalization("Title", App.CultureInfo.Name));

            // Mirefen always hides surface names, ALBETIA hides them only when the theme has zero
            // or one page name, and every other tenant shows them.
            if (App.TenantContext.Code == RetailerCode.Mirefen)
            {
                _viewmodel.ShowSurfaceName = false;
            }
            //check to see if product has multiple surfaces, but has a single surface visible (this should only apply to ALBETIA)
            else if (App.TenantContext.Code == RetailerCode.ALBETIA && currentTheme.PageNames.Length <= 1)
            {
                _viewmodel.ShowSurfaceName = false;
            }
            else
            {
                _viewmodel.ShowSurfaceName = true;
            }

        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            double windowHeight = Height;
            // The container gets the window height minus the other areas and paddings, e.g. 800 -
            // (60 + 80 + 20 + 100 + 20) = 520.
            double containerHeight = windowHeight - (TopBar.Height + ButtonArea.Height + PinchContainerLayout.Padding.VerticalThickness + InfoTextArea.Height + InfoTextArea.Padding.VerticalThickness);
            PinchContainer.HeightRequest = containerHeight;
            PinchContainerLayout.HeightRequest = containerHeight;


            ForceLayout();

            if (initialLoad)
            {
                // The alert is awaited, so guided navigation starts only after the user dismisses
                // it; the null arguments are unused by the handler.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await DisplayAlert(Mobile.Localization.Resx.AppResources.ProductReview, Mobile.Localization.Resx.AppResources.ProductReviewAlertBody, Mobile.Localization.Resx.AppResources.OK);
                    GuidedNavigationIcon_Clicked(null, null);
                });
            }

            // Cleared after the first appearance whether or not the alert was dismissed yet.
            initialLoad = false;
        }

        void ButtonPressed(object sender, EventArgs e)
        {
            PinchContainer.ResetZoomPan();
            ForceLayout();
        }

        void GuidedNavigationIcon_Clicked(object sender, EventArgs e)
        {
            // Returns early so a second guided navigation cannot start while tips are already
            // running.
            if(_tooltip.AreToolTipsRunning())
                return;

            _tooltip.SetToolTipsRunning();
            _tooltip.StartGuidedNavigation(true);
        }

        /// <summary>
        /// Tapping runs the view model's edit command without a parameter.
        /// </summary>
        void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            ((MultiSurfaceProductReviewPageViewModel)BindingContext).EditButtonCommand.Execute(null);
        }
    }
}

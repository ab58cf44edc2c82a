/*
 * Lets the user set cart-wide print options (auto-correct, border and surface finish) with three
 * segmented controls, and shows a help bubble next to each one. The constructor gets the cart and
 * telemetry services from the container, relabels the surface segment by country, registers itself
 * on the cart landing page's view model, prepares the loading page, and then selects each segment
 * from the current cart. When a segment changes, the handler writes the new value to the current
 * cart and rebuilds the product string of every print cell. ShowDescription and Btn_Clicked share
 * _tooltip, _stack and _stack2, so a bubble must be opened before its button can close it.
 */
using Bradetec.Libraries.Common.Enumerations;
using Bradetec.Libraries.Common.Models.Product;
using Bradetec.Libraries.Telemetry.Interfaces;
using Mobile.Localization;
using Mobile.Localization.Resx;
using Mobile.Models;
using Mobile.Services;
using Mobile.Services.Cart;
using Mobile.Services.Tenant;
using Mobile.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GlobalPrintSectionView : ContentView
    {
        private readonly ICartService _cartService;
        private readonly ITelemetryService _telemetryService;
        private ILoadingPageService _loadingPageService;
        /// <summary>
        /// ShowDescription sets these three fields and Btn_Clicked reads them back; they stay null
        /// until the first bubble is shown.
        /// </summary>
        private Forms9Patch.BubblePopup _tooltip;
        private StackLayout _stack;
        private StackLayout _stack2;

        public GlobalPrintSectionView()
        {
            _cartService = App.Container.GetInstance<ICartService>();
            _telemetryService = App.Container.GetInstance<ITelemetryService>();

            InitializeComponent();

            // Only CA and US change this label. Any other country code keeps the text set in the
            // XAML.
            if (App.CountryCode == CountryCode.CA)
            {
                SurfaceTypeLustre.Text = AppResources.SurfaceTypeMatte;
            }
            else if (App.CountryCode == CountryCode.US)
            {
                SurfaceTypeLustre.Text = AppResources.SurfaceTypeLustre;
            }

            ((CartLandingPageViewModel)App.CartLandingPage.BindingContext).PrintControls = this;

            //Service for loading indicator page
            _loadingPageService = DependencyService.Get<ILoadingPageService>(DependencyFetchTarget.GlobalInstance);
            // UpdatePrintUI shows and hides this page, so it has to be initialized here, before
            // any print update can run.
            _loadingPageService.InitLoadingPage(new LoadingIndicatorPage());

            // Called after InitializeComponent because it selects segments that are declared in
            // the XAML.
            InitializeGlobalPrintPropertySettings();
        }

        private void SurfaceTypeDescription(object sender, EventArgs e)
        {
            ShowDescription(sender, StackSurfaceType, StackSurfaceType2);
        }

        private void BorderDescription(object sender, EventArgs e)
        {
            ShowDescription(sender, StackBorder, StackBorder2);
        }

        private void AutoCorrectDescription(object sender, EventArgs e)
        {
            ShowDescription(sender, StackAutoCorrect, StackAutoCorrect2);
        }

        /// <summary>
        /// Uses the same index mapping as the ValueChanged handlers. For auto-correct, 0 is on and
        /// 1 is off. For border, 1 is on. For surface, 1 means Lustre or Matte and 0 means anything
        /// else.
        /// </summary>
        public void InitializeGlobalPrintPropertySettings()
        {
            if (_cartService.CurrentCart.PrintAutoCorrect == false)
            {
                SegmentAuto.SelectIndex(1);
            }
            else
            {
                SegmentAuto.SelectIndex(0);
            }

            if (_cartService.CurrentCart.PrintBorder == true)
            {
                SegmentBorder.SelectIndex(1);
            }
            else
            {
                SegmentBorder.SelectIndex(0);
            }

            if (_cartService.CurrentCart.PrintFinish == FinishType.Lustre || _cartService.CurrentCart.PrintFinish == FinishType.Matte)
            {
                SegmentSurface.SelectIndex(1);
            }
            else
            {
                SegmentSurface.SelectIndex(0);
            }
        }

        /// <summary>
        /// Setting an empty list first makes the second assignment a real change of ItemsSource, so
        /// the collection reloads from CartCells even if the reference is the same one.
        /// </summary>
        private async Task SetupPrintUIChange()
        {
            App.CartLandingPage.CartCollection.ItemsSource = new List<CartCell>();
            App.CartLandingPage.CartCollection.ItemsSource = _cartService.CartCells;
        }

        /// <summary>
        /// Holds the cart lock while it rebuilds each print's product string and saves the cart.
        /// The lock is released in finally, so it is freed on both success and failure.
        /// </summary>
        private async Task UpdatePrintUI()
        {
            bool displaySpinner = true;
            try
            {
                _cartService.Lock();

                var prints = _cartService.CartCells
                    .Where(p => p.GetType() == typeof(MobilePrint) && ((MobilePrint)p).ProductType == ProductType.Print);

                // The spinner is only queued for more than 100 prints. With 150 it is queued; with
                // exactly 100 it is not.
                if (prints.Count() > 100)
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        // After a 200 ms wait the closure checks displaySpinner. If the save has
                        // already finished and cleared the flag, the loading page is never shown.
                        Thread.Sleep(200);
                        if (displaySpinner)
                        {
                            _loadingPageService.ShowLoadingPage();
                        }
                    });

                foreach (MobilePrint print in prints)
                {
                    print.updateProductString();
                }

                await _cartService.Save();
                // Clearing the flag before the hide is queued stops a delayed show from reopening
                // the loading page after the save.
                displaySpinner = false;

                Device.BeginInvokeOnMainThread(() =>
                {
                    if (_loadingPageService.IsShowing)
                    {
                        _loadingPageService.HideLoadingPage();
                    }
                });
            }
            catch (Exception e)
            {
                // Errors are reported to telemetry and not rethrown. The error label uses the name
                // CartSectionPrintView.
                await _telemetryService.TrackError(e, new Dictionary<string, string> {
                    { "Error", "CartSectionPrintView::UpdatePrintUI" },
                    { "ClientId", $"{App.InstallId}" }
                });
            }
            finally
            {
                _cartService.Unlock();
            }
        }

        private void SegControlAutoCorrect_ValueChanged(object sender, Forms9Patch.SegmentedControlEventArgs e)
        {
            // Segment 0 turns auto-correct on, so index 0 becomes true.
            var updateAutoCorrect = e.Index == 0 ? true : false;
            // The equality check keeps prints from being rebuilt when the selection matches the
            // cart already, for example when InitializeGlobalPrintPropertySettings sets the same
            // value.
            if (updateAutoCorrect != _cartService.CurrentCart.PrintAutoCorrect)
            {
                _cartService.CurrentCart.PrintAutoCorrect = updateAutoCorrect;
                UpdateIndividualPrintsSurfaceBorderAutoCorrectOptions();
            }
        }

        private void SegControlBorder_ValueChanged(object sender, Forms9Patch.SegmentedControlEventArgs e)
        {
            // Border is the reverse of auto-correct: segment 0 means no border.
            var updateBorder = e.Index == 0 ? false : true;
            if (updateBorder != _cartService.CurrentCart.PrintBorder)
            {
                _cartService.CurrentCart.PrintBorder = updateBorder;
                UpdateIndividualPrintsSurfaceBorderAutoCorrectOptions();
            }
        }

        private void SegControlSurface_ValueChanged(object sender, Forms9Patch.SegmentedControlEventArgs e)
        {
            // Mirefen carts get Matte and every other retailer Lustre, so segment 1 can mean
            // either finish.
            var surfaceType = GetMatteOrLustureType(App.TenantContext.Code);
            // For a Mirefen tenant, index 1 gives Matte and index 0 gives Glossy. For any other
            // tenant, index 1 gives Lustre.
            var updatePrintFinish = (e.Index == 0 ? FinishType.Glossy : surfaceType);
            if (updatePrintFinish != _cartService.CurrentCart.PrintFinish)
            {
                _cartService.CurrentCart.PrintFinish = updatePrintFinish;
                UpdateIndividualPrintsSurfaceBorderAutoCorrectOptions();
            }
        }

        private void UpdateIndividualPrintsSurfaceBorderAutoCorrectOptions()
        {
            // Works on the current cart's _cartCells directly and only refreshes each print's
            // product string in memory. This method neither locks nor saves the cart.
            var prints = _cartService.CurrentCart._cartCells.Where(p => p is MobilePrint && (p as MobilePrint).ProductType.Equals(ProductType.Print));
            foreach(MobilePrint print in prints)
            {
                print.updateProductString();
            }
        }

        private static FinishType GetMatteOrLustureType(RetailerCode retailer)
        {
            // The result depends on App.TenantContext.Code: Matte for Mirefen, Lustre for every
            // other retailer.
            return App.TenantContext.Code == RetailerCode.Mirefen ? FinishType.Matte : FinishType.Lustre;
        }

        /// <summary>
        /// sender has to be an Image, because the cast throws for any other control. The bubble is
        /// anchored to that image, and the two stacks passed in are highlighted behind it.
        /// </summary>
        public void ShowDescription(object sender, StackLayout stack, StackLayout control)
        {
            TranslateExtension extension = new TranslateExtension();

            Image img = (Image)sender;
            string desc = img.StyleId;
            // The image's StyleId doubles as the resource key for the help text; Mirefen reads a
            // separate surface description.
            if (desc.Equals("SurfaceTypeDescription") && App.TenantContext.Code == RetailerCode.Mirefen)
            {
                desc = "SurfaceTypeDescriptionCA";
            }

            Forms9Patch.Button button = new Forms9Patch.Button
            {
                Text = AppResources.TooltipDoneCommand,
                TextColor = Color.FromHex("#3071A9"),
                OutlineColor = Color.White,
                FontSize = 15,
                FontFamily = "Roboto",
                HorizontalOptions = LayoutOptions.EndAndExpand,
                WidthRequest = 80,
                StyleId = AppResources.TooltipDoneCommand
            };
            button.Clicked += Btn_Clicked;

            // GetResourceKey looks up the help text using the image's StyleId (or the CA key for
            // Mirefen) as the resource name.
            var textLabel = new Label
            {
                Text = extension.GetResourceKey(desc),
                FontSize = 15,
                FontFamily = "Roboto",
                TextColor = Color.FromHex("#5F5F5F"),
                HorizontalOptions = LayoutOptions.Start,
                WidthRequest = 210,
                Margin = new Thickness(5, 0, 5, 0)
            };

            var verticalLine = new BoxView
            {
                Color = Color.FromHex("#5F5F5F"),
                HeightRequest = 41,
                WidthRequest = 1,
                Margin = new Thickness(0, 0, 0, 0)
            };

            textLabel.SetValue(AutomationProperties.IsInAccessibleTreeProperty, true);

            // CancelOnPageOverlayTouch is false, so touching the overlay does not dismiss the
            // bubble. Only its button closes it, through Btn_Clicked.
            _tooltip = new Forms9Patch.BubblePopup(img)
            {
                PointerLength = 8,
                OutlineRadius = 3,
                PointerTipRadius = 0,
                PointerDirection = Forms9Patch.PointerDirection.Down,
                CancelOnPageOverlayTouch = false,
                PageOverlayColor = Color.FromRgba(0.5, 0.5, 0.5, 0.5),
                Content = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Children = { textLabel, verticalLine, button }
                }
            };

            // Exposes the bubble to screen readers, with the description text as its name and the
            // button text as help.
            _tooltip.SetValue(AutomationProperties.IsInAccessibleTreeProperty, true);
            _tooltip.SetValue(AutomationProperties.NameProperty, textLabel.Text);

            _tooltip.SetValue(AutomationProperties.HelpTextProperty, button.Text);

            AutomationProperties.SetIsInAccessibleTree(_tooltip, true);
            AutomationProperties.SetHelpText(_tooltip, textLabel.Text);

            AutomationProperties.SetIsInAccessibleTree(button, true);
            AutomationProperties.SetHelpText(_tooltip, button.Text);

            _tooltip.Margin = new Thickness(0, 0, 0, 0);
            // Greys the page and whitens the option's stacks so the described option stands out.
            // The stacks are stored so Btn_Clicked can restore them.
            App.CartLandingPage.BackgroundColor = Color.FromRgba(0.5, 0.5, 0.5, 0.5);
            stack.BackgroundColor = Color.White;
            _stack = stack;
            control.BackgroundColor = Color.White;
            _stack2 = control;
            // Disables the landing page layout while the bubble is open. Btn_Clicked turns it back
            // on.
            App.CartLandingPage.SetLayoutActive(false);

            _tooltip.IsVisible = true;
        }

        /// <summary>
        /// Undoes what ShowDescription changed: cancels the bubble, makes both stacks transparent
        /// again, restores the white page background and re-enables the layout.
        /// </summary>
        private void Btn_Clicked(object sender, EventArgs e)
        {
            _tooltip.Cancel();

            _stack.BackgroundColor = Color.Transparent;
            _stack2.BackgroundColor = Color.Transparent;
            App.CartLandingPage.BackgroundColor = Color.White;

            App.CartLandingPage.SetLayoutActive(true);
        }
    }
}

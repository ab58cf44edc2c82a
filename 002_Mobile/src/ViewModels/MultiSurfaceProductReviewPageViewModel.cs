/*
 * Shows a finished multi-surface product one rendered surface at a time and decides what happens
 * after the last surface. The constructor stores the theme, print and builder state, wires the
 * commands and shows the starting surface. ShowSurface clamps the index, looks up that surface's
 * name in the theme and renders the matching template through RenderPreview. Back and Continue
 * move the index by one and leave the page only at the ends: Back pops the page, while Continue
 * opens the envelope review or saves the print and adds it to the cart if it is not there yet.
 * Back, Continue and Edit share AreButtonsEnabled, which blocks repeated taps while navigation or
 * saving is pending.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Bradetec.Libraries.Common.Models.Content;
using Bradetec.Libraries.Common.Models.Extensions;
using Bradetec.Libraries.Telemetry.Interfaces;
using Bradetec.Libraries.TemplateRender;
using Mobile.Helpers;
using Mobile.Models;
using Mobile.Services;
using Mobile.Services.Cart;
using Mobile.Views;
using SkiaSharp;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    /// <summary>
    /// Review of a finished multi-surface product (card), one surface at a time. Back and
    /// Continue step through the surfaces; after the last one the envelope is reviewed when the
    /// card has one, otherwise the card goes to the cart (or, when it is already there, its
    /// changes are saved). Edit reopens the builder on the shown surface.
    /// </summary>
    public class MultiSurfaceProductReviewPageViewModel : ProductBaseViewModel
    {
        /// <summary>
        /// Preview corner radius used when the template's current corner type is Round; every other
        /// case uses 0.
        /// </summary>
        private const double RoundCornerRadius = 20;

        private readonly ICartService _cartService = App.Container.GetInstance<ICartService>();
        private readonly ITelemetryService _telemetryService = App.Container.GetInstance<ITelemetryService>();
        private readonly Theme _theme;
        private readonly MobilePrint _print;
        private readonly MultiSurfaceBuilderEnums.MultiSurfaceBuilderState _state;
        /// <summary>
        /// Always within 0..SurfaceCount-1, or 0 when there are no templates, because it is only
        /// assigned inside ShowSurface.
        /// </summary>
        private int _surfaceIndex;
        private bool _showSurfaceName = true;
        private string _templateSurfaceName;
        private ImageSource _previewSource;
        private double _cornerRadius;

        public MultiSurfaceProductReviewPageViewModel(Theme theme, MobilePrint print, MultiSurfaceBuilderEnums.MultiSurfaceBuilderState state, int surfaceIndex)
        {
            _theme = theme;
            _print = print;
            _state = state;
            Navigation = App.MainNavgation;

            ToolbarIcon = "icon_cart.xml";
            // Cart navigation is handed to the builder state's command, with this page's
            // navigation as the parameter.
            GoToCartCommand = new Command(() => _state.GotoCartLandingPage.Execute(Navigation));
            BackButtonCommand = new Command(async () => await Back());
            ContinueButtonCommand = new Command(async () => await Continue());
            EditButtonCommand = new Command(async () => await Edit());

            // The starting surface is rendered inside the constructor, so the preview is ready
            // when the page binds.
            ShowSurface(surfaceIndex);
        }

        public string ToolbarIcon { get; }

        public ICommand GoToCartCommand { get; }

        public ICommand BackButtonCommand { get; }

        public ICommand ContinueButtonCommand { get; }

        public ICommand EditButtonCommand { get; }

        public bool ShowSurfaceName
        {
            get => _showSurfaceName;
            set => SetProperty(ref _showSurfaceName, value);
        }

        public string TemplateSurfaceName
        {
            get => _templateSurfaceName;
            set => SetProperty(ref _templateSurfaceName, value);
        }

        /// <summary>
        /// The rendered surface.
        /// </summary>
        public ImageSource PreviewSource
        {
            get => _previewSource;
            set => SetProperty(ref _previewSource, value);
        }

        /// <summary>
        /// Round-cornered cards show their preview with round corners.
        /// </summary>
        public double CornerRadius
        {
            get => _cornerRadius;
            set => SetProperty(ref _cornerRadius, value);
        }

        public int SurfaceIndex => _surfaceIndex;

        /// <summary>
        /// Zero when the print or its template list is null.
        /// </summary>
        private int SurfaceCount => _print?.Templates?.Count ?? 0;

        private void ShowSurface(int surfaceIndex)
        {
            // Clamps the requested index. With 3 templates, 5 becomes 2 and -1 becomes 0. With
            // none, every index becomes 0 and the template lookup below returns null.
            _surfaceIndex = Math.Max(0, Math.Min(surfaceIndex, Math.Max(0, SurfaceCount - 1)));
            // Names are matched to templates by position; a missing name shows as empty text.
            TemplateSurfaceName = _theme?.PageNames?.ElementAtOrDefault(_surfaceIndex) ?? string.Empty;

            Template template = _print?.Templates?.ElementAtOrDefault(_surfaceIndex);
            if (template == null)
            {
                // Without a template the preview is cleared, and CornerRadius keeps its previous
                // value.
                PreviewSource = null;
                return;
            }

            // Round corners need both a theme that lists corner types and a template whose current
            // corner type is Round.
            CornerRadius = _theme != null && _theme.CornerType.Length > 0 && template.CurrentCornerType == CornerType.Round
                ? RoundCornerRadius
                : 0;
            PreviewSource = RenderPreview(template);
        }

        /// <summary>
        /// The surface as drawn on screen, encoded once as PNG.
        /// </summary>
        private ImageSource RenderPreview(Template template)
        {
            try
            {
                // The template is rendered before its Image is read. If rendering yields no image,
                // the preview stays empty.
                template.Render(true);
                if (template.Image == null)
                    return null;

                byte[] png;
                // The bitmap is encoded to PNG bytes once, and both native objects are disposed
                // straight away. The stream factory then returns a new MemoryStream over the same
                // bytes each time the image loads, so a reload never reads a consumed stream.
                using (SKImage image = SKImage.FromBitmap(template.Image))
                using (SKData data = image.Encode(SKEncodedImageFormat.Png, 90))
                {
                    png = data.ToArray();
                }
                return ImageSource.FromStream(() => new MemoryStream(png));
            }
            catch (Exception ex)
            {
                // A render failure is logged and the surface shows no preview, rather than the
                // exception reaching the caller.
                _telemetryService.TrackError(ex, new Dictionary<string, string>
                {
                    { nameof(MultiSurfaceProductReviewPageViewModel) + "::" + nameof(RenderPreview), "Error" }
                });
                return null;
            }
        }

        private async Task Back()
        {
            if (!AreButtonsEnabled)
                return;

            // Inside the range, Back only steps back one surface and leaves the buttons enabled.
            // Only from the first surface does it pop the page.
            if (_surfaceIndex > 0)
            {
                ShowSurface(_surfaceIndex - 1);
                return;
            }

            AreButtonsEnabled = false;
            try
            {
                await Navigation.PopAsync();
            }
            finally
            {
                AreButtonsEnabled = true;
            }
        }

        private async Task Continue()
        {
            if (!AreButtonsEnabled)
                return;

            // Example: with 2 surfaces, Continue on index 0 shows index 1, and Continue on index 1
            // falls through to finish the product.
            if (_surfaceIndex < SurfaceCount - 1)
            {
                ShowSurface(_surfaceIndex + 1);
                return;
            }

            AreButtonsEnabled = false;
            var loadingPageService = DependencyService.Get<ILoadingPageService>();
            try
            {
                // A card with an envelope goes to the envelope review and skips saving here. The
                // finally block still runs, re-enabling the buttons and hiding the loading page.
                if (HasEnvelope())
                {
                    await Navigation.PushAsync(new EnvelopeReviewPage(_theme, _print, _state));
                    return;
                }

                loadingPageService?.ShowLoadingPage();

                // Checked before saving, so a print already in the cart is saved again but neither
                // reset nor added a second time.
                bool inCart = _cartService.CurrentCart.GetAllItems().Contains(_print);
                if (!inCart)
                {
                    // Only a new print has its product values initialised and gets a positive
                    // theme minimum quantity, before the project is saved.
                    _print.InitializeProductValues();
                    if (_theme.MinQuantity > 0)
                    {
                        _print.ThemeMinQTY = _theme.MinQuantity;
                    }
                }

                // The project is saved first, then a new print is added, then the cart is saved. A
                // failure at any step is logged and skips the remaining steps, including moving to
                // the cart.
                await SaveProject(_theme, _print);
                if (!inCart)
                {
                    await _cartService.AddToCart(_print);
                }
                await _cartService.Save();

                // After the cart is saved, the working prints are cleared and the cart flag is set
                // before moving to the cart landing page.
                App.WorkingMobilePrints.Clear();
                Settings.UserHasBeenToCart = true;
                _state.GotoCartLandingPage.Execute(Navigation);
            }
            catch (Exception ex)
            {
                await _telemetryService.TrackError(ex, new Dictionary<string, string>
                {
                    { nameof(MultiSurfaceProductReviewPageViewModel) + "::" + nameof(Continue), "Error" }
                });
            }
            finally
            {
                loadingPageService?.HideLoadingPage();
                AreButtonsEnabled = true;
            }
        }

        /// <summary>
        /// Opens the builder on the shown surface; it saves with "Save" and comes back here.
        /// </summary>
        private async Task Edit()
        {
            if (!AreButtonsEnabled)
                return;

            AreButtonsEnabled = false;
            try
            {
                // The builder opens in Review state on the shown surface. It is stored in
                // App.MultiSurfaceProductBuilder as well as pushed.
                var builder = new MultiSurfaceProductBuilder(_theme, _print, MultiSurfaceBuilderEnums.MultiSurfaceBuilderState.Review, _surfaceIndex);
                App.MultiSurfaceProductBuilder = builder;
                await Navigation.PushAsync(builder);
            }
            catch (Exception ex)
            {
                await _telemetryService.TrackError(ex, new Dictionary<string, string>
                {
                    { nameof(MultiSurfaceProductReviewPageViewModel) + "::" + nameof(Edit), "Error" }
                });
            }
            finally
            {
                AreButtonsEnabled = true;
            }
        }

        /// <summary>
        /// A card whose envelope was filled in (the envelope form wrote the return address entry).
        /// </summary>
        private bool HasEnvelope()
        {
            // The envelope counts as present only when AdditionalInfo holds the return-address
            // key, looked up by the enum member's name. A null or empty dictionary means no
            // envelope.
            return _print.AdditionalInfo != null
                   && _print.AdditionalInfo.ContainsKey(SpecificationKey.InternalEnvelopeReturnAddress.ToString());
        }
    }
}

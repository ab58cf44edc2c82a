using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Bradetec.Libraries.Common.Models.Content;
using Bradetec.Libraries.Telemetry.Interfaces;
using Mobile.ViewModels.GreetingCardsExtendedView;
using Mobile.Views;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    /// <summary>
    /// The preview of a design before personalising: the shown design comes from the swipe
    /// container (GetSelectedTheme), its colour scheme and surface can be switched, and
    /// Personalize opens the builder with that design and colour.
    /// </summary>
    public class ProductPreviewPageViewModel : CommonViewModel
    {
        private readonly Theme _theme;

        /// <summary>
        /// Returns the design the swipe container shows; the page attaches it.
        /// </summary>
        public Func<ThemeWrapper> GetSelectedTheme;

        public ProductPreviewPageViewModel(INavigation navigation, Theme theme)
        {
            Navigation = navigation;
            _theme = theme;
            IsBusy = false;
            IsSelected = false;

            GoToMultiSurfaceBuilderCommand = new Command(async () => await GoToMultiSurfaceBuilder());
            ColorRadioButtonClickedCommand = new Command<object>(index => ChangeThemeColor(Convert.ToInt32(index)));
            SurfaceButtonClickedCommand = new Command<object>(index => ChangeSurface(Convert.ToInt32(index)));
        }

        /// <summary>
        /// Whether a colour scheme has been picked on this page.
        /// </summary>
        public bool IsSelected { get; set; }

        public SwipableContainerViewModel SwipableContainerViewModel { get; set; }

        public ICommand GoToMultiSurfaceBuilderCommand { get; }

        /// <summary>
        /// Parameter: the zero-based colour scheme (Theme.Types) to show.
        /// </summary>
        public ICommand ColorRadioButtonClickedCommand { get; }

        /// <summary>
        /// Parameter: the zero-based surface (Theme.PageNames) to show.
        /// </summary>
        public ICommand SurfaceButtonClickedCommand { get; }

        /// <summary>
        /// The shown design: the swipe container's choice, or the design the page opened with.
        /// </summary>
        public Theme SelectedTheme => CurrentWrapper()?.Theme ?? _theme;

        /// <summary>
        /// Names of the shown design's surfaces.
        /// </summary>
        public string[] SurfaceNames => SelectedTheme?.PageNames ?? new string[0];

        public void ChangeThemeColor(int colorIndex)
        {
            ThemeWrapper wrapper = CurrentWrapper();
            if (wrapper?.Theme == null || colorIndex < 0 || colorIndex >= wrapper.Theme.Types.Length)
                return;

            wrapper.ThemeColorIndex = colorIndex;
            IsSelected = true;
            UpdateCoverImage(wrapper);
        }

        public void ChangeSurface(int surfaceIndex)
        {
            ThemeWrapper wrapper = CurrentWrapper();
            if (wrapper?.Theme == null || surfaceIndex < 0)
                return;

            wrapper.SurfaceIndex = surfaceIndex;
            UpdateCoverImage(wrapper);
        }

        private ThemeWrapper CurrentWrapper()
        {
            return GetSelectedTheme?.Invoke() ?? SwipableContainerViewModel?.SelectedTheme;
        }

        /// <summary>
        /// Each colour scheme has a cover picture per surface; a surface without one keeps the
        /// scheme's first picture.
        /// </summary>
        private static void UpdateCoverImage(ThemeWrapper wrapper)
        {
            ThemeOptions options = wrapper.Theme.Types.ElementAtOrDefault(wrapper.ThemeColorIndex);
            if (options == null || options.CoverImages.Length == 0)
                return;

            wrapper.CoverImage = options.CoverImages.ElementAtOrDefault(wrapper.SurfaceIndex) ?? options.CoverImages[0];
            wrapper.HasCoverImage = true;
        }

        private async Task GoToMultiSurfaceBuilder()
        {
            if (!AreButtonsEnabled)
                return;

            AreButtonsEnabled = false;
            IsBusy = true;
            try
            {
                ThemeWrapper wrapper = CurrentWrapper();
                Theme theme = wrapper?.Theme ?? _theme;
                if (wrapper != null)
                {
                    theme.SelectedThemeColorIndex = wrapper.ThemeColorIndex;
                }

                var builder = new MultiSurfaceProductBuilder(theme);
                App.MultiSurfaceProductBuilder = builder;
                await Navigation.PushAsync(builder);
            }
            catch (Exception ex)
            {
                await App.Container.GetInstance<ITelemetryService>().TrackError(ex, new Dictionary<string, string>
                {
                    { nameof(ProductPreviewPageViewModel) + "::" + nameof(GoToMultiSurfaceBuilder), _theme?.Id ?? string.Empty }
                });
            }
            finally
            {
                IsBusy = false;
                AreButtonsEnabled = true;
            }
        }
    }
}

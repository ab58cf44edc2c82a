using System.Collections.Generic;
using Mobile.ViewModels;
using Mobile.ViewModels.GreetingCardsExtendedView;
using Xamarin.Forms;

namespace Mobile.Controls
{
    /// <summary>
    /// A row of buttons, one per surface (page) of the theme shown on the product preview page,
    /// named after the theme's page names. Tapping one makes it the surface shown; the first
    /// surface is chosen again whenever another theme is swiped in (ResetSurfaceStack).
    /// </summary>
    public class ThemeSurfacesButton : ContentView
    {
        private readonly ProductPreviewPageViewModel _viewModel;
        private readonly StackLayout _buttons;
        private readonly List<Button> _surfaceButtons = new List<Button>();

        public ThemeSurfacesButton(ProductPreviewPageViewModel viewModel)
        {
            _viewModel = viewModel;
            _buttons = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.Center,
                Spacing = 10
            };
            Content = _buttons;
            BuildButtons();
        }

        /// <summary>
        /// Number of surfaces the shown theme has.
        /// </summary>
        public int GetNumberOfSurfaceButtons()
        {
            return _surfaceButtons.Count;
        }

        /// <summary>
        /// Rebuilds the buttons for the theme now shown and selects its first surface.
        /// </summary>
        public void ResetSurfaceStack()
        {
            BuildButtons();
        }

        private ThemeWrapper SelectedTheme()
        {
            return _viewModel?.GetSelectedTheme?.Invoke();
        }

        private void BuildButtons()
        {
            _buttons.Children.Clear();
            _surfaceButtons.Clear();

            var wrapper = SelectedTheme();
            var pageNames = wrapper?.Theme?.PageNames;
            if (pageNames == null)
                return;

            for (int i = 0; i < pageNames.Length; i++)
            {
                int surfaceIndex = i;
                var button = new Button
                {
                    Text = pageNames[i],
                    FontSize = 14,
                    CornerRadius = 0,
                    Padding = new Thickness(10, 0),
                    HeightRequest = 36
                };
                AutomationProperties.SetIsInAccessibleTree(button, true);
                button.Clicked += (sender, e) => SelectSurface(surfaceIndex);
                _surfaceButtons.Add(button);
                _buttons.Children.Add(button);
            }

            // Shows the first surface's picture too, not only its button.
            _viewModel.ChangeSurface(0);
            Highlight(0);
        }

        private void SelectSurface(int surfaceIndex)
        {
            var wrapper = SelectedTheme();
            if (wrapper == null)
                return;

            _viewModel.ChangeSurface(surfaceIndex);
            Highlight(surfaceIndex);
        }

        private void Highlight(int selectedIndex)
        {
            var primary = Application.Current?.Resources != null && Application.Current.Resources.TryGetValue("ColorPrimary", out var value) && value is Color color
                ? color
                : Color.FromHex("#3071A9");
            for (int i = 0; i < _surfaceButtons.Count; i++)
            {
                bool selected = i == selectedIndex;
                _surfaceButtons[i].BackgroundColor = selected ? primary : Color.White;
                _surfaceButtons[i].TextColor = selected ? Color.White : primary;
                _surfaceButtons[i].BorderColor = primary;
                _surfaceButtons[i].BorderWidth = 1;
            }
        }
    }
}

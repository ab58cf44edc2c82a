/*
 * Draws one round swatch for each option of the current theme and rings the chosen one. It works
 * against whichever of two view models is the binding context. A context change picks the view
 * model, records the builder's index for Cancel to restore, and rebuilds the swatches. A tap
 * writes the index to that view model and moves the ring. In the builder, Apply and Cancel close
 * the panel by clearing HasContent and calling ChangeControlView.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradetec.Libraries.Common.Models.Content;
using Mobile.Localization.Resx;
using Mobile.ViewModels;
using Xamarin.Forms;

namespace Mobile.Views.SubViews
{
    /// <summary>
    /// The colour schemes of a design as round swatches (one per theme option), the chosen one
    /// ringed. On the product preview page a tap recolours the shown design at once; in the
    /// product builder the tapped scheme is tried on the product, and Apply keeps it (and saves
    /// the project) while Cancel puts the previous one back.
    /// </summary>
    public class ThemeColorView : ContentView
    {
        private readonly StackLayout _swatches;
        private readonly ApplyAndCancelButton _applyAndCancel;
        /// <summary>
        /// Kept in the same order as the swatch row's children, so index i in Highlight is always
        /// the theme's i-th option.
        /// </summary>
        private readonly List<Frame> _frames = new List<Frame>();
        private ProductPreviewPageViewModel _previewViewModel;
        private MultiSurfaceProductBuilderViewModel _builderViewModel;
        /// <summary>
        /// The builder's index as it stood when the context was set or Apply last ran. Cancel
        /// writes it back.
        /// </summary>
        private int _previousColorIndex;

        public ThemeColorView()
        {
            _swatches = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Spacing = 10
            };
            // Stays hidden until a binding context shows this is the builder.
            _applyAndCancel = new ApplyAndCancelButton { IsVisible = false };
            _applyAndCancel.ApplyCommand = new Command(async () => await ApplyAsync());
            _applyAndCancel.CancelCommand = new Command(Cancel);

            Content = new StackLayout
            {
                Children = { _swatches, _applyAndCancel }
            };
        }

        /// <summary>
        /// Shows the swatches of the design now selected on the preview page, its chosen scheme
        /// ringed (run when another design is swiped in).
        /// </summary>
        public void ResetTheColorStack()
        {
            BuildSwatches();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // Each field is null unless the context is of that type. Wherever both are consulted,
            // the preview view model is checked first.
            _previewViewModel = BindingContext as ProductPreviewPageViewModel;
            _builderViewModel = BindingContext as MultiSurfaceProductBuilderViewModel;
            // Recorded before any tap, so Cancel can undo every change made since the panel
            // opened.
            if (_builderViewModel != null)
                _previousColorIndex = _builderViewModel.ThemeColorIndex;
            _applyAndCancel.IsVisible = _builderViewModel != null;
            BuildSwatches();
        }

        private Theme CurrentTheme()
        {
            if (_previewViewModel != null)
                return _previewViewModel.SelectedTheme;
            // With neither view model set this returns null, and BuildSwatches leaves the row
            // empty.
            return _builderViewModel?.GetTheTheme();
        }

        private int CurrentColorIndex()
        {
            // Falls back to 0 when the delegate or its result is missing, so the first swatch is
            // ringed.
            if (_previewViewModel != null)
                return _previewViewModel.GetSelectedTheme?.Invoke()?.ThemeColorIndex ?? 0;
            return _builderViewModel?.ThemeColorIndex ?? 0;
        }

        private void BuildSwatches()
        {
            // Both lists are cleared together so their indexes stay aligned after a rebuild.
            _swatches.Children.Clear();
            _frames.Clear();

            var options = CurrentTheme()?.Types;
            if (options == null)
                return;

            for (int i = 0; i < options.Length; i++)
            {
                // A per-iteration copy. A for loop's variable is shared by all its iterations, so
                // without this copy every tap handler would see options.Length.
                int colorIndex = i;
                var swatch = new BoxView
                {
                    Color = ParseColor(options[i].ThemeColor),
                    CornerRadius = 15,
                    WidthRequest = 30,
                    HeightRequest = 30
                };
                // A padding of 3 around the 30-wide swatch makes the frame 36 wide, and its corner
                // radius of 18 makes the ring a circle.
                var frame = new Frame
                {
                    Content = swatch,
                    Padding = 3,
                    CornerRadius = 18,
                    HasShadow = false,
                    BackgroundColor = Color.Transparent
                };
                AutomationProperties.SetIsInAccessibleTree(frame, true);
                // Numbered from 1, so the third swatch's name ends in 3.
                AutomationProperties.SetName(frame, AppResources.AccessibilityColorScheme + (i + 1));
                frame.AutomationId = AppResources.AccessibilityColorScheme + (i + 1);
                var tap = new TapGestureRecognizer();
                tap.Tapped += (sender, e) => SelectColor(colorIndex);
                frame.GestureRecognizers.Add(tap);

                _frames.Add(frame);
                _swatches.Children.Add(frame);
            }
            Highlight(CurrentColorIndex());
        }

        private void SelectColor(int colorIndex)
        {
            // On the preview page the view model recolours the design. In the builder only the
            // index property is set, and Apply or Cancel decides whether it stays.
            if (_previewViewModel != null)
                _previewViewModel.ChangeThemeColor(colorIndex);
            else if (_builderViewModel != null)
                _builderViewModel.ThemeColorIndex = colorIndex;
            Highlight(colorIndex);
        }

        private void Highlight(int selectedIndex)
        {
            for (int i = 0; i < _frames.Count; i++)
            {
                // An index outside the range rings no swatch.
                bool selected = i == selectedIndex;
                _frames[i].BorderColor = selected ? Color.Black : Color.Transparent;
                AutomationProperties.SetHelpText(_frames[i], selected ? AppResources.AccessibilitySelected : AppResources.AccessibilityNotSelected);
            }
        }

        private async Task ApplyAsync()
        {
            if (_builderViewModel == null)
                return;
            // The applied index becomes the new restore point before the panel closes.
            _previousColorIndex = _builderViewModel.ThemeColorIndex;
            _builderViewModel.HasContent = false;
            _builderViewModel.ChangeControlView();
            // The panel has already closed by this point. The save runs on a thread-pool task, and
            // the command's lambda awaits it.
            await Task.Run(async () => await _builderViewModel.SaveProject());
        }

        private void Cancel()
        {
            if (_builderViewModel == null)
                return;
            // Restores the recorded index; HasContent and ChangeControlView then close the panel
            // as Apply does.
            _builderViewModel.ThemeColorIndex = _previousColorIndex;
            _builderViewModel.HasContent = false;
            _builderViewModel.ChangeControlView();
        }

        private static Color ParseColor(string value)
        {
            // A blank colour, or any exception from parsing, gives a gray swatch, so one bad
            // option does not stop the row from being built.
            if (string.IsNullOrWhiteSpace(value))
                return Color.Gray;
            try
            {
                return Color.FromHex(value.Trim());
            }
            catch (Exception)
            {
                return Color.Gray;
            }
        }
    }
}

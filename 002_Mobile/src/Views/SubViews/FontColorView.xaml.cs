/*
 * Builds a row of round, framed color buttons from the view model's font color list whenever a new
 * binding context arrives, and ties them to the shared Apply and Cancel buttons. Clicking a button
 * moves the blue highlight to it and writes its index to the view model straight away. Apply
 * writes the selected index again, closes the panel and saves the project on a background task.
 * Cancel restores the index captured when the buttons were built. The bound view model must be a
 * MultiSurfaceProductBuilderViewModel with a non-null FontColorList, or nothing is built.
 */
using Mobile.ViewModels;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.SubViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FontColorView : ContentView
    {
        private StackLayout parent;
        private MultiSurfaceProductBuilderViewModel _viewModel;
        /// <summary>
        /// Index read from the view model when the buttons are built; used for the initial
        /// highlight and restored by Cancel.
        /// </summary>
        private int previousFontColorIndex;
        /// <summary>
        /// Index of the currently highlighted color, committed by Apply.
        /// </summary>
        private int selectedFontColorIndex;

        public FontColorView()
        {
            InitializeComponent();
        }

        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == BindingContextProperty.PropertyName)
            {
                _viewModel = this.BindingContext as MultiSurfaceProductBuilderViewModel;

                if (_viewModel?.FontColorList != null)
                {
                    selectedFontColorIndex = previousFontColorIndex;
                    // Clearing first keeps a rebind from appending a second set of buttons.
                    ThemeContainer.Children.Clear();
                    AddFontColorButtons(_viewModel.FontColorList.ToArray());
                    SetUpApplyCancelCommandForMultiSurfaceBuilder();
                }
            }
        }

        /// <summary>
        /// Add a framed color button for each font color into the container
        /// </summary>
        /// <param name="list">The font colors as hex strings</param>
        public void AddFontColorButtons(string[] list)
        {
            int i = 0;
            // If this index is outside the list, no button starts highlighted.
            previousFontColorIndex = _viewModel.GetPreviousFontColorIndex();
            selectedFontColorIndex = previousFontColorIndex;

            foreach (string color in list)
            {
                var button = new Button();
                button.BackgroundColor = Color.FromHex(color);
                button.HeightRequest = 32;
                button.WidthRequest = 32;
                button.CornerRadius = 20;
                button.Margin = 5;
                button.BorderWidth = 2;
                button.BorderColor = Color.FromHex("#000000");
                button.SetValue(Xamarin.Forms.AutomationProperties.IsInAccessibleTreeProperty, true);
                // Numbering starts at 1, so the color at index 0 gets the resource text followed
                // by "1".
                button.AutomationId = Localization.Resx.AppResources.AccessibilityColorScheme + (i + 1).ToString();
                button.Clicked += ColorRadioButton_Clicked;

                var framedButton = CreateFrameAroundFontColorButton(button);
                this.parent = ThemeContainer as StackLayout;
                this.parent.Children.Add(framedButton);

                if (i == previousFontColorIndex)
                {
                    SetColorRadioButton(button);
                }
                i++;
            }
        }

        /// <summary>
        /// Create a frame around Tap Button
        /// </summary>
        private Frame CreateFrameAroundFontColorButton(Button button)
        {
            var frame = new Frame
            {
                BorderColor = Color.FromHex("#000000"),
                CornerRadius = 40,
                Content = button,
                HasShadow = false,
                Padding = 0
            };
            return frame;
        }

        private void ColorRadioButton_Clicked(object sender, EventArgs e)
        {
            if (this.ThemeContainer.Children == null)
                return;
            var tappedButton = sender as Button;
            int count = 0;
            foreach (var frame in this.ThemeContainer.Children)
            {
                // Frame derives from ContentView, so each child's Content is the button placed
                // inside it by CreateFrameAroundFontColorButton.
                var resetButton = (frame as ContentView).Content as Button;
                // Every button is reset to black first, so only the tapped one ends up
                // highlighted.
                ResetColorRadioButton(resetButton);
                // Buttons are matched by color, not by reference, and the loop does not stop on a
                // match. With colors #FFFFFF, #000000, #FFFFFF, tapping either white button sets
                // the index to 2.
                if (resetButton.BackgroundColor.ToHex().Equals(tappedButton.BackgroundColor.ToHex()))
                {
                    selectedFontColorIndex = count;
                    // Writing the index here lets the change show before Apply; Cancel writes the
                    // previous index back.
                    _viewModel.FontColorIndex = selectedFontColorIndex; //Updates on the fly
                }
                count++;
            }
            SetColorRadioButton(tappedButton as Button);
        }

        /// <summary>
        /// Add a Border around tap button once it's clicked
        /// </summary>
        /// <param name="btn"></param>
        private void SetColorRadioButton(Button btn)
        {
            btn.CornerRadius = 20;
            btn.BorderColor = Color.FromHex("#3071A9");
            btn.BorderWidth = 2;
            // Relies on the button still sitting inside the frame built for it, so the frame
            // border turns blue too.
            Frame parent = btn.Parent as Frame;
            parent.BorderColor = Color.FromHex("#3071A9");
        }

        /// <summary>
        /// Dehighlight if any other tap button has been clicked
        /// </summary>
        /// <param name="btn"></param>
        private void ResetColorRadioButton(Button btn)
        {
            btn.CornerRadius = 20;
            btn.BorderColor = Color.FromHex("#000000");
            Frame parent = btn.Parent as Frame;
            parent.BorderColor = Color.FromHex("#000000");
        }

        private void SetUpApplyCancelCommandForMultiSurfaceBuilder()
        {
            ApplyAndCancelButton.ApplyCommand = new Command(async () =>
            {
                // Writes the index again so the committed value matches the highlight even if no
                // button was clicked.
                _viewModel.FontColorIndex = selectedFontColorIndex; //Final Update
                _viewModel.HasContent = false;
                _viewModel.ChangeControlView();
                // Saving runs off the UI thread after the view has already switched back.
                await System.Threading.Tasks.Task.Run(async () =>
                {
                    await _viewModel.SaveProject();
                });
            });

            ApplyAndCancelButton.CancelCommand = new Command(() =>
            {
                // Undoes any live changes made by clicking.
                _viewModel.FontColorIndex = previousFontColorIndex;
                _viewModel.HasContent = false;
                _viewModel.ChangeControlView();
            });
        }

        protected override void OnChildRemoved(Element child)
        {
            base.OnChildRemoved(child);
        }
    }
}

/*
 * Builds a row of foil colour buttons (gold, rose gold, silver) inside ThemeContainer, each
 * wrapped in a round Frame, and tracks the chosen one as a radio-style selection. When the binding
 * context is set, OnPropertyChanged picks one of two setups by its type. For the multi-surface
 * builder it rebuilds the buttons with name labels, preselects the view model's current foil
 * colour and wires Apply and Cancel. For the product preview it hides Apply and Cancel and
 * highlights the theme reported by the preview view model. The three colour arrays are matched by
 * index, so they must keep the same length and order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Bradetec.Libraries.Telemetry.Interfaces;
using Mobile.ViewModels;
using Mobile.Localization.Resx;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    // ReSharper disable once RedundantExtendsListEntry
    public partial class ThemeFoilView : ContentView
    {
        public ThemeFoilView View { get; set; }
        /// <summary>
        /// Set from the binding context in OnPropertyChanged; the click handler writes back to the
        /// multi-surface view model only when it is non-null.
        /// </summary>
        private ProductPreviewPageViewModel _productPreviewVm;
        private MultiSurfaceProductBuilderViewModel _multiSurfaceVm;
        /// <summary>
        /// Foil colour key captured when the multi-surface context is bound, so Cancel can restore
        /// it.
        /// </summary>
        private string _prevFoilColorIndex;

        private readonly ITelemetryService _telemetryService =
            App.Container.GetInstance<ITelemetryService>();

        /// <summary>
        /// Background hex colour per button; index i lines up with _foilcolors and
        /// _foilcolorsImage.
        /// </summary>
        private readonly string[] _foilcolorsList =
        {
            "#D6B16E","#CC8353","#C8C9D1"
        }; 
        /// <summary>
        /// Keys written to FoilColorIndex and used to look up localised label text in AppResources.
        /// </summary>
        private readonly string[] _foilcolors =
        {
            "gold","rosegold","silver"
        };
        private readonly string[] _foilcolorsImage =
        {
            "gold_foil_color.png","rose_gold_foil_color.png","silver_foil_color.png"
        };

        public ThemeFoilView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Zero-based position of the highlighted button. It is -1 when the view model's foil
        /// colour is not found by Array.IndexOf, and Apply then leaves FoilColorIndex unchanged.
        /// </summary>
        public int SelectedButtonIndex { get; set; }

        /// <summary>
        /// Product-preview path. The argument is replaced by _foilcolorsList, so the buttons are
        /// built from that array. Each button binds ColorRadioButtonClickedCommand on the preview
        /// view model with its index as parameter, and also raises the local click handler.
        /// </summary>
        public void Addbuttons(string[] list)
        {
            list = _foilcolorsList;
            int i = 0;
            foreach (var color in list)
            {
                var newButton = new ImageButton();
                newButton.BindingContext = _productPreviewVm;
                newButton.HeightRequest = 40;
                newButton.WidthRequest = 40;
                newButton.Source = ImageSource.FromFile(_foilcolorsImage[i]);
                newButton.BackgroundColor = Color.FromHex(color);
                newButton.SetBinding(ImageButton.CommandProperty, "ColorRadioButtonClickedCommand");
                newButton.CommandParameter = i;
                newButton.Clicked += ThemeColorControl_ColorRadioButton_Clicked;
                newButton.SetValue(AutomationProperties.IsInAccessibleTreeProperty, true);
                // AutomationId numbers buttons from 1, so the third button gets the prefix
                // followed by 3.
                newButton.AutomationId = AppResources.AccessibilityColorScheme + (i + 1);
                // Each child of ThemeContainer is a Frame holding an ImageButton, and the click
                // handler and CheckForSelectedButton cast on that shape.
                ThemeContainer.Children.Add(CreateFrameAroundThemeColorButtons(newButton));
                ThemeContainer.ForceLayout();
                i++;
            }
        }

        /// <summary>
        /// Round, black-bordered frame with no padding. The select and reset helpers recolour this
        /// frame through the button's Parent.
        /// </summary>
        private Frame CreateFrameAroundThemeColorButtons(ImageButton button)
        {
            var frame = new Frame
            {
                BorderColor = Color.FromHex("#000000"),
                CornerRadius = 40,
                Content = button,
                Padding = 0,
                HasShadow = false,
                Margin = new Thickness(20, 10, 20, 5)
            };
            return frame;
        }

        /// <summary>
        /// Acts only when BindingContext changes. It dispatches on the runtime type of the new
        /// context, and any other type leaves the view unchanged.
        /// </summary>
        protected override void OnPropertyChanged([CallerMemberName]string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName.Equals(BindingContextProperty.PropertyName))
            {
                if (BindingContext is MultiSurfaceProductBuilderViewModel)
                {
                    _multiSurfaceVm = BindingContext as MultiSurfaceProductBuilderViewModel;
                    // Captured before the buttons are built, so Cancel returns to the value the
                    // view model had at binding time.
                    _prevFoilColorIndex = _multiSurfaceVm.FoilColorIndex;

                    SetupButtonsForMultiSurfaceBuilder();
                }
                else if (BindingContext is ProductPreviewPageViewModel)
                {
                    _productPreviewVm = BindingContext as ProductPreviewPageViewModel;

                    SetupButtonForProductPreview();
                }
            }

        }

        /// <summary>
        /// Multi-surface path. It returns at once on null or empty input. Otherwise it adds one
        /// button per colour to ThemeContainer and a localised name label to ColorNameContainer,
        /// highlighting the button whose position equals SelectedButtonIndex.
        /// </summary>
        public async Task AddThemeColorControlbuttonsAsync(string[] list)
        {
            int buttonNumber = 0;
            if(list == null || list.Length == 0)
            {
                return ;
            }
            if (list.Length > 0   )
            {
                int i = 0;
                foreach (var color in list)
                {
                    var newButton = new ImageButton();
                    // i indexes the image and key arrays, so list may hold at most as many entries
                    // as those arrays.
                    newButton.Source= ImageSource.FromFile(_foilcolorsImage[i]);
                    newButton.BackgroundColor = Color.FromHex(color);
                    newButton.HeightRequest = 40;
                    newButton.WidthRequest = 40;
                    newButton.Margin = 5;
                    newButton.Aspect = Aspect.AspectFit;
                    newButton.CornerRadius = 20;
                    var nLabel= new Label();
                    nLabel.Text = AppResources.ResourceManager.GetString(_foilcolors[i]);
                    nLabel.TextColor = Color.FromHex("#000000");
                    nLabel.WidthRequest = 80;
                    nLabel.Margin = 5;
                    nLabel.FontSize = 15;
                    nLabel.HorizontalTextAlignment = TextAlignment.Center;
                    var frame = CreateFrameAroundThemeColorButtons(newButton);
                    // Highlighting reads the button's Parent as a Frame, so the frame has to be
                    // created around the button first.
                    if (SelectedButtonIndex == buttonNumber)
                    {
                        SetSelectedRadioButton(newButton);
                    }
                    newButton.Clicked += ThemeColorControl_ColorRadioButton_Clicked;
                    newButton.SetValue(AutomationProperties.IsInAccessibleTreeProperty, true);
                    newButton.AutomationId = AppResources.AccessibilityColorScheme + ( buttonNumber + 1);
                    ThemeContainer.Children.Add(frame);
                    ColorNameContainer.Children.Add(nLabel);
                    ThemeContainer.ForceLayout();
                    buttonNumber++;
                    i++;
                }
            }
        }
        /// <summary>
        /// Resets every frame to black, then finds the clicked button's position by comparing
        /// background hex values in order. For example, clicking the rose-gold button matches at 1,
        /// so SelectedButtonIndex becomes 1. In the multi-surface case, FoilColorIndex is then set
        /// to "rosegold" immediately, before any Apply.
        /// </summary>
        private async void ThemeColorControl_ColorRadioButton_Clicked(object sender, EventArgs e)
        {
            if (ThemeContainer.Children == null) return;
            var button = sender as ImageButton;
            int buttonNumber = 0;
            // The cast to Frame requires the container to hold only frames.
            foreach (Frame frame in ThemeContainer.Children)
            {
                var btn = frame.Content as ImageButton;
                ResetColorRadioButton(btn);
                if (btn.BackgroundColor.ToHex().Equals(button.BackgroundColor.ToHex()))
                {
                    SelectedButtonIndex = buttonNumber;
                }
                buttonNumber++;
            }
            SetSelectedRadioButton(button);
            if (_multiSurfaceVm != null)
            {
                _multiSurfaceVm.FoilColorIndex = _foilcolors[SelectedButtonIndex];
            }

        }
        /// <summary>
        /// Marks a button as chosen by giving both the button border and its frame the ColorPrimary
        /// application resource. The button must already sit inside a Frame.
        /// </summary>
        private void SetSelectedRadioButton(ImageButton btn)
        {
            btn.CornerRadius = 20;
            btn.BorderColor = (Color)Application.Current.Resources["ColorPrimary"];
            btn.BorderWidth = 2;
            var frame = btn.Parent as Frame;
            frame.BorderColor = (Color)Application.Current.Resources["ColorPrimary"];
        }

        /// <summary>
        /// Returns a button and its frame to the black unselected border.
        /// </summary>
        private void ResetColorRadioButton(ImageButton btn)
        {
            btn.CornerRadius = 20;
            btn.BorderColor = Color.FromHex("#000000");

            var frame = btn.Parent as Frame;
            frame.BorderColor = Color.FromHex("#000000");
        }
        /// <summary>
        /// Clears the container, rebuilds the preview buttons and highlights the preview view
        /// model's theme.
        /// </summary>
        public async void ResetTheColorStack()
        {
            ThemeContainer.Children.Clear();
            Addbuttons(_foilcolorsList);
            CheckForSelectedButton();
        }
        /// <summary>
        /// Highlights the button at the preview view model's ThemeColorIndex after resetting the
        /// frames. It needs _productPreviewVm to be set, and that index must be less than the
        /// number of frames.
        /// </summary>
        private void CheckForSelectedButton()
        {
            if (ThemeContainer.Children == null) return;
            foreach (Frame frame in ThemeContainer.Children)
            {
                var btn = frame.Content as ImageButton;
                ResetColorRadioButton(btn);

                var selectedThemeIndex = _productPreviewVm.GetSelectedTheme().ThemeColorIndex;
                var themeButtonFrame = (Frame)ThemeContainer.Children[selectedThemeIndex];
                var selectedTheme = (ImageButton)themeButtonFrame.Content;

                SetSelectedRadioButton(selectedTheme);
            }
        }

        private void SetupButtonsForMultiSurfaceBuilder()
        {
            var selectedThemeColor = _multiSurfaceVm.FoilColorIndex;
            // Lower-cases the view model's value before the lookup, so "Gold" maps to index 0.
            SelectedButtonIndex = Array.IndexOf(_foilcolors, selectedThemeColor.ToLower());
            // Both containers are cleared so that a repeated binding does not duplicate buttons or
            // labels.
            ThemeContainer.Children.Clear();
            ColorNameContainer.Children.Clear();
            AddThemeColorControlbuttonsAsync(_foilcolorsList);
            SetUpApplyCancelCommandForMultiSurfaceBuilder();
        }

        /// <summary>
        /// The preview buttons carry the view model command bound in Addbuttons, and Apply and
        /// Cancel are hidden here.
        /// </summary>
        private void SetupButtonForProductPreview()
        {
            ApplyAndCancelButton.IsVisible = false;
            Addbuttons(_foilcolorsList);
            CheckForSelectedButton();
        }
        /// <summary>
        /// Apply stores the selected key and switches the control view. It flags that the theme
        /// colour is changing, then saves the project on a thread-pool task. Cancel restores the
        /// colour captured at binding time and switches the view without saving.
        /// </summary>
        private void SetUpApplyCancelCommandForMultiSurfaceBuilder()
        {
            ApplyAndCancelButton.ApplyCommand = new Command(async () =>
            {
                // An index of -1 would otherwise throw IndexOutOfRangeException on the array
                // access.
                if (SelectedButtonIndex >= 0)
                    _multiSurfaceVm.FoilColorIndex = _foilcolors[SelectedButtonIndex];

                _multiSurfaceVm.HasContent = false;
                _multiSurfaceVm.ChangeControlView();
                _multiSurfaceVm.IsThemeColorBeingChanged = true;

                await Task.Run(async () =>
                {
                    await _multiSurfaceVm.SaveProject();
                } );
            });

            ApplyAndCancelButton.CancelCommand = new Command(() =>
            {
                // Recomputes the highlighted position from the value captured at binding time.
                SelectedButtonIndex = Array.IndexOf(_foilcolors, _prevFoilColorIndex);
                _multiSurfaceVm.FoilColorIndex = _prevFoilColorIndex;

                _multiSurfaceVm.HasContent = false;
                _multiSurfaceVm.ChangeControlView();
            });
        }
    }
}

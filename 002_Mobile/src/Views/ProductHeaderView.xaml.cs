/*
 * A Xamarin.Forms header view for a product screen shows a title, an option label, a color swatch
 * button and a low-resolution warning. Clicking the warning image builds a bubble popup anchored
 * to that image, holding the warning text, a divider and a done button, and the done button's
 * handler hides it again. While the popup is open, the parent layout given through SetParentView
 * is tinted grey, and closing resets it to transparent. SetParentView must therefore be called
 * before the warning is clicked for the dimming to happen.
 */
using System;
using Bradetec.Libraries.TemplateRender;
using Mobile.Localization.Resx;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProductHeaderView : ContentView
    {
        #region Private fields

        /// <summary>
        /// ModalPopup object to show Modal pop with tExt details.
        /// </summary>
        private Forms9Patch.BubblePopup _modalPopup;

        /// <summary>
        /// Parent layout dimmed while the popup is open; it stays null until SetParentView is
        /// called, and then dimming is skipped.
        /// </summary>
        private AbsoluteLayout _mainPage;
        #endregion

        /// <summary>
        /// Exposes the warning image button so callers can reach it directly.
        /// </summary>
        public ImageButton WarningMessage => warningButtonImage;

        #region Constructor

        /// <summary>
        /// Constructor iniialize components.
        /// </summary>
        public ProductHeaderView()
        {
            InitializeComponent();
        }

        #endregion

        public void SetProductTitle(string title)
        {
            ProductTitle.Text = title;
        }

        internal void SetProductOption(string v)
        {
            ProductOption.Text = v;
            // Unlike the WrapType overload, this one also makes the label visible.
            ProductOption.IsVisible = true;
        }

        internal void SetProductOption(WrapType wrapType)
        {
            // Any value other than the three handled cases leaves the label empty.
            var text = string.Empty;
            switch (wrapType)
            {
                case WrapType.Image:
                    text = AppResources.ImageWrap;
                    break;
                case WrapType.White:
                    text = AppResources.WhiteWrap;
                    break;
                case WrapType.Black:
                    text = AppResources.BlackWrap;
                    break;
            }
            // Visibility is left unchanged here.
            ProductOption.Text = text;
        }

        public void ChangeColorButton(string color)
        {
            // For example, "Light Blue" becomes "lightblue", which contains "blue" without
            // equalling it, so it is folded to "blue" and the image is "blue.png". "Red" simply
            // gives "red.png".
            var c = color.Replace(" ", string.Empty).ToLower();
            if(c.Contains(ConsoleColor.Blue.ToString().ToLower()) && !string.Equals(c, ConsoleColor.Blue.ToString().ToLower(), StringComparison.OrdinalIgnoreCase))
            {
                c = ConsoleColor.Blue.ToString().ToLower();
            }
            // Both states use the same image, so checking the button does not change the swatch.
            ColorButton.CheckedImageSource = c + ".png";
            ColorButton.UnCheckedImageSource = c + ".png";
            ColorButton.IsVisible = true;
        }

        internal void SetProductTypeTitle(string title)
        {
        }

        internal void SetResolutionWarningVisible(bool visible)
        {
            // Assigns only when the value differs from the current one.
            if(LowResolutionStack.IsVisible != visible)
                LowResolutionStack.IsVisible = visible;
        }

        private void WarningButtonImage_Clicked(object sender, EventArgs e)
        {
            // Every click builds a fresh popup. _modalPopup keeps only the latest one, and that is
            // the one Btn_Clicked hides.
            var closeButton = new Forms9Patch.Button
            {
                Padding = 10,
                Text = AppResources.TooltipDoneCommand,
                TextColor = Color.FromHex("#3071A9"),
                OutlineColor = Color.White,
                FontSize = 13,
                FontFamily = "Roboto",
                WidthRequest = 40,
                AutomationId = AppResources.TooltipDoneCommand
            };

            closeButton.Clicked += Btn_Clicked;
            var imgageBtn = sender as ImageButton;

            var message = new Forms9Patch.Label
            {
                AutoFit = Forms9Patch.AutoFit.Width,
                Text = AppResources.ResolutionWarningMessage,
                FontSize = 16.5,
                FontFamily = "Roboto",
                TextColor = Color.FromHex("#5F5F5F"),
                HorizontalOptions = LayoutOptions.Start,
                WidthRequest = 230,
            };
            var boxView = new BoxView
            {
                Color = Color.FromHex("#5F5F5F"),
                HeightRequest = 41,
                WidthRequest = 1,
                Margin = new Thickness(0, 0, 0, 0)
            };
            // The pointer is on the right, and overlay touches do not cancel the popup, so the
            // done button is the way to close it.
            var modalPopup = new Forms9Patch.BubblePopup(imgageBtn)
            {
                Padding = 10,
                Margin = 10,
                PointerLength = 8,
                OutlineRadius = 3,
                PointerTipRadius = 0,
                CancelOnPageOverlayTouch = false,
                PreferredPointerDirection = Forms9Patch.PointerDirection.Right,
                PageOverlayColor = Color.Transparent,
                PointerDirection = Forms9Patch.PointerDirection.Right,
                Content = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Children = { message, boxView, closeButton }
                }
            };

            modalPopup.SetValue(AutomationProperties.IsInAccessibleTreeProperty, true);
            // Screen readers get the message and the button text joined by a hyphen.
            modalPopup.SetValue(AutomationProperties.HelpTextProperty, $"{message.Text}-{closeButton.Text}");
            modalPopup.IsVisible = true;

            if(_mainPage != null)
            {
                _mainPage.BackgroundColor = Color.FromRgba(0.75, 0.75, 0.75, 0.9);
            }

            // Lays the button out again at its current bounds and gives it a white background so
            // it stands out against the dimmed parent.
            warningButtonImage.Layout(new Rectangle(warningButtonImage.X, warningButtonImage.Y, warningButtonImage.Width, warningButtonImage.Height));
            warningButtonImage.BackgroundColor = Color.White;
            warningButtonImage.Opacity = 1;

            _modalPopup = modalPopup;
        }

        private void Btn_Clicked(object sender, EventArgs e)
        {
            if (_mainPage != null)
            {
                _mainPage.BackgroundColor = Color.Transparent;
            }
            warningButtonImage.BackgroundColor = Color.Transparent;
            // Only the warning click handler attaches this handler, and it sets _modalPopup in the
            // same call, so the field is assigned by the time this runs.
            _modalPopup.IsVisible = false;
        }

        public void SetParentView(AbsoluteLayout view)
        {
            _mainPage = view;
        }
    }
}

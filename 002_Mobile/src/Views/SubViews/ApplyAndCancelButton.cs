/*
 * Two buttons in a row whose commands come from two bindable properties, so a panel can set or
 * bind them. Each property's change callback copies the new command straight onto its own button.
 * Cancel sits at the start of the row and Apply at the end; both are 110 by 40 and take a style
 * from the application's resources when one is found.
 */
using System.Windows.Input;
using Mobile.Localization.Resx;
using Xamarin.Forms;

namespace Mobile.Views.SubViews
{
    /// <summary>
    /// The Cancel and Apply buttons under an editing panel of the product builder (font colour,
    /// font size, foil). The panel sets the commands the buttons run.
    /// </summary>
    public class ApplyAndCancelButton : ContentView
    {
        /// <summary>
        /// Whether the value is set in code or through a binding, the callback pushes it onto the
        /// Apply button; a null value leaves the button with no command to run.
        /// </summary>
        public static readonly BindableProperty ApplyCommandProperty =
            BindableProperty.Create(nameof(ApplyCommand), typeof(ICommand), typeof(ApplyAndCancelButton), null,
                propertyChanged: (b, o, n) => ((ApplyAndCancelButton)b)._applyButton.Command = (ICommand)n);

        /// <summary>
        /// Same as Apply's, for the Cancel button.
        /// </summary>
        public static readonly BindableProperty CancelCommandProperty =
            BindableProperty.Create(nameof(CancelCommand), typeof(ICommand), typeof(ApplyAndCancelButton), null,
                propertyChanged: (b, o, n) => ((ApplyAndCancelButton)b)._cancelButton.Command = (ICommand)n);

        /// <summary>
        /// Kept so the static property callbacks can reach the buttons. The constructor creates
        /// them before any command can be assigned.
        /// </summary>
        private readonly Button _applyButton;
        private readonly Button _cancelButton;

        public ApplyAndCancelButton()
        {
            // StartAndExpand here and EndAndExpand on Apply share the row's spare width, pushing
            // the two buttons to opposite edges.
            _cancelButton = new Button
            {
                Text = AppResources.Cancel,
                FontSize = 16,
                CornerRadius = 0,
                WidthRequest = 110,
                HeightRequest = 40,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Style = FindStyle("SmallButtonSecondary")
            };
            _applyButton = new Button
            {
                Text = AppResources.Apply,
                FontSize = 16,
                CornerRadius = 0,
                WidthRequest = 110,
                HeightRequest = 40,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                Style = FindStyle("SmallButtonPrimary")
            };
            AutomationProperties.SetIsInAccessibleTree(_cancelButton, true);
            AutomationProperties.SetIsInAccessibleTree(_applyButton, true);

            Content = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Margin = new Thickness(12, 10),
                Children = { _cancelButton, _applyButton }
            };
        }

        /// <summary>
        /// Reads the bindable store, which always holds the command last copied onto the button.
        /// </summary>
        public ICommand ApplyCommand
        {
            get => (ICommand)GetValue(ApplyCommandProperty);
            set => SetValue(ApplyCommandProperty, value);
        }

        public ICommand CancelCommand
        {
            get => (ICommand)GetValue(CancelCommandProperty);
            set => SetValue(CancelCommandProperty, value);
        }

        /// <summary>
        /// Returns null when there is no running Application, no entry under the key, or an entry
        /// that is not a Style; the button then keeps the font and size set above.
        /// </summary>
        private static Style FindStyle(string key)
        {
            var resources = Application.Current?.Resources;
            return resources != null && resources.TryGetValue(key, out var value) ? value as Style : null;
        }
    }
}

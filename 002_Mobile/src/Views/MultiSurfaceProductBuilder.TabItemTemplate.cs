/*
 * Builds the visual template for each tab header on this page, and adds a step that loads
 * background images through the view model and a style lookup helper. Each template instance is a
 * grid that holds a fixed-width frame wrapping a label. The frame and label bind to the item's
 * TabTitle, BackgroundColor and TextColor. The label style comes from FindResourceStyle, which
 * checks the page's resources before the application's.
 */
using System;
using System.Threading.Tasks;

using DLToolkit.Forms.Controls;

using Mobile.Helpers;
using Mobile.ViewModels;
using Mobile.Localization;

using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    public partial class MultiSurfaceProductBuilder : BasePage
    {
        public delegate void OnPageAppearingDelegate();
        public delegate void OnPageDisappearingDelegate();

        private async Task InitializeViewModel()
        {
            await _viewModel.LoadBackgroundImages();
        }

        private DataTemplate CreateTabItemTemplate()
        {
            // The factory runs for each tab item, so every tab gets its own grid, frame and name
            // scope.
            return new DataTemplate(() =>
            {
                var tabGrid = new Grid
                {
                    MinimumHeightRequest = 45,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HorizontalOptions = LayoutOptions.Center,
                    Margin = new Thickness(12, 3, 12, 3),
                    Padding = new Thickness(0)
                };

                var tabFrame = new Frame
                {
                    Padding = new Thickness(0),
                    WidthRequest = 67,
                    MinimumHeightRequest = 45,
                    HasShadow = false,
                    CornerRadius = 0,
                    StyleId = "FrameContainer"
                };

                // A separate name scope per grid lets every tab register "FrameContainer" without
                // clashing, so a lookup by that name stays within one tab.
                var nameScope = new NameScope();
                NameScope.SetNameScope(tabGrid, nameScope);
                ((INameScope)nameScope).RegisterName("FrameContainer", tabFrame);

                // The frame is exposed to accessibility services as one element, announced by its
                // bound TabTitle with a translated double-tap hint.
                tabFrame.SetValue(AutomationProperties.IsInAccessibleTreeProperty, (bool?)true);
                tabFrame.SetBinding(AutomationProperties.NameProperty, "TabTitle");
                var helpText = ((IMarkupExtension)new TranslateExtension { Text = "AccessibilityDoubleTap" }).ProvideValue(null);
                tabFrame.SetValue(AutomationProperties.HelpTextProperty, helpText);
                tabFrame.SetBinding(VisualElement.BackgroundColorProperty, "BackgroundColor");

                var tabLabel = new Xamarin.Forms.Label
                {
                    Style = FindResourceStyle("LargeFontStyles"),
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    VerticalOptions = LayoutOptions.Center
                };
                tabLabel.SetBinding(Xamarin.Forms.Label.TextProperty, "TabTitle");
                tabLabel.SetBinding(Xamarin.Forms.Label.TextColorProperty, "TextColor");

                tabFrame.Content = tabLabel;
                tabGrid.Children.Add(tabFrame);
                return tabGrid;
            });
        }

        /// <summary>
        /// Page resources win over application resources. A missing key, or a value that is not a
        /// Style, yields null, which leaves the label with its default style.
        /// </summary>
        private Style FindResourceStyle(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value as Style;
            if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                return value as Style;
            return null;
        }
    }
}

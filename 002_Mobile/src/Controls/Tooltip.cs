/*
 * Runs a one-time guided walkthrough over a list of views: each tap on a bubble's button moves a
 * highlight and a BubblePopup from one element to the next, then to an info icon, and then ends.
 * ToolTipInit(views, messages) stores parallel arrays of targets and texts and lets
 * CheckGuidedNavInitiation decide, from a list of visited product type names, whether to start.
 * When it starts, an intro ModalPopup is shown (or skipped), and its OK opens the first bubble.
 * The step methods share _currentPosition, _previousHighlightColor and _highlightedObject, so each
 * step restores the previous element's colour before it advances. While the walkthrough runs, the
 * host page is dimmed and disabled, and finishing re-enables it.
 */
using System;
using System.Linq;
using Bradetec.Libraries.Common.Models.Product;
using Forms9Patch;
using Mobile.ViewModels;
using Xamarin.Forms;

namespace Mobile.Controls
{
    /// <summary>
    /// Puts nothing into its own Content; it works on the supplied page view and on the target
    /// views, dimming, disabling and re-laying them out.
    /// </summary>
    public class Tooltip : ContentPage
    {
        /// <summary>
        /// Host view that gets a translucent grey background and is disabled while tooltips run.
        /// </summary>
        Xamarin.Forms.View _page;
        /// <summary>
        /// Bounds of the most recent bubble target, recorded in ToolTipInit; the last element is
        /// laid out again with it before the info icon bubble.
        /// </summary>
        Rectangle _targetLayout;
        /// <summary>
        /// Targets in walkthrough order. _messages is read with the same index, so it needs at
        /// least as many entries, and StartTooltips reads index 0, so the array needs at least one
        /// element.
        /// </summary>
        Xamarin.Forms.View[] _elements;
        string[] _messages;
        /// <summary>
        /// Intro tip popup built by StartGuidedNavigation; it stays null when the intro is skipped,
        /// which BeginToolTips_Event checks.
        /// </summary>
        private ModalPopup _modalPopup = null;
        /// <summary>
        /// Bubble currently shown; Btn_Clicked hides it before the next one is built.
        /// </summary>
        private BubblePopup _tooltip = null;
        /// <summary>
        /// Element currently painted white; null between the last element and the info icon step,
        /// and after the walkthrough.
        /// </summary>
        private View _highlightedObject = null;
        /// <summary>
        /// Final target: its bubble points right and carries the done command instead of next.
        /// </summary>
        private View _infoIcon;
        /// <summary>
        /// Optional; when null, the toolKitWorkflow flag and the canvas redraws are skipped.
        /// </summary>
        private MultiSurfaceProductBuilderViewModel _viewModel;

        /// <summary>
        /// Reports a flag that only SetToolTipsRunning sets and Tooltip_FinishAction clears;
        /// starting the tooltips in this class doesn't set it.
        /// </summary>
        public bool AreToolTipsRunning()
        {
            return _tooltipsRunning;
        }

        public void SetToolTipsRunning()
        {
            _tooltipsRunning = true;
        }

        private bool _layoutDisabled = false;

        /// <summary>
        /// Raises PropertyChanged so that bound views can react; SetLayoutActive writes it as the
        /// inverse of its argument.
        /// </summary>
        public bool LayoutDisabled
        {
            get { return _layoutDisabled; }
            set
            {
                _layoutDisabled = value;
                OnPropertyChanged("LayoutDisabled");
            }
        }

        /// <summary>
        /// Guards StartTooltips so that a second call doesn't rebuild the first bubble; only the
        /// end of the walkthrough resets it.
        /// </summary>
        private bool _infoIconTapped = false;
        /// <summary>
        /// Index of the current step: 0 to _elements.Length - 1 for the elements, then
        /// _elements.Length while the info icon bubble is shown.
        /// </summary>
        private int _currentPosition = 0;
        private bool _tooltipsRunning = false;

        /// <summary>
        /// Only stores references; nothing is shown until ToolTipInit is called with the view and
        /// message arrays.
        /// </summary>
        public Tooltip(Xamarin.Forms.View infoIcon, Xamarin.Forms.View page, MultiSurfaceProductBuilderViewModel viewModel = null)
        {
            _page = page;
            _infoIcon = infoIcon;
            _viewModel = viewModel;
        }

        /// <summary>
        /// Shared handler for the button of every bubble, so each tap advances exactly one step.
        /// </summary>
        private void Btn_Clicked(object sender, EventArgs e)
        {
            _tooltip.IsVisible = false;
            NextTooltipElement();
        }

        /// <summary>
        /// Background of the current element before it was turned white; HighLightController
        /// captures it, and it is put back when the step moves on.
        /// </summary>
        private Color _previousHighlightColor;

        /// <summary>
        /// Chooses one of three stages by comparing _currentPosition with the last index. With
        /// three elements (last index 2), taps at positions 0 and 1 move to elements 1 and 2. The
        /// tap at position 2 shows the info icon bubble and sets the position to 3, and the tap at
        /// position 3 ends the walkthrough: four bubbles, four taps.
        /// </summary>
        private void NextTooltipElement()
        {
            if (_currentPosition < _elements.Length - 1)
            {
                // Resizing needed for elements that resize during initialisation
                _targetLayout = new Rectangle(_elements[_currentPosition].X, _elements[_currentPosition].Y, _elements[_currentPosition].Width, _elements[_currentPosition].Height);
                _elements[_currentPosition].Layout(_targetLayout);
                GoToNextTooltip();
            }
            else if (_currentPosition == _elements.Length - 1)
            {
                // _targetLayout holds the bounds this element had when its bubble was built.
                _elements[_currentPosition].Layout(_targetLayout);
                // The info icon is never highlighted, so clearing here leaves no element white
                // while the last bubble shows.
                _elements[_currentPosition].BackgroundColor = _previousHighlightColor;
                _highlightedObject = null;
                InfoIconDoneEvent();
            }
            else if (_currentPosition > _elements.Length - 1)
            {
                // Enables control for the rest of the product builder pages
                SetLayoutActive(true);
                // Runs after the page is re-enabled; it resets the step index and the flags so
                // that ToolTipInit can run the walkthrough again.
                Tooltip_FinishAction();
            }
        }

        /// <summary>
        /// Called when the end of the Product Builder tooltips has been reached
        /// </summary>
        private void InfoIconDoneEvent()
        {
            // Sets the message for the info icon finishing event, and highlights the info icon
            ToolTipInit(Mobile.Localization.Resx.AppResources.InfoIconToolTipMessage, Mobile.Localization.Resx.AppResources.TooltipDoneCommand, _infoIcon);

            // Moves past the last index so that the next tap takes the finishing branch of
            // NextTooltipElement.
            _currentPosition++;
        }

        /// <summary>
        /// Moves to the next tooltip and sets the highlighted object
        /// </summary>
        private void GoToNextTooltip()
        {
            // Sets the previously highlighted element back to the color that it was
            _elements[_currentPosition].BackgroundColor = _previousHighlightColor;
            // Order matters here. The colour is restored before the increment, and
            // HighLightController then captures the new element's colour from
            // _elements[_currentPosition] before painting it white.
            _currentPosition++;
            HighLightController(_elements[_currentPosition]); // Highlights the next element
            string message = _messages[_currentPosition];
            // The bubble is built after the highlight; both target the same element.
            ToolTipInit(message, Mobile.Localization.Resx.AppResources.TooltipNextCommand, _elements[_currentPosition]);
        }

        /// <summary>
        /// Checks whether or not a product has been visited, and if not, initiated the guided navigation process
        /// <paramref name="skipCropTooltip">Parameter to pass to search for and skip crop tooltip (or not) </paramref>
        /// </summary>
        public void CheckGuidedNavInitiation(bool skipCropTooltip = false)
        {
            // For these six product types, a true setting adds the product name to the visited
            // list up front, so the check below finds it and the walkthrough doesn't start. Other
            // types go straight to that check.
            if (App.IsWorkingProductType(ProductType.PhotoBook))
            {
                if (Helpers.Settings.PhotoBookGuidedNavigation)
                {
                    Helpers.Settings.AddProductToGuidedNavigationList(App.WorkingProduct.Type.Name);
                }
            }
            else if (App.IsWorkingProductType(ProductType.Print))
            {
                if (Helpers.Settings.PrintGuidedNavigation)
                {
                    Helpers.Settings.AddProductToGuidedNavigationList(App.WorkingProduct.Type.Name);
                }
            }
            else if (App.IsWorkingProductType(ProductType.Acrylic))
            {
                if (Helpers.Settings.AcrylicGuidedNavigation)
                {
                    Helpers.Settings.AddProductToGuidedNavigationList(App.WorkingProduct.Type.Name);
                }
            }
            else if (App.IsWorkingProductType(ProductType.MetalPanel))
            {
                if (Helpers.Settings.MetalPanelGuidedNavigation)
                {
                    Helpers.Settings.AddProductToGuidedNavigationList(App.WorkingProduct.Type.Name);
                }
            }
            else if (App.IsWorkingProductType(ProductType.Canvas))
            {
                if (Helpers.Settings.CanvasGuidedNavigation)
                {
                    Helpers.Settings.AddProductToGuidedNavigationList(App.WorkingProduct.Type.Name);
                }
            }
            else if (App.IsWorkingProductType(ProductType.Mug))
            {
                if (Helpers.Settings.MugGuidedNavigation)
                {
                    Helpers.Settings.AddProductToGuidedNavigationList(App.WorkingProduct.Type.Name);
                }
            }

            // Marks the product name as visited before starting, so later calls for the same name
            // do nothing.
            if (!Helpers.Settings.IsProductInGuidedNavigationList(App.WorkingProduct.Type.Name))
            {
                Helpers.Settings.AddProductToGuidedNavigationList(App.WorkingProduct.Type.Name);

                if (_viewModel != null)
                {
                    _viewModel.toolKitWorkflow = true;
                    _viewModel.CanvasView.InvalidateSurface();
                }
                StartGuidedNavigation(skipCropTooltip);
            }

        }
        /// <summary>
        /// The entry point to initialise the guided navigation tooltips
        /// </summary>
        /// <paramref name="skipCropMessage">Boolian parameter to skip the intial tooltip container messages</paramref>
        public void StartGuidedNavigation(bool skipCropMessage = false)
        {
            // If crop tooltip nav is skipped, tooltips will be initialised automatically instead
            if (skipCropMessage)
            {
                // Skipping the intro goes straight to the first bubble; _modalPopup stays null, so
                // nothing is hidden.
                BeginToolTips_Event(null, null);
            }
            else
            {
                // Intro popup: a tip title, a message, a separator and an OK button whose Clicked
                // event starts the bubbles.
                Forms9Patch.Button controlButton = new Forms9Patch.Button
                {
                    Padding = 5,
                    Text = Mobile.Localization.Resx.AppResources.OK,
                    TextColor = Color.FromHex("#3071A9"),
                    OutlineColor = Color.White,
                    FontSize = 13,
                    FontFamily = "Roboto",
                    AutomationId = Mobile.Localization.Resx.AppResources.OK,
                };
                AutomationProperties.SetIsInAccessibleTree(controlButton, true);
                AutomationProperties.SetHelpText(controlButton, controlButton.Text);

                controlButton.Clicked += BeginToolTips_Event;
                var tip = new Xamarin.Forms.Label
                {
                    Text = Mobile.Localization.Resx.AppResources.Tip,
                    FontSize = 16,
                    FontFamily = "Roboto",
                    FontAttributes = FontAttributes.Bold,
                    TextColor = Color.FromHex("#000000"),
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    AutomationId = Mobile.Localization.Resx.AppResources.Tip,
                };
                var message = new Xamarin.Forms.Label
                {
                    Text = Mobile.Localization.Resx.AppResources.TipMessage,
                    FontSize = 13,
                    FontFamily = "Roboto",
                    TextColor = Color.FromHex("#000000"),
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    AutomationId = Mobile.Localization.Resx.AppResources.TipMessage
                };
                var seperator = new BoxView
                {
                    Color = Color.FromHex("#08141F"),
                    HeightRequest = 0.5,
                    WidthRequest = 270,
                    Margin = new Thickness(0, 10, 0, 10),
                    HorizontalOptions = LayoutOptions.CenterAndExpand
                };
                // Touches on the overlay don't dismiss it, so the user has to press OK to
                // continue.
                var modalPopup = new ModalPopup
                {
                    OutlineRadius = 0,
                    Margin = 10,
                    CancelOnPageOverlayTouch = false,
                    Content = new StackLayout
                    {
                        Orientation = StackOrientation.Vertical,
                        Children = { tip, message, seperator, controlButton },
                    }
                };
                AutomationProperties.SetIsInAccessibleTree(modalPopup, true);
                AutomationProperties.SetHelpText(modalPopup, tip.Text + message.Text);

                // The host stays disabled from here until the final branch of NextTooltipElement
                // or Dispose re-enables it.
                SetLayoutActive(false);
                modalPopup.SetValue(AutomationProperties.IsInAccessibleTreeProperty, true);
                modalPopup.IsVisible = true;
                _modalPopup = modalPopup;
            }
        }

        /// <summary>
        /// Keeps LayoutDisabled and the host's IsEnabled in step, then redraws the canvas if a view
        /// model was given.
        /// </summary>
        private void SetLayoutActive(bool isActive)
        {
            LayoutDisabled = !isActive;
            _page.IsEnabled = isActive;   

            if (_viewModel != null)
                _viewModel.CanvasView.InvalidateSurface();
        }

        /// <summary>
        /// Serves as the intro OK handler and is also called directly with null arguments when the
        /// intro is skipped.
        /// </summary>
        private void BeginToolTips_Event(object sender, EventArgs e)
        {
            if (_modalPopup != null)
            {
                _modalPopup.IsVisible = false;
            }
            StartTooltips();
        }

        /// <summary>
        /// Builds a new bubble for one step: a message label, a thin vertical divider and a command
        /// button wired to Btn_Clicked, anchored to target. Used both for element steps and for the
        /// final info icon step.
        /// </summary>
        private void ToolTipInit(string message, string command, VisualElement target)
        {
            var sendMessage = new Forms9Patch.Button
            {
                Text = command,
                TextColor = Color.FromHex("#3071A9"),
                OutlineColor = Color.White,
                FontSize = 15,
                FontFamily = "Roboto",
                WidthRequest = 80,
                Padding = 0,
                HorizontalOptions = LayoutOptions.End,
                ClassId = command,
            };
            sendMessage.Clicked += Btn_Clicked;
            var textMessage = new Forms9Patch.Label
            {
                Text = message,
                FontSize = 16.5,
                FontFamily = "Roboto",
                TextColor = Color.FromHex("#5F5F5F"),
                HorizontalOptions = LayoutOptions.Start,
                WidthRequest = 180,
                ClassId = message,
                AutoFit = AutoFit.Width
            };
            var spacer = new Xamarin.Forms.BoxView()
            {
                Color = Color.FromHex("#5F5F5F"),
                HeightRequest = 41,
                WidthRequest = 1,
                Margin = new Thickness(0, 0, 0, 0),
            };

            // The pointer is forced to point right for the info icon. The overlay is transparent
            // and doesn't cancel on touch, so the bubble's button is how the user moves on.
            var tooltip = new BubblePopup(target)
            {
                IsVisible = true,
                Padding = 10,
                Margin = 10,
                PointerLength = 8,
                OutlineRadius = 3,
                PointerTipRadius = 0,
                PointerDirection = target == _infoIcon ? PointerDirection.Right : PointerDirection.Any,
                PageOverlayColor = Color.Transparent,
                CancelOnPageOverlayTouch = false,
                Content = GenerateTooltip(textMessage, spacer, sendMessage),
            };
            var accessibleTooltip = tooltip;
            accessibleTooltip.SetValue(AutomationProperties.IsInAccessibleTreeProperty, true);
            accessibleTooltip.SetValue(AutomationProperties.HelpTextProperty, textMessage.Text + "-" + sendMessage.Text);
            AutomationProperties.SetIsInAccessibleTree(sendMessage, true);
            AutomationProperties.SetHelpText(sendMessage, sendMessage.Text);
            AutomationProperties.SetIsInAccessibleTree(accessibleTooltip, true);
            // SetHelpText replaces the value set above, so the bubble's help text ends up as the
            // message alone.
            AutomationProperties.SetHelpText(accessibleTooltip, textMessage.Text);
            _tooltip = tooltip;

            _page.BackgroundColor = Color.FromRgba(0.75, 0.75, 0.75, 0.9);
            // Recorded for NextTooltipElement, which lays the last element out with it before the
            // info icon step.
            _targetLayout = new Rectangle(target.X, target.Y, target.Width, target.Height);

            if (target != _infoIcon)
            {
                // Targets other than the icon are re-laid out at their current bounds and made
                // fully opaque against the dimmed page.
                target.Layout(new Rectangle(target.X, target.Y, target.Width, target.Height));
                _page.BackgroundColor = Color.FromRgba(0.75, 0.75, 0.75, 0.9);
                target.Opacity = 1;
            }

            // Disables the host once; later steps find LayoutDisabled already true.
            if (!LayoutDisabled)
            {
                SetLayoutActive(false);
            }
            accessibleTooltip.IsVisible = true;
        }

        /// <summary>
        /// Places the three views side by side in the given order.
        /// </summary>
        private StackLayout GenerateTooltip(View viewOne, View viewTwo, View viewThree)
        {
            var stackLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children = { viewOne, viewTwo, viewThree },
            };
            return stackLayout;
        }

        private void Tooltip_FinishAction()
        {
            // Reset first, so that index 0 is valid for the call below even though every element
            // is done.
            _currentPosition = 0;
            // With highlightOn false the view argument isn't used. _highlightedObject was already
            // cleared when the last element's colour was restored; this removes the page dim.
            HighLightController(_elements[_currentPosition], false);
            _infoIconTapped = false;
            _tooltipsRunning = false;
        }

        private void StartTooltips()
        {
            if (!_infoIconTapped)
            {
                // The bubble is built before the highlight here; HighLightController reads
                // _currentPosition, which is 0 at this point, and so captures element 0's colour.
                ToolTipInit(_messages[0], Mobile.Localization.Resx.AppResources.TooltipNextCommand, _elements[0]);
                HighLightController(_elements[0]);
            }
            _infoIconTapped = true;
        }

        /// <summary>
        /// The entry point to initialise the custom tooltips on the Product Builder pages
        /// </summary>
        /// <paramref name="views">The UI elements to be highlighted by the tooltips</paramref>
        /// <paramref name="messages">The message text to be shown for each tooltip</paramref>
        /// <paramref name="skipCropTooltip">Boolian parameter to skip the intial tooltip container messages</paramref>
        public void ToolTipInit(Xamarin.Forms.View[] views, string[] messages, bool skipCropTooltip = false)
        {
            // The arrays are kept by reference and indexed in step with each other later.
            _elements = views;
            _messages = messages;

            // Whether anything is shown depends on the visited list, so this call may store the
            // arrays and do nothing more.
            CheckGuidedNavInitiation(skipCropTooltip);
        }

        /// <summary>
        /// Applies or removes the highlight on whichever element is currently highlighted, and does
        /// nothing when none is.
        /// </summary>
        private void HighlightController(bool highlight = true)
        {
            if (_highlightedObject != null)
            {
                HighLightController(_highlightedObject, highlight);
            }
        }

        private void HighLightController(View view, bool highlightOn = true)
        {
            // Reads the element at _currentPosition, not view. Callers pass that same element, and
            // the read happens before it turns white, so the original colour is kept.
            _previousHighlightColor = _elements[_currentPosition].BackgroundColor;
            _page.BackgroundColor = (highlightOn) ? Color.FromRgba(0.75, 0.75, 0.75, 0.9) : Color.Transparent;
            if (highlightOn)
            {
                _highlightedObject = view;
                view.Layout(new Rectangle(view.X, view.Y, view.Width, view.Height));
            }
            if (_highlightedObject != null)
            {
                // With highlightOn false, this runs only if something is still highlighted; that
                // element then becomes transparent rather than getting its original colour back.
                _highlightedObject.BackgroundColor = (highlightOn) ? Color.White : Color.Transparent;
            }
            if (!highlightOn)
            {
                _highlightedObject = null;
            }
        }


        /// <summary>
        /// Hides this page, drops the current bubble and re-enables the host; the highlight and the
        /// step index are left unchanged.
        /// </summary>
        public void Dispose()
        {
            this.IsVisible = false;
            _tooltip = null;
            SetLayoutActive(true);
        }

    }
}

/*
 * Drives on-canvas text editing and the crop and low-resolution warning icons for the
 * multi-surface product builder page. The view model raises events that the page subscribes to in
 * SetDelegatesForTheView. Those events ask the page to build or find a MultilineEditor for a text
 * object, size and focus it, and place warning icons. Editors live in EntryTextBoxes, and warning
 * icons in CropWarningViews and LowResWarningViews, all keyed by the template object's Id string.
 * Icon positions come from template pixel coordinates, scaled by the ratio of the canvas view's
 * layout size to its canvas pixel size. Typed text flows from Entry_TextChanged into
 * _viewModel.EntryText and UpdateTemplateText, and losing focus saves the project.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradetec.Libraries.TemplateRender;
using Mobile.Controls;
using Mobile.Enumerations;
using Mobile.Helpers;
using Mobile.Localization.Resx;
using Mobile.Models;
using Mobile.Services;
using Mobile.ViewModels;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    public partial class MultiSurfaceProductBuilder : BasePage
    {
        /// <summary>
        /// Wraps the object in a one-item list because BuildEntry takes a list. When InternalSource
        /// is false the editor is always rebuilt first. Otherwise the existing editor is reused,
        /// and one is built only if the lookup gives no MultilineEditor. The object is later cast
        /// to TemplateText, so callers must pass text objects.
        /// </summary>
        private void SetupViewToEditText(TemplateObject selectedObject, bool InternalSource = false)
        {
            var canvasPosition = ViewHelper.GetAbosolutePosition(CanvasView);
            View viewToEdit;
            List<TemplateObject> objectToEdit = new List<TemplateObject>();
            objectToEdit.Add(selectedObject);
            if (InternalSource == false)
                BuildEntry(objectToEdit);

            // Editors are keyed by the object's Id string, the same key format the warning
            // dictionaries use.
            EntryTextBoxes.TryGetValue(selectedObject.Id.ToString(), out viewToEdit);
            var entry = viewToEdit as MultilineEditor;
            if (entry == null)
            {
                BuildEntry(objectToEdit);
                EntryTextBoxes.TryGetValue(selectedObject.Id.ToString(), out viewToEdit);
                entry = viewToEdit as MultilineEditor;
            }


            TemplateText textObj = selectedObject as TemplateText;
            // Choosing the text to show: with no user text, the sample text is used. When the user
            // text is part of the sample text, it is used with its U+2028 line separators turned
            // into newlines. Any other user text is kept unchanged.
            string text = textObj.UserText;
            if (text == null)
            {
                text = textObj.SampleText.Replace('\u2028', '\n');
            }
            else if (textObj.SampleText.Contains(text))
            {
                text = text.Replace('\u2028', '\n');
            }
            // The handler is detached while Text is loaded, so the programmatic load does not run
            // Entry_TextChanged, rewrite EntryText or call UpdateTemplateText.
            entry.TextChanged -= Entry_TextChanged;
            entry.Text = text;
            entry.TextChanged += Entry_TextChanged;
            // Sizing and layout run on the main thread. SetFocus queues a further main-thread
            // call, so Focus runs after this block has been queued.
            Device.BeginInvokeOnMainThread(() =>
            {
                SetFocus(entry);
                var horizontalScaleFactor = GetHorizontalScaleFactor();
                var verticalScaleFactor = GetVerticalScaleFactor();
                var canvasMidPointX = _viewModel.Template.GetPixelRect().MidX;
                var canvasMidPointY = _viewModel.Template.GetPixelRect().MidY;
                var xTranslation = canvasMidPointX - selectedObject.GetPixelRect().MidX;
                var yTranslation = canvasMidPointY - selectedObject.GetPixelRect().MidY;
                // Gives the object's height in inches from its twip height. With the standard 1440
                // twips per inch, a 2880-twip box is 2 inches.
                var canvasScale = selectedObject.BoundingRect.Height / TemplateObject.TWIPS_PER_INCH;
                horizontalScaleFactor = GetHorizontalScaleFactor();
                verticalScaleFactor = GetVerticalScaleFactor();
                var textObjectOnScreenCoordinates =
                    _viewModel.GetOnScreenCoordinateOfTemplateObjectRect(textObj, horizontalScaleFactor, verticalScaleFactor);
                // The on-screen height in layout units divided by 72 gives the displayed height in
                // inches. Font size is the template font size scaled by displayed inches over real
                // inches. Example: FontSize 24, an on-screen height of 72 (1 inch) and a 2-inch
                // object give 24 × 1 / 2 = 12.
                var xamTextBoxHeight = (textObjectOnScreenCoordinates.Height / 72f);
                var xamFontSize = (textObj.FontSize * xamTextBoxHeight) / canvasScale;
                var textFontFile = _viewModel.Template.GetFullFontPath(textObj.FontFile);


                if (entry != null)
                {
                    // Entry_TextChanged reads SingleLine to strip newlines, so it must match the
                    // template object's MultiLine setting.
                    entry.SingleLine = !textObj.MultiLine;
                    entry.VerticalAlignment = textObj.VerticalJustify.ToString();
                    entry.FontSize = xamFontSize;
                    // The font family is set only when a font path resolves; otherwise the editor
                    // keeps its current font.
                    if (!string.IsNullOrWhiteSpace(textFontFile))
                        entry.FontFamily = textFontFile;
                }


                ShiftViewsUpToAdjustForVerticalShiftOFCanvasView(CropWarningViews);
                ShiftViewsUpToAdjustForVerticalShiftOFCanvasView(LowResWarningViews);

                // UnfocusedEvent clears this flag when editing ends.
                isViewShiftedUp = true;
                // Raising the canvas and then CropWarningBox puts the crop box above the canvas,
                // and both above the other page children.
                MultiBuilderPage.RaiseChild(CanvasView);
                MultiBuilderPage.RaiseChild(CropWarningBox);

                var bounds = AbsoluteLayout.GetLayoutBounds(KeyboardButtons);
            });
        }

        /// <summary>
        /// Enters text-editing mode: shows the editor and keyboard buttons and hides ViewToRemove.
        /// Next is shown only when more than one text object exists, since with one there is
        /// nothing to move to. The sender is cast to InputView, so the handler must be attached
        /// only to input views.
        /// </summary>
        private void FocusedEvent(object sender, EventArgs args)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                InputView editor = sender as InputView;

                _viewModel.IsEditingText = true;
                ViewToRemove.IsVisible = false;
                editor.IsVisible = true;
                KeyboardButtons.IsVisible = true;
                if (_viewModel.GetTemplateTextObjects().Count > 1)
                    Next.IsVisible = true;
                else
                    Next.IsVisible = false;
                AndroidFlags.IgnoreFocusChanges = true;
            });
        }

        /// <summary>
        /// The focus call is posted to the main thread so it can be made from any thread and runs
        /// after work already queued there.
        /// </summary>
        private void SetFocus(InputView entry)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                entry.Focus();
            });
        }

        private void ShiftViewsUpToAdjustForVerticalShiftOFCanvasView(IDictionary<string, View> viewDictionary)
        {
        }

        private void ShiftViewsDownToAdjustForVerticalShiftOFCanvasView(IDictionary<string, View> viewDictionary)
        {
        }

        /// <summary>
        /// Subscribes the same ten handlers that RemoveDelegatesWhenPageDissapears removes. The two
        /// must stay paired: calling this twice without removal subscribes twice, and each handler
        /// then runs twice per event.
        /// </summary>
        private void SetDelegatesForTheView()
        {
            _viewModel.SetUpViewToEdit += SetupViewToEditText;
            _viewModel.SetCropWarningViews += SetCropWarningViews;
            _viewModel.ToggleWarningsForSelectedTemplateObject += ToggleWarningsForSelectedTextObject;
            _viewModel.TurnOffWarning += TurnOffWarningForObjectNotInTemplate;
            _viewModel.SetLowResolutionWarningViews += SetLowResolutionWarningViews;
            _viewModel.DisplayPopupWarning += DisplayWarningPopup;
            _viewModel.BuildEntry += BuildEntry;
            _viewModel.AdjustEntrySize += AdjustEntrySizeAndPosition;
            CanvasView.SizeChanged += SizedChangedEvent;
            _viewModel.ImagedSwapped += OnImageSwapped;
        }

        /// <summary>
        /// Unsubscribes exactly what SetDelegatesForTheView subscribed. Without it the view model
        /// keeps references to this page and keeps calling its handlers.
        /// </summary>
        private void RemoveDelegatesWhenPageDissapears()
        {
            _viewModel.SetUpViewToEdit -= SetupViewToEditText;
            _viewModel.SetCropWarningViews -= SetCropWarningViews;
            _viewModel.ToggleWarningsForSelectedTemplateObject -= ToggleWarningsForSelectedTextObject;
            _viewModel.TurnOffWarning -= TurnOffWarningForObjectNotInTemplate;
            _viewModel.SetLowResolutionWarningViews -= SetLowResolutionWarningViews;
            _viewModel.DisplayPopupWarning -= DisplayWarningPopup;
            _viewModel.BuildEntry -= BuildEntry;
            _viewModel.AdjustEntrySize -= AdjustEntrySizeAndPosition;
            CanvasView.SizeChanged -= SizedChangedEvent;
            _viewModel.ImagedSwapped -= OnImageSwapped;
        }

        /// <summary>
        /// otherFocus becomes true as soon as EntryTextBoxes holds any editor other than the
        /// sender, whether or not that editor has focus. Full exit from editing mode happens only
        /// when the sender is the only editor or the dictionary is empty; otherwise only the sender
        /// is hidden.
        /// </summary>
        private async void UnfocusedEvent(object sender, EventArgs args)
        {
            bool otherFocus = false;
            foreach (var editorId in EntryTextBoxes.Keys)
            {
                if (EntryTextBoxes[editorId] == sender )
                {
                    continue;
                }
                else
                    otherFocus = true;
            }
            if (!otherFocus)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    InputView editor = sender as InputView;

                    // Hides the editor and keyboard buttons, shows ViewToRemove again, and turns
                    // off the view model's editing flag.
                    editor.IsVisible = false;
                    KeyboardButtons.IsVisible = false;
                    
                    ViewToRemove.IsVisible = true;
                    _viewModel.IsEditingText = false;


                    // Undoes the canvas and icon transforms, and restores each icon's visibility
                    // from its ShowWarning flag.
                    ClearViewScales();

                    editor.TranslationY = 0;
                    editor.TranslationX = 0;
                    editor.Scale = 1;
                   
                    
                    ShiftViewsDownToAdjustForVerticalShiftOFCanvasView(CropWarningViews);
                    ShiftViewsDownToAdjustForVerticalShiftOFCanvasView(LowResWarningViews);

                    isViewShiftedUp = false;
                });
                // Runs on the calling thread, before the queued UI block. It turns whitespace-only
                // text into an empty string so the template does not keep stray spaces, and then
                // pushes the change to the template.
                if (string.IsNullOrWhiteSpace(_viewModel.EntryText))
                {
                    _viewModel.EntryText = string.Empty;
                    _viewModel.UpdateTemplateText();
                }

                // The project is saved only on a full exit from editing, not when another editor
                // stays.
                await _viewModel.SaveProject();
            }
            else
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    var editor = sender as InputView;
                    editor.IsVisible = false;
                });
            }
            
        }

        /// <summary>
        /// Accepts the new text only when it is not blank and has no emoji. Rejected input reverts
        /// the editor: blank text becomes empty, and emoji input goes back to the previous value.
        /// Example: "Hi" plus an emoji reverts to "Hi", and "   " becomes "". Both paths end by
        /// pushing EntryText into the template.
        /// </summary>
        private void Entry_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (!(sender is InputView)) return;
            var editor = sender as InputView;

            if (e.NewTextValue == null) return;
            // U+2028 line separators are turned into newlines before the emoji check, so the check
            // sees the same characters the editor will show.
            bool containsEmoji = RegexHelper.containsEmoji(e.NewTextValue.Replace('\u2028', '\n'));

            if (!string.IsNullOrWhiteSpace(e.NewTextValue) && (!containsEmoji || e.NewTextValue.Length == 0))
            {
                // Text is set while the handler is still attached. When the replacement changes
                // the value, TextChanged is raised again with the converted text.
                editor.Text = e.NewTextValue.Replace('\u2028', '\n');


                if (editor is MultilineEditor)
                {
                    // For single-line objects, newlines are stripped from the raw new value, so an
                    // Enter keystroke never adds a line.
                    if ((editor as MultilineEditor).SingleLine)
                        editor.Text = e.NewTextValue.Replace("\n", "");
                }

                // EntryText is built from the raw NewTextValue with trailing empty lines removed,
                // not from the converted editor text.
                _viewModel.EntryText = _viewModel.RemoveTrailingEmptyLines(e.NewTextValue);
            }
            else
            {
                // The handler is detached while the text is reverted, so the revert does not run
                // this method again.
                editor.TextChanged -= Entry_TextChanged;
                editor.Text = string.IsNullOrWhiteSpace(e.NewTextValue) ? string.Empty : e.OldTextValue;
                _viewModel.EntryText = editor.Text;
                editor.TextChanged += Entry_TextChanged;
            }
            _viewModel.UpdateTemplateText();
        }

        /// <summary>
        /// The tooltip guard blocks repeat starts while tooltips run. The workflow flag is set and
        /// the canvas is redrawn before guided navigation starts.
        /// </summary>
        private void GuidedNavigationIcon_Clicked(object sender, EventArgs e)
        {
            if (_tooltip.AreToolTipsRunning()) return;
            _tooltip.SetToolTipsRunning();
            _viewModel.toolKitWorkflow = true;
            _viewModel.CanvasView.InvalidateSurface();
            var isGuidedNavEnabled = true;
            _tooltip.StartGuidedNavigation(isGuidedNavEnabled);
        }

        /// <summary>
        /// Raised by the view model after an image swap so the low-resolution icon state is
        /// refreshed.
        /// </summary>
        public void OnImageSwapped()
        {
            displayLowResWarningIcon();
        }


        /// <summary>
        /// Saves the project, then returns true to consume the back press. It does so when both
        /// navigation buttons are shown, in which case the page's own back navigation runs, or when
        /// tooltips have disabled the layout. Otherwise the default back behaviour applies.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            _viewModel.SaveProject();

            if (_viewModel.ShowBothNavButtons)
            {
                MultiSurfaceNavBackButton_Clicked(null, null);
                return true;
            }
            else if (_tooltip.LayoutDisabled)
            {
                return true;
            }

            return base.OnBackButtonPressed();
        }

        /// <summary>
        /// For each image or text placeholder, adds a transparent Frame over the object's on-screen
        /// rectangle so screen readers can announce a name and hint. Each call adds new frames;
        /// none are tracked or removed here.
        /// </summary>
        public void SetupTemplateInAccessibilityTree(IList<TemplateObject> templateObjects)
        {
            var tempObjects = templateObjects.Where(x => (x.Type == ObjectType.TOT_IMAGE || x.Type == ObjectType.TOT_TEXT) && x.Placeholder);

            foreach (var tempObject in tempObjects)
            {
                var horizontalScaleFactor = GetHorizontalScaleFactor();
                var verticalScaleFactor = GetVerticalScaleFactor();
                var editablePlaceHolder = _viewModel.GetOnScreenCoordinateOfTemplateObjectRect(tempObject,
                    horizontalScaleFactor, verticalScaleFactor);
                var placeholder = new Frame { BackgroundColor = Color.Transparent };
                AbsoluteLayout.SetLayoutBounds(placeholder,
                    new Rectangle(editablePlaceHolder.Left, editablePlaceHolder.Top, editablePlaceHolder.Width,
                        editablePlaceHolder.Height));
                AbsoluteLayout.SetLayoutFlags(placeholder, AbsoluteLayoutFlags.None);
                placeholder.SetValue(AutomationProperties.IsInAccessibleTreeProperty, true);

                if (tempObject.Type == ObjectType.TOT_IMAGE && tempObject.Placeholder)
                {
                    placeholder.SetValue(AutomationProperties.NameProperty,
                        AppResources.AccessibilityPhotoPlaceholderName);
                    placeholder.SetValue(AutomationProperties.HelpTextProperty,
                        AppResources.AccessibilityPhotoPlaceholderHelp);
                }

                if (tempObject.Type == ObjectType.TOT_TEXT && tempObject.Placeholder)
                {
                    placeholder.SetValue(AutomationProperties.NameProperty,
                        AppResources.AccessibilityTextPlaceholderName);
                    placeholder.SetValue(AutomationProperties.HelpTextProperty,
                        AppResources.AccessibilityTextPlaceholderHelp);
                }

                AutomationProperties.SetIsInAccessibleTree(placeholder, true);
                // Input-transparent, so touches pass through the frame to the canvas beneath.
                placeholder.InputTransparent = true;

                MultiBuilderPage.Children.Add(placeholder);
            }
        }

        /// <summary>
        /// Does nothing for an empty list. Every object is cast to TemplateText, so callers must
        /// pass only text objects. IsTextCropped becomes true if any object is cropped, and
        /// TextCropTemplateObject ends as the last cropped object in list order.
        /// </summary>
        public void SetCropWarningViews(IList<TemplateObject> tempObjects)
        {
            if (tempObjects.Count == 0) return;
            double[] canvasPosition = ViewHelper.GetAbosolutePosition(CanvasView);

            _viewModel.IsTextCropped = tempObjects.Cast<TemplateText>().Any(x => x.IsTextCropped());

            foreach (var tempObject in tempObjects)
            {
                var isCropped = ((TemplateText)tempObject).IsTextCropped();
                if (isCropped)
                {
                    _viewModel.TextCropTemplateObject = tempObject;
                }

                // The icon is 40×40 and visible only when the text is cropped. ShowWarning stores
                // that state so ClearViewScales can restore it.
                WarningImage warningIcon = new WarningImage
                {
                    WidthRequest = 40,
                    HeightRequest = 40,
                    Source = ImageSource.FromFile("crop_icon.png"),
                    IsVisible = isCropped,
                    ShowWarning = isCropped,
                    ObjectId = tempObject.Id.ToString()
                };

                var horizontalScaleFactor = GetHorizontalScaleFactor();
                var verticalScaleFactor = GetVerticalScaleFactor();
                // Centres the icon on the object: the canvas's absolute position, plus the
                // object's converted midpoint, plus the converted RectBounds offset, minus half
                // the icon size. Example: an object midpoint that converts to 100 on a canvas at
                // x=10 with a zero offset gives 10 + 100 + 0 − 20 = 90.
                double xTranslation = canvasPosition[0] +
                        TemplateHelper.GetXamarinCordinates(tempObject, horizontalScaleFactor,
                            tempObject.GetPixelRect().MidX) +
                        TemplateHelper.GetXamarinCordinates(tempObject, horizontalScaleFactor, _viewModel.RectBounds.Left) -
                        warningIcon.WidthRequest / 2;

                double yTranslation = canvasPosition[1] +
                        TemplateHelper.GetXamarinCordinates(tempObject, verticalScaleFactor,
                            tempObject.GetPixelRect().MidY) +
                        TemplateHelper.GetXamarinCordinates(tempObject, verticalScaleFactor, _viewModel.RectBounds.Top) -
                        warningIcon.HeightRequest / 2;

                AbsoluteLayout.SetLayoutBounds(warningIcon,
                    new Rectangle(xTranslation,
                        yTranslation,
                        warningIcon.WidthRequest, warningIcon.HeightRequest));
                AbsoluteLayout.SetLayoutFlags(warningIcon, AbsoluteLayoutFlags.None);


                // An icon that already exists for this id is only moved. The new icon built above
                // is discarded, and the existing icon's visibility is not changed here.
                if (CropWarningViews.ContainsKey(tempObject.Id.ToString()))
                {
                    View tempFormsView;
                    CropWarningViews.TryGetValue(tempObject.Id.ToString(), out tempFormsView);
                    AbsoluteLayout.SetLayoutBounds(tempFormsView,
                        new Rectangle(xTranslation,
                            yTranslation,
                            warningIcon.WidthRequest, warningIcon.HeightRequest));
                    AbsoluteLayout.SetLayoutFlags(tempFormsView, AbsoluteLayoutFlags.None);
                }
                else
                {
                    // A new icon gets a tap handler that shows the crop bubble. It is registered
                    // under the object id and added to the page layout.
                    TapGestureRecognizer warnningTapGestureRecognizer = new TapGestureRecognizer();
                    warnningTapGestureRecognizer.Tapped += CropWarnningIconTapped;

                    warningIcon.Layout(new Rectangle(warningIcon.X, warningIcon.Y, warningIcon.Width, warningIcon.Height));
                    warningIcon.Margin = new Thickness(5, 5);
                    CropWarningViews.Add(tempObject.Id.ToString(), warningIcon);
                    MultiBuilderPage.Children.Add(warningIcon);

                    warningIcon.GestureRecognizers.Add(warnningTapGestureRecognizer);
                }
            }
        }

      


        /// <summary>
        /// Low-resolution icons are created hidden. ToggleWarningsForSelectedTextObject shows them
        /// later. Unlike crop icons they are anchored at the object's top-left, with the RectBounds
        /// left offset moved 15 canvas pixels before conversion, and they are not centred. An
        /// existing icon is only repositioned.
        /// </summary>
        public void SetLowResolutionWarningViews(IList<TemplateObject> templateObjects)
        {
            double[] canvasPosition = ViewHelper.GetAbosolutePosition(CanvasView);
            foreach (var templateObject in templateObjects)
            {
                WarningImage image = new WarningImage
                {
                    WidthRequest = 40,
                    HeightRequest = 40,
                    Source = ImageSource.FromFile("icon_res_low"),
                    IsVisible = false,
                    ShowWarning = false,
                    ObjectId = templateObject.Id.ToString()
                };
                var horizontalScaleFactor = GetHorizontalScaleFactor();
                var verticalScaleFactor = GetVerticalScaleFactor();

                double xTranslation = canvasPosition[0] +
                    TemplateHelper.GetXamarinCordinates(templateObject, horizontalScaleFactor, templateObject.GetPixelRect().Left) +
                    TemplateHelper.GetXamarinCordinates(templateObject, horizontalScaleFactor, _viewModel.RectBounds.Left - 15);

                double yTranslation = canvasPosition[1] +
                    TemplateHelper.GetXamarinCordinates(templateObject, verticalScaleFactor, templateObject.GetPixelRect().Top) +
                    TemplateHelper.GetXamarinCordinates(templateObject, verticalScaleFactor, _viewModel.RectBounds.Top);


                AbsoluteLayout.SetLayoutBounds(image,
                    new Rectangle(xTranslation,
                        yTranslation,
                        image.WidthRequest, image.HeightRequest));
                AbsoluteLayout.SetLayoutFlags(image, AbsoluteLayoutFlags.None);

                if (LowResWarningViews.ContainsKey(templateObject.Id.ToString()))
                {
                    View tempFormsView;
                    LowResWarningViews.TryGetValue(templateObject.Id.ToString(), out tempFormsView);
                    AbsoluteLayout.SetLayoutBounds(tempFormsView,
                        new Rectangle(xTranslation,
                            yTranslation,
                            image.WidthRequest, image.HeightRequest));
                    AbsoluteLayout.SetLayoutFlags(tempFormsView, AbsoluteLayoutFlags.None);
                }
                else
                {

                    TapGestureRecognizer lowResTapGestureRecognizer = new TapGestureRecognizer();
                    lowResTapGestureRecognizer.Tapped += LowResolutionWarnningIconTapped;

                    LowResWarningViews.Add(templateObject.Id.ToString(), image);
                    image.Layout(new Rectangle(image.X, image.Y, image.Width, image.Height));
                    image.Margin = new Thickness(5, 5);
                    MultiBuilderPage.Children.Add(image);

                    image.GestureRecognizers.Add(lowResTapGestureRecognizer);
                }
            }
        }

        /// <summary>
        /// The tapped icon is the anchor for the bubble.
        /// </summary>
        private async void CropWarnningIconTapped(object sender, EventArgs e)
        {
            await _dialogService.BubblePopUp(AppResources.AlternateMultiSurfaceCropWarning, sender as View);
        }

        private async void LowResolutionWarnningIconTapped(object sender, EventArgs e)
        {
            await _dialogService.BubblePopUp(AppResources.LowResolutionWarningMultiProduct, sender as View);
        }

        private async Task DisplayLowResolutionWarning(View target)
        {
            await _dialogService.BubblePopUp(AppResources.LowResolutionWarningMultiProduct, target);
        }

        /// <summary>
        /// Runs the page's Done_Clicked handler before the bubble appears over the given icon.
        /// </summary>
        private async Task DisplayCropWarning(View target)
        {
            var cropWarningText = GetCropWarningMessage();
            this.Done_Clicked(null, null);
            await _dialogService.BubblePopUp(cropWarningText, target);
        }

        private string GetCropWarningMessage()
        {
            return AppResources.AlternateMultiSurfaceCropWarning;
        }

        /// <summary>
        /// The crop dictionary is checked first. If an id has both kinds of icon, only the crop
        /// icon changes. Ids with no icon are ignored. ShowWarning is set with IsVisible so
        /// ClearViewScales restores the same state.
        /// </summary>
        public async void ToggleWarningsForSelectedTextObject(TemplateObject templateObj, bool isVisible)
        {
            var key = templateObj.Id.ToString();
            View _WarningImg;
            if (CropWarningViews.ContainsKey(key))
            {
                CropWarningViews.TryGetValue(key, out _WarningImg);
            }
            else if (LowResWarningViews.ContainsKey(key))
            {
                LowResWarningViews.TryGetValue(key, out _WarningImg);
            }
            else
                return;

            WarningImage img = _WarningImg as WarningImage;
            img.IsVisible = isVisible;
            img.ShowWarning = isVisible;
        }

        /// <summary>
        /// Hides icons whose ids no longer match any object in the current template. Entries stay
        /// in both dictionaries and in the layout, so a later toggle can show them again.
        /// </summary>
        public void TurnOffWarningForObjectNotInTemplate()
        {
            var tempObjectIds = _viewModel.Template.Objects
                .Select(x => x.Id.ToString()).ToList();
            var presentDictKeys = CropWarningViews.Keys.ToList();
            presentDictKeys.AddRange(LowResWarningViews.Keys.ToList());

            // Keys of both dictionaries are gathered into one list. The crop dictionary is looked
            // up first for each key.
            foreach (var presentKey in presentDictKeys)
            {
                if (tempObjectIds.Contains(presentKey))
                    continue;

                View _WarningImg;
                if (CropWarningViews.ContainsKey(presentKey))
                {
                    CropWarningViews.TryGetValue(presentKey, out _WarningImg);
                }
                else
                {
                    LowResWarningViews.TryGetValue(presentKey, out _WarningImg);
                }

                WarningImage img = _WarningImg as WarningImage;
                img.IsVisible = false;
                img.ShowWarning = false;
            }
        }

        /// <summary>
        /// Shows the crop bubble when the id has a crop icon; otherwise it looks up the
        /// low-resolution icon and shows that warning.
        /// </summary>
        public async Task DisplayWarningPopup(string tempObjId)
        {
            View view;
            if (CropWarningViews.ContainsKey(tempObjId))
            {
                CropWarningViews.TryGetValue(tempObjId, out view);
                await DisplayCropWarning(view);
            }
            else
            {
                LowResWarningViews.TryGetValue(tempObjId, out view);
                await DisplayLowResolutionWarning(view);
            }
        }

        /// <summary>
        /// Layout units per canvas pixel in the vertical direction. Example: a view height of 600
        /// over a canvas height of 1800 gives 0.333. The inputs are doubles, so a zero canvas
        /// height gives infinity or NaN rather than an exception.
        /// </summary>
        private double GetVerticalScaleFactor()
        {
            return CanvasView.Height / CanvasView.CanvasSize.Height;
        }

        /// <summary>
        /// Layout units per canvas pixel in the horizontal direction. Example: a width of 360 over
        /// 1080 gives 0.333.
        /// </summary>
        private double GetHorizontalScaleFactor()
        {
            return CanvasView.Width / CanvasView.CanvasSize.Width;
        }

        /// <summary>
        /// In review state the template is saved. Otherwise, cropped text shows the overflow
        /// warning instead of moving on. When the move forward leaves no placeholders to edit, the
        /// current template and tooltips are rebuilt.
        /// </summary>
        private void MultiSurfaceNavButtonSingle_Clicked(object sender, EventArgs e)
        {
            if (_multiSurfaceBuilderState.IsReviewState)
            {
                _viewModel.SaveTemplateCommand.Execute(null);
            }
            else
            {
                if (_viewModel.IsTextCropped)
                {
                    _viewModel.DisplayTextOverflowWarning();
                }
                else
                {
                    _viewModel.ContinueToNextPageCommand.Execute(null);
                    if (!_viewModel.HasTemplatePlaceholdersToEdit)
                    {
                        setTheCurrentTemplateAndReconstructToolTips();
                    }
                }
            }
        }

        /// <summary>
        /// After the view model navigates back, the page reloads the template for the new surface
        /// index and rebuilds tooltips.
        /// </summary>
        private void MultiSurfaceNavBackButton_Clicked(object sender, EventArgs e)
        {
            _viewModel.BackButtonNavigationCommand.Execute(null);
            setTheCurrentTemplateAndReconstructToolTips();
        }

        /// <summary>
        /// SurfaceIndex must be a valid index into Print.Templates. The tooltip flag is reset
        /// before ConstructTooltips is called.
        /// </summary>
        private void setTheCurrentTemplateAndReconstructToolTips()
        {
            _viewModel.Template = _viewModel.Print.Templates[_viewModel.SurfaceIndex];
            isTooltipConstructed = false;
            ConstructTooltips();
        }

        /// <summary>
        /// Resets translation and scale on the canvas and every warning icon. Each icon's
        /// visibility follows its ShowWarning flag, so icons hidden during editing come back only
        /// if their warning is active.
        /// </summary>
        private void ClearViewScales()
        {
            (CanvasView).TranslationY = 0;
            (CanvasView).TranslationX = 0;
            (CanvasView).Scale = 1;

            foreach (var key in CropWarningViews.Keys)
            {
                WarningImage warning = CropWarningViews[key] as WarningImage;
                warning.TranslationY = 0;
                warning.TranslationX = 0;
                warning.Scale = 1;
                warning.IsVisible = warning.ShowWarning;
            }
            foreach (var key in LowResWarningViews.Keys)
            {
                WarningImage warning = LowResWarningViews[key] as WarningImage;
                warning.TranslationY = 0;
                warning.TranslationX = 0;
                warning.Scale = 1;
                warning.IsVisible = warning.ShowWarning;
            }
        }

        /// <summary>
        /// Acts only when an editor exists for the selected object, which must be non-null.
        /// _isClearingText is set before Text is emptied, so it is already set when TextChanged
        /// fires.
        /// </summary>
        private void ClearText_Clicked(object sender, EventArgs e)
        {
            View textItemToClear;
            if (EntryTextBoxes.TryGetValue(_viewModel.Template.SelectedObject.Id.ToString(), out textItemToClear))
            {
                var entryToClear = textItemToClear as InputView;
                _isClearingText = true;
                entryToClear.Text = "";
                return;
            }
        }
    }
}

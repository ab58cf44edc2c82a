/*
 * Handles the Next and Done buttons shown while a template text is being edited. Both act only
 * when an entry box is registered in EntryTextBoxes under the selected object's Id, and both first
 * copy that box's text into the view model's EntryText. Next commits and saves the text, then
 * moves the selection to the following text object and rebuilds the editor for it. Done leaves
 * editing mode on the main thread and resets the entry's on-screen transforms.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Forms9Patch;
using Newtonsoft.Json;

using SkiaSharp;

using Mobile.Helpers;
using Mobile.Views;
using Mobile.ViewModels;

using Bradetec.Libraries.Common.Models;
using Bradetec.Libraries.TemplateRender;
using Xamarin.Essentials;
using SkiaSharp.Views.Forms;

namespace Mobile.Views
{
    public partial class MultiSurfaceProductBuilder : BasePage
    {
        private async void Next_Clicked(object sender, EventArgs e)
        {
            if (EntryTextBoxes.TryGetValue(_viewModel.Template.SelectedObject.Id.ToString(), out View view) == true)
            {
                var textEntry = view as InputView;
                _viewModel.EntryText = textEntry.Text;
                // The text is applied and the project saved before the selection changes, so the
                // edit lands on the object that was selected.
                await _viewModel.UpdateTemplateText();
                await _viewModel.SaveProject();

                var texts = _viewModel.GetTemplateTextObjects();
                // If the selected object is not in the list, the index stays 0 and editing moves
                // to the second text.
                int nCurrentIdx = 0;
                for (int i = 0; i < texts.Count; i++)
                {
                    if (_viewModel.Template.SelectedObject == texts[i])
                    {
                        nCurrentIdx = i;
                        break;
                    }
                }

                // The index wraps around, so with three texts a selection at index 2 gives 3,
                // which exceeds 2 and resets to 0.
                int nNewIdx = nCurrentIdx + 1;
                if (nNewIdx > texts.Count - 1)
                    nNewIdx = 0;

                // The old object's box is dropped here because its Id is no longer available after
                // the selection changes.
                EntryTextBoxes.Remove(_viewModel.Template.SelectedObject.Id.ToString());

                _viewModel.Template.ChangeSelectedObject(texts[nNewIdx]);

                SetupViewToEditText(_viewModel.Template.SelectedObject, false);
                _viewModel.GetFontPropertiesOfSelectedTemplateText();

                AdjustEntrySizeAndPosition(_viewModel.Template.SelectedObject);
            }
        }

        private async void Done_Clicked(object sender, EventArgs e)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                if (EntryTextBoxes.TryGetValue(_viewModel.Template.SelectedObject.Id.ToString(), out View view) == true)
                {
                    var obj = _viewModel.Template.SelectedObject as TemplateText;

                    AndroidFlags.IgnoreFocusChanges = false;

                    var entry = view as InputView;
                    _viewModel.EntryText = entry.Text;
                    entry.Unfocus();
                    entry.IsVisible = false;
                    KeyboardButtons.IsVisible = false;

                    ViewToRemove.IsVisible = true;

                    _viewModel.IsEditingText = false;

                    ClearViewScales();

                    entry.TranslationY = 0;
                    entry.TranslationX = 0;
                    entry.Scale = 1;

                    // The user's text is stored only when none has been stored yet.
                    if (obj != null && obj.UserText == null)
                    {
                        obj.SetUserText(_viewModel.EntryText);
                        obj.UserModified = true;
                    }
                }
            });
        }
    }
}

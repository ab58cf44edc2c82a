/*
 * Shows alerts and pointer bubbles, always on the main thread. ShowMessage draws on the given page
 * or, failing that, the app's main page, and ShowMessageBox and ShowCopyrightMessage go through
 * it. BubblePopUp turns the bubble's Cancelled event into a task through a TaskCompletionSource,
 * so callers can await the bubble closing.
 */
using System;
using System.Threading.Tasks;
using Forms9Patch;
using Xamarin.Forms;

namespace Mobile.Services
{
    /// <summary>
    /// Alerts through Page.DisplayAlert on the main thread, and Forms9Patch bubbles pointing at
    /// a view.
    /// </summary>
    public class DialogService : IDialogService
    {
        public const string DefaultButton = "OK";

        public Task<bool> ShowMessage(string message, string title, string accept = null, string cancel = null, Page page = null)
        {
            return Device.InvokeOnMainThreadAsync(async () =>
            {
                Page target = page ?? Xamarin.Forms.Application.Current?.MainPage;
                // With no page given and no main page yet, nothing is shown and the result is
                // false.
                if (target == null)
                {
                    return false;
                }
                // Without a cancel text the alert has one button, so true only means it was
                // closed.
                if (string.IsNullOrEmpty(cancel))
                {
                    await target.DisplayAlert(title, message, accept ?? DefaultButton);
                    return true;
                }
                return await target.DisplayAlert(title, message, accept ?? DefaultButton, cancel);
            });
        }

        public void ShowMessageBox(string message, string title, string button)
        {
            // The task is not awaited, so its result and any fault are dropped.
            _ = ShowMessage(message, title, button);
        }

        public Task BubblePopUp(string message, View target)
        {
            var closed = new TaskCompletionSource<bool>();
            Device.BeginInvokeOnMainThread(() =>
            {
                try
                {
                    var bubble = new BubblePopup(target)
                    {
                        Content = new Xamarin.Forms.Label { Text = message, Margin = new Thickness(8) },
                        PointerDirection = PointerDirection.Any,
                        CancelOnPageOverlayTouch = true,
                        OutlineRadius = 4
                    };
                    // The task completes only here, when the bubble is cancelled, for example by
                    // touching the page around it.
                    bubble.Cancelled += (sender, e) =>
                    {
                        bubble.Dispose();
                        closed.TrySetResult(true);
                    };
                    bubble.IsVisible = true;
                }
                catch (Exception ex)
                {
                    // A failure while building the bubble faults the returned task instead of
                    // being thrown on the main thread.
                    closed.TrySetException(ex);
                }
            });
            return closed.Task;
        }

        public Task<bool> ShowCopyrightMessage(string title, string message, string proceed, string cancel)
        {
            return ShowMessage(message, title, proceed, cancel);
        }
    }
}

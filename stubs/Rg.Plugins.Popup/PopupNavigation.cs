// Replaces Rg.Plugins.Popup.Services (Rg.Plugins.Popup NuGet library, not served here).
// A small replacement written from this app's callers: the popup stack behind
// INavigation.PushPopupAsync / PopPopupAsync. A popup is pushed as a modal page on the navigation
// it is given (or on Application.Current.MainPage's), and popped from there.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Services
{
    /// <summary>Shows and hides PopupPages as modal pages and keeps the stack of open popups.</summary>
    public static class PopupNavigation
    {
        private static readonly List<(PopupPage Page, INavigation Navigation)> Stack = new List<(PopupPage, INavigation)>();

        /// <summary>The open popups, oldest first.</summary>
        public static IReadOnlyList<PopupPage> PopupStack
        {
            get { lock (Stack) { Prune(); return Stack.Select(e => e.Page).ToList(); } }
        }

        /// <summary>Drops popups that were closed some other way (no longer on their modal stack).</summary>
        private static void Prune()
        {
            Stack.RemoveAll(e => !e.Navigation.ModalStack.Contains(e.Page));
        }

        /// <summary>Shows <paramref name="page"/> over the current page.</summary>
        public static async Task PushAsync(PopupPage page, bool animate = true, INavigation navigation = null)
        {
            if (page == null) throw new ArgumentNullException(nameof(page));
            navigation ??= Application.Current?.MainPage?.Navigation
                ?? throw new InvalidOperationException("No navigation to show the popup on (Application.Current.MainPage is not set).");
            lock (Stack) Stack.Add((page, navigation));
            await navigation.PushModalAsync(page, animate);
        }

        /// <summary>Closes the newest popup, if any.</summary>
        public static async Task PopAsync(bool animate = true)
        {
            PopupPage page;
            lock (Stack)
            {
                Prune();
                if (Stack.Count == 0) return;
                page = Stack[Stack.Count - 1].Page;
            }
            await RemovePageAsync(page, animate);
        }

        /// <summary>Closes <paramref name="page"/>: popped when it is the top modal page, otherwise only dropped from the stack.</summary>
        public static async Task RemovePageAsync(PopupPage page, bool animate = true)
        {
            INavigation navigation = null;
            lock (Stack)
            {
                var index = Stack.FindIndex(e => e.Page == page);
                if (index < 0) return;
                navigation = Stack[index].Navigation;
                Stack.RemoveAt(index);
            }
            var modal = navigation.ModalStack;
            if (modal.Count > 0 && modal[modal.Count - 1] == page)
                await navigation.PopModalAsync(animate);
        }
    }
}

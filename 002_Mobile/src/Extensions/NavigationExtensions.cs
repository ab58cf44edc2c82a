using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Mobile.Extensions
{
    /// <summary>
    /// Navigation helpers that avoid pushing a page of the same type twice in a row.
    /// </summary>
    public static class NavigationExtensions
    {
        /// <summary>
        /// Pushes a new modal page, but only if not already on the modal stack
        /// </summary>
        /// <param name="nav">The navigation object that does the pushing</param>
        /// <param name="page">The page to push</param>
        /// <param name="animated">Specifies if the push should animate</param>
        /// <returns>A task so calling code can be used asynchronously</returns>
        public static async Task PushModalAsyncSingle(this INavigation nav, Page page, bool animated = false)
        {
            // The guard reads App.MainNavgation's modal stack, not the stack of nav. Only the top
            // page's type is compared, so a page type already deeper in the stack can still be
            // pushed again.
            if (App.MainNavgation.ModalStack.Count == 0 || App.MainNavgation.ModalStack.Last().GetType() != (page).GetType())
            {
                await nav.PushModalAsync(page, animated);
            }
        }

        /// <summary>
        /// Pushes a page if not already on the top of the navigation stack
        /// </summary>
        /// <param name="nav">The navigation object that does the pushing</param>
        /// <param name="page">The page to push</param>
        /// <param name="animated">Specifies if the push should animate</param>
        /// <returns>A task so calling code can be used asynchronously</returns>
        public static async Task PushAsyncSingle(this INavigation nav, Page page, bool animated = false)
        {
            // Same rule as the modal push: App.MainNavgation's stack is checked, and only its top
            // page. An empty stack always allows the push.
            if (App.MainNavgation.NavigationStack.Count == 0 || App.MainNavgation.NavigationStack.Last().GetType() != (page).GetType())
            {
                await nav.PushAsync(page, animated);
            }
        }
    }
}

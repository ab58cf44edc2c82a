using Xamarin.Forms;

namespace Mobile.Services
{
    /// <summary>
    /// Draws on the platform toolbar what Forms cannot: a count badge on an item and the back
    /// button. Got through DependencyService.
    /// </summary>
    public interface IToolbarItemBadgeService
    {
        /// <summary>
        /// Puts the value in a badge on the page's toolbar item; an empty value removes it.
        /// </summary>
        void SetBadge(Page page, ToolbarItem item, string value, Color backgroundColor, Color textColor);

        void SetBackButtonVisibility(bool visible);
    }
}

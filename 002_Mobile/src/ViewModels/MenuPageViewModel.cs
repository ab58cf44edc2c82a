/*
 * Holds the fixed side-menu entries and the command that navigates for a tapped entry, sending
 * Home back to the root and pushing every other entry's page onto the main stack.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Mobile.Localization.Resx;
using Mobile.Models;
using Mobile.Views;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    /// <summary>
    /// The side menu: Home goes back to the start, every other entry opens its page on the main
    /// stack.
    /// </summary>
    public class MenuPageViewModel : BaseViewModel
    {
        public MenuPageViewModel()
        {
            MenuPageItems = new List<MenuPageItem>
            {
                new MenuPageItem { Title = AppResources.HomeTitle, TargetType = typeof(AppLandingPage) },
                new MenuPageItem { Title = AppResources.UploadTitle, TargetType = typeof(UploadPage) },
                new MenuPageItem { Title = AppResources.OrderHistoryTitle, TargetType = typeof(OrderHistoryPage) },
                new MenuPageItem { Title = AppResources.AccountInformation, TargetType = typeof(SettingsPage) },
                new MenuPageItem { Title = AppResources.HelpTitle, TargetType = typeof(PhotoHelpPage) },
                new MenuPageItem { Title = AppResources.TermTitle, TargetType = typeof(TermPage) },
                new MenuPageItem { Title = AppResources.PrivacyTitle, TargetType = typeof(PrivacyPage) }
            };
            MenuPageItemClickCommand = new Command<MenuPageItem>(async item =>
            {
                // A null parameter does nothing.
                if (item == null) return;
                // Home pops the main stack back to its root rather than pushing a second landing
                // page on top.
                if (item.TargetType == typeof(AppLandingPage))
                {
                    await App.MainNavgation.PopToRootAsync();
                    return;
                }
                // Other pages are created by reflection from TargetType. Without a Parameter the
                // type needs a parameterless constructor; with one it needs a constructor taking
                // that value. The cast throws if the type is not a Page. No entry built above sets
                // Parameter.
                var page = (Page)(item.Parameter == null
                    ? Activator.CreateInstance(item.TargetType)
                    : Activator.CreateInstance(item.TargetType, item.Parameter));
                await App.MainNavgation.PushAsync(page);
            });
        }

        public List<MenuPageItem> MenuPageItems { get; }

        public ICommand MenuPageItemClickCommand { get; }
    }
}

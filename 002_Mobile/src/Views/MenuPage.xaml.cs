/*
 * Code-behind for the side menu. The constructor attaches a view model and fills the version
 * label. On each appearance, every menu cell's StyleId is set to its entry's title. A tap closes
 * the flyout, then either warns that there is no internet access or passes the chosen entry to the
 * view model's command.
 */
using System;
using Mobile.Interfaces;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using Mobile.Models;
using Mobile.Services;
using Mobile.ViewModels;
using Mobile.Localization.Resx;

namespace Mobile.Views
{
    [XamlCompilation( XamlCompilationOptions.Compile )]
    public partial class MenuPage : ContentPage
    {
        public MenuPage()
        {
            InitializeComponent();

            BindingContext = new MenuPageViewModel();

            lblVersion.Text = AppResources.Version + " " + App.VersionFriendly;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            foreach ( var templatedItem in MenuList.TemplatedItems )
            {
                var cell       = templatedItem as TextCell;
                var menuEntry  = cell?.BindingContext as MenuPageItem;
                // A cell that isn't a TextCell gives null on both sides, so it is skipped rather
                // than dereferenced.
                if ( cell?.StyleId != menuEntry?.Title )
                {
                    cell.StyleId = menuEntry?.Title;
                }
            }
        }

        // Select any item on the menu, and go to that page (pages that need the internet are not loaded without internet access)
        private void ListView_ItemTapped( object sender, ItemTappedEventArgs e )
        {
            if ( !( sender is ListView lView ) ) return;

            // The flyout closes before any early return, so a blocked tap still hides the menu.
            App.MasterDetail.IsPresented = false;

            var menuOption = lView.SelectedItem as MenuPageItem;

            if ( ( menuOption.TargetType == typeof( UploadPage )       ||
                   menuOption.TargetType == typeof( OrderHistoryPage ) ||
                   menuOption.TargetType == typeof( PhotoHelpPage )    ||
                   menuOption.TargetType == typeof( TermPage )         ||
                   menuOption.TargetType == typeof( PrivacyPage ) )
                && DependencyService.Get<IDeviceEssentials>().NetworkAccess != NetworkAccess.Internet )
            {
                // The alert task is discarded, so the handler returns without waiting for the user
                // to dismiss it.
                _ = DisplayAlert( AppResources.NoNetworkTitle,
                                  AppResources.NoNetworkMessage,
                                  AppResources.OK );

                return;
            }

            var mainVM = BindingContext as MenuPageViewModel;
            // The view model's command carries out the move to the entry's page.
            mainVM ?.MenuPageItemClickCommand.Execute( menuOption );

            lView.SelectedItem = null;
        }
    }
}

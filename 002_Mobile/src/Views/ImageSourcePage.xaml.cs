/*
 * Shows a page that lists image sources and hands the chosen one to ImageSourceViewModel. When a
 * row is tapped, any source other than NotDefined or Device needs Internet access. Google Photos
 * also needs the user to agree to a server upload prompt. The page then shows a busy overlay and
 * runs the view model's command. A telemetry event follows, and the selection is cleared.
 */
using System;
using System.Collections.Generic;
using Bradetec.Libraries.Common.Models;
using Bradetec.Libraries.Telemetry.Interfaces;
using Xamarin.Essentials;
using Mobile.Interfaces;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ImageSourcePage : ContentPage
    {
        /// <summary>
        /// Resolved from the app container when the page is created and reused for every tap.
        /// </summary>
        readonly ITelemetryService _telemetryService = App.Container.GetInstance<ITelemetryService>();
        
        /// <summary>
        /// The action defaults to ProductEdit and is passed to the view model, which supplies the
        /// page title.
        /// </summary>
        public ImageSourcePage(ChoosePhotoActions choosePhotoAction = ChoosePhotoActions.ProductEdit)
        {
            InitializeComponent();
            
            Helpers.ViewModel.SetupCartIcon(this, CartToolbarItem);
            
            var vm = new ViewModels.ImageSourceViewModel(choosePhotoAction);
            
            Title = vm.ViewTitle;
            BindingContext = vm;
        }

        async void ImageSourceListview_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            ListView listView = sender as ListView;

            if (listView == null)
                return;

            var source = (listView.SelectedItem as Models.ImageSourceItem);
            
            var vm = (BindingContext as Mobile.ViewModels.ImageSourceViewModel);
            
            if (source != null)
            {
                // Only Device and NotDefined skip the connectivity check; every other repository
                // source needs Internet.
                if (source.RepositorySource != RepositorySource.NotDefined && source.RepositorySource != RepositorySource.Device)
                {
                    var current = DependencyService.Get<IDeviceEssentials>().NetworkAccess;
                    if (current != NetworkAccess.Internet)
                    {
                        // Alert user that internet connectivity is needed
                        await DisplayAlert(
                            Mobile.Localization.Resx.AppResources.NoNetworkTitle,
                            Mobile.Localization.Resx.AppResources.NoNetworkMessage,
                            Mobile.Localization.Resx.AppResources.OK);

                        // Clears the highlighted row before leaving, since the later clearing at
                        // the end is skipped by this return.
                        listView.SelectedItem = null;
                        
                        return;
                    }
                }
                
                if (source.RepositorySource == RepositorySource.GooglePhotos)
                {
                    // Returns true when the user picks Agree, false for Disagree.
                    var serverStorageMessage = await DisplayAlert(
                        string.Empty,
                        Mobile.Localization.Resx.AppResources.GoogleServerUploadMessage,
                        Mobile.Localization.Resx.AppResources.Agree,
                        Mobile.Localization.Resx.AppResources.Disagree);

                    if (serverStorageMessage)
                    {
                        // vm.IsBusy is read when the queued action runs on the main thread, not at
                        // the moment it is queued.
                        Device.BeginInvokeOnMainThread(() => SetActivityIndicator(vm.IsBusy));
                        
                        vm?.ImageSourceChosenCommand.Execute(source.RepositorySource);
                    }
                }
                else
                {
                    Device.BeginInvokeOnMainThread(() => SetActivityIndicator(vm.IsBusy));

                    vm?.ImageSourceChosenCommand.Execute(source.RepositorySource);
                }
                
                // This runs for any tapped source that passed the connectivity check, including a
                // Google Photos tap the user disagreed with.
                var imageSourceDict = new Dictionary<string, string>() {
                    { "Tenant", App.TenantContext.Code.ToString() },
                    { "Method", nameof(ImageSourceListview_ItemTapped) },
                    { "ClientId", App.InstallId.ToString() },
                    { "RepositorySource", source.RepositorySource.ToString()}
                };
                await _telemetryService.TrackEvent(nameof(ImageSourcePage), imageSourceDict);
            }
            
            ((ListView) sender).SelectedItem = null;
        }

        protected override void OnAppearing()
        {
            // Resets the overlay so the list is visible whenever the page appears, even if it was
            // left in a busy state.
            SetActivityIndicator(false);
        }

        void SetActivityIndicator(bool isBusy)
        {
            // true hides the list and shows the spinner, the overlay and a gray background; false
            // restores the list on white.
            PageStack.IsVisible = !isBusy;

            FrameLayerIndicator.IsVisible = isBusy;
            FrameLayerIndicator.IsRunning = isBusy;
            
            FrameLayer.IsVisible = isBusy;
            FrameLayer.IsVisible = isBusy;

            BackgroundColor = isBusy ? Color.Gray : Color.White;
        }
    }
}

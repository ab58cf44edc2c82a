using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradetec.Libraries.Common.Models;
using Bradetec.Libraries.Telemetry.Interfaces;
using Mobile.Helpers;
using Mobile.Localization.Resx;
using Mobile.Models;

namespace Mobile.ViewModels
{
    /// <summary>
    /// What the settings and sign-out pages share: the cloud photo sources the retailer offers,
    /// which of them are signed in, and the state of a running sign-out. The state is static
    /// because the two pages come and go while a sign-out runs.
    /// </summary>
    public class SettingsBaseViewModel : CommonViewModel
    {
        private static readonly HashSet<RepositorySource> _signedInSources = new HashSet<RepositorySource>();

        /// <summary>
        /// Set when the sign-ins must be checked the next time the settings page appears.
        /// </summary>
        public static bool CheckSignIns { get; set; }

        /// <summary>
        /// True while a sign-out runs.
        /// </summary>
        public static bool SigningOut { get; protected set; }

        /// <summary>
        /// Raised when a sign-out has finished.
        /// </summary>
        public static event Action OnSignOutsComplete;

        protected SettingsBaseViewModel()
        {
            IsBusy = false;
        }

        /// <summary>
        /// True when at least one cloud photo source is signed in (as last checked).
        /// </summary>
        public bool CloudSourcesSignedIn
        {
            get
            {
                lock (_signedInSources)
                {
                    return _signedInSources.Count > 0;
                }
            }
        }

        /// <summary>
        /// The cloud photo sources the retailer's settings switch on, as list rows.
        /// </summary>
        protected static List<ImageSourceItem> GetCloudSources()
        {
            var sources = new List<ImageSourceItem>();
            if (Settings.ImageProviderFacebook)
                sources.Add(new ImageSourceItem { Name = AppResources.Facebook, RepositorySource = RepositorySource.FacebookPhotoVideo });
            if (Settings.ImageProviderGoogle)
                sources.Add(new ImageSourceItem { Name = AppResources.GooglePhotos, RepositorySource = RepositorySource.GooglePhotos });
            if (Settings.ImageProviderPhotoCenter)
                sources.Add(new ImageSourceItem { Name = AppResources.AlrezaPhotoCenter, Thumbnail = "costcologo.png", RepositorySource = RepositorySource.AlrezaPhotoCenter });
            return sources;
        }

        /// <summary>
        /// The offered cloud sources that are signed in, as last checked.
        /// </summary>
        protected static List<ImageSourceItem> GetSignedInSources()
        {
            lock (_signedInSources)
            {
                return GetCloudSources().Where(s => _signedInSources.Contains(s.RepositorySource)).ToList();
            }
        }

        /// <summary>
        /// Asks each offered cloud source whether it holds a sign-in. A source that cannot answer
        /// counts as signed out.
        /// </summary>
        protected static async Task RefreshSignIns()
        {
            var signedIn = new List<RepositorySource>();
            foreach (ImageSourceItem source in GetCloudSources())
            {
                try
                {
                    if (await App.CloudProvider.GetProvider(source.RepositorySource).HasRepoToken())
                    {
                        signedIn.Add(source.RepositorySource);
                    }
                }
                catch (Exception ex)
                {
                    await App.Container.GetInstance<ITelemetryService>().TrackError(ex, new Dictionary<string, string>
                    {
                        { "Method", "SettingsBaseViewModel::RefreshSignIns" },
                        { "RepositorySource", source.RepositorySource.ToString() }
                    });
                }
            }

            lock (_signedInSources)
            {
                _signedInSources.Clear();
                _signedInSources.UnionWith(signedIn);
            }
        }

        /// <summary>
        /// Signs out of one cloud source: its sign-in is dropped, then the completion event is
        /// raised.
        /// </summary>
        protected static async Task SignOut(RepositorySource source)
        {
            SigningOut = true;
            try
            {
                await App.CloudProvider.SignOut(source);
                if (source == RepositorySource.AlrezaPhotoCenter || source == RepositorySource.PhotoCenter)
                {
                    Settings.PhotoCenterUsername = string.Empty;
                    Settings.PhotoCenterPassword = string.Empty;
                }
                lock (_signedInSources)
                {
                    _signedInSources.Remove(source);
                }
            }
            catch (Exception ex)
            {
                await App.Container.GetInstance<ITelemetryService>().TrackError(ex, new Dictionary<string, string>
                {
                    { "Method", "SettingsBaseViewModel::SignOut" },
                    { "RepositorySource", source.ToString() }
                });
            }
            finally
            {
                SigningOut = false;
                // The settings page checks again when it next appears, in case it appeared
                // before the sign-out started.
                CheckSignIns = true;
                OnSignOutsComplete?.Invoke();
            }
        }
    }
}

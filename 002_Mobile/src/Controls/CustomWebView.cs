/*
 * A WebView that keeps navigation within Settings.WebViewWhiteList and reports failed loads. Each
 * Navigating event first runs the bound NavigatingCommand. It then hands mailto links to the
 * system, or checks the URL with IsListedUrl, popping the page and cancelling when it is not
 * listed. A shared flag records that cancellation, so the following Navigated event, after running
 * NavigatedCommand, does not treat it as a failure. Real failures or timeouts hide the view and
 * show a no-network or service-unavailable alert, and a later success shows the view again.
 */
using System;
using System.Windows.Input;
using Mobile;
using Mobile.Helpers;
using Mobile.Services;
using Mobile.Localization.Resx;
using Mobile.Interfaces;
using Xamarin.Forms;
using Xamarin.Essentials;

namespace Mobile.Controls
{
    /// <summary>
    /// Custom WebView Control
    /// </summary>
    class CustomWebView : WebView
    {
        #region Memebers

        /// <summary>
        /// Written by the Navigating handler and read by the Navigated handler, so it describes
        /// only the most recent navigation.
        /// </summary>
        bool _navigationWasCancelled = false;
        private readonly IDialogService _dialogService = App.Container.GetInstance<IDialogService>();

        #endregion

        #region Constructor
        public CustomWebView()
        {
            this.Navigated += (s, e) =>
            {
                if (this.NavigatedCommand?.CanExecute(e) ?? false)
                    this.NavigatedCommand.Execute(e);
                if (e.Result == WebNavigationResult.Failure || e.Result == WebNavigationResult.Timeout)
                {
                    // A navigation this control cancelled itself is not reported, so a blocked
                    // link produces no error alert.
                    if (!_navigationWasCancelled)
                    {
                        this.IsVisible = false;
                        // Chooses the alert: without internet access the no-network message,
                        // otherwise the service-unavailable one.
                        var permissionType = DependencyService.Get<IDeviceEssentials>().NetworkAccess;
                        if (permissionType != NetworkAccess.Internet)
                        {
                            Application.Current.MainPage.DisplayAlert(AppResources.NoNetworkTitle, AppResources.NoNetworkMessage, AppResources.OK);
                        }
                        else
                        {
                            Application.Current.MainPage.DisplayAlert(AppResources.ServiceNotAvailable, AppResources.NoServiceMessagebody, AppResources.OK);
                        }
                    }
                }
                else if (!this.IsVisible)
                {
                    this.IsVisible = true;
                }
            };

            this.Navigating += (s, e) =>
            {
                // Reset first so that an earlier cancellation cannot hide a later real failure.
                _navigationWasCancelled = false;
                if (this.NavigatingCommand?.CanExecute(e) ?? false)
                {
                    this.NavigatingCommand.Execute(e);
                }

                // used to prevent webview clicking another url
                if (e.Url.StartsWith("mailto"))
                {
                    // A malformed mailto address is ignored; the page is still popped and the
                    // navigation cancelled.
                    try
                    {
                        Uri Uri = new Uri(e.Url);
                        Device.OpenUri(Uri);
                    }
                    catch (Exception)
                    { }
                    Navigation.PopAsync();
                    e.Cancel = true;
                    
                }
                else
                {                    
                    bool isValid = false;
                    // The first matching entry ends the loop. An empty list leaves isValid false,
                    // so every non-mailto URL is blocked.
                    foreach (var url in Settings.WebViewWhiteList)
                    {
                        if (IsListedUrl(e.Url, url))
                        {
                            isValid = true;
                            break;
                        }
                    }
                    if (!isValid)
                    {
                        Navigation.PopAsync();
                        e.Cancel = true;

                    }
                }

                // Checked after both branches, so a cancel set by NavigatingCommand is recorded
                // too.
                if (e.Cancel)
                {
                    _navigationWasCancelled = true;
                }
            };
        }
        #endregion

        private static bool IsListedUrl(string address, string entry)
        {
            if (string.IsNullOrEmpty(entry) || !Uri.TryCreate(address, UriKind.Absolute, out var target) || string.IsNullOrEmpty(target.Host))
                return false;
            if (Uri.TryCreate(entry, UriKind.Absolute, out var listed) && !string.IsNullOrEmpty(listed.Host))
            {
                if (!string.Equals(listed.Scheme, target.Scheme, StringComparison.OrdinalIgnoreCase))
                    return false;
            }
            else if (!Uri.TryCreate(target.Scheme + "://" + entry, UriKind.Absolute, out listed) || string.IsNullOrEmpty(listed.Host))
            {
                return false;
            }
            bool hostMatches = string.Equals(target.Host, listed.Host, StringComparison.OrdinalIgnoreCase)
                || target.Host.EndsWith("." + listed.Host, StringComparison.OrdinalIgnoreCase);
            if (!hostMatches || (!listed.IsDefaultPort && listed.Port != target.Port))
                return false;
            // An entry whose path is the root "/" allows every path on a matching host.
            return listed.AbsolutePath == "/" || target.AbsolutePath.StartsWith(listed.AbsolutePath, StringComparison.Ordinal);
        }

        #region Properties
        public static readonly BindableProperty NavigatedCommandProperty = BindableProperty.Create(
            propertyName: "NavigatedCommand",
            returnType: typeof(ICommand),
            declaringType: typeof(CustomWebView),
            defaultValue: default(ICommand),
            defaultBindingMode: BindingMode.OneWay);

        public ICommand NavigatedCommand
        {
            get { return (ICommand)GetValue(NavigatedCommandProperty); }
            set { SetValue(NavigatedCommandProperty, value); }
        }

        public static readonly BindableProperty NavigatingCommandProperty = BindableProperty.Create(
            propertyName: "NavigatingCommand",
            returnType: typeof(ICommand),
            declaringType: typeof(CustomWebView),
            defaultValue: default(ICommand),
            defaultBindingMode: BindingMode.OneWay);

        public ICommand NavigatingCommand
        {
            get { return (ICommand)GetValue(NavigatingCommandProperty); }
            set { SetValue(NavigatingCommandProperty, value); }
        }
        #endregion
    }
}

using Mobile.Helpers;
using Mobile.Localization.Resx;
using Mobile.ViewModels;
using Mobile.Views.SubViews;
using Xamarin.Forms;

namespace Mobile.Views
{
    /// <summary>
    /// The checkout's choice of fulfilment: ship to home (opens the shipping address form) or pick
    /// up at a warehouse (the store search, whose stores' Select button starts the order). When
    /// some items cannot be picked up at the chosen warehouse, the fulfilment notification asks
    /// what to do. Either choice shows only when the tenant's settings offer it.
    /// </summary>
    public class ShippingOptionsPage : ContentPage
    {
        private readonly ShippingOptionsViewModel _viewModel;
        private readonly ActivityIndicator _activityIndicator;
        private readonly StackLayout _busyLayer;
        private readonly ScrollView _pageContent;

        public ShippingOptionsPage()
        {
            _viewModel = new ShippingOptionsViewModel();
            BindingContext = _viewModel;
            Title = AppResources.ShippingOptions;

            var cartToolbarItem = new ToolbarItem
            {
                Priority = 1,
                Command = new Command(async () => await new CommonViewModel().GoToCartPage())
            };
            ToolbarItems.Add(cartToolbarItem);
            this.SetupCartIcon(cartToolbarItem);

            var shipToHomeButton = new Button
            {
                Text = AppResources.ShippingAddress,
                Style = FindStyle("LargeButtonPrimary"),
                HorizontalOptions = LayoutOptions.Center,
                Margin = new Thickness(12, 20, 12, 10),
                IsVisible = Settings.ServicesShipToHome
            };
            AutomationProperties.SetIsInAccessibleTree(shipToHomeButton, true);
            shipToHomeButton.Clicked += async (sender, e) =>
            {
                if (await MultiTapHandler.IsMultiButtonTap()) return;
                await Navigation.PushAsync(new ShipToHomePage());
            };

            // The search and its list are the page's view model's, which also checks the chosen
            // store and offers another one.
            warehouseView = new WarehouseLocatorView
            {
                Margin = new Thickness(0, 10, 0, 0),
                BindingContext = _viewModel
            };
            ValidationStack = new StackLayout
            {
                IsVisible = Settings.ServicesShipToStore,
                Children = { warehouseView }
            };

            var notification = new FulfillmentNotificationView();
            notification.SetBinding(IsVisibleProperty, nameof(ShippingOptionsViewModel.ShowFulfillmentNotification));

            _pageContent = new ScrollView
            {
                Content = new StackLayout
                {
                    Children = { shipToHomeButton, ValidationStack, notification }
                }
            };

            _activityIndicator = new ActivityIndicator { Color = Color.Gray, HorizontalOptions = LayoutOptions.Center };
            _busyLayer = new StackLayout
            {
                IsVisible = false,
                VerticalOptions = LayoutOptions.Center,
                Children =
                {
                    new Label { Text = AppResources.Loading, HorizontalTextAlignment = TextAlignment.Center, FontSize = 20 },
                    _activityIndicator
                }
            };

            Content = new Grid { Children = { _pageContent, _busyLayer } };
        }

        /// <summary>
        /// The part of the page whose fields must be filled before a warehouse can be chosen.
        /// </summary>
        public StackLayout ValidationStack { get; }

        /// <summary>
        /// The warehouse search and its list of stores.
        /// </summary>
        public WarehouseLocatorView warehouseView { get; }

        /// <summary>
        /// Shows the busy overlay (and blocks the page) while a warehouse is being checked.
        /// </summary>
        public void WarehouseActivityIndicator(bool isBusy)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                _busyLayer.IsVisible = isBusy;
                _activityIndicator.IsRunning = isBusy;
                _pageContent.IsEnabled = !isBusy;
                _pageContent.Opacity = isBusy ? 0.4 : 1;
            });
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            App.CartLandingPage?.UpdateTotals();
        }

        private static Style FindStyle(string key)
        {
            var resources = Application.Current?.Resources;
            return resources != null && resources.TryGetValue(key, out var value) ? value as Style : null;
        }
    }
}

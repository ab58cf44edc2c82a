/*
 * Lists the user's past orders and opens the details of a tapped one. The constructor creates one
 * view model that serves as binding context for the whole page. The shop-now button is bound to a
 * separate view model. The history command runs each time the page appears. A tap shows a gray
 * loading overlay, loads that order's details, pushes the order page, and restores the overlay
 * afterwards.
 */
using Mobile.Helpers;
using Mobile.Localization.Resx;
using Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OrderHistoryPage : ContentPage
    {
        private OrderHistoryPageViewModel orderHistoryPageViewModel = null;
        private string lastSelectedOrderId { get; set; }
        public ListView orderList { get; set; }
        public OrderHistoryPage()
        {
            InitializeComponent();
            orderHistoryPageViewModel = new OrderHistoryPageViewModel();
            Title = orderHistoryPageViewModel.Title;
            BindingContext = orderHistoryPageViewModel;

            // The cart toolbar icon is set up only when the tenant has at least one product type.
            if (App.TenantContext.GetProductTypes().Count > 0)
            {
                ViewModel.SetupCartIcon(this, CartToolbarItem);
            }

            ShopNowButtonFlow.BindingContext = new CommonViewModel();

            NoOrderLabel.Text = AppResources.NoPreviousOrder;
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Runs on every appearance, so returning from an order page reloads the list.
            orderHistoryPageViewModel.GetOrderHistoryCommand.Execute(null);
        }

        async void OrderHistory_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            if (IsBusy)
            {
                return;
            }
            try
            {
                FrameLayerIndicator.IsVisible = true;
                FrameLayerIndicator.IsRunning = true;
                FrameLayer.IsVisible = true;
                FrameLabel.IsVisible = true;
                PageStack.IsVisible = false;
                orderHistoryPageViewModel.OverlayColor = Color.Gray;
                if (sender is ListView listView)
                {
                    Mobile.ViewModels.OrderViewModel selectedOrder = listView.SelectedItem as Mobile.ViewModels.OrderViewModel;
                    this.orderHistoryPageViewModel.lastSelectedOrderId = selectedOrder.RollId;
                    // The order is captured above before the selection is cleared.
                    listView.SelectedItem = null;
                    await selectedOrder.GetDetailsForOrder();
                    // The push waits until the details have loaded.
                    await Navigation.PushAsync(new Mobile.Views.OrderPage(selectedOrder, false, true));
                }
            }
            finally
            {
                IsBusy = false;
                FrameLayer.IsVisible = false;
                PageStack.IsVisible = true;
                orderHistoryPageViewModel.OverlayColor = Color.White;
            }
        }
    }
}

/*
 * Shows an order cancellation page bound to a view model built from the given order data, and
 * loads that order's item details only on the page's first appearance.
 */
using Mobile.Helpers;
using Mobile.Localization.Resx;
using Mobile.ViewModels;
using System;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OrderCancellationPage : BasePage
    {
        private OrderCancellationPageViewModel _viewModel;
        /// <summary>
        /// Cleared only after the first item load finishes, so a later appearance does not reload
        /// the items.
        /// </summary>
        private bool _isInitialBuild = true;

        public OrderCancellationPage(string orderData)
        {
            InitializeComponent();
            ViewModel.SetupCartIcon(this, CartToolbarItem);
            _viewModel = new OrderCancellationPageViewModel(orderData, AppResources.OrderCancellationPageTitle);
            BindingContext = _viewModel;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            if(_isInitialBuild)
            {
                await _viewModel.GetItemDetailsForOrder();
                _isInitialBuild = false;
            }
        }
    }
}

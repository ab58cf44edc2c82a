/*
 * Shows an order's details: the constructor wraps the given order in a details view model that
 * becomes the page's binding context. It then fills the embedded summary view's controls with
 * price texts from a separate verify-order view model. That model is created before
 * InitializeComponent and before UpdatePrices, which reads it.
 */
namespace Mobile.Views
{
    using System.Runtime.CompilerServices;
    using Mobile.Helpers;
    using Mobile.ViewModels;
    using Xamarin.Forms;
    using Xamarin.Forms.Internals;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OrderPage : ContentPage
    {
        /// <summary>
        /// Supplies the summary's price texts; it becomes the summary's binding context only when
        /// the order has items.
        /// </summary>
        private VerifyOrderPageViewModel _viewModelContext;

        public OrderPage(OrderViewModel order, bool hideBackButton = false, bool hideFinishButton = true)
        {
            _viewModelContext = new VerifyOrderPageViewModel();
            InitializeComponent();

            ContentPageHelper.SetBackButtonVisibility(!hideBackButton);

            // hideFinishButton defaults to true, so the finish control appears only when a caller
            // passes false.
            if (!hideFinishButton)
            {
                CompleteWorkflow.IsVisible = true;
            }

            ViewModel.SetupCartIcon(this, CartToolbarItem);

            var details = new OrderDetailsPageViewModel(order);
            UpdatePrices(details);
            _viewModelContext.PromoEntryVisible = false;

            BindingContext = details;
            Title = details.Title;
            CompleteWorkflow.BindingContext = new CommonViewModel();
        }

        /// <summary>
        /// With null or empty items this returns early, leaving the summary as declared in XAML.
        /// Texts are copied once rather than bound, so they reflect prices at construction.
        /// </summary>
        private void UpdatePrices(OrderDetailsPageViewModel model)
        {
            if (model.OrderItems == null)
            {
                return;
            }

            _viewModelContext.UpdateOrderItems(model.OrderItems);
            if (_viewModelContext.OrderItems.Count == 0)
            {
                return;
            }

            summary.BindingContext = _viewModelContext;
            _viewModelContext.UpdatePrices(model.Order);

            // Promo rows appear only for discounted orders, and the code-entry field is always
            // hidden.
            summary.PromoCodeTitle.IsVisible = model.HasDiscounts;
            summary.PromoCodeText.IsVisible = model.HasDiscounts;
            summary.EntryContainer.IsVisible = false;

            summary.SubTotalText.Text = _viewModelContext.SubTotalText;
            summary.TaxText.Text = _viewModelContext.TaxText;
            summary.PromoCodeText.Text = _viewModelContext.PromoCodeText;
            // Shipping rows show only when the verify model reports shipping.
            summary.Shiplabel.IsVisible = _viewModelContext.HasShipping;
            summary.ShipText.IsVisible = _viewModelContext.HasShipping;
            summary.ShipText.Text = _viewModelContext.ShippingText;
            summary.OrderShippingMethodText.Text = _viewModelContext.ShippingMethodText;
            summary.TotalText.Text = _viewModelContext.TotalText;
        }
    }
}

/*
 * Forwards taps on two options to commands on the ShippingOptionsViewModel set as binding context:
 * one removes the cart, the other switches warehouse.
 */
using Mobile.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.SubViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FulfillmentNotificationView : ContentView
    {
        public FulfillmentNotificationView()
        {
            InitializeComponent();
        }

        void TapGestureRecognizer_Tapped_OptionOne(object sender, EventArgs e)
        {
            // Requires that view model as binding context; otherwise the cast gives null and the
            // next line throws.
            var viewModel = BindingContext as ShippingOptionsViewModel;
            viewModel.RemoveCartCommand.Execute(null);
        }

        void TapGestureRecognizer_Tapped_OptionTwo(object sender, EventArgs e)
        {
            var viewModel = BindingContext as ShippingOptionsViewModel;
            viewModel.SwitchWarehouseCommand.Execute(null);
        }
    }
}

/*
 * Shows an address search for warehouses and lets the user pick one store from the results. The
 * view creates its own WarehouseLocatorViewModel as binding context, and exposes the address entry
 * and the warehouse list so host pages can reach them. Tapping a row moves the selection to that
 * row's store.
 */
using Mobile.Controls;
using Mobile.Models;
using Mobile.Services.Cart;
using Mobile.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class WarehouseLocatorView : ContentView
	{
        readonly ICartService _cartService = App.Container.GetInstance<ICartService>();
        MobileStore _selectedStore;

        public Entry StoreLocatorEntryField
        {
            get
            {
                return Address;
            }
        }

        public AccordianStackLayout ListViewWarehouse
        {
            get
            {
                return WarehouseList;
            }
        }
        
        public WarehouseLocatorView ()
		{
			InitializeComponent ();
            var vm = new WarehouseLocatorViewModel();
            BindingContext = vm;
            vm.IsNotBusy = false;
            // Pressing the Search return key runs the address search with the typed text, on the
            // view model the list shows (a page may give the view its own).
            Address.Completed += (s, e) => { (BindingContext as WarehouseLocatorViewModel).GetStoresByAddressCommand.Execute(Address.Text); };          
        }

        /// <summary>
        /// Returns the same Entry as StoreLocatorEntryField.
        /// </summary>
        public Entry AddressEntry => Address;

        /// <summary>
        /// The tapped StackLayout's BindingContext is the store row. Clearing Selected on every
        /// store first keeps at most one selected. For example, with B selected, tapping C clears B
        /// and then sets C.
        /// </summary>
        private void WarehouseTapped(object sender, EventArgs e)
        {
            var stack = sender as StackLayout;
            var store = stack.BindingContext as MobileStore;
            var vm = BindingContext as WarehouseLocatorViewModel;
            foreach(MobileStore ms in vm.Stores)
            {
                if (ms.Selected)
                    ms.Selected = false;
            }
            store.Selected = true;
        }
    }
}

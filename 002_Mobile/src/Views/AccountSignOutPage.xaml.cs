/*
 * Sign-out page that binds to a new AccountSignoutViewModel and sets up its cart toolbar icon;
 * tapping a list entry pops the page and hands the selected ImageSourceItem to the view model's
 * HandleSignOut.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Mobile.Models;
using Mobile.ViewModels;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AccountSignOutPage : ContentPage
    {
        #region Globals and Constructor

        AccountSignoutViewModel _viewModel = null;

        public AccountSignOutPage()
        {
            InitializeComponent();
            Helpers.ViewModel.SetupCartIcon(this, CartToolbarItem);

            _viewModel = new AccountSignoutViewModel();
            BindingContext = _viewModel;

        }

        #endregion

        #region Event Handlers

        async void SignOutList_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            var itemTapped = (sender as ListView);
            // Taps are ignored unless the selection is an ImageSourceItem.
            if (itemTapped is ListView && (itemTapped as ListView).SelectedItem is ImageSourceItem)
            {
                // Not awaited, so sign-out handling starts while the page is still being removed.
                Navigation.PopAsync();
                await _viewModel.HandleSignOut(itemTapped.SelectedItem as ImageSourceItem);
                // Clears the selection highlight after handling.
                itemTapped.SelectedItem = null;
            }
        }

        #endregion

    }
}

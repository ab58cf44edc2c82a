/*
 * Builds the account page's read-only rows from the saved account, falling back to the current
 * cart's contact details where the account is blank, and opens the sign-out page. SetupInfo
 * rebuilds AccountFields on each call. CheckCloudSourceSignIns awaits the inherited RefreshSignIns
 * before raising CloudSourcesSignedIn, so bindings read the refreshed value. The sign-out command
 * and GoToSignOut share the inherited AreButtonsEnabled flag to block repeated taps during
 * navigation.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Bradetec.Libraries.Common.Models.Order;
using Mobile.Localization.Resx;
using Mobile.Models;
using Mobile.Services.Account;
using Mobile.Services.Cart;
using Mobile.Views;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    /// <summary>
    /// The account page: the saved information (name, address, contact) and the way to sign out
    /// of the cloud photo sources.
    /// </summary>
    public class SettingsPageViewModel : SettingsBaseViewModel
    {
        public SettingsPageViewModel(INavigation navigation)
        {
            Navigation = navigation;
            Title = AppResources.AccountInformation;
            AccountSignOutCommand = new Command(async () => await GoToSignOut(), () => AreButtonsEnabled);
        }

        public ObservableCollection<AccountField> AccountFields { get; } = new ObservableCollection<AccountField>();

        public ICommand AccountSignOutCommand { get; }

        /// <summary>
        /// Reads the saved account and the cart's contact details into the rows.
        /// </summary>
        public void SetupInfo()
        {
            Account account;
            try
            {
                // Result blocks until the account task finishes; a faulted task throws here and is
                // caught below, and a null result becomes an empty Account so the property reads
                // that follow cannot throw.
                account = App.Container.GetInstance<IAccountService>().GetAccountInfo().Result ?? new Account();
            }
            catch (System.Exception)
            {
                account = new Account();
            }
            MobileCart cart = App.Container.GetInstance<ICartService>().CurrentCart;
            JALVIBEXOrderCustomer billTo = cart?.BillTo ?? new JALVIBEXOrderCustomer();

            string street = string.IsNullOrWhiteSpace(account.Street2) ? account.Street : $"{account.Street}, {account.Street2}";
            // Trimming spaces, then commas, then spaces again removes separators left by blank
            // parts: city "", state "TX", zip "78701" gives ", TX 78701", which ends as "TX
            // 78701"; all blank ends as "".
            string cityLine = $"{account.City}, {account.State} {account.ZipCode}".Trim().Trim(',').Trim();

            // Clearing first keeps repeated calls from duplicating rows.
            AccountFields.Clear();
            AccountFields.Add(new AccountField(AppResources.Name, $"{account.FirstName} {account.LastName}".Trim()));
            // Blank lines are dropped, so a street-only address has no trailing newline.
            AccountFields.Add(new AccountField(AppResources.Address, string.Join(System.Environment.NewLine, new[] { street, cityLine }.Where(s => !string.IsNullOrWhiteSpace(s)))));
            AccountFields.Add(new AccountField(AppResources.Email, string.IsNullOrWhiteSpace(account.EmailAddress) ? cart?.Email : account.EmailAddress));
            AccountFields.Add(new AccountField(AppResources.Phone, string.IsNullOrWhiteSpace(account.PhoneNumber) ? billTo.HomePhone : account.PhoneNumber));
            AccountFields.Add(new AccountField(AppResources.MembershipNumber, cart?.MembershipNumber));
        }

        /// <summary>
        /// Checks which cloud photo sources are signed in; CloudSourcesSignedIn then tells
        /// whether to offer the sign-out.
        /// </summary>
        public async Task CheckCloudSourceSignIns()
        {
            await RefreshSignIns();
            CheckSignIns = false;
            OnPropertyChanged(nameof(CloudSourcesSignedIn));
        }

        private async Task GoToSignOut()
        {
            // Returns early when a push is already under way.
            if (!AreButtonsEnabled) return;
            AreButtonsEnabled = false;
            try
            {
                await Navigation.PushAsync(new AccountSignOutPage());
            }
            finally
            {
                // Re-enabled in finally, so a failed push does not leave the buttons disabled.
                AreButtonsEnabled = true;
            }
        }
    }
}

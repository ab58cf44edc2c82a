/*
 * Runs the app as a new user through order history, order cancellation and the account page.
 * StartAsNewUser clears the saved cart, account and secure store, and signs out of the OAuth photo
 * sources, before each test. OrderPrintsForPickup places a real pickup order and returns its
 * number for the history checks. Cancellation is switched on per test through Settings and
 * switched off again in finally, because those settings are shared app state that outlives one
 * test. One test also posts a cancel request straight to the service API, so that the page's own
 * request meets an order that has already changed.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Bradetec.Libraries.Common.Models;
using FormsHost;
using Bradetec.Libraries.ServiceApi.Enumerations;
using Bradetec.Libraries.ServiceApi.Interfaces;
using Mobile.Helpers;
using Mobile.Models.Functions;
using Mobile.Services.Account;
using Mobile.ViewModels;
using Xunit;
using static Mobile.Tests.Steps;

namespace Mobile.Tests
{
    /// <summary>
    /// Order history, cancelling items of a placed order, the account page and signing out of photo sources.
    /// </summary>
    [Collection("phone")]
    public class HistoryTests
    {
        /// <summary>
        /// This is the fixture of the xUnit "phone" collection, so these tests never run alongside
        /// the other classes' tests.
        /// </summary>
        private readonly PhoneFixture _fixture;

        public HistoryTests(PhoneFixture fixture)
        {
            _fixture = fixture;
        }

        private static string FromMenu(Phone phone, string item)
        {
            // Opens the side menu and taps one of its items, returning the screen that item opens.
            phone.Menu();
            return Tap(phone, item);
        }

        /// <summary>The app as a new user starts it: a new install, no cart, no saved account, signed in nowhere.</summary>
        private Phone StartAsNewUser()
        {
            // These three stores are forgotten before the app starts, so the app finds none of
            // them while starting.
            Forget(SavedCart(_fixture), AccountService.AccountFilePath, SecureStore(_fixture));
            Phone phone = _fixture.StartApp();
            phone.OnUi(() =>
            {
                // Settings and sign-ins belong to app state that is shared with later tests, so
                // they are reset here on each start.
                Settings.InstallId = Guid.Empty;
                // The OAuth sign-ins last as long as the app's process, here the test run's.
                App.FacebookAuthService.SignOut();
                App.GooglePhotoAuthService.SignOut();
            });
            return phone;
        }

        /// <summary>
        /// Orders 4x6 prints of the device's Holiday photos (and 5x7s too), picked up at the Brooklyn store as in
        /// OrderTests, back to home; gives the order's number.
        /// </summary>
        private static string OrderPrintsForPickup(Phone phone, bool also5x7 = false)
        {
            // With also5x7 the cart holds two print sizes, so a later cancel has two items to
            // choose between.
            AddTheAlbumsPrints(phone);
            if (also5x7)
                AddA5x7OfEach(phone);
            PickUpInBrooklyn(phone, pastCropWarning: true);
            Tap(phone, "Place Order");
            // Group 2 holds the digits on the line after "Order number"; group 1 is only the text
            // skipped before it. With no match the value is empty and Assert.NotEmpty fails.
            string orderId = Regex.Match(Tap(phone, "Proceed"), @"Order Confirmation(.|\n)*Order number\n(\d+)").Groups[2].Value;
            Assert.NotEmpty(orderId);
            // Finish returns to the home page, ready for another order.
            Assert.Contains("Prints |", Tap(phone, "Finish"));
            return orderId;
        }

        [Fact]
        public void HistoryListsTheUsersOrdersNewestFirstAndOpensOne()
        {
            using (Phone phone = StartAsNewUser())
            {
                string none = FromMenu(phone, "Order history");
                Assert.Contains("You have no previous orders.", none);
                Assert.Contains("Prints |", Tap(phone, "Shop Now"));

                string first = OrderPrintsForPickup(phone);
                string second = OrderPrintsForPickup(phone);
                string history = FromMenu(phone, "Order history");
                // Newest first: the second order's line must come before the first order's line,
                // with the first order on the next line.
                Assert.Matches(new Regex($@"Submitted \| Order number \| {second} \|.*\n.*Submitted \| Order number \| {first} \|"), history);

                string order = Tap(phone, $"| {first} |");
                Assert.Contains("== Order Summary ==", order);
                Assert.Contains("Order number\n" + first, order);
                // An item line reads name, quantity, unit price and line price: 2 prints at 45¢
                // make 90¢.
                Assert.Contains("4x6 Print | 2 | 45¢ | 90¢", order);
                Assert.Contains("Pickup Location\nBrooklyn Atlantic", order);
                // Cancelling is off unless the retailer's settings switch it on.
                Assert.DoesNotContain("Cancel Order", order);
            }
        }

        [Fact]
        public void TickedItemOfAnOrderIsCancelledAndShowsSoWhileTheOtherStays()
        {
            using (Phone phone = StartAsNewUser())
            {
                string orderId = OrderPrintsForPickup(phone, also5x7: true);
                // Switched on only after the order is placed. The finally block switches it off
                // even when an assert fails, so other tests never see it on.
                phone.OnUi(() => Settings.IsOrderCancellationEnabled = true);
                try
                {
                    FromMenu(phone, "Order history");
                    Tap(phone, $"| {orderId} |");
                    string items = Tap(phone, "Cancel Order");
                    Assert.Contains("== Cancel Order ==", items);
                    // The cancel page lists each item by Sku and quantity.
                    Assert.Contains("PRT-4x6 | 2", items);
                    Assert.Contains("PRT-5x7 | 2", items);

                    // Nothing ticked: nothing is sent, the page says what to do.
                    Assert.Contains("Select the items you want to cancel.\n[1] OK", Tap(phone, "button: Cancel"));
                    Tap(phone, "OK");

                    // Tapping the unticked box ticks the 4x6 item. Cancel then asks for
                    // confirmation before anything is sent.
                    Assert.Contains("icon_checkbox_selected.xml", Tap(phone, "image: icon_checkbox_unselected.xml"));
                    Assert.Contains("Do you want to continue?", Tap(phone, "button: Cancel"));
                    Assert.Contains("== Order history ==", Tap(phone, "Yes"));

                    string order = Tap(phone, $"| {orderId} |");
                    // Only the ticked 4x6 line is marked Cancelled. The 5x7 line ends without a
                    // mark and the order stays Submitted.
                    Assert.Contains("4x6 Print | 2 | 45¢ | 90¢ | Cancelled", order);
                    Assert.Contains("5x7 Print | 2 | $1.69 | $3.38\n", order);
                    Assert.Contains("Submitted\nOrder number", order);
                    // A second visit to the cancel page no longer offers the cancelled 4x6.
                    Assert.DoesNotContain("PRT-4x6", Tap(phone, "Cancel Order"));
                }
                finally
                {
                    phone.OnUi(() => Settings.IsOrderCancellationEnabled = false);
                }
            }
        }

        [Fact]
        public void DeclinedConfirmationSendsNothingAndAnItemCancelledMeanwhileIsRefusedWithTheStoresNumber()
        {
            using (Phone phone = StartAsNewUser())
            {
                string orderId = OrderPrintsForPickup(phone);
                phone.OnUi(() =>
                {
                    Settings.IsOrderCancellationEnabled = true;
                    Settings.StorePhoneNumberForOrderCancellation = "718-555-0187";
                });
                try
                {
                    FromMenu(phone, "Order history");
                    Tap(phone, $"| {orderId} |");
                    Tap(phone, "Cancel Order");
                    Tap(phone, "image: icon_checkbox_unselected.xml");
                    Tap(phone, "button: Cancel");
                    // Answering No keeps the page open and sends nothing, so the history still
                    // lists the order as Submitted.
                    Assert.Contains("== Cancel Order ==", Tap(phone, "No"));
                    Assert.Contains("Order Summary", Tap(phone, "button: Back"));
                    phone.Back();
                    Assert.Contains($"Submitted | Order number | {orderId}", phone.Screen());

                    Tap(phone, $"| {orderId} |");
                    Tap(phone, "Cancel Order");
                    Tap(phone, "image: icon_checkbox_unselected.xml");
                    // Meanwhile the item is cancelled from elsewhere: its only item, so the whole order.
                    string itemId = phone.OnUi(() => ((OrderCancellationPageViewModel)App.MainNavgation.NavigationStack.Last().BindingContext).OrderItems[0].ItemId);
                    // The same kind of cancel request is posted straight to the service API and
                    // awaited here, before the page sends its own request.
                    phone.OnUi(() => App.Container.GetInstance<IServiceApi>().PostJson(App.GetApiDetails(ApiService.Function),
                        new CancelOrdersRequest(App.ClientDetails) { OrderID = orderId, OrderItemsIDs = new[] { itemId } })).GetAwaiter().GetResult();
                    Tap(phone, "button: Cancel");
                    string refused = Tap(phone, "Yes");
                    // The page's request is now refused. The alert shows the store number set
                    // above, and OK returns to the cancel page.
                    Assert.Contains("== alert: Service Unavailable ==", refused);
                    Assert.Contains("Tel: 718-555-0187", refused);
                    Assert.Contains("== Cancel Order ==", Tap(phone, "OK"));

                    string history = FromMenu(phone, "Order history");
                    // With its only item gone, the whole order is listed as Cancelled and no
                    // longer offers Cancel Order.
                    Assert.Contains($"Cancelled | Order number | {orderId}", history);
                    string order = Tap(phone, $"| {orderId} |");
                    Assert.Contains("4x6 Print | 2 | 45¢ | 90¢ | Cancelled", order);
                    Assert.DoesNotContain("Cancel Order", order);
                }
                finally
                {
                    // Both settings are put back, the store number as well, for the other tests in
                    // the collection.
                    phone.OnUi(() =>
                    {
                        Settings.IsOrderCancellationEnabled = false;
                        Settings.StorePhoneNumberForOrderCancellation = "N/A";
                    });
                }
            }
        }

        [Fact]
        public void AccountInformationIsEditedAndSigningOutOfEachPhotoSourceAsksForItsSignInAgain()
        {
            using (Phone phone = StartAsNewUser())
            {
                string settings = FromMenu(phone, "Account Information");
                // With no photo source signed in, the account page offers no sign-out.
                Assert.DoesNotContain("Sign Out", settings);
                Tap(phone, "Edit");
                TypeAddress(phone, "350 Fifth Ave", "New York", "10118", membership: false);
                // Save shows the edited details as Name, Address and Email lines.
                string saved = Tap(phone, "Save");
                Assert.Contains("Name | Ada Lovelace", saved);
                Assert.Contains("Address | 350 Fifth Ave New York, NY 10118", saved);
                Assert.Contains("Email | ada@example.com", saved);

                // Signed in to the photo centre and to Facebook.
                FromMenu(phone, "Home");
                Tap(phone, "Prints |");
                Tap(phone, "Get Started");
                Tap(phone, "Alreza Photo Center");
                // Signing in to both photo sources shows their albums, so both sources appear
                // later on the sign-out list.
                Assert.Contains("Garden | 1 photo", SignInToPhotoCentre(phone, "prints4all"));
                phone.Back();
                Tap(phone, "Facebook");
                Assert.Contains("Lake weekend | 2 photos", Tap(phone, "Sign in"));

                FromMenu(phone, "Account Information");
                string sources = Tap(phone, "button: Sign Out");
                Assert.Contains("Alreza Photo Center", sources);
                Assert.Contains("Facebook", sources);
                // Still signed in to Facebook: the sign-out stays offered.
                Assert.Contains("button: Sign Out", Tap(phone, "Alreza Photo Center"));
                // The photo centre's own Sign Out removes it from the list.
                Assert.DoesNotContain("Alreza Photo Center", Tap(phone, "button: Sign Out"));
                // Signing out of the last source ends the list. The page then shows the account
                // details again, with no Sign Out.
                Assert.DoesNotContain("Sign Out", Tap(phone, "Facebook"));
                Assert.Contains("Name | Ada Lovelace", phone.Screen());

                FromMenu(phone, "Home");
                Tap(phone, "Prints |");
                Tap(phone, "Get Started");
                string login = Tap(phone, "Alreza Photo Center");
                // The photo centre asks for a login again and its stored password is empty. The
                // Facebook provider no longer holds a repository token.
                Assert.Contains("Forgot your password?", login);
                Assert.Equal(string.Empty, phone.OnUi(() => Settings.PhotoCenterPassword));
                Assert.False(phone.OnUi(() => App.CloudProvider.GetProvider(RepositorySource.FacebookPhotoVideo).HasRepoToken().Result));
            }
        }
    }
}

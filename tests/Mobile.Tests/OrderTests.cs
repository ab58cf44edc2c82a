/*
 * Places orders through the app from a cart of two 4x6 prints and checks the pages' totals against
 * the backend and blob storage. The tests cover shipping home with a declined and then an approved
 * payment, store pickup, promo codes, changing the store, and a cancelled upload. Settings
 * switches and the backend's payment approval are shared with later tests, so each test that
 * changes them puts them back in finally. OrderFiles lists what an order uploaded, and it is
 * checked both before payment and after the order is placed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using FormsHost;
using Mobile.Helpers;
using Mobile.Models;
using Mobile.Models.Functions;
using Mobile.Services.Account;
using Mobile.Services.Order;
using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Blob;
using Xunit;
using static Mobile.Tests.Steps;

namespace Mobile.Tests
{
    /// <summary>
    /// Placing an order: verify, upload to blob storage, pay, confirmation.
    /// </summary>
    [Collection("phone")]
    public class OrderTests
    {
        private readonly PhoneFixture _fixture;

        public OrderTests(PhoneFixture fixture)
        {
            _fixture = fixture;
        }

        /// <summary>From the cart to the order's verification, shipped to a checked home address.</summary>
        private static string ShipHome(Phone phone)
        {
            // A new user: no account details saved yet.
            File.Delete(AccountService.AccountFilePath);
            // Checkout asks a question, answered No, then opens the shipping address form.
            Tap(phone, "Checkout");
            Tap(phone, "No");
            Tap(phone, "button: Shipping Address");
            TypeAddress(phone, "350 Fifth Ave", "New York", "10118");
            string next = Tap(phone, "Continue");
            // Continue may stop at an address check. In that case Use This Address is taken, so
            // both paths end on the page that follows.
            return next.Contains("Use This Address") ? Tap(phone, "Use This Address") : next;
        }

        /// <summary>The names of the order's files in blob storage.</summary>
        private List<string> OrderFiles(string orderId)
        {
            // Connects to the fixture's blob endpoint using the development storage credentials.
            // The container name comes from the backend.
            var account = new CloudStorageAccount(CloudStorageAccount.DevelopmentStorageAccount.Credentials, new StorageUri(new Uri(_fixture.BlobUrl)), null, null, null);
            CloudBlobContainer container = account.CreateCloudBlobClient().GetContainerReference(Backend.Functions.OrderContainer);
            // Lists the blobs under the order id's prefix as a flat list and reads only the first
            // result segment. Each name loses the id and its slash: "123/order.json" becomes
            // "order.json". The names are sorted so they can be compared as a list.
            return container.ListBlobsSegmentedAsync(orderId + "/", true, BlobListingDetails.None, null, null, null, null).Result
                .Results.Select(b => ((CloudBlockBlob)b).Name.Substring(orderId.Length + 1)).OrderBy(n => n).ToList();
        }

        [Fact]
        public void ShippedHomeOrderIsDeclinedUnpaidThenPaidUploadedAndConfirmed()
        {
            using (Phone phone = StartWithTwoPrints(_fixture))
            {
                // Shipping home is switched on here. The finally block switches it off, deletes
                // the saved account and resets payment approval, since later tests share all
                // three.
                phone.OnUi(() => Settings.ServicesShipToHome = true);
                try
                {
                    string verify = ShipHome(phone);
                    Assert.Contains("== Verify Order ==", verify);
                    Assert.Contains("Shipping  (Ground)", verify);
                    // The lines are subtotal, shipping, tax and total: 78¢ + $5.09 + 52¢ = $6.39.
                    Assert.Matches(new Regex(@"Total\n78¢\n\$5.09\n52¢\n\$6.39"), verify);

                    // The billing stand-in declines: back at the order, nothing placed.
                    string payment = Tap(phone, "button: Continue");
                    Assert.Contains("== Payment ==", payment);
                    Assert.Contains("Amount: $6.39", payment);
                    Assert.Contains("Payment Not Completed", Tap(phone, "link: Pay $6.39"));
                    Assert.Contains("button: Continue", Tap(phone, "OK"));
                    // The order is started before payment, so its id is already known from the
                    // cart even though no file has been uploaded.
                    string orderId = phone.OnUi(() => Cart.CurrentCart.StartOrderResult.OrderId);
                    Assert.Empty(OrderFiles(orderId));

                    // With payments approved on the backend, the same Pay link now completes and
                    // shows the card.
                    Backend.Functions.PaymentsApproved = true;
                    Tap(phone, "button: Continue");
                    string paid = Tap(phone, "link: Pay $6.39");
                    Assert.Contains("Card number XXXX1111", paid);

                    Assert.Contains("Total upload size: 0.0", Tap(phone, "Place Order"));
                    string confirmation = Tap(phone, "Proceed");
                    Assert.Contains("== Order Confirmation ==", confirmation);
                    Assert.Contains("Submitted\nOrder number\n" + orderId, confirmation);
                    Assert.Contains("4x6 Print | 2 | 39¢ | 78¢", confirmation);
                    Assert.Matches(new Regex(@"Total\n78¢\n\$5.09\n52¢\n\$6.39"), confirmation);
                    Assert.Contains("Ada Lovelace\n350 Fifth Ave\nNew York, NY 10118", confirmation);
                    Assert.Contains("Card type Visa", confirmation);
                    // The upload holds order.json, one jpg per template and a preview. Photo names
                    // under photos/ are not fixed, so only their count of 2 is checked.
                    Assert.Equal(new[] { "order.json", "templates/1.jpg", "templates/2.jpg", "uploads/preview.png" }, OrderFiles(orderId).Where(f => !f.StartsWith("photos/")));
                    Assert.Equal(2, OrderFiles(orderId).Count(f => f.StartsWith("photos/")));

                    string home = Tap(phone, "Finish");
                    Assert.Contains("Prints |", home);
                    Assert.Contains("Cart, 0 items", home);
                }
                finally
                {
                    File.Delete(AccountService.AccountFilePath);
                    Backend.Functions.PaymentsApproved = false;
                    phone.OnUi(() => Settings.ServicesShipToHome = false);
                }
            }
        }

        [Fact]
        public void StorePickupOrderWithAPromoCodeIsPlacedWithoutPaymentAtTheStoresPricesAndTax()
        {
            using (Phone phone = StartWithTwoPrints(_fixture))
            {
                phone.OnUi(() => Settings.ServicesPromoEngine = true);
                try
                {
                    // At pickup each 4x6 is priced at 45¢ instead of the 39¢ used when shipping:
                    // 90¢ + 8¢ tax = 98¢.
                    string verify = PickUpInBrooklyn(phone);
                    Assert.Contains("Pickup Location\nBrooklyn Atlantic 625 Atlantic Ave", verify);
                    Assert.Matches(new Regex(@"Total\n90¢\n8¢\n98¢"), verify);

                    Type(phone, "entry: []", "prints20");
                    string promo = Tap(phone, "Apply");
                    // The promo line sits between subtotal and tax: 90¢ − 16¢ + 7¢ = 81¢. The tax
                    // drops from 8¢ to 7¢ along with the discount.
                    Assert.Matches(new Regex(@"Total\n90¢\n-16¢\n7¢\n81¢"), promo);

                    Tap(phone, "Place Order");
                    string confirmation = Tap(phone, "Proceed");
                    Assert.Contains("== Order Confirmation ==", confirmation);
                    Assert.Contains("4x6 Print | 2 | 45¢ | 90¢", confirmation);
                    Assert.Matches(new Regex(@"Total\n90¢\n-16¢\n7¢\n81¢"), confirmation);
                    Assert.Contains("Pickup Location\nBrooklyn Atlantic\n625 Atlantic Ave\nBrooklyn, NY 11217", confirmation);
                    // A pickup order takes no payment, so the confirmation shows no card.
                    Assert.DoesNotContain("Card", confirmation);
                }
                finally
                {
                    phone.OnUi(() => Settings.ServicesPromoEngine = false);
                }
            }
        }

        [Fact]
        public void PromoCodeIsPricedOnTheItemsOrderedAndEndsWithTheOrder()
        {
            using (Phone phone = StartWithTwoPrints(_fixture))
            {
                phone.OnUi(() => { Settings.ServicesPromoEngine = true; Settings.ServicesShipToHome = true; });
                try
                {
                    ShipHome(phone);
                    Type(phone, "entry: []", "prints20");
                    // Shipped with the promo: 78¢ + $5.09 − 16¢ + 51¢ = $6.22.
                    Assert.Matches(new Regex(@"Total\n78¢\n\$5.09\n-16¢\n51¢\n\$6.22"), Tap(phone, "Apply"));

                    // Through the review's cart button to the cart: five of each print.
                    Assert.Contains("== Cart ==", Tap(phone, "Cart,"));
                    // Together these two entries bring the cart to ten prints, as the totals below
                    // show.
                    Type(phone, "entry: [1]", "5", "4x6 Glossy");
                    Type(phone, "entry: [1]", "5", "4x6 Glossy");

                    // The review, the payment and the confirmation take 20% off the ten prints.
                    Tap(phone, "Checkout");
                    Tap(phone, "No");
                    Tap(phone, "button: Shipping Address");
                    // Ten prints at 39¢ make $3.90 and 20% off is 78¢. Shipping rises to $5.49:
                    // $3.90 + $5.49 − 78¢ + 76¢ = $9.37.
                    var ten = new Regex(@"Total\n\$3.90\n\$5.49\n-78¢\n76¢\n\$9.37");
                    Assert.Matches(ten, Tap(phone, "Continue"));
                    Assert.Contains("Amount: $9.37", Tap(phone, "button: Continue"));
                    Backend.Functions.PaymentsApproved = true;
                    Tap(phone, "link: Pay $9.37");
                    Tap(phone, "Place Order");
                    Assert.Matches(ten, Tap(phone, "Proceed"));

                    // The next cart has no discount.
                    Tap(phone, "Finish");
                    AddTheAlbumsPrints(phone);
                    // Once the order is placed the promo is gone, and the new pickup cart is
                    // priced at the plain 98¢.
                    Assert.Matches(new Regex(@"Total\n90¢\n8¢\n98¢"), PickUpInBrooklyn(phone));
                }
                finally
                {
                    File.Delete(AccountService.AccountFilePath);
                    Backend.Functions.PaymentsApproved = false;
                    phone.OnUi(() => { Settings.ServicesPromoEngine = false; Settings.ServicesShipToHome = false; });
                }
            }
        }

        [Fact]
        public void AnotherStoreChosenThroughEditTakesPlaceOrderRightAway()
        {
            using (Phone phone = StartWithTwoPrints(_fixture))
            {
                PickUpInBrooklyn(phone);
                Tap(phone, "Edit");
                Type(phone, "entry: [", "Bellevue, WA", "Warehouse Pickup");
                Tap(phone, "Seattle Downtown");
                string verify = Tap(phone, "Select This Warehouse");
                Assert.Contains("Pickup Location\nSeattle Downtown", verify);

                // Place Order at once after Select: the double-tap guard ignores the tap (unless the
                // store took longer to check), and the button still places the order.
                phone.Tap(Number(verify, "Place Order"));
                // When no Proceed appears the first tap was ignored, and a second, waiting tap
                // places the order.
                if (!phone.Screen().Contains("Proceed"))
                    Tap(phone, "Place Order");
                string confirmation = Tap(phone, "Proceed");
                Assert.Contains("== Order Confirmation ==", confirmation);
                Assert.Contains("Pickup Location\nSeattle Downtown", confirmation);
            }
        }

        [Fact]
        public void CancelledUploadSendsNothingAndTheOrderStaysProcessing()
        {
            using (Phone phone = StartWithTwoPrints(_fixture))
            {
                PickUpInBrooklyn(phone);
                // Taking the services from the app's container lets the test build, upload and
                // look up the order without going through the pages.
                IOrderUploadService upload = App.Container.GetInstance<IOrderUploadService>();
                IOrderDetailsService details = App.Container.GetInstance<IOrderDetailsService>();
                // Process builds the order from the cart, giving two photos and two templates.
                MobileOrder order = phone.OnUi(() => upload.Process(Cart.CurrentCart)).GetAwaiter().GetResult();
                Assert.Equal(2, order.Photos.Count);
                Assert.Equal(2, order.Templates.Count);

                var cancel = new CancellationTokenSource();
                // The token is cancelled before Submit starts, so Submit returns false and nothing
                // reaches storage.
                cancel.Cancel();
                Assert.False(phone.OnUi(() => upload.Submit(order, cancel.Token)).GetAwaiter().GetResult());
                Assert.Empty(OrderFiles(order.OrderId));
                GetDetailsForOrderResult result = phone.OnUi(() => details.GetPaymentDetailsForOrder(order.OrderId)).GetAwaiter().GetResult();
                // The backend still holds the order in Processing with no payment data, so a
                // cancelled upload leaves the order unpaid.
                Assert.Equal((int)OrderState.Processing, result.Order.Status);
                Assert.Null(result.Order.PaymentData);

                // An order the backend did not start has no details.
                Assert.Null(phone.OnUi(() => details.GetPaymentDetailsForOrder("42")).GetAwaiter().GetResult());
            }
        }
    }
}

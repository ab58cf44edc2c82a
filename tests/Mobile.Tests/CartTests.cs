using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using Bradetec.Libraries.Common.Enumerations;
using Bradetec.Libraries.Common.Models;
using Bradetec.Libraries.Common.Models.Shipping;
using FormsHost;
using Mobile.Helpers;
using Mobile.Models;
using Xunit;
using static Mobile.Tests.Steps;

namespace Mobile.Tests
{
    /// <summary>
    /// The cart, ship to home or pick up at a store, and the shipping address with its check.
    /// </summary>
    [Collection("phone")]
    public class CartTests
    {
        private readonly PhoneFixture _fixture;

        public CartTests(PhoneFixture fixture)
        {
            _fixture = fixture;
        }

        /// <summary>A call of the app's that goes to the backend, made on its UI thread and awaited here.</summary>
        private static T Ui<T>(Phone phone, Func<Task<T>> call) => phone.OnUi(call).GetAwaiter().GetResult();

        [Fact]
        public void CartOfPrintsChangesTotalsWithQuantitiesAndSizesAndEmpties()
        {
            using (Phone phone = StartWithTwoPrints(_fixture))
            {
                string cart = phone.Screen();
                Assert.Contains("Cart, 2 items", cart);
                Assert.Contains("Subtotal: 78¢", cart);

                // One photo's print three times: 4 prints at 39¢.
                Assert.Contains("Subtotal: $1.56", Type(phone, "entry: [1]", "3", "4x6 Glossy"));

                // A 5x7 of every photo through Size.
                string sized = AddA5x7OfEach(phone);
                Assert.Contains("5x7 Glossy", sized);
                Assert.Contains("Subtotal: $4.54", sized);

                // 25 of each 5x7 reach the 50-print tier of $1.19.
                string tier = Type(phone, "entry:", "25", "\n  5x7\n");
                Assert.Contains("Subtotal: $61.06", tier);
                Assert.Contains("Cart, 54 items", tier);

                // The 4x6 quantity for all photos shows in each 4x6 print's field, the one typed into too.
                Assert.Equal(2, Regex.Matches(Type(phone, "entry:", "2", "\n  4x6\n"), @"4x6 Glossy\n *\[\d+\] entry: \[2\]").Count);

                Tap(phone, "Lustre");
                Assert.Contains("4x6 Lustre", phone.Screen());
                Assert.Equal(FinishType.Lustre, phone.OnUi(() => Cart.CurrentCart.PrintFinish));

                Tap(phone, "Empty Cart");
                string empty = Tap(phone, "OK");
                Assert.Contains("Your cart is empty", empty);
                Assert.Contains("Cart, 0 items", empty);
                Assert.Contains("Prints | As low as", Tap(phone, "Shop Now"));
            }
        }

        /// <summary>
        /// From the home page, a Balloons card with a photo and words in the builder, through its review, to the cart
        /// (the envelope with a return address).
        /// </summary>
        private static void AddCard(Phone phone)
        {
            EditorTests.PersonaliseFront(phone);
            EditorTests.Tap(phone, "button: Continue to Inside");
            EditorTests.TypeText(phone, 0.5, 0.8, "Love, Grandma");
            EditorTests.TypeText(phone, 0.5, 0.4, "Have a great day");
            EditorTests.Tap(phone, "button: Continue to Envelope");
            foreach (string line in new[] { "Sam Smith", "1 Main St", "Albany", "12207" })
                phone.Type(EditorTests.Number(phone.Screen(), "entry: []"), line);
            EditorTests.ReviewCard(phone);
            EditorTests.Tap(phone, "button: Continue");
            EditorTests.Tap(phone, "button: Continue");
            Assert.Contains("== Cart ==", EditorTests.Tap(phone, "button: Add to Cart"));
        }

        [Fact]
        public void CartOfAPrintAndACardChangesTotalsWithQuantitiesAndSizes()
        {
            EditorTests.KeepingTours(() =>
            {
                using (Phone phone = StartWithTwoPrints(_fixture))
                {
                    Tap(phone, "Continue Shopping");
                    AddCard(phone);
                    // The card at its minimum of 10 for $2.99 each, beside the two 39¢ prints.
                    string cart = phone.Screen();
                    Assert.Contains("10 cards", cart);
                    Assert.Contains("Subtotal: $30.68", cart);

                    // Cards go in steps of 5 from 10, each priced at its tier: 25 at $2.49.
                    string choices = Tap(phone, "10", "10 cards");
                    Assert.Contains("[1] 10 | $29.90\n  [2] 15 | $44.85", choices);
                    string cards = Tap(phone, "25 | $62.25");
                    Assert.Contains("25 cards", cards);
                    Assert.Contains("Subtotal: $63.03", cards);
                    Assert.Contains("Cart, 27 items", cards);

                    // A 5x7 of each photo beside its 4x6, and three of one 4x6: the cards keep their total.
                    Assert.Contains("5x7 Glossy", AddA5x7OfEach(phone));
                    string sized = Type(phone, "entry: [1]", "3", "4x6 Glossy");
                    Assert.Contains("$62.25", sized);
                    Assert.Contains("Subtotal: $66.79", sized);
                    Assert.Contains("Cart, 31 items", sized);
                }
            });
        }

        [Fact]
        public void RemovingAPrintRepricesTheRestAndTheCartIsKeptOnThePhone()
        {
            using (Phone phone = StartWithTwoPrints(_fixture))
            {
                // 2 x 80 4x6 prints are at the 150 tier (25¢); one removed, 80 fall to the 75 tier (29¢).
                Assert.Contains("Subtotal: $40.00", Type(phone, "entry:", "80", "\n  4x6\n"));
                Tap(phone, "Remove");
                Assert.Contains("Subtotal: $23.20", Tap(phone, "OK"));

                phone.OnUi(() => Cart.Save().Wait());
            }
            using (Phone phone = _fixture.StartApp())
            {
                Assert.Contains("Cart, 80 items", phone.Screen());
                Assert.Contains("Subtotal: $23.20", Tap(phone, "Cart, 80 items"));
            }
        }

        [Fact]
        public void StorePickupFindsTheStoresNearAnAddressNearestFirst()
        {
            using (Phone phone = StartWithTwoPrints(_fixture))
            {
                Tap(phone, "Checkout");
                // Not saved to the photo centre.
                Assert.Contains("Warehouse Pickup", Tap(phone, "No"));

                string stores = Type(phone, "entry: [] (Address, City, ZIP code)", "Bellevue, WA");
                Assert.Matches(new Regex("Seattle Downtown(.|\n)*Portland Lloyd"), stores);
                Assert.DoesNotContain("Brooklyn", stores);
                Assert.DoesNotContain("Seattle", Type(phone, "entry: [", "Chicago", "Warehouse Pickup"));
                Assert.Contains("Brooklyn Atlantic", Type(phone, "entry: [", "10001", "Warehouse Pickup"));

                Assert.Contains("Select This Warehouse", Tap(phone, "Brooklyn Atlantic"));
            }
        }

        [Fact]
        public void FulfilmentAndStorePricesComeFromTheBackendForTheCart()
        {
            using (Phone phone = StartWithTwoPrints(_fixture))
            {
                MobileCart cart = phone.OnUi(() => Cart.CurrentCart);

                // Brooklyn has New York's own prices: 45¢ a 4x6.
                phone.OnUi(() => cart.PickupLocation = "3");
                Assert.True(Ui(phone, () => Cart.GetRegionalPrices()));
                phone.OnUi(() => cart.RefreshTotals());
                Assert.Equal(0.90m, cart.SubTotal);

                // Portland makes prints within the hour after the next; Oregon has no prices of its own.
                Assert.True(Ui(phone, () => Cart.GetFulfillmentDetails("2")));
                Assert.True(Cart.NoFulfillmentIssue);
                Assert.Equal(FulfillmentType.PickupLocation, cart.GetFulfillmentType("PRT-4x6"));
                Assert.InRange(cart.PickupDetails.GetFulfillmentInfo("PRT-4x6").MaxDate, DateTime.Now.AddHours(1), DateTime.Now.AddHours(2));
                phone.OnUi(() => cart.ResetRegionalPriceDetails());
                Assert.True(Ui(phone, () => Cart.GetRegionalPrices()));
                phone.OnUi(() => cart.RefreshTotals());
                Assert.Equal(0.78m, cart.SubTotal);

                // Shipped home: ground, two-day and overnight, priced by the items and timed from the making.
                Assert.True(Ui(phone, () => Cart.GetFulfillmentDetails(BFSOrderHelper.ShipToHome)));
                Assert.True(cart.IsShipToHome());
                Assert.Equal(5.09, cart.GetShippingCostAndTime(ShippingOptionType.Default).Cost, 2);
                Assert.Equal(13.19, cart.GetShippingCostAndTime(ShippingOptionType.TwoDay).Cost, 2);
                Assert.Equal(25.29, cart.GetShippingCostAndTime(ShippingOptionType.Overnight).Cost, 2);
                Assert.Equal(DateTime.Today.AddDays(2), cart.GetShippingCostAndTime(ShippingOptionType.Overnight).Details.GetFulfillmentInfo("PRT-4x6").MaxDate);
                phone.OnUi(() => cart.SetShippingInformation(ShippingOptionType.TwoDay.ToString(), cart.GetShippingCostAndTime(ShippingOptionType.TwoDay)));
                Assert.Equal(0.78m + 13.19m, cart.Total);

                // Ground is free once the goods reach $50: 2 x 100 prints at 25¢.
                phone.OnUi(() =>
                {
                    cart.GetItemsOfType("Print").ForEach(p => p.RelativeQuantity = 100);
                    Cart.ClearSummaryItemsInstance();
                });
                Assert.True(Ui(phone, () => Cart.GetFulfillmentDetails(BFSOrderHelper.ShipToHome)));
                Assert.Equal(0, cart.GetShippingCostAndTime(ShippingOptionType.Default).Cost);
            }
        }

        [Fact]
        public void HomeAddressWithASlipIsRefusedThenCorrectedByVerification()
        {
            using (Phone phone = StartWithTwoPrints(_fixture))
            {
                phone.OnUi(() => Settings.ServicesShipToHome = true);
                try
                {
                    Tap(phone, "Checkout");
                    Tap(phone, "No");
                    Assert.Contains("== Shipping Address ==", Tap(phone, "button: Shipping Address"));

                    Assert.Contains("Please fill in all required fields.", Tap(phone, "Continue"));
                    TypeAddress(phone, "350 fifth avenue", "new york", "1011");
                    // A four-digit ZIP code is refused before the backend is asked.
                    Assert.Contains("Please fill in all required fields.", Tap(phone, "Continue"));
                    Assert.DoesNotContain("Address Verification", phone.Screen());

                    Type(phone, "entry: [1011]", "10118");
                    string check = Tap(phone, "Continue");
                    Assert.Contains("Address you entered | 350 fifth avenue | new york, NY 10118", check);
                    Assert.Contains("Suggested address | 350 Fifth Ave | New York, NY 10118", check);

                    Tap(phone, "Use This Address");
                    MobileCart cart = phone.OnUi(() => Cart.CurrentCart);
                    Assert.Equal("350 Fifth Ave", cart.ShipTo.Street);
                    Assert.Equal("New York", cart.ShipTo.City);
                    Assert.Equal(0.08875m, cart.TaxRate);
                    Assert.Equal("350 Fifth Ave", Ui(phone, () => App.Container.GetInstance<Mobile.Services.Account.IAccountService>().GetAccountInfo()).Street);
                }
                finally
                {
                    phone.OnUi(() => Settings.ServicesShipToHome = false);
                }
            }
        }

        /// <summary>Empties the cart as the user does; its Shop Now, off while the cart's buttons are, leads home.</summary>
        private static void EmptyAndShopAgain(Phone phone)
        {
            Tap(phone, "Empty Cart");
            string empty = Tap(phone, "OK");
            Assert.Contains("Your cart is empty", empty);
            Assert.DoesNotContain("(off)", empty);
            Assert.Contains("Prints | As low as", Tap(phone, "Shop Now"));
        }

        [Fact]
        public void CheckoutWithAPhotoGoneFromThePhoneCancelledKeepsItAndTheCartsButtonsOn()
        {
            using (Phone phone = StartWithTwoPrints(_fixture))
            {
                string photo = Path.Combine(_fixture.Folder, "photos", "Holiday", "beach.jpg");
                File.Move(photo, photo + ".gone");
                try
                {
                    Assert.Matches(@"== alert: Missing Photos ==(.|\n)*\n beach\.jpg\n", Tap(phone, "Checkout"));
                    Assert.Contains("Cart, 2 items", Tap(phone, "Cancel"));
                    EmptyAndShopAgain(phone);
                }
                finally
                {
                    File.Move(photo + ".gone", photo);
                }
            }
        }

        [Fact]
        public void CheckoutToHomeWithTheBackendOutOfReachSaysSoAndLeavesTheCartUsable()
        {
            // Without store pickup, Checkout goes straight to shipping home; the cart reads that as it is made.
            Settings.ServicesShipToStore = false;
            try
            {
                using (Phone phone = StartWithTwoPrints(_fixture))
                {
                    string api = Settings.GetWhitelabelApiUrl(false);
                    phone.OnUi(() => Plugin.Settings.CrossSettings.Current.AddOrUpdateValue("whitelabel_api_url_prod", "http://127.0.0.1:1/api/"));
                    try
                    {
                        Tap(phone, "Checkout");
                        Assert.Contains("== alert: Service Unavailable ==", Tap(phone, "No"));
                        Assert.StartsWith("== Cart ==", Tap(phone, "OK"));
                        EmptyAndShopAgain(phone);
                    }
                    finally
                    {
                        phone.OnUi(() => Plugin.Settings.CrossSettings.Current.AddOrUpdateValue("whitelabel_api_url_prod", api));
                    }
                }
            }
            finally
            {
                Settings.ServicesShipToStore = true;
            }
        }
    }
}

/*
 * Checks the home page, its menu and its product tiles on a fresh app start. Prices on the tiles
 * come from the backend set up by the fixture. Menu web pages need the network, toggled with phone
 * commands. The static import of Steps brings in Number, Forget, SavedCart and the paced Tap,
 * which takes an after text.
 */
using FormsHost;
using Xunit;
using static Mobile.Tests.Steps;

namespace Mobile.Tests
{
    /// <summary>
    /// Shares the single PhoneFixture and runs one test at a time with the photo tests.
    /// </summary>
    [Collection("phone")]
    public class StartTests
    {
        private readonly PhoneFixture _fixture;

        public StartTests(PhoneFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void HomeShowsTheRetailersProductTypesWithPricesAndOpensOne()
        {
            using (Phone phone = _fixture.StartApp())
            {
                string home = phone.Screen();
                // The product tiles show their prices on the home page.
                Assert.Contains("Prints | As low as 39¢", home);
                Assert.Contains("Mug | $12.99 each", home);

                // Taps straight away, without Steps.Tap's wait.
                phone.Tap(Number(home, "Prints |"));
                Assert.DoesNotContain("As low as 39¢", phone.Screen());

                phone.Back();
                Assert.Contains("Prints | As low as 39¢", phone.Screen());
            }
        }

        [Fact]
        public void HomeTilesOpenTheirProductsAfterAVisitToTheCart()
        {
            // With no saved cart the app starts with "Cart, 0 items".
            Forget(SavedCart(_fixture));
            using (Phone phone = _fixture.StartApp())
            {
                Tap(phone, "Cart, 0 items");
                Tap(phone, "Shop Now");
                // Each tile's label with the text its product page shows.
                foreach ((string tile, string page) in new[] { ("Prints |", "Print your favorite photos"), ("Canvas |", "== Choose a canvas size =="),
                    ("Mug |", "== Choose a mug =="), ("Greeting Cards |", "== Greeting Cards =="), ("Photo Book", "== Photo Books ==") })
                {
                    // The tiles come after the menu's last item.
                    Assert.Contains(page, Tap(phone, tile, "Photo Book\n"));
                    // Back returns to the page listing the tiles, ready for the next one.
                    phone.Back();
                }
            }
        }

        [Fact]
        public void MenuOpensItsPagesAndBackReturnsHome()
        {
            using (Phone phone = _fixture.StartApp())
            {
                phone.Menu();
                string menu = phone.Screen();
                Assert.Contains("Order history", menu);

                // The menu's Terms of Use opens its own page.
                phone.Tap(Number(menu, "Terms of Use"));
                Assert.Contains("== Terms of Use ==", phone.Screen());

                phone.Back();
                Assert.Contains("Prints | As low as 39¢", phone.Screen());
            }
        }

        [Fact]
        public void MenuWebPagesWaitForTheNetwork()
        {
            using (Phone phone = _fixture.StartApp())
            {
                // The phone command takes the network away before the page is asked for.
                phone.Command("network off");
                phone.Menu();
                phone.Tap(Number(phone.Screen(), "Terms of Use"));
                // The page is not opened; an alert is shown instead, which OK dismisses.
                Assert.Contains("No Connection", phone.Screen());
                phone.Tap(Number(phone.Screen(), "OK"));

                // With the network back, the same steps open the page.
                phone.Command("network on");
                phone.Menu();
                phone.Tap(Number(phone.Screen(), "Terms of Use"));
                Assert.Contains("== Terms of Use ==", phone.Screen());
            }
        }
    }
}

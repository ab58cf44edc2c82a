using FormsHost;
using Xunit;
using static Mobile.Tests.Steps;

namespace Mobile.Tests
{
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
                Assert.Contains("Prints | As low as 39¢", home);
                Assert.Contains("Mug | $12.99 each", home);

                phone.Tap(Number(home, "Prints |"));
                Assert.DoesNotContain("As low as 39¢", phone.Screen());

                phone.Back();
                Assert.Contains("Prints | As low as 39¢", phone.Screen());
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
                phone.Command("network off");
                phone.Menu();
                phone.Tap(Number(phone.Screen(), "Terms of Use"));
                Assert.Contains("No Connection", phone.Screen());
                phone.Tap(Number(phone.Screen(), "OK"));

                phone.Command("network on");
                phone.Menu();
                phone.Tap(Number(phone.Screen(), "Terms of Use"));
                Assert.Contains("== Terms of Use ==", phone.Screen());
            }
        }
    }
}

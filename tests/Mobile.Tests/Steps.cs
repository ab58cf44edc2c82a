using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using FormsHost;
using Mobile.Helpers;
using Mobile.Services.Cart;
using Xunit;

namespace Mobile.Tests
{
    /// <summary>
    /// What the tests do on the phone again and again: find an element's number, tap and type as a user does,
    /// wait while the page is busy, forget the user's saved state, and the user's common ways through the app.
    /// </summary>
    internal static class Steps
    {
        /// <summary>
        /// The number of the first element whose line holds <paramref name="text"/>; with <paramref name="after"/>,
        /// the first after where the screen shows that.
        /// </summary>
        internal static int Number(string screen, string text, string after = null)
        {
            int from = after == null ? 0 : screen.IndexOf(after, StringComparison.Ordinal);
            Assert.True(from >= 0, $"no '{after}' on\n{screen}");
            Match match = Regex.Match(screen.Substring(from), @"\[(\d+)\][^\[\n]*" + Regex.Escape(text));
            Assert.True(match.Success, $"no '{text}' on\n{screen}");
            return int.Parse(match.Groups[1].Value);
        }

        /// <summary>
        /// The number of the element whose line is exactly <paramref name="text"/>; with <paramref name="elseHolding"/>,
        /// if there is none, the first whose line holds it.
        /// </summary>
        internal static int LineNumber(string screen, string text, bool elseHolding = false)
        {
            Match match = Regex.Match(screen, @"^ *\[(\d+)\] " + Regex.Escape(text) + @"\r?$", RegexOptions.Multiline);
            if (!match.Success && elseHolding)
                return Number(screen, text);
            Assert.True(match.Success, $"no '{text}' on\n{screen}");
            return int.Parse(match.Groups[1].Value);
        }

        /// <summary>Waits while the page shows it is loading, as a user does.</summary>
        internal static void WaitWhileBusy(Phone phone)
        {
            for (int i = 0; i < 100 && phone.Screen().Contains("(busy)"); i++)
            {
                Thread.Sleep(50);
                phone.OnUi(() => { });
            }
        }

        /// <summary>Taps the element that <see cref="Number"/> finds, at a user's pace; gives the screen then.</summary>
        internal static string Tap(Phone phone, string text, string after = null)
        {
            // A user's taps are further apart than the app's double-tap guard.
            Thread.Sleep(MultiTapHandler.TapInterval);
            phone.Tap(Number(phone.Screen(), text, after));
            return phone.Screen();
        }

        /// <summary>Types into the field that <see cref="Number"/> finds; gives the screen then.</summary>
        internal static string Type(Phone phone, string field, string text, string after = null)
        {
            phone.Type(Number(phone.Screen(), field, after), text);
            return phone.Screen();
        }

        internal static ICartService Cart => App.Container.GetInstance<ICartService>();

        /// <summary>Where the app keeps the cart between starts.</summary>
        internal static string SavedCart(PhoneFixture fixture) => Path.Combine(fixture.Folder, "data", CartService.CartFileName);

        /// <summary>The phone's secure store, which keeps the sign-ins to the photo services.</summary>
        internal static string SecureStore(PhoneFixture fixture) => Path.Combine(fixture.Folder, "phone", "secure.json");

        /// <summary>Deletes those of the user's saved <paramref name="files"/> that are there.</summary>
        internal static void Forget(params string[] files)
        {
            foreach (string file in files)
            {
                if (File.Exists(file))
                    File.Delete(file);
            }
        }

        /// <summary>
        /// From the home page, a 4x6 print of each of the device album's two photos into the cart, as the user
        /// puts them there: Prints, Get Started, Device Photos, the album, Select All, Continue; gives the screen then.
        /// </summary>
        internal static string AddTheAlbumsPrints(Phone phone)
        {
            Tap(phone, "Prints |");
            Tap(phone, "Get Started");
            Tap(phone, "Device Photos");
            Tap(phone, "Holiday");
            Tap(phone, "Select All");
            return Tap(phone, "Continue");
        }

        /// <summary>A new user's phone whose cart holds a 4x6 print of each of the album's two photos (<see cref="AddTheAlbumsPrints"/>).</summary>
        internal static Phone StartWithTwoPrints(PhoneFixture fixture)
        {
            Forget(SavedCart(fixture));
            Phone phone = fixture.StartApp();
            Assert.Contains("== Cart ==", AddTheAlbumsPrints(phone));
            return phone;
        }

        /// <summary>In the cart, a 5x7 of every photo beside its print, through Size; gives the screen then.</summary>
        internal static string AddA5x7OfEach(Phone phone)
        {
            Tap(phone, "button: Size");
            Tap(phone, "image: iconRadioButtonUnSelected.png");
            return Tap(phone, "Continue");
        }

        /// <summary>
        /// From the cart to the order's verification, picked up at the Brooklyn store; with <paramref name="pastCropWarning"/>,
        /// past the crop warning if the checkout shows one.
        /// </summary>
        internal static string PickUpInBrooklyn(Phone phone, bool pastCropWarning = false)
        {
            string checkout = Tap(phone, "Checkout");
            if (pastCropWarning && checkout.Contains("Crop Warning"))
                Tap(phone, "Continue");
            Tap(phone, "No");
            Type(phone, "entry: [] (Address, City, ZIP code)", "10001");
            Tap(phone, "Brooklyn Atlantic");
            return Tap(phone, "Select This Warehouse");
        }

        /// <summary>
        /// Types Ada Lovelace's details into the address form: her name, the address, New York, her email and phone,
        /// and with <paramref name="membership"/> her membership number.
        /// </summary>
        internal static void TypeAddress(Phone phone, string street, string city, string zip, bool membership = true)
        {
            Type(phone, "entry: [] (First name)", "Ada");
            Type(phone, "entry: [] (Last name)", "Lovelace");
            Type(phone, "entry: [] (Address)", street);
            Type(phone, "entry: [] (City)", city);
            Type(phone, "picker", "New York");
            Type(phone, "entry: [] (ZIP code)", zip);
            Type(phone, "entry: [] (Email)", "ada@example.com");
            Type(phone, "entry: [] (Phone)", "2125550100");
            if (membership)
                Type(phone, "entry: [] (Membership number)", "111122223333");
        }

        /// <summary>On the photo centre's login, signs in as the test account (the password's Done logs in); gives the screen then.</summary>
        internal static string SignInToPhotoCentre(Phone phone, string password)
        {
            Type(phone, "entry: []", "photo.tester@example.com");
            return Type(phone, "entry: []", password);
        }
    }
}

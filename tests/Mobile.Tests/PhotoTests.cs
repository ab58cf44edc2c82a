/*
 * Walks the photo flows end to end on the phone's text screen: device albums, zoom, the
 * low-resolution warning, photo centre sign-in, Facebook and Google Photos sign-in, and upload to
 * a new photo centre album. Each test starts from StartSignedOut, which deletes the saved sign-ins
 * and cart, starts the app and signs out of both OAuth services. It then taps elements found by
 * text and asserts on the screen text returned. App state such as the cart, settings and provider
 * albums is read through phone.OnUi. The upload test checks the blobs written in the fixture's
 * Azurite directly with the storage client.
 */
using System;
using System.Linq;
using Bradetec.Libraries.Common.Models;
using FormsHost;
using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Blob;
using Mobile.Helpers;
using Xunit;

namespace Mobile.Tests
{
    /// <summary>
    /// Photo sources, sign-in, albums and photos, zoom, and upload to the photo centre.
    /// </summary>
    [Collection("phone")]
    public class PhotoTests
    {
        /// <summary>
        /// The collection fixture that xUnit injects, the same instance for every test class in the
        /// "phone" collection.
        /// </summary>
        private readonly PhoneFixture _fixture;

        public PhotoTests(PhoneFixture fixture)
        {
            _fixture = fixture;
        }

        /// <summary>Taps the element that <see cref="Steps.Number"/> finds, straight away; gives the screen then.</summary>
        private static string Tap(Phone phone, string text)
        {
            // Unlike Steps.Tap, this does not first wait MultiTapHandler.TapInterval and has no
            // after text. Calls to Tap in this class resolve here, since Steps is not imported
            // statically.
            phone.Tap(Steps.Number(phone.Screen(), text));
            return phone.Screen();
        }

        /// <summary>The app on a phone that is signed in to no photo service, its cart empty.</summary>
        private Phone StartSignedOut()
        {
            // Must come before StartApp, so the app starts with no saved sign-in or cart.
            Steps.Forget(Steps.SecureStore(_fixture), Steps.SavedCart(_fixture));
            Phone phone = _fixture.StartApp();
            // The OAuth sign-ins last as long as the app's process, here the test run's.
            phone.OnUi(() =>
            {
                // OnUi runs the sign-outs on the app's UI thread.
                App.FacebookAuthService.SignOut();
                App.GooglePhotoAuthService.SignOut();
            });
            return phone;
        }

        [Fact]
        public void PrintsFromADeviceAlbumZoomedAndAllSelectedGoToTheCart()
        {
            using (Phone phone = StartSignedOut())
            {
                // Number takes the first element whose line holds the text, here the home page's
                // Prints tile.
                Tap(phone, "Prints |");
                string sources = Tap(phone, "Get Started");
                Assert.Contains("Google Photos", sources);
                string albums = Tap(phone, "Device Photos");
                // Holiday holds the fixture's beach.jpg and sun.jpg, hence 2 photos.
                Assert.Contains("Holiday | 2 photos", albums);

                string photos = Tap(phone, "Holiday");
                Assert.Contains("0 selected", photos);
                // The first zoom icon belongs to the first photo, so the zoom view shows "1 of 2"
                // and beach.jpg.
                string zoom = Tap(phone, "image: icon_product_zoom.xml");
                Assert.Contains("1 of 2", zoom);
                Assert.Contains("beach.jpg", zoom);
                Tap(phone, "Done");

                Assert.Contains("2 selected", Tap(phone, "Select All"));
                Assert.Contains("== Cart ==", Tap(phone, "Continue"));
                // The cart is read on the UI thread; both selected photos became items.
                Assert.Equal(2, phone.OnUi(() => Steps.Cart.CurrentCart.GetAllItems().Count));
            }
        }

        [Fact]
        public void ALowResolutionPrintIsWarnedOfWhenTickedAndCancelLeavesItUnticked()
        {
            using (Phone phone = StartSignedOut())
            {
                Tap(phone, "Prints |");
                Tap(phone, "Get Started");
                Tap(phone, "Device Photos");
                // Old phone holds only the fixture's 300x200 tiny.jpg.
                Tap(phone, "Old phone");
                // Its low resolution is found once its print is in the cart.
                string added = Tap(phone, "icon_checkbox_unselected.xml");
                // Ticking adds the print and only then shows the low-resolution icon.
                Assert.Contains("icon_res_low.xml", added);

                // Unticking asks only to confirm removal, not about resolution.
                string untick = Tap(phone, "icon_checkbox_selected.xml");
                Assert.Contains("This photo will be removed from your cart.", untick);
                Assert.DoesNotContain("resolution is low", untick);
                Tap(phone, "OK");
                Assert.Empty(phone.OnUi(() => Steps.Cart.CurrentCart.GetAllItems()));

                // Ticking again now warns first, as the resolution is known.
                Assert.Contains("resolution is low", Tap(phone, "icon_checkbox_unselected.xml"));
                string cancelled = Tap(phone, "Cancel");
                // Cancel leaves the photo unticked and the cart empty.
                Assert.Contains("0 selected", cancelled);
                Assert.Contains("icon_checkbox_unselected.xml", cancelled);
                Assert.Empty(phone.OnUi(() => Steps.Cart.CurrentCart.GetAllItems()));
            }
        }

        [Fact]
        public void PhotoCentreRefusesAWrongPasswordThenListsTheAccountsAlbums()
        {
            using (Phone phone = StartSignedOut())
            {
                Tap(phone, "Prints |");
                Tap(phone, "Get Started");
                Assert.Contains("Forgot your password?", Tap(phone, "Alreza Photo Center"));
                Tap(phone, "Forgot your password?");
                Tap(phone, "Create an account");
                Assert.Equal(new[] { "/photocenter/forgot-password", "/photocenter/register" }, phone.OpenedUris.Select(u => u.AbsolutePath));

                Assert.Contains("== alert: Attention ==", Steps.SignInToPhotoCentre(phone, "wrong"));
                Assert.Contains("button: Log In", Tap(phone, "OK"));
                // A failed sign-in stores no username.
                Assert.Equal(string.Empty, phone.OnUi(() => Settings.PhotoCenterUsername));

                // Number finds the first empty entry; typing the right password there is enough to
                // sign in and list the account's albums.
                string albums = Steps.Type(phone, "entry: []", "prints4all");
                Assert.Contains("Summer at the lake | 2 photos | Jul 20, 2024", albums);
                Assert.Contains("Garden | 1 photo", albums);
                Assert.Equal("photo.tester@example.com", phone.OnUi(() => Settings.PhotoCenterUsername));

                string garden = Tap(phone, "Garden");
                Assert.Contains("== Garden ==", garden);
                // The album's thumbnails load as stream image sources.
                Assert.Contains("image: (StreamImageSource)", garden);
                Assert.Contains("1 selected", Tap(phone, "icon_checkbox_unselected.xml"));
            }
        }

        [Fact]
        public void FacebookCancelledShowsNoAlbumsSignedInItsAlbumsPhotosGoToTheCart()
        {
            using (Phone phone = StartSignedOut())
            {
                Tap(phone, "Prints |");
                Tap(phone, "Get Started");
                string signIn = Tap(phone, "Facebook");
                Assert.Contains("== sign in: www.facebook.com ==", signIn);
                Assert.Contains("https://www.facebook.com/dialog/oauth?", signIn);
                Assert.Contains("No Albums", Tap(phone, "Cancel"));
                // HasRepoToken's task is waited on inside OnUi; the cancelled sign-in left no
                // token.
                Assert.False(phone.OnUi(() => App.CloudProvider.GetProvider(RepositorySource.FacebookPhotoVideo).HasRepoToken().Result));
                // Returns to the photo source list.
                phone.Back();

                Tap(phone, "Facebook");
                // Signing in loads the album list shown.
                Assert.Contains("Lake weekend | 2 photos", Tap(phone, "Sign in"));
                // The album page of the cancelled sign-in reads the albums too; it adds no copy.
                Assert.Single(phone.OnUi(() => App.CloudProvider.GetProvider(RepositorySource.FacebookPhotoVideo).Albums));
                // Both photos' thumbnails, side by side in the grid's row.
                Assert.Contains("image: (StreamImageSource) | icon_product_zoom.xml | (StreamImageSource) | icon_product_zoom.xml", Tap(phone, "Lake weekend"));
                // After this tap the first photo is ticked, so the next first unticked checkbox is
                // the second photo's.
                Tap(phone, "icon_checkbox_unselected.xml");
                Assert.Contains("2 selected", Tap(phone, "icon_checkbox_unselected.xml"));
                Assert.Contains("== Cart ==", Tap(phone, "Continue"));
                Assert.Equal(2, phone.OnUi(() => Steps.Cart.CurrentCart.GetAllItems().Count));
            }
        }

        [Fact]
        public void GooglePhotosAsksConsentThenSignsInAndItsAlbumsPhotosGoToTheCart()
        {
            using (Phone phone = StartSignedOut())
            {
                Tap(phone, "Prints |");
                Tap(phone, "Get Started");
                Assert.Contains("copied to our servers", Tap(phone, "Google Photos"));
                // Disagree returns to the choice of photo sources.
                Assert.Contains("== Please choose one of the following: ==", Tap(phone, "Disagree"));

                Tap(phone, "Google Photos");
                Assert.Contains("== sign in: accounts.google.com ==", Tap(phone, "Agree"));
                // Signing in loads the album list shown.
                Assert.Contains("Roses and boats | 2 photos", Tap(phone, "Sign in"));
                Tap(phone, "Roses and boats");
                // As with Facebook, two taps on the first unticked checkbox tick both photos in
                // turn.
                Tap(phone, "icon_checkbox_unselected.xml");
                Assert.Contains("2 selected", Tap(phone, "icon_checkbox_unselected.xml"));
                Assert.Contains("== Cart ==", Tap(phone, "Continue"));
                Assert.Equal(2, phone.OnUi(() => Steps.Cart.CurrentCart.GetAllItems().Count));

                // Each photo of either album is found again by its id as MainApplication.RequestImageUrl finds it.
                var albums = phone.OnUi(() => App.CloudProvider.GetProvider(RepositorySource.GooglePhotos).Albums.ToList());
                // Both albums, in this order.
                Assert.Equal(new[] { "Roses and boats", "Lakeside" }, albums.Select(a => a.DisplayName));
                var photos = albums.SelectMany(a => a.Photos).ToList();
                // For every photo, the first photo found with its id has the same screen-size URL,
                // so a lookup by id gives the same image whichever album it comes from.
                Assert.All(photos, p => Assert.Equal(p.ScreenSizeUrl, photos.First(q => q.Id == p.Id).ScreenSizeUrl));
            }
        }

        [Fact]
        public void UploadPhotosToANewPhotoCentreAlbum()
        {
            using (Phone phone = StartSignedOut())
            {
                // Back on the sign-in leaves the upload too.
                phone.Menu();
                // Upload Photos asks for the photo centre sign-in first.
                Assert.Contains("Forgot your password?", Tap(phone, "Upload Photos"));
                phone.Back();
                // Back from that sign-in goes home, not to a half-open upload.
                Assert.Contains("Prints | As low as", phone.Screen());

                phone.Menu();
                Tap(phone, "Upload Photos");
                // After sign-in the user chooses between a new album and an existing one.
                Assert.Contains("Add New Album", Steps.SignInToPhotoCentre(phone, "prints4all"));
                Assert.Contains("Summer at the lake | 2 photos", Tap(phone, "Select Existing Album"));
                // Back to the choice, to take the new-album path.
                phone.Back();

                Tap(phone, "Add New Album");
                // The new album is named Trip, which the blob check below looks for.
                Steps.Type(phone, "entry: []", "Trip");
                Tap(phone, "Upload Now");
                Tap(phone, "Holiday");
                Tap(phone, "Select All");
                Assert.Contains("Copyright Statement", Tap(phone, "Continue"));
                string uploaded = Tap(phone, "Agree");
                Assert.Contains("Uploaded", uploaded);
                // Both Holiday photos were uploaded.
                Assert.Contains("2 of 2", uploaded);

                // Azurite's development credentials with the fixture's blob URL as the only
                // endpoint; the queue, table and file endpoints are null.
                var account = new CloudStorageAccount(CloudStorageAccount.DevelopmentStorageAccount.Credentials, new StorageUri(new Uri(_fixture.BlobUrl)), null, null, null);
                // Lists the upload container flat, so blobs under virtual folders are included. It
                // keeps only names holding a /Trip/ segment, the album just created.
                var blobs = account.CreateCloudBlobClient().GetContainerReference(Settings.PhotoCenterUploadBlobStorageContainer)
                                   .ListBlobsSegmentedAsync(null, true, BlobListingDetails.None, null, null, null, null).Result.Results
                                   .OfType<CloudBlockBlob>().Select(b => b.Name).Where(n => n.Contains("/Trip/")).ToList();
                Assert.Equal(2, blobs.Count);
                // Each blob name ends with an underscore and the photo's file name.
                Assert.Contains(blobs, n => n.EndsWith("_beach.jpg"));

                // Finish ends the upload at the home page.
                Assert.Contains("Prints | As low as", Tap(phone, "Finish"));
            }
        }
    }
}

/*
 * Drives the running app through the catalogue screens and checks what they show. Each test starts
 * the app from the shared fixture, taps labelled screen lines and compares the screen text after
 * each step. Some tests also read app state back through phone.OnUi: the working product's Sku,
 * and the builder's theme and colour. Sort and filter choices only take effect on Continue, and
 * Cancel keeps the choices in use, so most sequences end with one of those buttons.
 */
using FormsHost;
using Mobile.ViewModels;
using Xunit;

namespace Mobile.Tests
{
    /// <summary>
    /// The catalogue from the home page: product landing and options, design categories,
    /// sub-categories and themes with their filter and sort, and a theme's preview.
    /// </summary>
    [Collection("phone")]
    public class CatalogueTests
    {
        /// <summary>
        /// The xUnit "phone" collection shares this fixture, and its tests do not run in parallel.
        /// StartApp gives each test its own Phone, which the test disposes with using.
        /// </summary>
        private readonly PhoneFixture _fixture;

        public CatalogueTests(PhoneFixture fixture)
        {
            _fixture = fixture;
        }

        /// <summary>Taps the element whose line is exactly <paramref name="text"/>, then waits while the page shows it is loading, as a user does.</summary>
        private static void Tap(Phone phone, string text)
        {
            // Finds the screen line for text in the current screen and taps it. The wait
            // afterwards keeps the next Screen() call from reading a page that is still loading.
            phone.Tap(Steps.LineNumber(phone.Screen(), text));
            Steps.WaitWhileBusy(phone);
        }

        /// <summary>Home, Greeting Cards, Create a new card, Birthday, Kids: the designs of that sub-category.</summary>
        private static void OpenKidsBirthdayCards(Phone phone)
        {
            // The tests on the kids' birthday designs all depend on this path. A change to these
            // labels needs changing only here.
            Tap(phone, "Greeting Cards | As low as $2.99");
            Tap(phone, "button: Create a new card");
            Tap(phone, "Birthday");
            Tap(phone, "Kids");
        }

        [Fact]
        public void ProductWithSeveralSizesListsThemAndASizeLeadsToChoosingPhotos()
        {
            using (Phone phone = _fixture.StartApp())
            {
                // A product with sizes lists them before photos are chosen. Picking a size sets
                // App.WorkingProduct, which the test reads back.
                Tap(phone, "Canvas | As low as $39.99");
                string options = phone.Screen();
                Assert.Contains("== Choose a canvas size ==", options);
                Assert.Contains("11x14 | $39.99", options);

                Tap(phone, "16x20 | $59.99");
                Assert.Contains("== Please choose one of the following: ==", phone.Screen());
                // The 16x20 size gives Sku CNV-16x20, so the chosen option reaches the working
                // product, not just the product.
                Assert.Equal("CNV-16x20", phone.OnUi(() => App.WorkingProduct.Sku));

                // Two Backs leave the photo choice and then the size list, returning to the home
                // page for the next product.
                phone.Back();
                phone.Back();
                Tap(phone, "Mug | $12.99 each");
                Assert.Contains("== Choose a mug ==", phone.Screen());
                Tap(phone, "Black Mug | $12.99");
                Assert.Contains("== Please choose one of the following: ==", phone.Screen());
                Assert.Equal("MUG-15OZ-BLK", phone.OnUi(() => App.WorkingProduct.Sku));
            }
        }

        [Fact]
        public void CardDesignsAreReachedThroughCategoriesThenSortedAndFiltered()
        {
            using (Phone phone = _fixture.StartApp())
            {
                Tap(phone, "Greeting Cards | As low as $2.99");
                Tap(phone, "button: Create a new card");
                string categories = phone.Screen();
                Assert.Contains("[2] Birthday | Thank You", categories);
                // Holidays holds only a withdrawn design.
                Assert.DoesNotContain("Holidays", categories);

                // Each tap goes one level deeper. The designs first appear in their default order,
                // Balloons before Dinosaurs.
                Tap(phone, "Birthday");
                Assert.Contains("Kids | Grown-ups", phone.Screen());
                Tap(phone, "Kids");
                Assert.Contains("Balloons | Dinosaurs", phone.Screen());

                Tap(phone, "Sort By");
                Tap(phone, "Newest");
                Tap(phone, "button: Continue");
                Assert.Contains("Dinosaurs | Balloons", phone.Screen());

                Tap(phone, "Filter By");
                Tap(phone, "Landscape");
                Tap(phone, "button: Continue");
                string filtered = phone.Screen();
                // Only Dinosaurs is landscape, so it is the one design left.
                Assert.Contains("[4] Dinosaurs", filtered);
                Assert.DoesNotContain("Balloons", filtered);
            }
        }

        [Fact]
        public void TheChosenSortTappedAgainIsDroppedAndCanBeChosenAgainAsAfterCancel()
        {
            using (Phone phone = _fixture.StartApp())
            {
                OpenKidsBirthdayCards(phone);
                Tap(phone, "Sort By");
                Tap(phone, "Newest");
                // The second tap on a sort that is already ticked drops it. Continue then brings
                // back the default order, with Balloons first.
                Tap(phone, "Newest");
                Tap(phone, "button: Continue");
                Assert.Contains("Balloons | Dinosaurs", phone.Screen());

                // With no sort in use, choosing Newest applies it and Dinosaurs comes first.
                Tap(phone, "Sort By");
                Tap(phone, "Newest");
                Tap(phone, "button: Continue");
                Assert.Contains("Dinosaurs | Balloons", phone.Screen());

                // Cancel keeps the sort in use. After a further open, Newest and Continue, the
                // list must still be newest first.
                Tap(phone, "Sort By");
                Tap(phone, "button: Cancel");
                Tap(phone, "Sort By");
                Tap(phone, "Newest");
                Tap(phone, "button: Continue");
                Assert.Contains("Dinosaurs | Balloons", phone.Screen());
            }
        }

        [Fact]
        public void FiltersOfOneKindAreAlternativesOfDifferentKindsMustAllMatch()
        {
            using (Phone phone = _fixture.StartApp())
            {
                OpenKidsBirthdayCards(phone);

                // Balloons is a portrait design with one photo, Dinosaurs a landscape one with two.
                Tap(phone, "Filter By");
                // Landscape and Portrait are the same kind of filter, so a design matching either
                // one stays, and both designs are kept.
                Tap(phone, "Landscape");
                Tap(phone, "Portrait");
                Tap(phone, "button: Continue");
                Assert.Contains("Balloons | Dinosaurs", phone.Screen());

                Tap(phone, "Filter By");
                // The ticks carry over from the last sheet. Adding 1 photo, a second kind, must
                // also match, and only Balloons does.
                Tap(phone, "1 photo");
                Tap(phone, "button: Continue");
                Assert.Contains("[5] Balloons", phone.Screen());
                Assert.DoesNotContain("Dinosaurs", phone.Screen());

                // "4 or more photos" is open-ended, yet no design here has four.
                Tap(phone, "Filter By");
                // Tapping 1 photo again unticks it, leaving 4 or more photos ticked beside both
                // orientations. No design here qualifies, so the page says so.
                Tap(phone, "1 photo");
                Tap(phone, "4 or more photos");
                Tap(phone, "button: Continue");
                string none = phone.Screen();
                Assert.Contains("No designs match", none);
                Assert.DoesNotContain("Balloons", none);

                Tap(phone, "Filter By");
                // Clear drops every kind of filter at once, so both designs return.
                Tap(phone, "Clear");
                Tap(phone, "button: Continue");
                Assert.Contains("Balloons | Dinosaurs", phone.Screen());
            }
        }

        [Fact]
        public void FilterCancelPutsTheTicksBackToTheFiltersInUse()
        {
            using (Phone phone = _fixture.StartApp())
            {
                OpenKidsBirthdayCards(phone);
                Tap(phone, "Filter By");
                // Landscape is applied first so that Cancel has a filter in use to go back to.
                Tap(phone, "Landscape");
                Tap(phone, "button: Continue");

                Tap(phone, "Filter By");
                // These taps change ticks on the sheet only. Cancel discards them, so Dinosaurs
                // stays the only design listed.
                Tap(phone, "Landscape");
                Tap(phone, "Portrait");
                Tap(phone, "button: Cancel");
                Assert.Contains("[4] Dinosaurs", phone.Screen());
                Tap(phone, "Filter By");
                string ticks = phone.Screen();
                // Each filter line shows a radio image. After Cancel, Landscape must show the
                // selected image and Portrait the unselected one, as before the taps.
                Assert.Matches(@"\] Landscape\s+\(off\) image: iconRadioButtonSelected", ticks);
                Assert.Matches(@"\] Portrait\s+\(off\) image: iconRadioButtonUnSelected", ticks);
            }
        }

        [Fact]
        public void ADesignIsSwipedToPreviewedInTwoColoursAndPersonalized()
        {
            using (Phone phone = _fixture.StartApp())
            {
                OpenKidsBirthdayCards(phone);
                Tap(phone, "Balloons");
                string preview = phone.Screen();
                Assert.Contains("== Balloons ==", preview);
                Assert.Contains("images/balloons-red-front.png", preview);

                // Swiping left on the carousel line moves to the next design in the sub-category,
                // shown in its first colour.
                phone.Swipe(Steps.LineNumber(preview, "carousel: 1 of 2"), "left");
                preview = phone.Screen();
                Assert.Contains("== Dinosaurs ==", preview);
                Assert.Contains("images/dinosaurs-green-front.png", preview);

                // Colour scheme 2 swaps the front image. The Inside button then shows the inside
                // in that same colour.
                Tap(phone, "(Color scheme 2)");
                Assert.Contains("images/dinosaurs-orange-front.png", phone.Screen());
                Tap(phone, "button: Inside");
                Assert.Contains("images/dinosaurs-orange-inside.png", phone.Screen());

                Tap(phone, "button: Personalize");
                Assert.Contains("Use these tabs to switch between photos, designs and text.", phone.Screen());
                // The builder page's view model keeps the theme and colour chosen in the preview.
                var builder = phone.OnUi(() => (MultiSurfaceProductBuilderViewModel)App.MultiSurfaceProductBuilder.BindingContext);
                Assert.Equal("BDAY-DINOSAURS", phone.OnUi(() => builder.GetTheTheme().Id));
                // The colour index counts from zero, so the second scheme tapped above is index 1.
                Assert.Equal(1, phone.OnUi(() => builder.ThemeColorIndex));
            }
        }

        [Fact]
        public void PhotoBookButtonsOpenTheBookMakersPagesAndTheCart()
        {
            using (Phone phone = _fixture.StartApp())
            {
                Tap(phone, "Photo Book");
                // Steps.Tap returns the screen after the tap, so each button's landing page is
                // checked in one line. Back returns to the product page between buttons.
                Assert.Contains("Asked for: the book shelf", Steps.Tap(phone, "View My Books"));
                phone.Back();
                Assert.Contains("Asked for: a new book", Steps.Tap(phone, "Create a New Book"));
                phone.Back();
                Assert.Contains("== Cart ==", Steps.Tap(phone, "Cart"));
            }
        }
    }
}

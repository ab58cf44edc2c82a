/*
 * UI tests that drive the app through a Phone from the shared fixture. Each step finds an element
 * by text in a dump of the screen, taps, types or touches it, then asserts on the next dump, on
 * app state read on the UI thread through OnUi, or on a canvas snapshot decoded with SkiaSharp and
 * sampled for colours. Tap, Number, TypeText, PersonaliseFront and ReviewCard are internal so
 * CartTests can reuse them to build a card. KeepingTours wraps tests that walk through first-visit
 * tips, and several tests first clear saved files through Steps.Forget so they start from an empty
 * cart or no saved account.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Bradetec.Libraries.TemplateRender;
using FormsHost;
using Mobile.Helpers;
using Mobile.Models;
using Mobile.Services.Account;
using Mobile.ViewModels;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;
using Xunit;

namespace Mobile.Tests
{
    /// <summary>
    /// The editors: a one-photo product, the card builder with its review and envelope, saved projects.
    /// </summary>
    [Collection("phone")]
    public class EditorTests
    {
        /// <summary>
        /// Settings key that KeepingTours reads and writes back.
        /// </summary>
        private const string ToursSeen = "products_visited_for_guided_navigation";
        private readonly PhoneFixture _fixture;

        public EditorTests(PhoneFixture fixture)
        {
            _fixture = fixture;
        }

        /// <summary>Runs a test that sees the editors' tips, then lets the next tests see them too.</summary>
        internal static void KeepingTours(System.Action test)
        {
            // GetValueOrDefault gives string.Empty when nothing is stored, so restoring an unset
            // key stores an empty string rather than removing it.
            string seen = Plugin.Settings.CrossSettings.Current.GetValueOrDefault(ToursSeen, string.Empty);
            try
            {
                test();
            }
            finally
            {
                // Kept in finally so the value is written back even when an assertion inside the
                // test throws; whatever tours the test marked as seen are then dropped.
                Plugin.Settings.CrossSettings.Current.AddOrUpdateValue(ToursSeen, seen);
            }
        }

        /// <summary>The element whose line is <paramref name="text"/>, else the first whose line holds it.</summary>
        internal static int Number(string screen, string text) => Steps.LineNumber(screen, text, elseHolding: true);

        /// <summary>Taps, waits while the page is busy, and closes the tips of a first visit.</summary>
        internal static string Tap(Phone phone, string text)
        {
            // Number resolves the text against the current screen dump, so the tap goes to
            // whichever element number that text has at this moment.
            phone.Tap(Number(phone.Screen(), text));
            Steps.WaitWhileBusy(phone);
            string screen = phone.Screen();
            // A tip: an overlay and one button.
            for (int i = 0; i < 10 && screen.Contains("[1] (BoxView)") && !screen.Contains("[3]") && Regex.IsMatch(screen, @"\[2\] button: (Next|Done|OK)\s*$"); i++)
            {
                // A tip is recognised only when element [1] is a BoxView, there is no element [3],
                // and element [2] is a Next, Done or OK button at the very end of the dump;
                // tapping [2] moves to the next tip. The loop stops after 10 taps, so a screen
                // that keeps matching cannot hang the test. For example, a tour of three tips ends
                // after three taps.
                phone.Tap(2);
                screen = phone.Screen();
            }
            // Callers assert on this dump, which is taken only after the tips are closed.
            return screen;
        }

        /// <summary>What canvas [n] draws, as a bitmap.</summary>
        private SKBitmap Drawing(Phone phone, string canvasLine = "canvas:")
        {
            // The snapshot is written to the same file in the fixture folder on each call and
            // overwritten every time.
            string file = Path.Combine(_fixture.Folder, "canvas.png");
            phone.Png(Number(phone.Screen(), canvasLine), file);
            return SKBitmap.Decode(file);
        }

        /// <summary>
        /// The coordinates go to Phone.Touch unchanged, aimed at the first element whose line holds
        /// "canvas:".
        /// </summary>
        private static void Touch(Phone phone, double x, double y) => phone.Touch(Number(phone.Screen(), "canvas:"), x, y);

        /// <summary>
        /// Samples one pixel in every 4 along each axis, so a 200x100 bitmap gives 50 x 25 = 1250
        /// samples. A sample matches when its red, green and blue are each within 7 of the colour;
        /// alpha is ignored.
        /// </summary>
        private static bool Shows(SKBitmap drawing, SKColor color) =>
            Enumerable.Range(0, drawing.Width / 4).SelectMany(x => Enumerable.Range(0, drawing.Height / 4).Select(y => drawing.GetPixel(x * 4, y * 4)))
                      .Any(p => System.Math.Abs(p.Red - color.Red) < 8 && System.Math.Abs(p.Green - color.Green) < 8 && System.Math.Abs(p.Blue - color.Blue) < 8);

        /// <summary>
        /// Picks the first unselected photo in the album, since Number takes the first line that
        /// holds the icon's name.
        /// </summary>
        private static void ChoosePhoto(Phone phone, string album = "Holiday")
        {
            Tap(phone, "Device Photos");
            Tap(phone, album);
            // A direct phone.Tap with no busy wait or tip closing; the Continue tap after it does
            // the waiting.
            phone.Tap(Number(phone.Screen(), "icon_checkbox_unselected.xml"));
            Tap(phone, "button: Continue");
        }

        /// <summary>
        /// Touching the canvas at that point opens the text editor; the first "editor: [" element
        /// takes the text and Done closes it.
        /// </summary>
        internal static void TypeText(Phone phone, double x, double y, string text)
        {
            Touch(phone, x, y);
            phone.Type(Number(phone.Screen(), "editor: ["), text);
            Tap(phone, "Done");
        }

        /// <summary>Home to the builder's front of the Balloons card, with a photo and a greeting on it.</summary>
        internal static void PersonaliseFront(Phone phone)
        {
            // 0.12 of the way down puts the greeting near the top of the front.
            FrontWithPhoto(phone);
            TypeText(phone, 0.5, 0.12, "Happy 7th Sam");
        }

        /// <summary>Home to the builder's front of the Balloons card, with a photo on it.</summary>
        private static void FrontWithPhoto(Phone phone)
        {
            // Fixed route through the catalogue to the Balloons design. The touch at 0.5, 0.6
            // opens the chooser of the photo area.
            Tap(phone, "Greeting Cards | As low as");
            Tap(phone, "button: Create a new card");
            Tap(phone, "Birthday");
            Tap(phone, "Kids");
            Tap(phone, "Balloons");
            Tap(phone, "button: Personalize");
            Touch(phone, 0.5, 0.6);
            ChoosePhoto(phone);
        }

        /// <summary>Continues from the envelope form to the card's review; its alert shows once a run.</summary>
        internal static string ReviewCard(Phone phone)
        {
            string review = Tap(phone, "button: Continue");
            // The alert is shown only once per run, so it is dismissed only when present;
            // otherwise the review screen is returned as it is.
            return review.Contains("== alert: Review Your Product ==") ? Tap(phone, "OK") : review;
        }

        [Fact]
        public void CanvasOfOwnPhotoIsRotatedResizedAndAddedToTheCart()
        {
            KeepingTours(() =>
            {
                using (Phone phone = _fixture.StartApp())
                {
                    Tap(phone, "Canvas | As low as");
                    Tap(phone, "11x14 | $39.99");
                    ChoosePhoto(phone);
                    Assert.Contains("11x14 Canvas: $39.99", phone.Screen());
                    SKBitmap before = Drawing(phone);
                    // The chosen photo is expected to put SkyBlue on the canvas.
                    Assert.True(Shows(before, SKColors.SkyBlue));

                    Tap(phone, "Rotate");
                    // Single throws unless there is exactly one working print, so this also checks
                    // that nothing else is being edited.
                    Assert.Equal(90, phone.OnUi(() => App.WorkingMobilePrints.Single().Template.GetFirstImagePlaceholder().ImageCrop.RotationAngle));

                    Tap(phone, "Size");
                    // While the size popup is up, the cart is off: a tap on it leaves the page usable.
                    Thread.Sleep(MultiTapHandler.TapInterval);
                    // Runs the first toolbar item's command of the top page directly, after
                    // sleeping one TapInterval so the call falls outside the interval of the
                    // earlier tap.
                    phone.OnUi(() => App.MainNavgation.NavigationStack.Last().ToolbarItems.First().Command.Execute(null));
                    // The first unselected size is the one the next assertion expects: 16x20.
                    Tap(phone, "iconRadioButtonUnSelected.png");
                    Assert.Contains("16x20 Canvas: $59.99", Tap(phone, "button: Continue"));

                    // Turned to landscape and back, the canvas takes its portrait width again.
                    Page page = phone.OnUi(() => App.MainNavgation.NavigationStack.Last());
                    var canvas = phone.OnUi(() => page.FindByName<SKCanvasView>("canvasView"));
                    (Rectangle portrait, double width) = phone.OnUi(() => (page.Bounds, canvas.WidthRequest));
                    // Lays the page out with width and height swapped, then lays it out again at
                    // its own bounds.
                    phone.OnUi(() => { page.Layout(new Rectangle(0, 0, portrait.Height, portrait.Width)); page.Layout(portrait); });
                    // The width request must come back to what it was before the landscape layout.
                    Assert.Equal(width, phone.OnUi(() => canvas.WidthRequest));

                    Assert.Contains("== Cart ==", Tap(phone, "button: Add to Cart"));
                    Assert.Contains("CNV-16x20", phone.OnUi(() => Steps.Cart.CurrentCart.GetAllItems().Select(i => i.ProductSku).ToList()));
                }
            });
        }

        [Fact]
        public void CanvasResizedInTheCartShowsItsSizeAndResolutionAndItsTypedQuantityReprices()
        {
            KeepingTours(() =>
            {
                // Forgetting the saved cart makes the subtotal reflect this canvas alone.
                Steps.Forget(Steps.SavedCart(_fixture));
                using (Phone phone = _fixture.StartApp())
                {
                    Tap(phone, "Canvas | As low as");
                    Tap(phone, "11x14 | $39.99");
                    ChoosePhoto(phone);
                    Assert.Contains("11x14 Image wrap", Tap(phone, "button: Add to Cart"));

                    // Uses Steps' Tap here rather than this class's tip-closing Tap.
                    Steps.Tap(phone, "button: Edit");
                    Tap(phone, "Size");
                    Tap(phone, "iconRadioButtonUnSelected.png");
                    Tap(phone, "button: Continue");
                    string cart = Tap(phone, "button: Save");
                    Assert.Contains("16x20 Image wrap", cart);
                    Assert.Contains("Subtotal: $59.99", cart);
                    // After resizing to 16x20, the cart line shows the low-resolution icon.
                    Assert.Contains("image button: icon_res_low.xml", cart);

                    // The keyboard's Done leaves the field, and the line takes the quantity.
                    Assert.Contains("Subtotal: $119.98", Steps.Type(phone, "entry: [1]", "2"));
                }
            });
        }

        [Fact]
        public void CanvasWrapGoesRoundFromThePhotoToWhiteToBlackEdges()
        {
            KeepingTours(() =>
            {
                using (Phone phone = _fixture.StartApp())
                {
                    Tap(phone, "Canvas | As low as");
                    Tap(phone, "11x14 | $39.99");
                    ChoosePhoto(phone);
                    Assert.Contains("Image wrap", phone.Screen());
                    // Image wrap draws no white.
                    Assert.False(Shows(Drawing(phone), SKColors.White));

                    Assert.Contains("White wrap", Tap(phone, "Wrap"));
                    SKBitmap white = Drawing(phone);
                    // Each Wrap tap moves Image to White to Black and back to Image; the white
                    // wrap still shows the photo.
                    Assert.True(Shows(white, SKColors.White) && Shows(white, SKColors.SkyBlue));
                    Assert.Contains("Black wrap", Tap(phone, "Wrap"));
                    Assert.True(Shows(Drawing(phone), SKColors.Black));
                    Assert.Contains("Image wrap", Tap(phone, "Wrap"));
                    Assert.False(Shows(Drawing(phone), SKColors.Black));

                    // A fourth tap returns to White, which is why the cart line reads White wrap.
                    Tap(phone, "Wrap");
                    Assert.Contains("11x14 White wrap", Tap(phone, "button: Add to Cart"));
                }
            });
        }

        [Fact]
        public void CardIsPersonalisedOnEachSurfaceReviewedWithItsEnvelopeAndAddedToTheCart()
        {
            KeepingTours(() =>
            {
                // With no account file, "Use my saved address" finds nothing, and the cart starts
                // empty.
                Steps.Forget(Path.Combine(_fixture.Folder, "data", AccountService.AccountFileName), Steps.SavedCart(_fixture));
                using (Phone phone = _fixture.StartApp())
                {
                    PersonaliseFront(phone);
                    SKBitmap front = Drawing(phone);
                    Assert.True(Shows(front, SKColors.SkyBlue));
                    Assert.True(Shows(front, SKColors.White));

                    Assert.Contains("Inside", Tap(phone, "button: Continue to Inside"));
                    // Going on from an inside left untouched raises an Attention alert; OK keeps
                    // the user on the inside.
                    Assert.Contains("== alert: Attention ==", Tap(phone, "button: Continue to Envelope"));
                    Tap(phone, "OK");
                    TypeText(phone, 0.5, 0.8, "Love, Grandma");
                    TypeText(phone, 0.5, 0.4, "Have a great day");
                    // 0x212121 is the colour the inside text is expected to draw in.
                    Assert.True(Shows(Drawing(phone), new SKColor(0x21, 0x21, 0x21)));

                    string envelope = Tap(phone, "button: Continue to Envelope");
                    Assert.Contains("Use a return address", envelope);
                    phone.Type(Number(envelope, "entry: []"), "Sam Smith");
                    // A name alone is no return address.
                    Assert.Contains("== alert: Incomplete Address ==", Tap(phone, "button: Continue"));
                    Tap(phone, "OK");
                    // With no address saved, the link says so and keeps what was typed.
                    Assert.Contains("== alert: Attention ==", Tap(phone, "Use my saved address"));
                    Assert.Contains("entry: [Sam Smith]", Tap(phone, "OK"));
                    phone.Type(Number(phone.Screen(), "entry: []"), "1 Main St");
                    phone.Type(Number(phone.Screen(), "entry: []"), "Albany");
                    phone.Type(Number(phone.Screen(), "entry: [] (ZIP code)"), "12207");
                    Assert.Contains("Front", ReviewCard(phone));
                    Assert.Contains("Inside", Tap(phone, "button: Continue"));

                    Assert.Contains("Envelope", Tap(phone, "button: Continue"));
                    Assert.True(Shows(Drawing(phone), SKColors.Black));
                    Assert.Contains("== Cart ==", Tap(phone, "button: Add to Cart"));
                    // The return address is stored as name|street|city, state, zip. The state
                    // comes out as AL although no state was entered in this test.
                    Assert.Equal("Sam Smith|1 Main St|Albany, AL, 12207", phone.OnUi(() => Steps.Cart.CurrentCart.GetAllItems().Last().AdditionalInfo["InternalEnvelopeReturnAddress"]));
                }
            });
        }

        [Fact]
        public void CardIsChangedThroughTheBuilderTabsAndGoesToTheCartWithABlankEnvelope()
        {
            KeepingTours(() =>
            {
                Steps.Forget(Steps.SavedCart(_fixture));
                using (Phone phone = _fixture.StartApp())
                {
                    FrontWithPhoto(phone);

                    Tap(phone, "Design");
                    Tap(phone, "Color");
                    Tap(phone, "(Color scheme 2)");
                    Tap(phone, "button: Apply");
                    // Colour scheme 2 is expected to draw blue 0x1565C0.
                    Assert.True(Shows(Drawing(phone), new SKColor(0x15, 0x65, 0xC0)));

                    Tap(phone, "Photo");
                    Tap(phone, "Corners");
                    Tap(phone, "Round");
                    Tap(phone, "button: Apply");
                    Tap(phone, "Replace");
                    Tap(phone, "Device Photos");
                    string photos = Tap(phone, "Holiday");
                    // Takes the last unselected checkbox, so the replacement differs from the
                    // first photo picked; Gold replaces SkyBlue below.
                    phone.Tap(int.Parse(Regex.Matches(photos, @"\[(\d+)\] button: icon_checkbox_unselected").Last().Groups[1].Value));
                    Tap(phone, "button: Continue");
                    SKBitmap front = Drawing(phone);
                    Assert.True(Shows(front, SKColors.Gold) && !Shows(front, SKColors.SkyBlue));
                    Touch(phone, 0.5, 0.6);
                    // Touching the photo area again now offers Replace as element [5].
                    Assert.Contains("[5] Replace", phone.Screen());
                    Tap(phone, "button: Save");

                    // The Text tab opens the empty greeting with the template's font and size.
                    Tap(phone, "Text");
                    phone.Type(Number(phone.Screen(), "editor: ["), "Hi Sam");
                    Tap(phone, "Done");
                    // The greeting is read from the builder's template, so the font and colour
                    // asserts check the model and not only the drawing.
                    TemplateText greeting = phone.OnUi(() => ((MultiSurfaceProductBuilderViewModel)App.MultiSurfaceProductBuilder.BindingContext).Template.GetFirstTextPlaceholder());
                    Assert.Equal((28f, "Arial/Bold"), phone.OnUi(() => (greeting.FontSize, greeting.Typeface)));
                    Tap(phone, "Font Color");
                    // The element just after the first button is the colour that gives #ffffeb3b
                    // below.
                    phone.Tap(Number(phone.Screen(), "button: ") + 1);
                    Tap(phone, "button: Apply");
                    Tap(phone, "Font Size");
                    // Typing into the slider sets it to 14, which the font size assert reads back.
                    phone.Type(Number(phone.Screen(), "slider:"), "14");
                    Tap(phone, "button: Apply");
                    Assert.Equal((14f, "#ffffeb3b"), phone.OnUi(() => (greeting.FontSize, greeting.FontColor.Code)));
                    Assert.True(Shows(Drawing(phone), new SKColor(0xFF, 0xEB, 0x3B)));

                    Tap(phone, "button: Continue to Inside");
                    Tap(phone, "button: Continue to Envelope");
                    Tap(phone, "OK");
                    TypeText(phone, 0.5, 0.8, "Love, Grandma");
                    TypeText(phone, 0.5, 0.4, "Have a great day");
                    // The blue scheme offers a dark colour for the white inside.
                    Tap(phone, "Font Color");
                    // The second element after the first button is the dark 0x212121 colour of the
                    // blue scheme.
                    phone.Tap(Number(phone.Screen(), "button: ") + 2);
                    Tap(phone, "button: Apply");
                    Assert.True(Shows(Drawing(phone), new SKColor(0x21, 0x21, 0x21)));

                    // Saving an account with two street lines before reaching the envelope gives
                    // the saved-address link something to fill in.
                    phone.OnUi(() => App.Container.GetInstance<IAccountService>().SaveAccountInfo(new Account { FirstName = "Sam", Street = "1 Main St", Street2 = "Apt 2", City = "Albany", State = "NY", ZipCode = "12207" }));
                    Tap(phone, "button: Continue to Envelope");
                    Assert.Contains("picker: New York", Tap(phone, "Use my saved address"));
                    // The street field shows both lines; edited, it is the whole street.
                    phone.Type(Number(phone.Screen(), "entry: [1 Main St, Apt 2]"), "1 Main St, Apt 2B");
                    ReviewCard(phone);
                    Assert.Equal("Sam|1 Main St, Apt 2B|Albany, NY, 12207", phone.OnUi(() => ((MultiSurfaceProductBuilderViewModel)App.MultiSurfaceProductBuilder.BindingContext).Print.AdditionalInfo["InternalEnvelopeReturnAddress"]));
                    phone.Back();
                    string blank = Tap(phone, "iconRadioButtonUnSelected.png");
                    // After choosing the other radio button, exactly six fields or links show as
                    // off.
                    Assert.Equal(6, Regex.Matches(blank, @"\(off\) (entry|picker|Use my saved address)").Count);
                    ReviewCard(phone);
                    Tap(phone, "button: Continue");
                    Assert.Contains("Envelope", Tap(phone, "button: Continue"));
                    Assert.Contains("== Cart ==", Tap(phone, "button: Add to Cart"));
                    MobilePrint card = phone.OnUi(() => Steps.Cart.CurrentCart.GetAllItems().Last());
                    // Sent with that blank envelope, the card carries an empty return address, not
                    // a missing key.
                    Assert.Equal("", card.AdditionalInfo["InternalEnvelopeReturnAddress"]);
                    Assert.Equal(CornerType.Round, card.Templates[0].CurrentCornerType);
                }
            });
        }

        [Fact]
        public void TheTabsOfAFrontWhoseOnlyTextIsFixedSelectNoTextToEdit()
        {
            KeepingTours(() =>
            {
                using (Phone phone = _fixture.StartApp())
                {
                    Tap(phone, "Greeting Cards | As low as");
                    Tap(phone, "button: Create a new card");
                    Tap(phone, "Thank You");
                    // The one sub-category and its one design, each listed under its own heading.
                    phone.Tap(Number(phone.Screen(), "Simple") + 1);
                    phone.Tap(Number(phone.Screen(), "Simply Thanks") + 1);
                    Tap(phone, "button: Personalize");
                    Tap(phone, "Text");
                    // With only fixed text on the front, Edit Text opens no editor.
                    Assert.DoesNotContain("editor: [", Tap(phone, "Edit Text"));
                }
            });
        }

        [Fact]
        public void SavedCardProjectReopensWithItsPhotoAndText()
        {
            KeepingTours(() =>
            {
                using (Phone phone = _fixture.StartApp())
                {
                    PersonaliseFront(phone);
                    // Going on to the inside in the first run leaves a project that the second
                    // start of the app must list.
                    Tap(phone, "button: Continue to Inside");
                }
                using (Phone phone = _fixture.StartApp())
                {
                    Tap(phone, "Greeting Cards | As low as");
                    string projects = Tap(phone, "button: View my cards");
                    Assert.DoesNotContain("no saved projects", projects);
                    Tap(phone, "Edit");
                    SKBitmap front = Drawing(phone);
                    Assert.True(Shows(front, SKColors.SkyBlue));
                    Assert.True(Shows(front, SKColors.White));
                }
            });
        }
    }
}

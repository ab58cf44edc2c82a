/*
 * Tests for the template renderer that build small templates in code at 100 DPI, add filled
 * shapes, photo placeholders and text boxes, render them and check sampled pixel colours within a
 * tolerance. The helpers share one path: NewTemplate fixes the resolution, Add attaches objects
 * and gives each the template's DPI, PhotoFile writes a two-colour PNG, and PhotoPlaceholder loads
 * that file into an image placeholder and centres its crop. Other tests check render regions, foil
 * and scheme choice, crop movement and resolution checks, and a save and read round trip.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Bradetec.Libraries.Common.Models;
using Bradetec.Libraries.TemplateRender;
using SkiaSharp;
using Xunit;

namespace Mobile.Tests
{
    public class TemplateRenderTests
    {
        // 100 DPI: one inch (1440 twips) is 100 pixels.
        private static TemplateRect Inches(float left, float top, float right, float bottom)
        {
            // Template coordinates are in twips, 1440 per inch, so Inches(0.1f, ...) gives 144
            // twips, which at this test's 100 DPI becomes pixel 10.
            return new TemplateRect(left * 1440, top * 1440, right * 1440, bottom * 1440);
        }

        private static Template NewTemplate(float width, float height, SKColor background)
        {
            var template = new Template() { BoundingRect = Inches(0, 0, width, height), BackgroundColor = background };
            // At 100 DPI a 2 by 1 inch template renders to a 200 by 100 pixel image, as the first
            // test asserts.
            template.SetDeviceRes(100, 100);
            return template;
        }

        private static TemplateObject Shape(string name, TemplateRect rect, SKColor color, bool screen = true, bool print = true, int scheme = 0)
        {
            return new TemplateObject()
            {
                Name = name, BoundingRect = rect, Screen = screen, Print = print, SchemeId = scheme,
                Brush = new TemplatePaint() { Style = TemplatePaintStyle.Fill, Color = color }
            };
        }

        private static void Add(Template template, params TemplateObject[] objects)
        {
            foreach (TemplateObject o in objects)
            {
                // Each object is added first and then given the template's DPI, so its twip rect
                // maps onto the same pixel grid as the template's.
                template.AddObject(o);
                o.SetDeviceRes(template.DPI.X, template.DPI.Y);
            }
        }

        private static string PhotoFile(int width, int height, SKColor left, SKColor right)
        {
            using (var bitmap = new SKBitmap(width, height))
            using (var canvas = new SKCanvas(bitmap))
            {
                canvas.Clear(left);
                // Only the right half gets the second colour: for a 200 by 100 file, x from 100 to
                // 200 is right and x below 100 keeps the clear colour.
                canvas.DrawRect(new SKRect(width / 2f, 0, width, height), new SKPaint() { Color = right });
                // A new GUID name keeps files from separate calls and test runs from overwriting
                // each other.
                string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
                using (var file = File.OpenWrite(path))
                {
                    bitmap.Encode(file, SKEncodedImageFormat.Png, 100);
                }
                return path;
            }
        }

        private static TemplateImage PhotoPlaceholder(Template template, TemplateRect rect, string path)
        {
            // The photo's stated 200 by 100 size matches the file every caller writes with
            // PhotoFile.
            var image = new TemplateImage() { BoundingRect = rect, Placeholder = true, Photo = new Photo() { Path = path, Width = 200, Height = 100 } };
            Add(template, image);
            // LoadPhoto's task is waited on with Result; the test fails here if the photo cannot
            // be loaded, before any crop is set.
            Assert.True(image.LoadPhoto().Result);
            image.CenterCrop();
            return image;
        }

        private static bool Near(SKColor a, SKColor b)
        {
            // Each channel may differ by up to 39, so anti-aliased edges and resampled photo
            // pixels still count as the expected colour.
            return Math.Abs(a.Red - b.Red) < 40 && Math.Abs(a.Green - b.Green) < 40 && Math.Abs(a.Blue - b.Blue) < 40;
        }

        [Fact]
        public void RendersBackgroundPhotoAndText()
        {
            // Red 2 by 1 inch background; the photo fills pixels 10 to 90 of the left inch and the
            // text box pixels 110 to 190 of the right inch.
            Template template = NewTemplate(2, 1, SKColors.Red);
            PhotoPlaceholder(template, Inches(0.1f, 0.1f, 0.9f, 0.9f), PhotoFile(200, 100, SKColors.Blue, SKColors.Blue));
            var text = new TemplateText() { BoundingRect = Inches(1.1f, 0.1f, 1.9f, 0.9f), Placeholder = true, FontColor = SKColors.Black, FontSize = 24, Typeface = "DejaVu Sans" };
            text.SetUserText("MM");
            Add(template, text);

            Assert.True(template.Render(true, false));

            SKBitmap image = template.Image;
            Assert.Equal(200, image.Width);
            Assert.Equal(100, image.Height);
            // Pixel (5,5) lies in the margin outside the photo, and (195,95) outside the text box,
            // so both must show the background.
            Assert.True(Near(image.GetPixel(5, 5), SKColors.Red));
            Assert.True(Near(image.GetPixel(50, 50), SKColors.Blue));
            int dark = 0;
            // Counts near-black pixels only inside the text box, so at least 51 of its 6400 pixels
            // must be drawn glyphs.
            for (int x = 110; x < 190; x++)
                for (int y = 10; y < 90; y++)
                    if (Near(image.GetPixel(x, y), SKColors.Black)) dark++;
            Assert.True(dark > 50, $"{dark} text pixels");
            Assert.True(Near(image.GetPixel(195, 95), SKColors.Red));
        }

        [Fact]
        public void WrappedTextKeepsTheTextAsTyped()
        {
            Template template = NewTemplate(1, 1, SKColors.White);
            var text = new TemplateText() { BoundingRect = Inches(0, 0, 1, 1), Placeholder = true, MultiLine = true, FontColor = SKColors.Black, FontSize = 12, Typeface = "DejaVu Sans" };
            // The double space is part of the check: wrapping the text across lines must leave the
            // stored user text exactly as typed.
            const string typed = "Happy birthday to the best  grandma in the world";
            text.SetUserText(typed);
            Add(template, text);

            Assert.True(template.Render(true, false));
            Assert.Equal(typed, text.UserText);
        }

        [Fact]
        public void TextWithNeitherUserNorSampleTextDrawsAStandInLetter()
        {
            Template template = NewTemplate(1, 1, SKColors.White);
            // No user text is set, yet rendering must still put at least one black pixel somewhere
            // in the 100 by 100 image.
            Add(template, new TemplateText() { BoundingRect = Inches(0, 0, 1, 1), Placeholder = true, FontColor = SKColors.Black, FontSize = 48, Typeface = "DejaVu Sans" });

            Assert.True(template.Render(true, false));
            Assert.Contains(Enumerable.Range(0, 100 * 100), i => Near(template.Image.GetPixel(i % 100, i / 100), SKColors.Black));
        }

        [Fact]
        public void TypefaceStyleAfterTheSlashDrawsTheStyledFace()
        {
            // Renders "MM" with the given typeface on a 200 by 100 white image and counts
            // near-black pixels, mapping index i to (i % 200, i / 200).
            int Dark(string typeface)
            {
                Template template = NewTemplate(2, 1, SKColors.White);
                var text = new TemplateText() { BoundingRect = Inches(0, 0, 2, 1), Placeholder = true, FontColor = SKColors.Black, FontSize = 24, Typeface = typeface };
                text.SetUserText("MM");
                Add(template, text);
                template.Render(true, false);
                return Enumerable.Range(0, 200 * 100).Count(i => Near(template.Image.GetPixel(i % 200, i / 200), SKColors.Black));
            }

            int regular = Dark("DejaVu Sans"), bold = Dark("DejaVu Sans/Bold");
            // The bold face must darken more than 20 percent more pixels than the regular one,
            // showing that the part after the slash chose a style.
            Assert.True(bold > regular * 1.2, $"bold {bold}, regular {regular} text pixels");
        }

        [Fact]
        public void RenderRegionsChooseWhatScreenAndPrintShow()
        {
            Template template = NewTemplate(2, 1, SKColors.White);
            // With no render regions the show rect is the whole template, in pixels.
            Assert.Equal(new TemplateRect(0, 0, 200, 100), template.GetShowRect());

            // Both regions share one name; the one hidden from print sets what the screen shows (x
            // 50 to 200) and the one hidden from screen sets what prints (x 0 to 100).
            var show = new TemplateObject() { Name = "Default", Type = ObjectType.TOT_RENDER_REGION, BoundingRect = Inches(0.5f, 0, 2, 1), Print = false };
            var print = new TemplateObject() { Name = "Default", Type = ObjectType.TOT_RENDER_REGION, BoundingRect = Inches(0, 0, 1, 1), Screen = false };
            Add(template, show, print,
                Shape("guide", Inches(0, 0, 2, 1), SKColors.Green, print: false),
                Shape("cut", Inches(0, 0, 0.4f, 1), SKColors.Blue, screen: false));

            Assert.Equal(new TemplateRect(50, 0, 200, 100), template.GetShowRect());
            Assert.Equal(new TemplateRect(0, 0, 100, 100), template.GetPrintRect());

            // On screen the green guide covers pixel (10,50); the blue cut is hidden from screen.
            template.Render(true, false);
            Assert.True(Near(template.Image.GetPixel(10, 50), SKColors.Green));

            // In print the blue cut covers x 0 to 40, the guide is hidden, and x 150 lies outside
            // the cut, so it stays white.
            template.Render(false, true);
            Assert.True(Near(template.Image.GetPixel(10, 50), SKColors.Blue));
            Assert.True(Near(template.Image.GetPixel(150, 50), SKColors.White));
            using (SKBitmap printed = SKBitmap.Decode(template.Encode(SKEncodedImageFormat.Png, 100)))
            {
                // The encoded print is as wide as the print region, 100 pixels, not the whole 200
                // pixel template.
                Assert.Equal(100, printed.Width);
            }
        }

        [Fact]
        public void FoilLayersShowOnlyTheChosenColourOnScreen()
        {
            Template template = NewTemplate(1, 1, SKColors.White);
            // The foil names differ in case from each other and from the colour asked for below,
            // so the match on colour ignores case and the current colour comes back lower case.
            var gold = Shape("Foil:Gold", Inches(0, 0, 1, 1), SKColors.Gold);
            var silver = Shape("foil:silver", Inches(0, 0, 1, 1), SKColors.Silver, print: false);
            Add(template, silver, gold);
            Assert.True(template.hasFoil());

            Assert.True(template.SetCurrentFoilColor("Silver"));
            Assert.Equal("silver", template.GetCurrentFoilColor());
            // Choosing silver hides gold on screen and in print; silver stays off in print, as it
            // was built.
            Assert.False(gold.Screen || gold.Print || silver.Print);
            template.Render(true, false);
            Assert.True(Near(template.Image.GetPixel(50, 50), SKColors.Silver));

            // An unknown colour is refused, clears the current colour, and leaves no foil drawn,
            // so the pixel shows the white background.
            Assert.False(template.SetCurrentFoilColor("copper"));
            Assert.Equal(string.Empty, template.GetCurrentFoilColor());
            template.Render(true, false);
            Assert.True(Near(template.Image.GetPixel(50, 50), SKColors.White));
        }

        [Fact]
        public void SchemesDrawOnlyTheirOwnObjects()
        {
            Template template = NewTemplate(1, 1, SKColors.White);
            // The left half belongs to scheme 0; schemes 1 and 2 each cover the same right half.
            Add(template, Shape("all", Inches(0, 0, 0.5f, 1), SKColors.Black),
                          Shape("one", Inches(0.5f, 0, 1, 1), SKColors.Red, scheme: 1),
                          Shape("two", Inches(0.5f, 0, 1, 1), SKColors.Blue, scheme: 2));

            template.CurrentScheme = 1;
            template.SetDirty();
            template.Render(true, false);
            Assert.True(Near(template.Image.GetPixel(75, 50), SKColors.Red));
            Assert.True(Near(template.Image.GetPixel(25, 50), SKColors.Black));

            template.CurrentScheme = 0;
            template.SetDirty();
            template.Render(true, false);
            // With scheme 0 the right half shows blue, the shape of scheme 2, which was added
            // last.
            Assert.True(Near(template.Image.GetPixel(75, 50), SKColors.Blue));
        }

        [Fact]
        public void CropChoosesThePartOfThePhotoShownAndItsResolution()
        {
            Template template = NewTemplate(1, 1, SKColors.White);
            TemplateImage image = PhotoPlaceholder(template, Inches(0, 0, 1, 1), PhotoFile(200, 100, SKColors.Blue, SKColors.Yellow));

            template.Render(true, false);
            // A square crop of the 2:1 photo takes half its width around the centre, so the blue
            // and yellow halves both show.
            Assert.True(Near(template.Image.GetPixel(20, 50), SKColors.Blue));
            Assert.True(Near(template.Image.GetPixel(80, 50), SKColors.Yellow));

            // A square crop spans half the photo's width, so its centre can lie only between 0.25
            // and 0.75; an oversized move stops at 0.75, showing only the yellow half.
            image.MoveCrop(new TemplateSize(100000, 0));
            Assert.Equal(0.75f, image.ImageCrop.Center.X, 3);
            template.Render(true, false);
            Assert.True(Near(template.Image.GetPixel(20, 50), SKColors.Yellow));

            // After rotating and re-centring, the colour halves run top to bottom instead of left
            // to right.
            template.RotateImage(false);
            image.CenterCrop();
            template.Render(true, false);
            Assert.True(Near(template.Image.GetPixel(50, 20), SKColors.Blue));
            Assert.True(Near(template.Image.GetPixel(50, 80), SKColors.Yellow));

            var photo = new TemplateSize(1000, 500);
            // A 1000 by 500 photo passes the 300 limit at zoom 1 but fails at zoom 2, which also
            // sets the warning flag and fails the crop check with 0.05.
            Assert.True(image.IsResolutionOK(photo, 300));
            image.SetZoom(2);
            Assert.False(image.IsResolutionOK(photo, 300));
            Assert.True(image.ResolutionWarningPresent);
            Assert.False(image.IsCropOK(photo, 0.05));
        }

        [Fact]
        public async Task SavedTemplateKeepsItsObjectsAndChoices()
        {
            Template template = NewTemplate(1, 1, SKColors.Navy);
            var text = new TemplateText() { Name = "caption", BoundingRect = Inches(0, 0, 1, 0.5f), FontColor = SKColors.Black, Placeholder = true };
            Add(template, text, new TemplateImage() { BoundingRect = Inches(0, 0.5f, 1, 1), Placeholder = true },
                Shape("foil:gold", Inches(0, 0, 1, 1), SKColors.Gold, scheme: 2));
            text.SetUserText("hello");
            template.CurrentScheme = 2;
            template.CurrentCornerType = CornerType.Round;
            // The file name comes from the template's Id, placed in the temporary folder.
            string path = Path.Combine(Path.GetTempPath(), TemplateHelper.GetFileName(template.Id));

            await TemplateHelper.SaveToFile(template, path);
            Template loaded = await TemplateHelper.ReadFromFile(path);

            Assert.Equal(template.Id, loaded.Id);
            Assert.Equal(CornerType.Round, loaded.CurrentCornerType);
            Assert.Equal(2, loaded.CurrentScheme);
            Assert.Equal(SKColors.Navy, (SKColor)loaded.BackgroundColor);
            Assert.Equal("hello", loaded.GetFirstTextPlaceholder().UserText);
            Assert.NotNull(loaded.GetFirstImagePlaceholder());
            TemplateObject foil = loaded.GetFoilLayers().Single();
            Assert.Equal(SKColors.Gold, (SKColor)foil.Brush.Color);
            // Every object read back must point to the loaded template as its parent.
            Assert.All(loaded.Objects, o => Assert.Same(loaded, o.Parent));
            // The same loaded template reports one missing item with false and none with true.
            Assert.Single(TemplateHelper.CheckForMissingPhotoAndText(loaded, false));
            Assert.Empty(TemplateHelper.CheckForMissingPhotoAndText(loaded, true));
        }
    }
}

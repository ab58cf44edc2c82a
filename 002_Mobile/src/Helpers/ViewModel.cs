using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradetec.Libraries.Common.Models;
using Bradetec.Libraries.Common.Models.Extensions;
using Bradetec.Libraries.Common.Models.Product;
using Bradetec.Libraries.TemplateRender;
using Mobile.Behaviors;
using Mobile.Models;
using Mobile.Services;
using SkiaSharp;
using Xamarin.Forms;

namespace Mobile.Helpers
{
    /// <summary>
    /// Helpers the pages and view models share: the cart toolbar icon, form field checks, photo
    /// and product comparisons, and making a print (MobilePrint) from a photo or template.
    /// </summary>
    public static class ViewModel
    {
        /// <summary>Longest side, in pixels, of the cropped thumbnails shown in the cart.</summary>
        public const int ThumbnailSize = 400;

        private const string CartIconFile = "icon_cart.xml";

        #region Cart icon

        /// <summary>
        /// Makes item the page's cart button: it gets the cart icon when it has none, and its
        /// badge (the cart's item count) and spoken label are refreshed now and each time the page
        /// appears.
        /// </summary>
        public static void SetupCartIcon(this ContentPage page, ToolbarItem item)
        {
            if (page == null || item == null)
                return;

            if (item.IconImageSource == null)
                item.IconImageSource = CartIconFile;

            RefreshCartIcon(page, item);
            page.Appearing += (sender, e) => RefreshCartIcon(page, item);
        }

        private static void RefreshCartIcon(ContentPage page, ToolbarItem item)
        {
            // Without the platform's badge service (or before the cart exists) only the label is set.
            if (DependencyService.Get<IToolbarItemBadgeService>() != null && App.Container != null)
                ContentPageHelper.UpdateToolBarBadge(page, item);
            item.Text = item.IconImageSource != null ? ContentPageHelper.CartAccessibility() : string.Empty;
        }

        #endregion

        #region Form fields

        /// <summary>
        /// Checks every entry (and picker) inside stack, showing or hiding each one's error label,
        /// and returns the first that failed, or null when all passed. Hidden and disabled fields
        /// are skipped. See CheckEntryValue for the rules.
        /// </summary>
        public static View CheckEachEntryValue(View stack, bool isRequired)
        {
            View firstFailure = null;
            foreach (var field in GetFields(stack))
            {
                if (!CheckEntryValue(field, isRequired) && firstFailure == null)
                    firstFailure = field;
            }
            return firstFailure;
        }

        /// <summary>
        /// Checks one field and shows its error label (the label whose x:Name is the field's
        /// ClassId) when it fails, hiding it otherwise. An entry fails when blank (if required and
        /// none of its validators makes it optional) or when one of its validator behaviours
        /// refuses its text; a picker fails when required and nothing is chosen.
        /// </summary>
        public static bool CheckEntryValue(object sender, bool isRequired)
        {
            if (!(sender is View field))
                return true;

            bool valid = IsFieldValid(field, isRequired);
            if (!string.IsNullOrEmpty(field.ClassId))
            {
                var label = field.FindByName<Label>(field.ClassId);
                if (label != null)
                    label.IsVisible = !valid;
            }
            return valid;
        }

        private static bool IsFieldValid(View field, bool isRequired)
        {
            if (!field.IsEnabled || !field.IsVisible)
                return true;

            if (field is Picker picker)
                return !isRequired || picker.SelectedIndex >= 0;

            if (!(field is Entry entry))
                return true;

            var validators = entry.Behaviors.OfType<EntryValidatorBehavior>().ToList();
            if (string.IsNullOrWhiteSpace(entry.Text))
                return !isRequired || validators.Any(v => v.IsOptional);

            foreach (var validator in validators)
            {
                if (!validator.CheckOnRequest(entry.Text))
                    return false;
            }
            return true;
        }

        private static IEnumerable<View> GetFields(View view)
        {
            switch (view)
            {
                case Entry _:
                case Picker _:
                    yield return view;
                    break;
                case Layout<View> layout:
                    foreach (var child in layout.Children.ToList())
                        foreach (var field in GetFields(child))
                            yield return field;
                    break;
                case ContentView contentView when contentView.Content != null:
                    foreach (var field in GetFields(contentView.Content))
                        yield return field;
                    break;
                case ScrollView scrollView when scrollView.Content != null:
                    foreach (var field in GetFields(scrollView.Content))
                        yield return field;
                    break;
            }
        }

        #endregion

        #region Photos and products

        /// <summary>
        /// Photos are the same when they come from the same source and have the same path
        /// (ignoring case), as MobilePrint.PhotoComparer has it.
        /// </summary>
        public static bool ArePhotosTheSame(Photo first, Photo second)
        {
            if (ReferenceEquals(first, second))
                return true;
            if (first == null || second == null)
                return false;
            if (first.RepositorySource != second.RepositorySource)
                return false;
            if (string.IsNullOrEmpty(first.Path) || string.IsNullOrEmpty(second.Path))
                return first.Id == second.Id && first.Id != 0;
            return first.Path.EqualsIgnoreCase(second.Path);
        }

        /// <summary>
        /// The tenant's products of the given type, in catalogue order (the order sizes are shown
        /// and kept in the cart).
        /// </summary>
        public static List<Product> GetWorkingProducts(ProductType productType)
        {
            var products = App.TenantContext?.Products;
            if (products == null || productType == null)
                return new List<Product>();
            return products.Where(p => p.Type != null && p.Type.Id == productType.Id).ToList();
        }

        /// <summary>
        /// Whether products holds a product with the same Id.
        /// </summary>
        public static bool DoesProductListContainProduct(IEnumerable<Product> products, Product product)
        {
            if (products == null || product == null)
                return false;
            return products.Any(p => p != null && p.Id == product.Id);
        }

        #endregion

        #region Thumbnails

        /// <summary>
        /// Renders the print's first page (loading its photos when needed) and keeps a small copy
        /// as the print's CroppedThumbnailBytes, the picture the cart shows.
        /// </summary>
        public static async Task SetCroppedThumbnailBytes(MobilePrint print)
        {
            if (print?.Templates == null || print.Templates.Count == 0)
                return;

            var template = print.Template;
            foreach (var image in template.GetImages())
            {
                if (image.Photo != null && image.GetImage() == null)
                    await image.LoadPhoto(MediaSize.DisplayMedium);
            }

            await Task.Run(() => template.Render(true, false));
            print.CroppedThumbnailBytes = await GetCroppedThumbnailBytes(template.Image);
        }

        /// <summary>
        /// A PNG of the bitmap shrunk so its longer side is at most ThumbnailSize pixels; null
        /// without a bitmap.
        /// </summary>
        public static Task<byte[]> GetCroppedThumbnailBytes(SKBitmap bitmap)
        {
            if (bitmap == null || bitmap.Width == 0 || bitmap.Height == 0)
                return Task.FromResult<byte[]>(null);

            return Task.Run(() =>
            {
                float scale = Math.Min(1f, (float)ThumbnailSize / Math.Max(bitmap.Width, bitmap.Height));
                var info = new SKImageInfo(Math.Max(1, (int)(bitmap.Width * scale)), Math.Max(1, (int)(bitmap.Height * scale)));
                using (var small = scale < 1f ? bitmap.Resize(info, SKFilterQuality.Medium) : bitmap.Copy())
                using (var image = SKImage.FromBitmap(small))
                using (var data = image.Encode(SKEncodedImageFormat.Png, 90))
                {
                    return data.ToArray();
                }
            });
        }

        #endregion

        #region Making prints

        /// <summary>
        /// A cart item of product made of the given (first) template, as the product builder
        /// starts it.
        /// </summary>
        public static Task<MobilePrint> SetupTemplate(Product product, Template template)
        {
            return Task.FromResult(new MobilePrint(CurrentCart(), template, product));
        }

        /// <summary>
        /// A single-photo item of product on template (a print-sized copy of one photo frame of a
        /// multi-page product): the frame's photo, picture and crop are carried over so the photo
        /// can be edited on its own.
        /// </summary>
        public static async Task<MobilePrint> SetupTemplate(TemplateImage source, Product product, Template template)
        {
            var placeholder = template.GetFirstImagePlaceholder();
            if (placeholder != null && source != null)
            {
                placeholder.Photo = source.Photo;
                var bitmap = source.GetImage();
                if (bitmap != null)
                    placeholder.SetImage(bitmap.Copy());
                else if (source.Photo != null)
                    await placeholder.LoadPhoto(MediaSize.DisplayMedium);

                var crop = source.ImageCrop;
                if (crop != null)
                {
                    placeholder.ImageCrop = new Crop
                    {
                        Zoom = crop.Zoom,
                        Center = crop.Center,
                        RotationAngle = crop.RotationAngle
                    };
                    placeholder.ImageCrop.FixCrop();
                }
            }
            return new MobilePrint(CurrentCart(), template, product);
        }

        /// <summary>How far a canvas's edges wrap round its frame.</summary>
        private const float CanvasWrapInches = 1.5f;

        /// <summary>
        /// A print of photo as product: a one-photo template of the product's size (its short
        /// description, such as "4x6"), turned to landscape for a landscape photo, or to the
        /// orientation of currentTemplate when one is given (whose wrap it also keeps). The photo
        /// is centred in it; loadPhoto reads the picture now, and checkQuality runs the
        /// resolution and crop checks.
        /// </summary>
        public static async Task<MobilePrint> SetupTemplate(Photo photo, Product product, bool loadPhoto, bool checkQuality, Template currentTemplate = null)
        {
            GetPrintSize(product, currentTemplate, photo, out float width, out float height);

            bool landscape = currentTemplate != null
                ? currentTemplate.BoundingRect.Width > currentTemplate.BoundingRect.Height
                : photo != null && photo.GetWidth() > photo.GetHeight();
            if (landscape != (width > height))
            {
                var swap = width;
                width = height;
                height = swap;
            }

            var template = TemplateHelper.CreatePrintTemplate(width, height, 0, TemplateObject.DEFAULT_DPI);
            if (product != null && product.IsType(ProductType.Canvas))
            {
                // A canvas's face: the photo or the wrap colour goes round the frame outside it.
                float edge = CanvasWrapInches * TemplateObject.TWIPS_PER_INCH;
                template.AddObject(new TemplateObject { Type = ObjectType.TOT_RENDER_REGION, Name = ObjectName.WrapColor.ToString(),
                                                        BoundingRect = new TemplateRect(edge, edge, template.BoundingRect.Width - edge, template.BoundingRect.Height - edge) });
            }
            var placeholder = template.GetFirstImagePlaceholder();
            placeholder.Photo = photo;
            if (loadPhoto && photo != null)
                await placeholder.LoadPhoto(MediaSize.DisplayMedium);
            placeholder.CenterCrop();
            // A new canvas starts with its photo round the edges; prints have no wrap.
            template.ChangeWrap(currentTemplate?.CurrentWrap ?? WrapType.Image);

            var print = new MobilePrint(CurrentCart(), template, product);
            if (checkQuality && photo != null)
            {
                await print.CheckResolution();
                await print.CheckCrop();
            }
            return print;
        }

        /// <summary>
        /// Size in inches, short side first where known: from the product's "WxH" short
        /// description, else the current template, else the photo's shape at 4 inches wide.
        /// </summary>
        private static void GetPrintSize(Product product, Template currentTemplate, Photo photo, out float width, out float height)
        {
            var size = product?.GetDescription("ShortDescription", App.CultureInfo?.Name);
            var pieces = size?.ToLowerInvariant().Split('x');
            if (pieces != null && pieces.Length >= 2
                && float.TryParse(pieces[0].Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out width)
                && float.TryParse(new string(pieces[1].Trim().TakeWhile(c => char.IsDigit(c) || c == '.').ToArray()), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out height)
                && width > 0 && height > 0)
            {
                return;
            }

            if (currentTemplate != null && currentTemplate.BoundingRect.Width > 0 && currentTemplate.BoundingRect.Height > 0)
            {
                width = currentTemplate.BoundingRect.Width / TemplateObject.TWIPS_PER_INCH;
                height = currentTemplate.BoundingRect.Height / TemplateObject.TWIPS_PER_INCH;
                return;
            }

            width = 4f;
            height = photo != null && photo.GetWidth() > 0 && photo.GetHeight() > 0
                ? 4f * photo.GetHeight() / photo.GetWidth()
                : 6f;
        }

        private static MobileCart CurrentCart()
        {
            return App.CartLandingPage?.CurrentCart;
        }

        #endregion
    }
}

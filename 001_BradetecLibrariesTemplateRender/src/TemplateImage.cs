/*
 * A template object that shows one bitmap of a photo through a movable, zoomable, turnable crop.
 * LoadPhoto reads and decodes the photo, makes it upright and may downscale it. It then stores the
 * bitmap and fits the crop. Each crop edit (centre, rotate, zoom, move) changes ImageCrop, calls
 * FixCrop to keep the shown part inside the photo, and marks the template dirty. DrawObject maps
 * the crop onto the object's pixel rect. The object owns the bitmap and frees it in DisposeImage
 * and Dispose.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Bradetec.Libraries.Common.Models;
using Newtonsoft.Json;
using SkiaSharp;

namespace Bradetec.Libraries.TemplateRender
{
    /// <summary>
    /// An image object: a photo placeholder or a fixed picture of the design. It draws the part
    /// of its photo that ImageCrop selects, turned and clipped to its rect.
    /// </summary>
    public class TemplateImage : TemplateObject
    {
        /// <summary>
        /// The longest side, in pixels, a photo keeps when loaded at MediaSize.DisplayMedium.
        /// </summary>
        private const int DisplayMediumSize = 1024;
        private static readonly HttpClient Http = new HttpClient();

        /// <summary>
        /// The bitmap drawn and sized by the crop. While it is null, size-based crop steps are
        /// skipped and DrawObject draws only the base fill and outline.
        /// </summary>
        private SKBitmap _image;
        private Crop _crop;

        public TemplateImage()
        {
            Type = ObjectType.TOT_IMAGE;
            // Assigned through the property, so the crop's Owner points back here; FixCrop needs
            // that link to read the bitmap size and frame.
            ImageCrop = new Crop();
        }

        public Photo Photo { get; set; }

        public string SampleImagePath { get; set; }

        /// <summary>
        /// The turn of the object itself, in degrees clockwise.
        /// </summary>
        public float Rotation { get; set; }

        public Crop ImageCrop
        {
            get => _crop;
            // Owner is not serialized, so the back link is set again whenever a crop is assigned,
            // including one read from JSON.
            set
            {
                _crop = value;
                if (_crop != null) _crop.Owner = this;
            }
        }

        [JsonIgnore]
        public bool ResolutionWarningPresent { get; set; }

        [JsonIgnore]
        public string PlaceholderText { get; set; }

        [JsonIgnore]
        public float PlaceholderTextSize { get; set; } = 14f;

        public SKBitmap GetImage()
        {
            return _image;
        }

        public void SetImage(SKBitmap image)
        {
            // Swaps only the reference and marks the template dirty; DisposeImage is what frees a
            // bitmap.
            _image = image;
            SetDirty();
        }

        /// <summary>
        /// Puts another bitmap of the photo in, keeping the crop where it still fits.
        /// </summary>
        public void UpdateImage(SKBitmap image)
        {
            SetImage(image);
            ImageCrop.FixCrop();
        }

        internal TemplateSize? GetImageSize()
        {
            // Null before a photo is loaded or after DisposeImage. FixCrop then only raises Zoom
            // to 1.
            if (_image == null) return null;
            return new TemplateSize(_image.Width, _image.Height);
        }

        /// <summary>
        /// Reads the photo from its file or web address, upright, and downscaled for display
        /// sizes. Returns false when there is no photo or it can't be read or decoded.
        /// </summary>
        public async Task<bool> LoadPhoto(MediaSize mediaSize = MediaSize.Original)
        {
            if (Photo == null || string.IsNullOrEmpty(Photo.Path))
                return false;
            try
            {
                // Only http or https addresses are downloaded; anything else is read as a file
                // path.
                byte[] bytes = Uri.TryCreate(Photo.Path, UriKind.Absolute, out Uri uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps)
                    ? await Http.GetByteArrayAsync(uri).ConfigureAwait(false)
                    : await File.ReadAllBytesAsync(Photo.Path).ConfigureAwait(false);
                SKBitmap bitmap = SKBitmap.Decode(bytes);
                if (bitmap == null)
                    return false;
                // Downscales so the longest side becomes 1024. Example: 4000 × 3000 gives f =
                // 0.256 and 1024 × 768. Max(1, …) keeps a very thin image at least one pixel wide.
                if (mediaSize == MediaSize.DisplayMedium && Math.Max(bitmap.Width, bitmap.Height) > DisplayMediumSize)
                {
                    float f = (float)DisplayMediumSize / Math.Max(bitmap.Width, bitmap.Height);
                    SKBitmap small = bitmap.Resize(new SKImageInfo(Math.Max(1, (int)(bitmap.Width * f)), Math.Max(1, (int)(bitmap.Height * f))), SKFilterQuality.Medium);
                    bitmap.Dispose();
                    bitmap = small;
                }
                // Turns the pixels to the photo's Orientation, so the crop's own RotationAngle
                // starts from an upright image. Multiples of 360 are skipped.
                if (Photo.Orientation % 360 != 0)
                {
                    bitmap = Turn(bitmap, Photo.Orientation);
                }
                SetImage(bitmap);
                // Runs after SetImage because the clamp needs the new bitmap's size.
                ImageCrop.FixCrop();
                return true;
            }
            catch (Exception)
            {
                // Any failure, whether network, file or decode, gives false. A failure before
                // SetImage leaves the earlier bitmap in place.
                return false;
            }
        }

        private static SKBitmap Turn(SKBitmap source, int degrees)
        {
            bool swap = Math.Abs(degrees) % 180 == 90;
            // For 90 or 270 degrees the sides swap: a 400 × 300 source becomes a 300 × 400 bitmap,
            // turned about its centre.
            var turned = new SKBitmap(swap ? source.Height : source.Width, swap ? source.Width : source.Height);
            using (var canvas = new SKCanvas(turned))
            {
                canvas.Translate(turned.Width / 2f, turned.Height / 2f);
                canvas.RotateDegrees(degrees);
                canvas.DrawBitmap(source, -source.Width / 2f, -source.Height / 2f);
            }
            // The source is freed here, so callers must use only the returned bitmap.
            source.Dispose();
            return turned;
        }

        public void CenterCrop()
        {
            // Resets zoom and centre but keeps the crop's rotation.
            ImageCrop.Zoom = 1f;
            ImageCrop.Center = new TemplatePoint(0.5f, 0.5f);
            ImageCrop.FixCrop();
            SetDirty();
        }

        public void RotateCrop(int degrees)
        {
            // Keeps the angle in 0 to 359, also for negative turns. Example: 90 + (−180) = −90,
            // and (−90 % 360 + 360) % 360 = 270.
            ImageCrop.RotationAngle = ((ImageCrop.RotationAngle + degrees) % 360 + 360) % 360;
            // A quarter turn swaps the photo's axes, so the centre is clamped again.
            ImageCrop.FixCrop();
            SetDirty();
        }

        public void SetZoom(float zoom)
        {
            ImageCrop.Zoom = zoom;
            ImageCrop.FixCrop();
            SetDirty();
        }

        public void ScaleZoom(float factor)
        {
            // Multiplies the current zoom. Example: 2 × 0.4 = 0.8, which FixCrop raises to 1.
            SetZoom(ImageCrop.Zoom * factor);
        }

        /// <summary>
        /// Moves the part shown by delta, in ten-thousandths of the frame.
        /// </summary>
        public void MoveCrop(TemplateSize delta)
        {
            TemplateSize? size = GetImageSize();
            if (size == null)
                return;
            TemplateSize turned = ImageCrop.Turn(size.Value);
            TemplateSize visible = ImageCrop.Visible(size.Value, new TemplateSize(BoundingRect.Width, BoundingRect.Height));
            // Converts frame ten-thousandths into fractions of the turned photo. Example: when the
            // frame shows half the photo's width, a delta of 2000 (a fifth of the frame) moves
            // Center.X by 0.2 × 0.5 = 0.1.
            ImageCrop.Center = new TemplatePoint(ImageCrop.Center.X + delta.Width / 10000f * visible.Width / turned.Width,
                                                 ImageCrop.Center.Y + delta.Height / 10000f * visible.Height / turned.Height);
            ImageCrop.FixCrop();
            SetDirty();
        }

        /// <summary>
        /// True when the part of a photo of photoSize pixels shown here prints at minDpi or more.
        /// </summary>
        public bool IsResolutionOK(TemplateSize photoSize, float minDpi)
        {
            // Only width is checked: the visible pixel width is divided by the printed width in
            // inches. Example: 2880 twips is 2 inches, and 500 visible pixels give 250 DPI.
            float inchesWide = BoundingRect.Width / TWIPS_PER_INCH;
            TemplateSize visible = ImageCrop.Visible(photoSize, new TemplateSize(BoundingRect.Width, BoundingRect.Height));
            bool ok = visible.Width / inchesWide >= minDpi;
            // Also records the result for callers that read ResolutionWarningPresent later.
            ResolutionWarningPresent = !ok;
            return ok;
        }

        /// <summary>
        /// True when no more than threshold (a fraction) of a photo of photoSize is cut away.
        /// </summary>
        public bool IsCropOK(TemplateSize photoSize, double threshold)
        {
            TemplateSize turned = ImageCrop.Turn(photoSize);
            TemplateSize visible = ImageCrop.Visible(photoSize, new TemplateSize(BoundingRect.Width, BoundingRect.Height));
            // Example: a 4000 × 3000 photo in a square frame at Zoom 1 shows 3000 × 3000, so the
            // cut is 1 − 9 000 000 / 12 000 000 = 0.25.
            double cut = 1 - (visible.Width * visible.Height) / (turned.Width * turned.Height);
            return cut <= threshold;
        }

        public override bool DrawObject(ref SKCanvas canvas)
        {
            // The base fill and outline are drawn first, so the photo covers them inside the
            // frame.
            base.DrawObject(ref canvas);
            if (_image == null)
                return true;
            TemplateRect dest = GetPixelRect();
            TemplateSize turned = ImageCrop.Turn(new TemplateSize(_image.Width, _image.Height));
            // Fits the turned photo to just cover the pixel rect, then applies zoom, matching
            // Crop.Visible.
            float scale = Math.Max(dest.Width / turned.Width, dest.Height / turned.Height) * ImageCrop.Zoom;
            using (var paint = new SKPaint() { FilterQuality = SKFilterQuality.Medium, IsAntialias = true })
            {
                // Save and Restore keep this rotation, clip and these transforms from reaching
                // objects drawn later.
                canvas.Save();
                canvas.RotateDegrees(Rotation, dest.MidX, dest.MidY);
                canvas.ClipRect(dest);
                // Canvas transforms act on the bitmap in reverse order. The bitmap is centred on
                // the origin, turned by the crop angle, and shifted so the crop centre sits at the
                // origin. It is then scaled and moved to the frame's centre, clipped to the frame,
                // and the whole is turned by the object's Rotation.
                canvas.Translate(dest.MidX, dest.MidY);
                canvas.Scale(scale);
                canvas.Translate(-ImageCrop.Center.X * turned.Width + turned.Width / 2, -ImageCrop.Center.Y * turned.Height + turned.Height / 2);
                canvas.RotateDegrees(ImageCrop.RotationAngle);
                canvas.DrawBitmap(_image, -_image.Width / 2f, -_image.Height / 2f, paint);
                canvas.Restore();
            }
            return true;
        }

        /// <summary>
        /// Outlines an empty placeholder and writes its placeholder text in the middle.
        /// </summary>
        public void DrawStroke(ref SKCanvas canvas)
        {
            TemplateRect rect = GetPixelRect();
            // A gray dashed outline: 8 pixels drawn, 4 skipped.
            using (var pen = new SKPaint() { Style = SKPaintStyle.Stroke, Color = SKColors.Gray, StrokeWidth = 2, PathEffect = SKPathEffect.CreateDash(new float[] { 8, 4 }, 0) })
            {
                canvas.DrawRect(rect, pen);
            }
            if (!string.IsNullOrEmpty(PlaceholderText))
            {
                using (var text = new SKPaint() { Color = SKColors.Gray, TextSize = PlaceholderTextSize, IsAntialias = true, TextAlign = SKTextAlign.Center })
                {
                    // The baseline is lowered by half the text size, so the text sits about midway
                    // down the rect.
                    canvas.DrawText(PlaceholderText, rect.MidX, rect.MidY + PlaceholderTextSize / 2, text);
                }
            }
        }

        public void DisposeImage()
        {
            _image?.Dispose();
            // Clearing the field makes GetImageSize return null and DrawObject skip the photo.
            _image = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The bitmap is freed before the base class frees the paints.
                DisposeImage();
            }
            base.Dispose(disposing);
        }
    }
}

using System;
using Newtonsoft.Json;

namespace Bradetec.Libraries.TemplateRender
{
    /// <summary>
    /// The part of a photo that fills an image object. The photo is turned by RotationAngle, then
    /// scaled to just cover the frame (Zoom 1) and further by Zoom; Center is the middle of the
    /// part shown, as a fraction (0 to 1) of the turned photo on each axis.
    /// </summary>
    public class Crop
    {
        public int RotationAngle { get; set; }

        public float Zoom { get; set; } = 1f;

        public TemplatePoint Center { get; set; } = new TemplatePoint(0.5f, 0.5f);

        [JsonIgnore]
        internal TemplateImage Owner { get; set; }

        public TemplateSize Turn(TemplateSize size)
        {
            return Math.Abs(RotationAngle) % 180 == 90 ? new TemplateSize(size.Height, size.Width) : size;
        }

        /// <summary>
        /// The size, in the photo's pixels, of the part shown in a frame of the given size.
        /// </summary>
        public TemplateSize Visible(TemplateSize photo, TemplateSize frame)
        {
            TemplateSize turned = Turn(photo);
            float scale = Math.Max(frame.Width / turned.Width, frame.Height / turned.Height) * Zoom;
            return new TemplateSize(frame.Width / scale, frame.Height / scale);
        }

        /// <summary>
        /// Keeps Zoom at 1 or more and the part shown inside the photo.
        /// </summary>
        public void FixCrop()
        {
            Zoom = Math.Max(1f, Zoom);
            TemplateSize? photo = Owner?.GetImageSize();
            if (photo == null || Owner.BoundingRect.Width <= 0 || Owner.BoundingRect.Height <= 0)
                return;
            TemplateSize turned = Turn(photo.Value);
            TemplateSize visible = Visible(photo.Value, new TemplateSize(Owner.BoundingRect.Width, Owner.BoundingRect.Height));
            // At most a half: a side that fits exactly may come out a rounding above it.
            float halfX = Math.Min(0.5f, visible.Width / turned.Width / 2);
            float halfY = Math.Min(0.5f, visible.Height / turned.Height / 2);
            Center = new TemplatePoint(Math.Clamp(Center.X, halfX, 1 - halfX), Math.Clamp(Center.Y, halfY, 1 - halfY));
        }
    }
}

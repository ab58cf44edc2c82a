using System;
using Newtonsoft.Json;
using SkiaSharp;

namespace Bradetec.Libraries.TemplateRender
{
    /// <summary>
    /// An object of a template: its place in twips (BoundingRect), the DPI it is drawn at, and
    /// whether it shows on screen, in print or both. A plain object (a render region, a shape)
    /// draws only its fill and outline.
    /// </summary>
    public class TemplateObject : IDisposable
    {
        public const float TWIPS_PER_INCH = 1440f;
        public const float DEFAULT_DPI = 300f;

        protected Template _parent;
        protected TemplatePaint _brush;
        protected TemplatePaint _pen;

        public Guid Id { get; set; } = Guid.NewGuid();

        public string Name { get; set; } = string.Empty;

        public ObjectType Type { get; set; } = ObjectType.TOT_SHAPE;

        [JsonIgnore]
        public Template Parent
        {
            get => _parent;
            set => _parent = value;
        }

        private TemplateRect _boundingRect;

        /// <summary>
        /// Moving or resizing an object marks its template for redrawing (ChangeWrap and
        /// SwapDimensions set it and then render).
        /// </summary>
        public TemplateRect BoundingRect
        {
            get => _boundingRect;
            set
            {
                _boundingRect = value;
                SetDirty();
            }
        }

        [JsonIgnore]
        public TemplatePoint DPI { get; private set; } = new TemplatePoint(DEFAULT_DPI, DEFAULT_DPI);

        public bool Screen { get; set; } = true;

        public bool Print { get; set; } = true;

        public bool Placeholder { get; set; }

        /// <summary>
        /// 0 draws under every scheme.
        /// </summary>
        public int SchemeId { get; set; }

        public bool UserModified { get; set; }

        public TemplatePaint Brush
        {
            get => _brush;
            set => _brush = value;
        }

        public TemplatePaint Pen
        {
            get => _pen;
            set => _pen = value;
        }

        /// <summary>
        /// Marks the template that owns this object (or this template) for a redraw.
        /// </summary>
        public void SetDirty()
        {
            Template owner = this as Template ?? _parent;
            if (owner != null)
            {
                owner.Dirty = true;
            }
        }

        public TemplateRect GetRect(RectType type)
        {
            if (type == RectType.Bounding)
            {
                return BoundingRect;
            }
            TemplateRect r = BoundingRect;
            return new TemplateRect(r.Left * DPI.X / TWIPS_PER_INCH, r.Top * DPI.Y / TWIPS_PER_INCH, r.Right * DPI.X / TWIPS_PER_INCH, r.Bottom * DPI.Y / TWIPS_PER_INCH);
        }

        public TemplateRect GetPixelRect()
        {
            return GetRect(RectType.Pixel);
        }

        public virtual void SetDeviceRes(float X, float Y)
        {
            SetDeviceRes(X, Y, false);
        }

        public virtual void SetDeviceRes(float X, float Y, bool forceOnSame)
        {
            if (X == DPI.X && Y == DPI.Y && !forceOnSame)
                return;
            DPI = new TemplatePoint(X, Y);
            SetDirty();
        }

        public bool IsScreenOnly()
        {
            return Screen && !Print;
        }

        public bool Is(string name)
        {
            return string.Equals(Name, name, StringComparison.OrdinalIgnoreCase);
        }

        public bool Is(ObjectName name)
        {
            return Is(name.ToString());
        }

        /// <summary>
        /// True when a lookup should pass this object by: it is not of the type asked for
        /// (TOT_DONTCARE asks for any), or only placeholders are wanted and it is not one.
        /// </summary>
        public bool Ignore(bool onlyPlaceholders, ObjectType type)
        {
            if (type != ObjectType.TOT_DONTCARE && Type != type)
                return true;
            return onlyPlaceholders && !Placeholder;
        }

        /// <summary>
        /// Tests a point in the template's pixels against this object's pixel rect.
        /// </summary>
        public bool Contains(TemplatePoint pt, bool onlyPlaceholders = false)
        {
            if (onlyPlaceholders && !Placeholder)
                return false;
            return GetPixelRect().Contains(pt);
        }

        public virtual bool DrawObject(ref SKCanvas canvas)
        {
            if (_brush != null)
                canvas.DrawRect(GetPixelRect(), _brush);
            if (_pen != null)
                canvas.DrawRect(GetPixelRect(), _pen);
            return true;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                _brush?.Dispose();
                _pen?.Dispose();
            }
        }
    }
}

/*
 * A rectangle stored as four edges. It compares by exact value, tests points with left and top
 * edges inside and right and bottom edges outside, and converts to and from SKRect.
 */
using SkiaSharp;

namespace Bradetec.Libraries.TemplateRender
{
    /// <summary>
    /// A rectangle given by its edges, in twips for bounding rects and in pixels for pixel rects.
    /// Compares by value and converts to and from SKRect.
    /// </summary>
    public struct TemplateRect
    {
        public TemplateRect(float left, float top, float right, float bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public float Left { get; set; }

        public float Top { get; set; }

        public float Right { get; set; }

        public float Bottom { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public float Width => Right - Left;

        [Newtonsoft.Json.JsonIgnore]
        public float Height => Bottom - Top;

        [Newtonsoft.Json.JsonIgnore]
        public float MidX => Left + Width / 2;

        [Newtonsoft.Json.JsonIgnore]
        public float MidY => Top + Height / 2;

        public bool Contains(TemplatePoint point)
        {
            // Right and bottom are excluded, so a point on a shared edge of two adjoining rects
            // falls in only one of them.
            return point.X >= Left && point.X < Right && point.Y >= Top && point.Y < Bottom;
        }

        public static implicit operator SKRect(TemplateRect rect)
        {
            return new SKRect(rect.Left, rect.Top, rect.Right, rect.Bottom);
        }

        public static implicit operator TemplateRect(SKRect rect)
        {
            return new TemplateRect(rect.Left, rect.Top, rect.Right, rect.Bottom);
        }

        public static bool operator ==(TemplateRect a, TemplateRect b)
        {
            // Exact float comparison: edges that differ only by rounding are unequal.
            return a.Left == b.Left && a.Top == b.Top && a.Right == b.Right && a.Bottom == b.Bottom;
        }

        public static bool operator !=(TemplateRect a, TemplateRect b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return obj is TemplateRect other && this == other;
        }

        public override int GetHashCode()
        {
            // Hashes through SKRect built from the same four edges, so equal rects give equal
            // hashes.
            return ((SKRect)this).GetHashCode();
        }
    }
}

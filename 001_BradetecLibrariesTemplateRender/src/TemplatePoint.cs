using SkiaSharp;

namespace Bradetec.Libraries.TemplateRender
{
    /// <summary>
    /// A point, or a pair of per-axis values such as a DPI; converts to and from SKPoint.
    /// </summary>
    public struct TemplatePoint
    {
        public TemplatePoint(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float X { get; set; }

        public float Y { get; set; }

        public static implicit operator SKPoint(TemplatePoint point)
        {
            return new SKPoint(point.X, point.Y);
        }

        public static implicit operator TemplatePoint(SKPoint point)
        {
            return new TemplatePoint(point.X, point.Y);
        }
    }
}

using System;
using SkiaSharp;

namespace Bradetec.Libraries.TemplateRender
{
    /// <summary>
    /// A fill or outline paint of a template object; stands for an SKPaint wherever one is drawn
    /// with.
    /// </summary>
    public class TemplatePaint : IDisposable
    {
        private readonly SKPaint _paint = new SKPaint() { IsAntialias = true };

        public TemplatePaintStyle Style
        {
            get => (TemplatePaintStyle)_paint.Style;
            set => _paint.Style = (SKPaintStyle)value;
        }

        public TemplateColor Color
        {
            get => _paint.Color;
            set => _paint.Color = value;
        }

        public void Dispose()
        {
            _paint.Dispose();
        }

        public static implicit operator SKPaint(TemplatePaint paint)
        {
            return paint?._paint;
        }
    }
}

using Bradetec.Libraries.TemplateRender;
using SkiaSharp;

namespace Mobile.Services
{
    /// <summary>
    /// Frames drawn with SkiaSharp: a stroke inside the object's rectangle.
    /// </summary>
    public class CreateTemplateFrameService : ICreateTemplateFrameService
    {
        public void CreateFrame(TemplateObject templateObject, SKCanvas canvas, SKColor color, SKRect rect, int strokeWidth, bool xor)
        {
            if (canvas == null || rect.IsEmpty)
            {
                return;
            }

            float width = strokeWidth < 1 ? 1 : strokeWidth;
            using (var paint = new SKPaint
            {
                Style = SKPaintStyle.Stroke,
                StrokeWidth = width,
                Color = xor ? SKColors.White : color,
                BlendMode = xor ? SKBlendMode.Difference : SKBlendMode.SrcOver,
                IsAntialias = true
            })
            {
                canvas.Save();
                if (templateObject is TemplateImage image && image.Rotation % 360 != 0)
                {
                    canvas.RotateDegrees(image.Rotation, rect.MidX, rect.MidY);
                }
                // The stroke is kept inside the rectangle, so it does not cover what is beside it.
                SKRect inner = rect;
                inner.Inflate(-width / 2, -width / 2);
                canvas.DrawRect(inner, paint);
                canvas.Restore();
            }
        }
    }
}

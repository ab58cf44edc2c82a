using SkiaSharp.Views.Forms;

namespace Mobile.Behaviors
{
    /// <summary>
    /// Forwards the PaintSurface event of an SKCanvasView to Command, with the
    /// SKPaintSurfaceEventArgs as the parameter, so a view model can draw the canvas.
    /// </summary>
    public class PaintSurfaceCommandBehavior : CanvasCommandBehavior
    {
        protected override void OnAttachedTo(SKCanvasView bindable)
        {
            base.OnAttachedTo(bindable);
            bindable.PaintSurface += OnPaintSurface;
        }

        protected override void OnDetachingFrom(SKCanvasView bindable)
        {
            bindable.PaintSurface -= OnPaintSurface;
            base.OnDetachingFrom(bindable);
        }

        private void OnPaintSurface(object sender, SKPaintSurfaceEventArgs e)
        {
            Forward(e);
        }
    }
}

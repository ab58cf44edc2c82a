using SkiaSharp.Views.Forms;

namespace Mobile.Behaviors
{
    /// <summary>
    /// Turns on touch events of an SKCanvasView and forwards each touch to Command, with the
    /// SKTouchEventArgs as the parameter; the command marks the touch handled.
    /// </summary>
    public class TouchSurfaceCommandBehavior : CanvasCommandBehavior
    {
        protected override void OnAttachedTo(SKCanvasView bindable)
        {
            base.OnAttachedTo(bindable);
            bindable.EnableTouchEvents = true;
            bindable.Touch += OnTouch;
        }

        protected override void OnDetachingFrom(SKCanvasView bindable)
        {
            bindable.Touch -= OnTouch;
            base.OnDetachingFrom(bindable);
        }

        private void OnTouch(object sender, SKTouchEventArgs e)
        {
            Forward(e);
        }
    }
}

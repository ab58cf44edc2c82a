using System.Windows.Input;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;

namespace Mobile.Behaviors
{
    /// <summary>
    /// Forwards the PaintSurface event of an SKCanvasView to Command, with the
    /// SKPaintSurfaceEventArgs as the parameter, so a view model can draw the canvas.
    /// </summary>
    public class PaintSurfaceCommandBehavior : Behavior<SKCanvasView>
    {
        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(PaintSurfaceCommandBehavior), null);

        private SKCanvasView _canvasView;

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        protected override void OnAttachedTo(SKCanvasView bindable)
        {
            base.OnAttachedTo(bindable);
            _canvasView = bindable;
            BindingContext = bindable.BindingContext;
            bindable.BindingContextChanged += OnCanvasBindingContextChanged;
            bindable.PaintSurface += OnPaintSurface;
        }

        protected override void OnDetachingFrom(SKCanvasView bindable)
        {
            bindable.BindingContextChanged -= OnCanvasBindingContextChanged;
            bindable.PaintSurface -= OnPaintSurface;
            _canvasView = null;
            base.OnDetachingFrom(bindable);
        }

        private void OnCanvasBindingContextChanged(object sender, System.EventArgs e)
        {
            BindingContext = _canvasView?.BindingContext;
        }

        private void OnPaintSurface(object sender, SKPaintSurfaceEventArgs e)
        {
            var command = Command;
            if (command != null && command.CanExecute(e))
                command.Execute(e);
        }
    }
}

using System.Windows.Input;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;

namespace Mobile.Behaviors
{
    /// <summary>
    /// Turns on touch events of an SKCanvasView and forwards each touch to Command, with the
    /// SKTouchEventArgs as the parameter; the command marks the touch handled.
    /// </summary>
    public class TouchSurfaceCommandBehavior : Behavior<SKCanvasView>
    {
        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(TouchSurfaceCommandBehavior), null);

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
            bindable.EnableTouchEvents = true;
            bindable.BindingContextChanged += OnCanvasBindingContextChanged;
            bindable.Touch += OnTouch;
        }

        protected override void OnDetachingFrom(SKCanvasView bindable)
        {
            bindable.BindingContextChanged -= OnCanvasBindingContextChanged;
            bindable.Touch -= OnTouch;
            _canvasView = null;
            base.OnDetachingFrom(bindable);
        }

        private void OnCanvasBindingContextChanged(object sender, System.EventArgs e)
        {
            BindingContext = _canvasView?.BindingContext;
        }

        private void OnTouch(object sender, SKTouchEventArgs e)
        {
            var command = Command;
            if (command != null && command.CanExecute(e))
                command.Execute(e);
        }
    }
}

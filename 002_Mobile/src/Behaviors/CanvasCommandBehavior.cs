/*
 * Base for behaviours that pass a canvas event on to a bindable Command. On attach it copies the
 * canvas's BindingContext and follows later changes, so a binding on Command resolves against the
 * canvas's view model. Subclasses hook their own event and call Forward. Detaching unhooks the
 * handler and drops the canvas reference.
 */
using System.Windows.Input;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;

namespace Mobile.Behaviors
{
    /// <summary>
    /// Base of the behaviours that forward an SKCanvasView event to Command: it follows the
    /// canvas's BindingContext so Command binds to the canvas's view model.
    /// </summary>
    public abstract class CanvasCommandBehavior : Behavior<SKCanvasView>
    {
        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(CanvasCommandBehavior), null);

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
            // Copied before the change handler is hooked, so Command binds at once rather than
            // only after the canvas's context next changes.
            BindingContext = bindable.BindingContext;
            bindable.BindingContextChanged += OnCanvasBindingContextChanged;
        }

        protected override void OnDetachingFrom(SKCanvasView bindable)
        {
            bindable.BindingContextChanged -= OnCanvasBindingContextChanged;
            _canvasView = null;
            base.OnDetachingFrom(bindable);
        }

        private void OnCanvasBindingContextChanged(object sender, System.EventArgs e)
        {
            BindingContext = _canvasView?.BindingContext;
        }

        protected void Forward(object parameter)
        {
            // Read once so the same command instance is both checked and executed.
            var command = Command;
            if (command != null && command.CanExecute(parameter))
                command.Execute(parameter);
        }
    }
}

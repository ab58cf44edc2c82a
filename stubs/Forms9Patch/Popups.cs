// Replaces Forms9Patch's popups (ModalPopup, BubblePopup; the Forms9Patch NuGet library, not
// served here). A small replacement written from this app's callers (Tooltip, ProductEditPage,
// ProductHeaderView, CartSectionCanvasView, GlobalPrintSectionView, ShipToHomePage, and the app's
// JALVIBEXBubblePopup subclass): a popup is a ContentView that starts hidden; setting IsVisible
// true shows its Content by pushing a modal page holding it (over an overlay of PageOverlayColor)
// on Application.Current.MainPage.Navigation; IsVisible false, Cancel and CancelAsync take it
// away again. Cancel/CancelAsync, a tap on the overlay (when CancelOnPageOverlayTouch) and the
// back key (likewise) raise Cancelled. With no MainPage the popup only keeps its state.
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Forms9Patch
{
    /// <summary>What ModalPopup and BubblePopup share: showing, cancelling and the outline.</summary>
    public abstract class PopupBase : ContentView, IDisposable
    {
        public static readonly BindableProperty OutlineRadiusProperty =
            BindableProperty.Create(nameof(OutlineRadius), typeof(float), typeof(PopupBase), 0f);

        public static readonly BindableProperty OutlineWidthProperty =
            BindableProperty.Create(nameof(OutlineWidth), typeof(float), typeof(PopupBase), 0f);

        public static readonly BindableProperty OutlineColorProperty =
            BindableProperty.Create(nameof(OutlineColor), typeof(Color), typeof(PopupBase), Color.Default);

        public static readonly BindableProperty HasShadowProperty =
            BindableProperty.Create(nameof(HasShadow), typeof(bool), typeof(PopupBase), false);

        public static readonly BindableProperty PageOverlayColorProperty =
            BindableProperty.Create(nameof(PageOverlayColor), typeof(Color), typeof(PopupBase), Color.FromRgba(0.5, 0.5, 0.5, 0.5),
                propertyChanged: (b, o, n) => ((PopupBase)b).ApplyOverlayColor());

        public static readonly BindableProperty CancelOnPageOverlayTouchProperty =
            BindableProperty.Create(nameof(CancelOnPageOverlayTouch), typeof(bool), typeof(PopupBase), true);

        public static readonly BindableProperty RetainProperty =
            BindableProperty.Create(nameof(Retain), typeof(bool), typeof(PopupBase), false);

        private readonly bool _constructed;
        private PopupHostPage _hostPage;
        private INavigation _hostNavigation;
        private bool _disposed;

        protected PopupBase(bool retain = false)
        {
            Retain = retain;
            BackgroundColor = Color.White;
            // A popup starts hidden: setting IsVisible true is what shows it.
            IsVisible = false;
            _constructed = true;
        }

        /// <summary>Raised when the popup is cancelled (Cancel, CancelAsync, overlay tap, back key).</summary>
        public event EventHandler Cancelled;

        public float OutlineRadius
        {
            get => (float)GetValue(OutlineRadiusProperty);
            set => SetValue(OutlineRadiusProperty, value);
        }

        public float OutlineWidth
        {
            get => (float)GetValue(OutlineWidthProperty);
            set => SetValue(OutlineWidthProperty, value);
        }

        public Color OutlineColor
        {
            get => (Color)GetValue(OutlineColorProperty);
            set => SetValue(OutlineColorProperty, value);
        }

        public bool HasShadow
        {
            get => (bool)GetValue(HasShadowProperty);
            set => SetValue(HasShadowProperty, value);
        }

        /// <summary>Colour laid over the page under the popup.</summary>
        public Color PageOverlayColor
        {
            get => (Color)GetValue(PageOverlayColorProperty);
            set => SetValue(PageOverlayColorProperty, value);
        }

        /// <summary>Whether a tap on the overlay (or the back key) cancels the popup.</summary>
        public bool CancelOnPageOverlayTouch
        {
            get => (bool)GetValue(CancelOnPageOverlayTouchProperty);
            set => SetValue(CancelOnPageOverlayTouchProperty, value);
        }

        /// <summary>Whether the popup is kept for reuse after it is cancelled (it is in any case until disposed).</summary>
        public bool Retain
        {
            get => (bool)GetValue(RetainProperty);
            set => SetValue(RetainProperty, value);
        }

        /// <summary>The modal page showing the popup while it is visible, else null.</summary>
        public Page HostPage => _hostPage;

        /// <summary>Hides the popup and raises Cancelled.</summary>
        public void Cancel() => _ = CancelAsync();

        /// <summary>Hides the popup, raises Cancelled, and completes when its page is gone.</summary>
        public async Task CancelAsync(object trigger = null)
        {
            var wasVisible = IsVisible;
            var closing = CloseHostAsync();
            IsVisible = false;
            if (wasVisible)
                OnCancelled(trigger);
            await closing;
        }

        /// <summary>Acts as a tap on the overlay around the popup.</summary>
        public void SendPageOverlayTouch()
        {
            if (CancelOnPageOverlayTouch)
                Cancel();
        }

        /// <summary>Hides the popup (without Cancelled) and lets go of its content.</summary>
        public void Dispose()
        {
            if (_disposed)
                return;
            IsVisible = false;
            _ = CloseHostAsync();
            _disposed = true;
            Content = null;
        }

        protected virtual void OnCancelled(object trigger) => Cancelled?.Invoke(this, EventArgs.Empty);

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (_constructed && propertyName == IsVisibleProperty.PropertyName)
            {
                if (IsVisible)
                    Show();
                else
                    _ = CloseHostAsync();
            }
        }

        private void Show()
        {
            if (_disposed)
                throw new ObjectDisposedException(GetType().Name);
            if (_hostPage != null)
                return;
            var navigation = Application.Current?.MainPage?.Navigation;
            if (navigation == null)
                return; // Nowhere to show it: the popup only keeps its state.

            _hostPage = new PopupHostPage(this);
            _hostNavigation = navigation;
            ApplyOverlayColor();
            Observe(navigation.PushModalAsync(_hostPage, false));
        }

        private Task CloseHostAsync()
        {
            var page = _hostPage;
            var navigation = _hostNavigation;
            _hostPage = null;
            _hostNavigation = null;
            if (page == null)
                return Task.CompletedTask;
            page.Release();
            var modal = navigation.ModalStack;
            if (modal.Count > 0 && modal[modal.Count - 1] == page)
                return Observe(navigation.PopModalAsync(false));
            return Task.CompletedTask;
        }

        private void ApplyOverlayColor()
        {
            if (_hostPage != null)
                _hostPage.BackgroundColor = PageOverlayColor;
        }

        private static Task Observe(Task task)
        {
            // Popups are shown from event handlers that do not await: a failed push or pop is
            // written out instead of being lost.
            task.ContinueWith(t => Console.Error.WriteLine($"Forms9Patch popup: {t.Exception?.GetBaseException().Message}"),
                TaskContinuationOptions.OnlyOnFaulted);
            return task;
        }

        /// <summary>The modal page a visible popup sits on: an overlay, with the popup over it.</summary>
        public sealed class PopupHostPage : ContentPage
        {
            private readonly Grid _layer;

            internal PopupHostPage(PopupBase popup)
            {
                Popup = popup;
                var overlay = new BoxView { Color = Color.Transparent };
                overlay.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(popup.SendPageOverlayTouch) });
                (popup.Parent as Layout<View>)?.Children.Remove(popup);
                if (popup.HorizontalOptions.Alignment == LayoutAlignment.Fill)
                    popup.HorizontalOptions = LayoutOptions.Center;
                if (popup.VerticalOptions.Alignment == LayoutAlignment.Fill)
                    popup.VerticalOptions = LayoutOptions.Center;
                _layer = new Grid { Children = { overlay, popup } };
                Content = _layer;
            }

            /// <summary>The popup shown on this page.</summary>
            public PopupBase Popup { get; }

            internal void Release() => _layer.Children.Remove(Popup);

            protected override bool OnBackButtonPressed()
            {
                Popup.SendPageOverlayTouch();
                return true;
            }
        }
    }

    /// <summary>A popup shown in the middle of the screen.</summary>
    public class ModalPopup : PopupBase
    {
        public ModalPopup(bool retain = false) : base(retain)
        {
        }
    }

    /// <summary>A popup pointing at a target view (its pointer direction, length and tip radius kept for the platform's drawing).</summary>
    public class BubblePopup : PopupBase
    {
        public static readonly BindableProperty TargetProperty =
            BindableProperty.Create(nameof(Target), typeof(VisualElement), typeof(BubblePopup), null);

        public static readonly BindableProperty PointerDirectionProperty =
            BindableProperty.Create(nameof(PointerDirection), typeof(PointerDirection), typeof(BubblePopup), PointerDirection.Any);

        public static readonly BindableProperty PreferredPointerDirectionProperty =
            BindableProperty.Create(nameof(PreferredPointerDirection), typeof(PointerDirection), typeof(BubblePopup), PointerDirection.None);

        public static readonly BindableProperty PointerLengthProperty =
            BindableProperty.Create(nameof(PointerLength), typeof(float), typeof(BubblePopup), 10f);

        public static readonly BindableProperty PointerTipRadiusProperty =
            BindableProperty.Create(nameof(PointerTipRadius), typeof(float), typeof(BubblePopup), 2f);

        public static readonly BindableProperty PointerCornerRadiusProperty =
            BindableProperty.Create(nameof(PointerCornerRadius), typeof(float), typeof(BubblePopup), 0f);

        /// <summary>A bubble pointing at <paramref name="target"/> (null: no target, shown in the middle).</summary>
        public BubblePopup(VisualElement target, bool retain = false) : base(retain)
        {
            Target = target;
        }

        public VisualElement Target
        {
            get => (VisualElement)GetValue(TargetProperty);
            set => SetValue(TargetProperty, value);
        }

        /// <summary>The directions the pointer may take.</summary>
        public PointerDirection PointerDirection
        {
            get => (PointerDirection)GetValue(PointerDirectionProperty);
            set => SetValue(PointerDirectionProperty, value);
        }

        /// <summary>The direction tried first.</summary>
        public PointerDirection PreferredPointerDirection
        {
            get => (PointerDirection)GetValue(PreferredPointerDirectionProperty);
            set => SetValue(PreferredPointerDirectionProperty, value);
        }

        public float PointerLength
        {
            get => (float)GetValue(PointerLengthProperty);
            set => SetValue(PointerLengthProperty, value);
        }

        public float PointerTipRadius
        {
            get => (float)GetValue(PointerTipRadiusProperty);
            set => SetValue(PointerTipRadiusProperty, value);
        }

        public float PointerCornerRadius
        {
            get => (float)GetValue(PointerCornerRadiusProperty);
            set => SetValue(PointerCornerRadiusProperty, value);
        }

        /// <summary>
        /// The direction the pointer takes: the preferred one when allowed, else the first allowed of
        /// Down, Up, Right, Left; None when the bubble has no target.
        /// </summary>
        public PointerDirection ActualPointerDirection
        {
            get
            {
                if (Target == null)
                    return PointerDirection.None;
                var allowed = PointerDirection;
                if (PreferredPointerDirection != PointerDirection.None && (allowed & PreferredPointerDirection) != 0)
                    return First(allowed & PreferredPointerDirection);
                return First(allowed);
            }
        }

        private static PointerDirection First(PointerDirection set)
        {
            foreach (var d in new[] { PointerDirection.Down, PointerDirection.Up, PointerDirection.Right, PointerDirection.Left })
                if ((set & d) != 0) return d;
            return PointerDirection.None;
        }
    }
}

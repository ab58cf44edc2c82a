// Replaces SkiaSharp.Views.Forms (the SkiaSharp.Views.Forms NuGet library, not served here).
// A small replacement written from this app's callers (ProductEditPage, EnvelopeReviewPage,
// MultiSurfaceProductBuilder and its view model, Tooltip): a Xamarin.Forms view whose drawing is
// done by its PaintSurface handlers on a raster SKSurface the size of the view. InvalidateSurface
// renders at once: it raises PaintSurface with the surface and its SKImageInfo (CanvasSize =
// laid-out size, else WidthRequest/HeightRequest, one pixel per unit). Touches are raised as
// Touch events (when EnableTouchEvents is on) from SendTouch, which a host or a test calls.
using System;
using SkiaSharp;
using Xamarin.Forms;

namespace SkiaSharp.Views.Forms
{
    /// <summary>A view drawn with SkiaSharp by its PaintSurface handlers.</summary>
    public class SKCanvasView : View
    {
        private static readonly BindablePropertyKey CanvasSizePropertyKey =
            BindableProperty.CreateReadOnly(nameof(CanvasSize), typeof(SKSize), typeof(SKCanvasView), SKSize.Empty);

        /// <summary>The drawing surface's size in pixels ("CanvasSize" is raised on PropertyChanged when it changes).</summary>
        public static readonly BindableProperty CanvasSizeProperty = CanvasSizePropertyKey.BindableProperty;

        public static readonly BindableProperty EnableTouchEventsProperty =
            BindableProperty.Create(nameof(EnableTouchEvents), typeof(bool), typeof(SKCanvasView), false);

        private readonly object _renderGate = new object();
        private SKSurface _surface;
        private SKImageInfo _surfaceInfo;
        private bool _painting;
        private bool _invalidatedWhilePainting;

        /// <summary>Raised by InvalidateSurface with the surface to draw on.</summary>
        public event EventHandler<SKPaintSurfaceEventArgs> PaintSurface;

        /// <summary>Raised for each touch sent while EnableTouchEvents is on.</summary>
        public event EventHandler<SKTouchEventArgs> Touch;

        public SKSize CanvasSize => (SKSize)GetValue(CanvasSizeProperty);

        public bool EnableTouchEvents
        {
            get => (bool)GetValue(EnableTouchEventsProperty);
            set => SetValue(EnableTouchEventsProperty, value);
        }

        /// <summary>Number of completed renders (PaintSurface raised).</summary>
        public int RenderCount { get; private set; }

        /// <summary>
        /// Redraws now: (re)makes the raster surface at CanvasSize and raises PaintSurface. Nothing is
        /// drawn while the size is zero. A call from inside a PaintSurface handler redraws once more
        /// after the handler returns.
        /// </summary>
        public void InvalidateSurface()
        {
            lock (_renderGate)
            {
                if (_painting)
                {
                    _invalidatedWhilePainting = true;
                    return;
                }
                _painting = true;
            }
            try
            {
                var passes = 0;
                do
                {
                    lock (_renderGate) _invalidatedWhilePainting = false;
                    RenderOnce();
                }
                while (++passes < 2 && _invalidatedWhilePainting);
            }
            finally
            {
                lock (_renderGate) _painting = false;
            }
        }

        /// <summary>A picture of what was last drawn, or null before the first render.</summary>
        public SKImage Snapshot()
        {
            lock (_renderGate)
                return _surface?.Snapshot();
        }

        /// <summary>Raises Touch when EnableTouchEvents is on; returns whether a handler set Handled.</summary>
        public bool SendTouch(SKTouchEventArgs e)
        {
            if (e == null) throw new ArgumentNullException(nameof(e));
            if (!EnableTouchEvents)
                return false;
            OnTouch(e);
            return e.Handled;
        }

        /// <summary>Sends one touch at <paramref name="location"/> (canvas pixels).</summary>
        public bool SendTouch(long id, SKTouchAction actionType, SKPoint location, bool inContact)
            => SendTouch(new SKTouchEventArgs(id, actionType, location, inContact));

        protected virtual void OnPaintSurface(SKPaintSurfaceEventArgs e) => PaintSurface?.Invoke(this, e);

        protected virtual void OnTouch(SKTouchEventArgs e) => Touch?.Invoke(this, e);

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            if (UpdateCanvasSize())
                InvalidateSurface();
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == WidthRequestProperty.PropertyName || propertyName == HeightRequestProperty.PropertyName)
                UpdateCanvasSize();
        }

        /// <summary>Sets CanvasSize from the laid-out size, or from WidthRequest/HeightRequest before layout; true when it changed.</summary>
        private bool UpdateCanvasSize()
        {
            var width = Width > 0 ? Width : WidthRequest;
            var height = Height > 0 ? Height : HeightRequest;
            var size = new SKSize((float)Math.Max(0, Math.Round(width)), (float)Math.Max(0, Math.Round(height)));
            if (size == CanvasSize)
                return false;
            SetValue(CanvasSizePropertyKey, size);
            return true;
        }

        private void RenderOnce()
        {
            UpdateCanvasSize();
            var size = CanvasSize;
            var info = new SKImageInfo((int)size.Width, (int)size.Height, SKImageInfo.PlatformColorType, SKAlphaType.Premul);
            if (info.Width <= 0 || info.Height <= 0)
                return;

            SKSurface surface;
            lock (_renderGate)
            {
                if (_surface == null || _surfaceInfo.Width != info.Width || _surfaceInfo.Height != info.Height)
                {
                    _surface?.Dispose();
                    _surface = SKSurface.Create(info)
                        ?? throw new InvalidOperationException($"Could not make a {info.Width}x{info.Height} raster surface.");
                    _surfaceInfo = info;
                }
                surface = _surface;
            }
            OnPaintSurface(new SKPaintSurfaceEventArgs(surface, info));
            surface.Canvas.Flush();
            RenderCount++;
        }
    }
}

using System;
using Xamarin.Forms;

namespace Mobile.Containers
{
    /// <summary>
    /// Holds one view that can be zoomed with two fingers (between 1x and 4x) and, once zoomed,
    /// moved with one finger within the container's bounds. While zoomed it asks the carousel
    /// around it to stop swiping (ChangeSwipingState false), and allows swiping again at 1x.
    /// </summary>
    public class PinchAndPanContainer : ContentView
    {
        private const double MinScale = 1;
        private const double MaxScale = 4;

        private double _startScale = 1;
        private double _panStartX;
        private double _panStartY;
        private bool _wasLandscape;

        public PinchAndPanContainer()
        {
            var pinch = new PinchGestureRecognizer();
            pinch.PinchUpdated += OnPinchUpdated;
            GestureRecognizers.Add(pinch);

            var pan = new PanGestureRecognizer();
            pan.PanUpdated += OnPanUpdated;
            GestureRecognizers.Add(pan);
        }

        /// <summary>
        /// Told whether the surrounding carousel may swipe: false while the content is zoomed.
        /// </summary>
        public Action<bool> ChangeSwipingState { get; set; }

        /// <summary>
        /// Whether a turn of the screen (portrait to landscape or back) puts the content back to
        /// 1x and the middle.
        /// </summary>
        public bool ResetOnDirectionChange { get; set; }

        /// <summary>
        /// Puts the content back to 1x, centred, and lets the carousel swipe again.
        /// </summary>
        public void ResetZoomPan()
        {
            if (Content == null)
                return;
            Content.Scale = MinScale;
            Content.TranslationX = 0;
            Content.TranslationY = 0;
            ChangeSwipingState?.Invoke(true);
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            if (width <= 0 || height <= 0)
                return;
            bool landscape = width > height;
            if (ResetOnDirectionChange && landscape != _wasLandscape)
                ResetZoomPan();
            _wasLandscape = landscape;
        }

        private void OnPinchUpdated(object sender, PinchGestureUpdatedEventArgs e)
        {
            if (Content == null)
                return;

            switch (e.Status)
            {
                case GestureStatus.Started:
                    _startScale = Content.Scale;
                    Content.AnchorX = 0;
                    Content.AnchorY = 0;
                    break;
                case GestureStatus.Running:
                    double current = Content.Scale + (e.Scale - 1) * _startScale;
                    current = Math.Max(MinScale, Math.Min(MaxScale, current));

                    // Zoom around the pinch point: keep the point under the fingers in place.
                    double renderedX = Content.X + Content.TranslationX;
                    double deltaX = renderedX / Width;
                    double deltaWidth = Width / (Content.Width * _startScale);
                    double originX = (e.ScaleOrigin.X - deltaX) * deltaWidth;

                    double renderedY = Content.Y + Content.TranslationY;
                    double deltaY = renderedY / Height;
                    double deltaHeight = Height / (Content.Height * _startScale);
                    double originY = (e.ScaleOrigin.Y - deltaY) * deltaHeight;

                    double targetX = Content.TranslationX - (originX * Content.Width) * (current - _startScale);
                    double targetY = Content.TranslationY - (originY * Content.Height) * (current - _startScale);

                    Content.Scale = current;
                    Content.TranslationX = Clamp(targetX, -Content.Width * (current - 1), 0);
                    Content.TranslationY = Clamp(targetY, -Content.Height * (current - 1), 0);
                    _startScale = current;
                    break;
                case GestureStatus.Completed:
                case GestureStatus.Canceled:
                    if (Content.Scale <= MinScale)
                        ResetZoomPan();
                    else
                        ChangeSwipingState?.Invoke(false);
                    break;
            }
        }

        /// <summary>
        /// Moves the zoomed content with the finger, keeping it inside the container. Also called
        /// by the pages for pans that start on the content itself.
        /// </summary>
        public void OnPanUpdated(object sender, PanUpdatedEventArgs e)
        {
            if (Content == null || Content.Scale <= MinScale)
                return;

            switch (e.StatusType)
            {
                case GestureStatus.Started:
                    _panStartX = Content.TranslationX;
                    _panStartY = Content.TranslationY;
                    ChangeSwipingState?.Invoke(false);
                    break;
                case GestureStatus.Running:
                    // Anchored at the top-left corner while zoomed, the content may move left and
                    // up by as much as it overhangs the container.
                    double overhangX = Content.Width * (Content.Scale - 1);
                    double overhangY = Content.Height * (Content.Scale - 1);
                    Content.TranslationX = Clamp(_panStartX + e.TotalX, -overhangX, 0);
                    Content.TranslationY = Clamp(_panStartY + e.TotalY, -overhangY, 0);
                    break;
            }
        }

        private static double Clamp(double value, double min, double max)
        {
            return Math.Max(min, Math.Min(max, value));
        }
    }
}

using System;
using System.Threading.Tasks;

namespace Mobile.Helpers
{
    /// <summary>
    /// Guards buttons against double taps: a tap within TapInterval of the previous accepted tap,
    /// on any button, counts as a repeat.
    /// </summary>
    public static class MultiTapHandler
    {
        /// <summary>
        /// Minimum time between two taps that are both acted on.
        /// </summary>
        public static readonly TimeSpan TapInterval = TimeSpan.FromMilliseconds(600);

        private static readonly object Gate = new object();
        private static DateTime _lastTap = DateTime.MinValue;

        /// <summary>
        /// True when this tap follows the last accepted one too closely and should be ignored;
        /// otherwise records it and returns false.
        /// </summary>
        public static Task<bool> IsMultiButtonTap()
        {
            lock (Gate)
            {
                var now = DateTime.UtcNow;
                if (now - _lastTap < TapInterval)
                    return Task.FromResult(true);
                _lastTap = now;
                return Task.FromResult(false);
            }
        }
    }
}

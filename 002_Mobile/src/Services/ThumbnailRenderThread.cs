using System.Threading;

namespace Mobile.Services
{
    /// <summary>
    /// Thumbnails are made in the background under Token; leaving an album aborts the ones still
    /// pending.
    /// </summary>
    public class ThumbnailRenderThread
    {
        private CancellationTokenSource _cancellation = new CancellationTokenSource();

        public CancellationToken Token => _cancellation.Token;

        public void AbortAllRenders()
        {
            CancellationTokenSource old = Interlocked.Exchange(ref _cancellation, new CancellationTokenSource());
            old.Cancel();
            old.Dispose();
        }
    }
}

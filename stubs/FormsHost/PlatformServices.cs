// The phone stand-in for this machine: does what MainActivity does on Android and shows the app as text.
// PlatformServices: what Forms.Init puts in Device.PlatformServices on Android, for this machine.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace FormsHost
{
    sealed class PlatformServices : IPlatformServices
    {
        // Android's named font sizes, in NamedSize order: Default, Micro, Small, Medium, Large, Body, Header, Title, Subtitle, Caption.
        static readonly double[] NamedSizes = { 14, 10, 14, 17, 22, 16, 96, 24, 16, 12 };
        static readonly HttpClient Http = new HttpClient();
        readonly UiThread ui;
        readonly string storeFolder;
        readonly Action<Uri> openUri;
        readonly Action quit;
        readonly HashSet<Timer> timers = new HashSet<Timer>();

        public PlatformServices(UiThread ui, string storeFolder, Action<Uri> openUri, Action quit) =>
            (this.ui, this.storeFolder, this.openUri, this.quit) = (ui, storeFolder, openUri, quit);

        public bool IsInvokeRequired => !ui.IsCurrent;
        public string RuntimePlatform => Device.Android;
        /// <summary>
        /// Always Light here; Android's follows the device's night mode setting.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;
        public void BeginInvokeOnMainThread(Action action) => ui.Post(action);
        public Ticker CreateTicker() => new PhoneTicker(ui);
        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
        public string GetHash(string input) => GetMD5Hash(input);
        public string GetMD5Hash(string input) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input))).ToLowerInvariant();
        /// <summary>
        /// The target element type is ignored here, and each NamedSize maps to one fixed number;
        /// Android's takes its sizes from the theme's text appearances, and its Default differs for
        /// a Button and a Label.
        /// </summary>
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => NamedSizes[(int)size];
        /// <summary>
        /// Every name gives Color.Default here; Android's resolves some names, such as the accent
        /// colour, from the theme.
        /// </summary>
        public Color GetNamedColor(string name) => Color.Default;
        public IIsolatedStorageFile GetUserStoreForApplication() => new FolderStore(storeFolder);
        public void OpenUriAction(Uri uri) => openUri(uri);
        public void QuitApplication() => quit();

        public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            var response = await Http.GetAsync(uri, cancellationToken);
            return response.IsSuccessStatusCode ? await response.Content.ReadAsStreamAsync(cancellationToken) : null;
        }

        // As Android's handler: the callback runs on the UI thread after each interval until it returns false.
        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            timer = new Timer(_ => ui.Post(() =>
            {
                if (callback())
                    timer.Change(interval, Timeout.InfiniteTimeSpan);
                else
                    lock (timers) { timers.Remove(timer); timer.Dispose(); }
            }, counts: false));
            lock (timers) timers.Add(timer);
            timer.Change(interval, Timeout.InfiniteTimeSpan);
        }

        public void StopTimers()
        {
            lock (timers)
                foreach (var timer in timers)
                    timer.Dispose();
        }

        // A plain estimate of what Android would measure: text length by font size, fixed sizes for the rest.
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
        {
            string text = view switch
            {
                Label l => l.FormattedText?.ToString() ?? l.Text ?? "",
                Button b => b.Text ?? "",
                InputView input => string.IsNullOrEmpty(input.Text) ? input.Placeholder ?? "" : input.Text,
                Picker p => p.SelectedItem?.ToString() ?? p.Title ?? "",
                _ => null,
            };
            Size size;
            if (text != null)
            {
                double font = (double)view.GetValue(Label.FontSizeProperty), padding = view is Label ? 0 : 24;
                double width = text.Length * font * 0.55 + padding, lines = 1;
                if (widthConstraint > 0 && width > widthConstraint)
                    (lines, width) = (Math.Ceiling(width / widthConstraint), widthConstraint);
                size = new Size(width, Math.Max(lines * font * 1.3 + padding / 2, view is Label ? 0 : 48));
            }
            else if (view is Image || view is ImageButton || view is ActivityIndicator || view is CheckBox || view is Switch)
                size = new Size(48, 48);
            else
                size = new Size(Fill(widthConstraint, Phone.ScreenWidth), Fill(heightConstraint, view is ProgressBar || view is Slider ? 20 : 200));
            return new SizeRequest(size, new Size(Math.Min(size.Width, 48), Math.Min(size.Height, 20)));
        }

        static double Fill(double constraint, double otherwise) => double.IsInfinity(constraint) ? otherwise : constraint;
    }

    /// <summary>
    /// Fixed at portrait and a scale of 3 here; Android's reads the real display and changes
    /// CurrentOrientation when the device turns.
    /// </summary>
    sealed class PhoneDeviceInfo : DeviceInfo
    {
        public PhoneDeviceInfo() => CurrentOrientation = DeviceOrientation.Portrait;
        public override Size PixelScreenSize => new Size(Phone.ScreenWidth * 3, Phone.ScreenHeight * 3);
        public override Size ScaledScreenSize => new Size(Phone.ScreenWidth, Phone.ScreenHeight);
        public override double ScalingFactor => 3;
    }

    // Animation frames, 60 a second, on the UI thread.
    sealed class PhoneTicker : Ticker
    {
        readonly UiThread ui;
        Timer timer;

        public PhoneTicker(UiThread ui) => this.ui = ui;
        protected override void EnableTimer() => timer ??= new Timer(_ => ui.Post(() => SendSignals(), counts: false), null, 16, 16);

        protected override void DisableTimer()
        {
            timer?.Dispose();
            timer = null;
        }
    }

    /// <summary>
    /// Empty here, so Device.Styles keys such as TitleStyle find no style; Android's fills them
    /// from the theme.
    /// </summary>
    sealed class SystemResources : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }

    // The app's private storage: a folder of this machine.
    sealed class FolderStore : IIsolatedStorageFile
    {
        readonly string root;

        public FolderStore(string root) => this.root = root;
        public Task CreateDirectoryAsync(string path) => Task.FromResult(Directory.CreateDirectory(Path.Combine(root, path)));
        public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Path.Combine(root, path)));
        public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Path.Combine(root, path)));
        public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Path.Combine(root, path))));
        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => OpenFileAsync(path, mode, access, FileShare.Read);

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) =>
            Task.FromResult<Stream>(new FileStream(Path.Combine(root, path), mode, access, share));
    }
}

/*
 * Builds one shared test environment and tears it down again. It starts Azurite's blob service on
 * a free loopback port, then the backend on another free port. It writes a settings file that
 * points every URL the app uses at that backend, and puts three generated JPEGs into device
 * albums. All of this lives in a temp folder unique to the fixture. Environment variables give the
 * app these paths and the blob address; they are process-wide, so the app runs in this same
 * process through Program.StartApp. Each StartApp call gives a new Phone over the same phone
 * folder, so its files persist between starts.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using FormsHost;
using Microsoft.AspNetCore.Builder;
using SkiaSharp;
using Xunit;

namespace Mobile.Tests
{
    /// <summary>
    /// The backend stand-in on a free loopback port, and the app's settings, data and device photos
    /// in a temp folder; each test starts the app on a new phone as the phone stand-in does.
    /// </summary>
    public sealed class PhoneFixture : IAsyncLifetime
    {
        /// <summary>
        /// Built and started in InitializeAsync, stopped in DisposeAsync.
        /// </summary>
        private WebApplication _backend;
        /// <summary>
        /// Azurite's process, read line by line until it listens and killed with its process tree
        /// on dispose.
        /// </summary>
        private Process _blobStorage;

        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, so each fixture instance gets its
        /// own folder.
        /// </summary>
        public string Folder { get; } = Path.Combine(Path.GetTempPath(), "mobile-tests-" + Guid.NewGuid().ToString("N"));

        public async Task InitializeAsync()
        {
            // Runs first so PHOTOCENTER_BLOB_URL is already set when the backend is built and
            // started; its CreateDirectory of Folder/blobs also creates Folder.
            StartBlobStorage();
            // Port 0 lets the operating system pick a free port; the real address is only known in
            // Urls after StartAsync.
            _backend = Backend.BackendApp.Build(new[] { "--urls", "http://127.0.0.1:0" });
            await _backend.StartAsync();
            string api = _backend.Urls.First() + "/api/";
            Directory.CreateDirectory(Folder);
            string site = _backend.Urls.First();
            // Doubled braces are literal braces in an interpolated string; both API URLs and all
            // payment, OAuth, photo-service and photo-centre pages point at the local backend.
            File.WriteAllText(Path.Combine(Folder, "settings.json"), $"{{ \"whitelabel_api_url_prod\": \"{api}\", \"whitelabel_api_url_dev\": \"{api}\", " +
                $"\"payment_hosted_page_url\": \"{site}/payment/hosted\", \"payment_vendor_url\": \"{site}/payment/hosted\", \"payment_completed_url\": \"{site}/payment/return\", " +
                $"\"googlephotos_redirect_url\": \"{site}/oauth2redirect\", \"facebook_graph_url\": \"{site}/facebook/\", \"googlephotos_api_url\": \"{site}/googlephotos/v1/\", " +
                $"\"photocenter_register_url\": \"{site}/photocenter/register\", \"photocenter_forgot_password_url\": \"{site}/photocenter/forgot-password\" }}");
            // Process-wide, so these hold for every app started in this test run.
            Environment.SetEnvironmentVariable("MOBILE_SETTINGS_FILE", Path.Combine(Folder, "settings.json"));
            Environment.SetEnvironmentVariable("MOBILE_DATA_FOLDER", Path.Combine(Folder, "data"));
            Environment.SetEnvironmentVariable("MOBILE_PHOTOS_FOLDER", Path.Combine(Folder, "photos"));
            // A landscape and a portrait photo, which make the two photos of the Holiday album.
            Photo("Holiday", "beach.jpg", 1800, 1200, SKColors.SkyBlue);
            Photo("Holiday", "sun.jpg", 1200, 1800, SKColors.Gold);
            // Too small for a good 4x6 print.
            Photo("Old phone", "tiny.jpg", 300, 200, SKColors.Gray);
        }

        /// <summary>
        /// Writes a solid-colour JPEG at quality 90 to photos/&lt;album&gt;/&lt;name&gt;, creating
        /// the album folder. OpenWrite does not truncate, but the folder is new for each fixture.
        /// </summary>
        private void Photo(string album, string name, int width, int height, SKColor color)
        {
            string dir = Path.Combine(Folder, "photos", album);
            Directory.CreateDirectory(dir);
            using (var bitmap = new SKBitmap(width, height))
            using (var file = File.OpenWrite(Path.Combine(dir, name)))
            {
                bitmap.Erase(color);
                bitmap.Encode(file, SKEncodedImageFormat.Jpeg, 90);
            }
        }

        /// <summary>
        /// Resolved once, when the type is first used: a copy installed under the user's
        /// ~/.cache/azurite if there is one, else the command name looked up on the PATH.
        /// </summary>
        private static readonly string DefaultAzurite = File.Exists(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".cache/azurite/node_modules/.bin/azurite-blob"))
            ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".cache/azurite/node_modules/.bin/azurite-blob")
            : "azurite-blob";

        /// <summary>
        /// Azurite's blob service (AZURITE_BLOB, else ~/.cache/azurite's, else azurite-blob on the PATH) on a free loopback
        /// port, for the photo centre's uploads; the backend hands out its address.
        /// </summary>
        private void StartBlobStorage()
        {
            // Binding port 0 and reading the assigned port, then releasing it, finds a port
            // Azurite can be told to use.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            string location = Path.Combine(Folder, "blobs");
            Directory.CreateDirectory(location);
            // AZURITE_BLOB, when set, wins over the default; stdout is redirected, which needs
            // UseShellExecute off, so the loop below can wait for the listening message.
            _blobStorage = Process.Start(new ProcessStartInfo(Environment.GetEnvironmentVariable("AZURITE_BLOB") ?? DefaultAzurite,
                $"--blobHost 127.0.0.1 --blobPort {port} --location \"{location}\" --skipApiVersionCheck --loose --disableTelemetry --silent")
            {
                RedirectStandardOutput = true,
                UseShellExecute = false
            });
            // Azurite says so once it listens.
            while (!(_blobStorage.StandardOutput.ReadLine() ?? throw new InvalidOperationException("azurite-blob ended")).Contains("listens on"))
            {
            }
            // devstoreaccount1 is Azurite's well-known development account, addressed path-style
            // after the host and port.
            BlobUrl = $"http://127.0.0.1:{port}/devstoreaccount1";
            Environment.SetEnvironmentVariable("PHOTOCENTER_BLOB_URL", BlobUrl);
        }

        /// <summary>The blob storage's address (of Azurite's development account).</summary>
        public string BlobUrl { get; private set; }

        /// <summary>
        /// Every call builds a new Phone on Folder/phone, so files kept there, such as secure.json,
        /// outlive one app start.
        /// </summary>
        public Phone StartApp()
        {
            var phone = new Phone(Path.Combine(Folder, "phone"));
            Program.StartApp(phone);
            return phone;
        }

        /// <summary>
        /// Kill(true) ends Azurite's whole process tree.
        /// </summary>
        public async Task DisposeAsync()
        {
            await _backend.StopAsync();
            _blobStorage.Kill(true);
        }
    }

    /// <summary>
    /// One PhoneFixture is shared by every class in the "phone" collection. Its tests share
    /// process-wide variables, files and app state, so they run one at a time.
    /// </summary>
    [CollectionDefinition("phone", DisableParallelization = true)]
    public class PhoneCollection : ICollectionFixture<PhoneFixture>
    {
    }
}

using System;
using System.IO;
using System.Linq;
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
        private WebApplication _backend;

        public string Folder { get; } = Path.Combine(Path.GetTempPath(), "mobile-tests-" + Guid.NewGuid().ToString("N"));

        public async Task InitializeAsync()
        {
            _backend = Backend.BackendApp.Build(new[] { "--urls", "http://127.0.0.1:0" });
            await _backend.StartAsync();
            string api = _backend.Urls.First() + "/api/";
            Directory.CreateDirectory(Folder);
            File.WriteAllText(Path.Combine(Folder, "settings.json"), $"{{ \"whitelabel_api_url_prod\": \"{api}\", \"whitelabel_api_url_dev\": \"{api}\" }}");
            Environment.SetEnvironmentVariable("MOBILE_SETTINGS_FILE", Path.Combine(Folder, "settings.json"));
            Environment.SetEnvironmentVariable("MOBILE_DATA_FOLDER", Path.Combine(Folder, "data"));
            Environment.SetEnvironmentVariable("MOBILE_PHOTOS_FOLDER", Path.Combine(Folder, "photos"));
            Photo("Holiday", "beach.jpg", 1800, 1200, SKColors.SkyBlue);
            Photo("Holiday", "sun.jpg", 1200, 1800, SKColors.Gold);
        }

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

        public Phone StartApp()
        {
            var phone = new Phone(Path.Combine(Folder, "phone"));
            Program.StartApp(phone);
            return phone;
        }

        public async Task DisposeAsync()
        {
            await _backend.StopAsync();
        }
    }

    [CollectionDefinition("phone", DisableParallelization = true)]
    public class PhoneCollection : ICollectionFixture<PhoneFixture>
    {
    }
}

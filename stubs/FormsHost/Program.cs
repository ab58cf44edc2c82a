// The phone stand-in for this machine: does what MainActivity does on Android and shows the app as text.
// Program: `dotnet run --project stubs/FormsHost` starts the app on this phone and reads commands from stdin.
using System;
using System.IO;

namespace FormsHost
{
    public static class Program
    {
        /// <summary>The device photos: MOBILE_PHOTOS_FOLDER, else the user's Pictures folder.</summary>
        public static string PhotosFolder =>
            Environment.GetEnvironmentVariable("MOBILE_PHOTOS_FOLDER") ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Pictures");

        /// <summary>As MainActivity: the platform's services, then the app for the region (the default retailer if null).</summary>
        public static void StartApp(Phone phone, string region = null)
        {
            DeviceServices.Register(phone.StorageFolder, PhotosFolder);
            phone.Start(() => new Mobile.App(region));
        }

        static void Main(string[] args)
        {
            // The app's settings point it at the backend stand-in on this machine until the user's own file says otherwise.
            string settings = Plugin.Settings.CrossSettings.SettingsFilePath;
            if (!File.Exists(settings))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(settings));
                File.Copy(Path.Combine(AppContext.BaseDirectory, "settings.json"), settings);
            }
            using var phone = new Phone();
            StartApp(phone, args.Length > 0 ? args[0] : null);
            phone.Run(Console.In, Console.Out);
        }
    }
}

// The phone stand-in for this machine: does what MainActivity does on Android and shows the app as text.
// DeviceServices: the services a phone platform hands the app through DependencyService (what 003 does on
// Android): the device facts and secure store, the toolbar badge, the language, the keyboard, the device's
// photo albums, read from a folder of this machine (one album per sub-folder), and a plain stand-in of the photobook
// maker's native pages (Android only), which shows the page asked for.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Bradetec.Libraries.Common.Interfaces;
using Bradetec.Libraries.Common.Interfaces.Repositories;
using Bradetec.Libraries.Common.Models;
using Bradetec.Libraries.Localization;
using Mobile.Interfaces;
using Mobile.Services;
using Newtonsoft.Json;
using SkiaSharp;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace FormsHost
{
    public static class DeviceServices
    {
        static readonly string[] PhotoExtensions = { ".jpg", ".jpeg", ".png" };

        public static void Register(string storageFolder, string photosFolder)
        {
            DependencyService.RegisterSingleton<IDeviceEssentials>(new Essentials(Path.Combine(storageFolder, "secure.json")));
            DependencyService.RegisterSingleton<IToolbarItemBadgeService>(new Badges());
            DependencyService.RegisterSingleton<ILocalize>(new Localize());
            DependencyService.RegisterSingleton<IKeyboardService>(new Keyboard());
            DependencyService.RegisterSingleton<IDeviceMedia>(new DeviceMedia(photosFolder));
            DependencyService.RegisterSingleton<INativePages>(new NativePages());
        }

        /// <summary>Switches the phone's network on or off (the `network on|off` command).</summary>
        public static void SetNetwork(bool on) => ((Essentials)DependencyService.Get<IDeviceEssentials>()).Online = on;

        /// <summary>
        /// Online until switched off, a 360x640 screen at one pixel per unit (as the canvas stand-in paints),
        /// and a secure store kept in a file of the app's storage.
        /// </summary>
        sealed class Essentials : IDeviceEssentials
        {
            readonly string file;
            readonly object gate = new object();

            public Essentials(string file) => this.file = file;
            public bool Online { get; set; } = true;
            public NetworkAccess NetworkAccess => Online ? NetworkAccess.Internet : NetworkAccess.None;
            public DisplayInfo MainDisplayInfo => new DisplayInfo(360, 640, 1, DisplayOrientation.Portrait, DisplayRotation.Rotation0);
            public string DeviceDescription => "phone stand-in " + Environment.OSVersion;

            public Task<string> GetSecureAsync(string key)
            {
                lock (gate) return Task.FromResult(Read().TryGetValue(key, out string value) ? value : null);
            }

            public Task SetSecureAsync(string key, string value)
            {
                lock (gate)
                {
                    var values = Read();
                    values[key] = value;
                    File.WriteAllText(file, JsonConvert.SerializeObject(values));
                }
                return Task.CompletedTask;
            }

            Dictionary<string, string> Read() =>
                File.Exists(file) ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(file)) : new Dictionary<string, string>();
        }

        /// <summary>The badge is kept as the toolbar item's ClassId ("3"); AutomationId may be set only once.</summary>
        sealed class Badges : IToolbarItemBadgeService
        {
            public void SetBadge(Page page, ToolbarItem item, string value, Color backgroundColor, Color textColor) =>
                item.ClassId = string.IsNullOrEmpty(value) || value == "0" ? null : value;

            public void SetBackButtonVisibility(bool visible) => NavigationPage.SetHasBackButton(Application.Current?.MainPage ?? new Page(), visible);
        }

        sealed class Localize : ILocalize
        {
            public CultureInfo GetCurrentCultureInfo() => CultureInfo.CurrentUICulture;
            public void SetLocale(CultureInfo cultureInfo) => CultureInfo.CurrentUICulture = CultureInfo.CurrentCulture = cultureInfo;
        }

        sealed class Keyboard : IKeyboardService
        {
            public void HideKeyboard() { }
        }

        /// <summary>
        /// The photobook maker's pages are Android's (003 over 004): a page telling which one the app asked for,
        /// back closes it; the maker's books are not here, so none counts as deleted.
        /// </summary>
        sealed class NativePages : INativePages
        {
            public void ViewMyBookActivity() => Show("the book shelf (My Books)");
            public void CreateNewBookActivity() => Show("a new book");
            public void EditPhotobook(int bookId) => Show("book " + bookId + ", to edit");
            public bool IsPhotobookDeleted(int bookId) => false;

            static void Show(string page) => Application.Current.MainPage.Navigation.PushModalAsync(new ContentPage
            {
                Title = "Photobook maker",
                Content = new Label { Text = "The photobook maker runs on Android only. Asked for: " + page + "." }
            });
        }

        /// <summary>The device albums: each sub-folder of the photos folder with its jpg/png files.</summary>
        sealed class DeviceMedia : IDeviceMedia
        {
            readonly string folder;
            IAlbumRepository repository;

            public DeviceMedia(string folder) => this.folder = folder;
            public void SetupRepositories(IAlbumRepository albumRepository) => repository = albumRepository;

            public Task BuildDeviceAlbums() => Task.Run(() =>
            {
                repository.Albums.Clear();
                long id = 0;
                if (Directory.Exists(folder))
                {
                    foreach (string dir in Directory.GetDirectories(folder).OrderBy(d => d, StringComparer.Ordinal))
                    {
                        var photos = Directory.GetFiles(dir).Where(f => PhotoExtensions.Contains(Path.GetExtension(f).ToLowerInvariant()))
                                              .OrderBy(f => f, StringComparer.Ordinal).Select(f => ReadPhoto(f, ++id)).Where(p => p != null).ToList();
                        if (photos.Count == 0) continue;
                        repository.Albums.Add(new Album
                        {
                            Id = dir, DisplayName = Path.GetFileName(dir), RepositorySource = RepositorySource.Device,
                            DateModified = Directory.GetLastWriteTime(dir).Ticks,
                            KeyPhoto = photos[0], Photos = photos
                        });
                    }
                }
                repository.Initialized = true;
            });

            static Photo ReadPhoto(string path, long id)
            {
                using (var bitmap = SKBitmap.Decode(path))
                {
                    if (bitmap == null) return null;
                    float scale = 200f / Math.Max(bitmap.Width, bitmap.Height);
                    using (var thumb = bitmap.Resize(new SKImageInfo(Math.Max(1, (int)(bitmap.Width * scale)), Math.Max(1, (int)(bitmap.Height * scale))), SKFilterQuality.Medium))
                    using (var data = thumb.Encode(SKEncodedImageFormat.Jpeg, 80))
                    {
                        return new Photo
                        {
                            Id = id, DisplayName = Path.GetFileName(path), Path = path, MediaSource = MediaSource.HardDrive,
                            RepositorySource = RepositorySource.Device, Width = bitmap.Width, Height = bitmap.Height,
                            Size = new FileInfo(path).Length, ThumbnailBytes = data.ToArray()
                        };
                    }
                }
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Bradetec.Libraries.Common.Models.Content;
using Mobile.Helpers;

namespace Mobile.Services
{
    /// <summary>
    /// The theme's font files, kept in the data folder's Fonts folder (file name = font name).
    /// LoadThemeFonts copies or downloads a theme's fonts there; until a theme is loaded, the
    /// fonts already in the folder are offered. Register as a singleton.
    /// </summary>
    public class FontCache : IFontCache
    {
        private static readonly string[] FontExtensions = { ".ttf", ".otf" };
        private static readonly HttpClient Http = new HttpClient();

        private Dictionary<string, string> _themeFonts;

        public static string FontFolder => LocalFolders.GetFolder(Settings.FontFamilyCacheDirectory);

        public Dictionary<string, string> GetCurrentThemeAvialableFontsDictionary()
        {
            if (_themeFonts != null)
            {
                return new Dictionary<string, string>(_themeFonts);
            }

            var fonts = Directory.GetFiles(FontFolder)
                .Where(f => FontExtensions.Contains(Path.GetExtension(f).ToLowerInvariant()))
                .ToDictionary(f => Path.GetFileNameWithoutExtension(f), f => f, StringComparer.OrdinalIgnoreCase);
            return fonts.Count == 0 ? null : fonts;
        }

        /// <summary>
        /// Makes the theme's fonts (AvailableFonts with the FontPaths of the same index, files or
        /// web addresses) the current ones, fetching those not in the folder yet. A font that
        /// cannot be fetched is left out.
        /// </summary>
        public async Task LoadThemeFonts(Theme theme)
        {
            var fonts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            if (theme?.AvailableFonts != null && theme.FontPaths != null)
            {
                int count = Math.Min(theme.AvailableFonts.Length, theme.FontPaths.Length);
                for (int i = 0; i < count; i++)
                {
                    string source = theme.FontPaths[i];
                    if (string.IsNullOrWhiteSpace(source))
                    {
                        continue;
                    }
                    string extension = Path.GetExtension(new Uri(source, UriKind.RelativeOrAbsolute).IsAbsoluteUri ? new Uri(source).AbsolutePath : source);
                    string target = Path.Combine(FontFolder, string.Concat(theme.AvailableFonts[i].Split(Path.GetInvalidFileNameChars())) + (string.IsNullOrEmpty(extension) ? ".ttf" : extension));
                    try
                    {
                        if (!File.Exists(target))
                        {
                            if (Uri.TryCreate(source, UriKind.Absolute, out Uri uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
                            {
                                await File.WriteAllBytesAsync(target, await Http.GetByteArrayAsync(uri).ConfigureAwait(false)).ConfigureAwait(false);
                            }
                            else
                            {
                                File.Copy(source, target, true);
                            }
                        }
                        fonts[theme.AvailableFonts[i]] = target;
                    }
                    catch (Exception)
                    {
                        // A font that cannot be fetched is not offered.
                    }
                }
            }
            _themeFonts = fonts;
        }
    }
}

using System;
using System.IO;

namespace Mobile.Services
{
    /// <summary>
    /// The app's own folders on the device: the local application data folder's "Mobile" folder
    /// and folders inside it, created on first use.
    /// </summary>
    public static class LocalFolders
    {
        public const string AppFolderName = "Mobile";

        /// <summary>
        /// The app's data folder; the MOBILE_DATA_FOLDER environment variable, when set, puts it
        /// elsewhere (tests, several app instances).
        /// </summary>
        public static string AppData
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable("MOBILE_DATA_FOLDER");
                if (string.IsNullOrWhiteSpace(folder))
                {
                    folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), AppFolderName);
                }
                Directory.CreateDirectory(folder);
                return folder;
            }
        }

        /// <summary>
        /// A folder inside the data folder, e.g. GetFolder("SavedProjects").
        /// </summary>
        public static string GetFolder(params string[] names)
        {
            string folder = AppData;
            foreach (string name in names)
            {
                folder = Path.Combine(folder, name);
            }
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// Writes the text to a temporary file first and then moves it over the file, so a crash
        /// never leaves half a file.
        /// </summary>
        public static void WriteAllTextSafely(string path, string text)
        {
            string temporary = path + ".tmp";
            File.WriteAllText(temporary, text);
            File.Move(temporary, path, true);
        }
    }
}

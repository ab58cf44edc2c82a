/*
 * Maps localized labels from AppResources to the values each filter selects. Keys are read once
 * when the class initializes, so lookups must use the same localized text, and two equal labels
 * would make initialization throw.
 */
using System.Collections.Generic;
using Mobile.Localization.Resx;

namespace Mobile.Models.FilterSelection
{
    /// <summary>
    /// These Dictionary stores possible filter options.
    /// </summary>
    public static class FilterOptions
    {
        public static IDictionary<string, int> CardOrientation = new Dictionary<string, int>()
        {
            { AppResources.Landscape, 0 },
            { AppResources.Portrait, 1 }
        };

        /// <summary>
        /// Label keys map to counts 0 through 3, and 4 is paired with the NumPhotosFourPlus label.
        /// </summary>
        public static IDictionary<string, int> NumberOfPhotos = new Dictionary<string, int>()
        {
           { AppResources.NumPhotosNone, 0 },
           { AppResources.NumPhotosOne, 1 },
           { AppResources.NumPhotosTwo, 2 },
           { AppResources.NumPhotosThree, 3 },
           { AppResources.NumPhotosFourPlus, 4 }
        };

        /// <summary>
        /// Starts empty, so any lookup finds nothing until entries are added at runtime.
        /// </summary>
        public static IDictionary<string, List<string>> ThemeColor = new Dictionary<string, List<string>>()
        {

        };
    }
}

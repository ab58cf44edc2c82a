using System.Threading.Tasks;
using Xamarin.Essentials;

namespace Mobile.Interfaces
{
    /// <summary>
    /// The device facts and the secure store that Xamarin.Essentials gives on a phone, handed in
    /// by the platform through DependencyService (its calls work only on a device).
    /// </summary>
    public interface IDeviceEssentials
    {
        NetworkAccess NetworkAccess { get; }

        DisplayInfo MainDisplayInfo { get; }

        /// <summary>
        /// The device's model, name, version, maker and platform, for help requests.
        /// </summary>
        string DeviceDescription { get; }

        Task<string> GetSecureAsync(string key);

        Task SetSecureAsync(string key, string value);
    }
}

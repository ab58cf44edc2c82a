using System.Threading.Tasks;
using Mobile.Interfaces;
using Xamarin.Essentials;

namespace Mobile.Droid.Services
{
	/// <summary>
	/// The device facts and the secure store, from Xamarin.Essentials on the phone (MainActivity initialises it).
	/// </summary>
	public class AndroidDeviceEssentials : IDeviceEssentials
	{
		public NetworkAccess NetworkAccess => Connectivity.NetworkAccess;

		public DisplayInfo MainDisplayInfo => DeviceDisplay.MainDisplayInfo;

		/// <summary>Model, name, version, maker and platform, run together as the help form has always had them.</summary>
		public string DeviceDescription => DeviceInfo.Model + DeviceInfo.Name + DeviceInfo.Version + DeviceInfo.Manufacturer + DeviceInfo.Platform;

		public Task<string> GetSecureAsync(string key) => SecureStorage.GetAsync(key);

		public Task SetSecureAsync(string key, string value) => SecureStorage.SetAsync(key, value);
	}
}

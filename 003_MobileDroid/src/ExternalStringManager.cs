using Bradetec.Libraries.ServiceApi.Enumerations;
using Mobile;

namespace ExternalStrings
{
	/// <summary>
	/// The addresses the Android head calls by number. It holds no address text: the API address comes from the app's
	/// settings, as the API client takes it (App.GetApiDetails: the settings' address for the environment App runs in,
	/// production until App has started).
	/// </summary>
	public class ExternalStringManager
	{
		/// <summary>
		/// The API address. The number picked an address from a table that is not in the repository (SplashActivity
		/// asks for 2, the address it POSTs to at start-up); the app has one API address, so every number gives it.
		/// </summary>
		public string ApiUrl(int index)
		{
			return App.GetApiDetails(ApiService.Function).BaseUrl;
		}
	}
}

/*
 * Exposes whether order cancellation is enabled, reading the stored setting on each access.
 */
using Mobile.Services;
using Xamarin.Forms;

namespace Mobile.Helpers
{
	public static class FeatureFlags
	{
		public static bool IsOrderCancellationEnable => Settings.IsOrderCancellationEnabled;
	}
}

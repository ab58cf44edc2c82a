using Android.Content;

namespace Mobile.Droid
{
	/// <summary>
	/// The start-up settings SplashActivity hands MainActivity as Intent extras, one extra per IntentSetting, keyed
	/// by its name. A missing extra reads as no region (the default retailer), not staging, not init-only.
	/// </summary>
	public static class IntentExtensions
	{
		public static string GetRegion(this Intent intent) => intent?.GetStringExtra(Key(IntentSetting.Region));

		public static bool GetStaging(this Intent intent) => intent?.GetBooleanExtra(Key(IntentSetting.Staging), false) ?? false;

		public static bool GetInitOnly(this Intent intent) => intent?.GetBooleanExtra(Key(IntentSetting.InitOnly), false) ?? false;

		public static Intent SetRegion(this Intent intent, string region) => intent.PutExtra(Key(IntentSetting.Region), region);

		public static Intent SetStaging(this Intent intent, bool staging) => intent.PutExtra(Key(IntentSetting.Staging), staging);

		public static Intent SetInitOnly(this Intent intent, bool initOnly) => intent.PutExtra(Key(IntentSetting.InitOnly), initOnly);

		static string Key(IntentSetting setting) => setting.ToString();
	}
}

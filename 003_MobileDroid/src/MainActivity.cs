using System.Threading.Tasks;
using Android.App;
using Android.Content.PM;
using Android.OS;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using Bradetec.Libraries.Common.Interfaces;
using Bradetec.Libraries.Localization;
using Mobile.Droid.Localization;
using Mobile.Droid.Services;
using Mobile.Interfaces;
using Mobile.Services;
using Plugin.CurrentActivity;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Mobile.Droid
{
	/// <summary>
	/// The Forms app's activity. SplashActivity starts it with the region, staging and init-only settings as Intent
	/// extras (IntentExtensions).
	/// </summary>
	[Activity(Label = "Mobile",
		Icon = "@drawable/icon",
		Theme = "@style/MainTheme",
		ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.UiMode | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize)]
	public class MainActivity : FormsAppCompatActivity
	{
		const int PhotoReadRequest = 22;
		static MainActivity current;
		static TaskCompletionSource<bool> photoRead;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			// The resource ids first, so the layouts handed to Forms are the package's own.
			IntegrationFix.FixResources(Resources, PackageName);
			TabLayoutResource = Resource.Layout.Tabbar;
			ToolbarResource = Resource.Layout.Toolbar;

			base.OnCreate(savedInstanceState);

			Xamarin.Essentials.Platform.Init(this, savedInstanceState);
			Forms.Init(this, savedInstanceState);
			CrossCurrentActivity.Current.Init(this, savedInstanceState);
			current = this;

			// The platform's services before the app, which asks for them as it starts.
			RegisterServices();

			bool initOnly = Intent.GetInitOnly();
			LoadApplication(new App(Intent.GetRegion(), Intent.GetStaging(), initOnly));

			// The init-only pass sets the app up without pages and hands back to the splash, still on screen, whose
			// next resume starts this activity again to show the pages.
			if (initOnly)
			{
				Finish();
			}
		}

		public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
		{
			Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
			base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
			if (requestCode == PhotoReadRequest)
				photoRead.TrySetResult(grantResults.Length > 0 && grantResults[0] == Permission.Granted);
		}

		/// <summary>
		/// Asks for the permission to read the device's photos (READ_MEDIA_IMAGES from Android 13, READ_EXTERNAL_STORAGE
		/// before it) unless the app has it; true once granted. The answer comes back to this activity.
		/// </summary>
		public static Task<bool> RequestPhotoRead()
		{
			string permission = Build.VERSION.SdkInt >= BuildVersionCodes.Tiramisu ? "android.permission.READ_MEDIA_IMAGES" : "android.permission.READ_EXTERNAL_STORAGE";
			if (ContextCompat.CheckSelfPermission(current, permission) == Permission.Granted)
				return Task.FromResult(true);
			photoRead = new TaskCompletionSource<bool>();
			ActivityCompat.RequestPermissions(current, new[] { permission }, PhotoReadRequest);
			return photoRead.Task;
		}

		/// <summary>
		/// The services the app gets from the platform through DependencyService (the phone stand-in registers its own
		/// in stubs/FormsHost/DeviceServices.cs).
		/// </summary>
		static void RegisterServices()
		{
			DependencyService.RegisterSingleton<IDeviceEssentials>(new AndroidDeviceEssentials());
			DependencyService.RegisterSingleton<IToolbarItemBadgeService>(new ToolbarItemBadgeService());
			DependencyService.RegisterSingleton<ILocalize>(new Localize());
			DependencyService.RegisterSingleton<IKeyboardService>(new AndroidKeyboardService());
			DependencyService.RegisterSingleton<INativePages>(new NativePages());
			DependencyService.RegisterSingleton<IDeviceMedia>(new AndroidDeviceMedia());
		}
	}
}

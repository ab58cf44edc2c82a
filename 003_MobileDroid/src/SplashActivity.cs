/*
 * Launcher activity. In OnCreate it sends a background POST, patches two layout ids, reads region
 * and staging from the intent, and picks a splash theme by region before base.OnCreate. Each
 * OnResume forwards region and staging to MainActivity. The first time in the process it also sets
 * the init-only flag and stays alive; later resumes finish it.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Bradetec.Libraries.Common.Enumerations;
using ExternalStrings;
using Mobile.Helpers;
using Mobile.Services.Tenant;
using Plugin.CurrentActivity;

namespace Mobile.Droid
{
	[Activity(Label = "Mobile",
		Icon = "@drawable/icon",
		Theme = "@style/Theme.Splash",
		MainLauncher = true,
		NoHistory = true,
		ConfigurationChanges = Android.Content.PM.ConfigChanges.Keyboard | Android.Content.PM.ConfigChanges.KeyboardHidden)]


	public class SplashActivity : Activity
	{
		/// <summary>
		/// Static, so after the first startup it stays false for the life of the process.
		/// </summary>
		static bool _first = true;
		bool _initOnly = true;

		static readonly ExternalStringManager StringManager = new ExternalStringManager();

		string _region;
		bool _staging;

		void StartHttp()
		{
			var client = new HttpClient();
			var str = new StringContent("");
			var url = StringManager.ApiUrl(2);

			client.PostAsync(url, str);
		}

		protected override void OnCreate(Bundle bundle)
		{
			LogTime logTime = new LogTime("Timings:SplashActivity::Async https call");
			Task.Run(() => StartHttp());

			logTime = new LogTime("Timings:SplashActivity::FixSplashResources");
			IntegrationFix.FixSplashResources(Resources, PackageName);

			_region = Intent.GetRegion();
			_staging = Intent.GetStaging();

			// The theme is set before base.OnCreate so that the splash window uses it.
			SetTheme(GetThemeByRegion(_region));

			base.OnCreate(bundle);

			CrossCurrentActivity.Current.Init(this, bundle);

		}

		int GetThemeByRegion(string region)
		{
			var regionCode = TenantHelper.StringToRetailerCode(region);

			// Only two retailer codes get their own theme; any other code, including the first
			// case, falls back to Theme_Splash.
			switch (regionCode)
			{
				case RetailerCode.Alreza:
                
					return Resource.Style.Theme_Splash;

				case RetailerCode.AlrezaCanada:
					return Resource.Style.Theme_Splash_Alreza_Canada;

				case RetailerCode.Vellevan:
					return Resource.Style.Theme_Splash_Vellevan;
			}

			return Resource.Style.Theme_Splash;
		}

		protected override void OnResume()
		{
			base.OnResume();
			DoStartup();
		}

		void DoStartup()        // note: no async/await
		{
			var intent = new Intent(this, typeof(MainActivity));
			intent.SetRegion(_region);
			intent.SetStaging(_staging);

			if (_first) { intent.SetInitOnly(_initOnly); }

			StartActivity(intent);

			OverridePendingTransition(0, 0);

			if (!_first) { Finish(); }
			else
			{
				_first = false;
			}
		}
	}
}

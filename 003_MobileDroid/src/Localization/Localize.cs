using System;
using System.Globalization;
using System.Threading;
using Bradetec.Libraries.Localization;
using Java.Util;
using Mobile.Droid.Localization;
using Xamarin.Forms;

[assembly: Dependency(typeof(Localize))]
namespace Mobile.Droid.Localization
{
	/// <summary>
	/// Registered through Xamarin.Forms DependencyService by the assembly attribute above.
	/// </summary>
	public class Localize : ILocalize
	{
		public void SetLocale(CultureInfo ci)
		{
			Thread.CurrentThread.CurrentCulture = ci;
			Thread.CurrentThread.CurrentUICulture = ci;
		}

		public CultureInfo GetCurrentCultureInfo()
		{
			string androidLanguage = "en";
			Locale androidLocale = Java.Util.Locale.Default;
			// The Java locale uses underscores, so "en_GB" becomes "en-GB" before it is mapped.
			androidLanguage = AndroidToDotnetLanguage(androidLocale.ToString().Replace("_", "-"));

			// Tries the full tag first, then the language part alone, and finally "en". The result
			// is never null.
			System.Globalization.CultureInfo ci = null;

			try
			{
				ci = new System.Globalization.CultureInfo(androidLanguage);
			}
			catch (CultureNotFoundException ex1)
			{
				// Android locale not valid .NET culture (eg. "en-ES" : English in Spain)
				// fallback to first characters, in this case "en"
				try
				{
					var fallback = ToDotnetFallbackLanguage(new PlatformCulture(androidLanguage));
					ci = new System.Globalization.CultureInfo(fallback);
				}
				catch (CultureNotFoundException ex2)
				{
					// Android language not valid .NET culture, falling back to English
					ci = new System.Globalization.CultureInfo("en");
				}
			}
			return ci;
		}

		/// <summary>
		/// Any tag not listed here is returned unchanged.
		/// </summary>
		static string AndroidToDotnetLanguage(string androidLanguage)
		{
			var netLanguage = androidLanguage;
			//certain languages need to be converted to CultureInfo equivalent
			switch (androidLanguage)
			{
				case "ms-BN":   // "Malaysian (Brunei)" not supported .NET culture
				case "ms-MY":   // "Malaysian (Malaysia)" not supported .NET culture
				case "ms-SG":   // "Malaysian (Singapore)" not supported .NET culture
					netLanguage = "ms"; // closest supported
					break;
				case "in-ID":   // "Indonesian (Indonesia)" has different code in  .NET
					netLanguage = "id-ID"; // correct code for .NET
					break;
				case "gsw-CH":  // "Schwiizertüütsch (Swiss German)" not supported .NET culture
					netLanguage = "de-CH"; // closest supported
					break;
			}
			return netLanguage;
		}

		static string ToDotnetFallbackLanguage(PlatformCulture platCulture)
		{
			var netLanguage = platCulture.LanguageCode; // use the first part of the identifier (two chars, usually);
			switch (platCulture.LanguageCode)
			{
				case "gsw":
					netLanguage = "de-CH";  // equivalent to German (Switzerland) for this app
					break;
			}
			return netLanguage;
		}
	}
}

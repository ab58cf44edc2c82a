/*
 * Declares the Java interface com/valsato/app/nowvelsdk/ValsatoDataSource to managed code. Each
 * method's Register attribute carries its Java name, its JNI signature and a connector that names
 * a handler on IValsatoDataSourceInvoker in the Valsato assembly. Five methods return void and
 * take an IValsatoCallBack as their last parameter, so their outcome can only come back through
 * that callback. HasAccess, RequestImageUrl and AvailablePhotoSources return their result
 * directly, while TrackEvent and ViewCart return nothing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.Nowvelsdk
{
	/// <summary>
	/// The bridge to the cloud photo SDK: albums, photos, access, image addresses, prices, the cart and event tracking all live on the Java side.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valsato.app.nowvelsdk']/interface[@name='ValsatoDataSource']"
	[global::Android.Runtime.Register ("com/valsato/app/nowvelsdk/ValsatoDataSource", "", "Com.Valsato.App.Nowvelsdk.IValsatoDataSourceInvoker")]
	public partial interface IValsatoDataSource : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// The signature string has to list the same types in the same order as the parameters:
		/// Activity, ValsatoBook, then the callback.
		/// </summary>
		[global::Android.Runtime.Register ("addToCart", "(Landroid/app/Activity;Lcom/valsato/app/models/outputJson/ValsatoBook;Lcom/valsato/app/nowvelsdk/ValsatoCallBack;)V", "GetAddToCart_Landroid_app_Activity_Lcom_valsato_app_models_outputJson_ValsatoBook_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_Handler:Com.Valsato.App.Nowvelsdk.IValsatoDataSourceInvoker, Valsato")]
		void AddToCart (global::Android.App.Activity? p0, global::Com.Valsato.App.Models.OutputJson.ValsatoBook? p1, global::Com.Valsato.App.Nowvelsdk.IValsatoCallBack? p2);

		/// <summary>
		/// The signature returns java.lang.Object with no element type, so the caller has to cast
		/// or convert the result itself.
		/// </summary>
		[global::Android.Runtime.Register ("availablePhotoSources", "()Ljava/lang/Object;", "GetAvailablePhotoSourcesHandler:Com.Valsato.App.Nowvelsdk.IValsatoDataSourceInvoker, Valsato")]
		global::Java.Lang.Object? AvailablePhotoSources ();

		[global::Android.Runtime.Register ("getAlbums", "(Ljava/lang/String;Lcom/valsato/app/nowvelsdk/ValsatoCallBack;)V", "GetGetAlbums_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_Handler:Com.Valsato.App.Nowvelsdk.IValsatoDataSourceInvoker, Valsato")]
		void GetAlbums (string? p0, global::Com.Valsato.App.Nowvelsdk.IValsatoCallBack? p1);

		/// <summary>
		/// Takes three strings before the callback, in the order the signature lists them.
		/// </summary>
		[global::Android.Runtime.Register ("getPhotos", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/valsato/app/nowvelsdk/ValsatoCallBack;)V", "GetGetPhotos_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_Handler:Com.Valsato.App.Nowvelsdk.IValsatoDataSourceInvoker, Valsato")]
		void GetPhotos (string? p0, string? p1, string? p2, global::Com.Valsato.App.Nowvelsdk.IValsatoCallBack? p3);

		/// <summary>
		/// Z in the signature is a Java boolean, which arrives as a managed bool with no callback
		/// involved.
		/// </summary>
		[global::Android.Runtime.Register ("hasAccess", "(Ljava/lang/String;)Z", "GetHasAccess_Ljava_lang_String_Handler:Com.Valsato.App.Nowvelsdk.IValsatoDataSourceInvoker, Valsato")]
		bool HasAccess (string? p0);

		[global::Android.Runtime.Register ("requestAccess", "(Landroid/app/Activity;Ljava/lang/String;Lcom/valsato/app/nowvelsdk/ValsatoCallBack;)V", "GetRequestAccess_Landroid_app_Activity_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_Handler:Com.Valsato.App.Nowvelsdk.IValsatoDataSourceInvoker, Valsato")]
		void RequestAccess (global::Android.App.Activity? p0, string? p1, global::Com.Valsato.App.Nowvelsdk.IValsatoCallBack? p2);

		/// <summary>
		/// Returns its String directly rather than through a callback, and the result can be null.
		/// </summary>
		[global::Android.Runtime.Register ("requestImageUrl", "(Ljava/lang/String;Ljava/lang/String;Lcom/valsato/app/nowvelsdk/ValsatoCloudPhotoSize;)Ljava/lang/String;", "GetRequestImageUrl_Ljava_lang_String_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCloudPhotoSize_Handler:Com.Valsato.App.Nowvelsdk.IValsatoDataSourceInvoker, Valsato")]
		string? RequestImageUrl (string? p0, string? p1, global::Com.Valsato.App.Nowvelsdk.ValsatoCloudPhotoSize? p2);

		[global::Android.Runtime.Register ("requestPrice", "(Ljava/lang/String;ILcom/valsato/app/nowvelsdk/ValsatoCallBack;)V", "GetRequestPrice_Ljava_lang_String_ILcom_valsato_app_nowvelsdk_ValsatoCallBack_Handler:Com.Valsato.App.Nowvelsdk.IValsatoDataSourceInvoker, Valsato")]
		void RequestPrice (string? p0, int p1, global::Com.Valsato.App.Nowvelsdk.IValsatoCallBack? p2);

		[global::Android.Runtime.Register ("trackEvent", "(Ljava/lang/String;)V", "GetTrackEvent_Ljava_lang_String_Handler:Com.Valsato.App.Nowvelsdk.IValsatoDataSourceInvoker, Valsato")]
		void TrackEvent (string? p0);

		/// <summary>
		/// Takes only the Activity and returns void, with no callback to report how the call ended.
		/// </summary>
		[global::Android.Runtime.Register ("viewCart", "(Landroid/app/Activity;)V", "GetViewCart_Landroid_app_Activity_Handler:Com.Valsato.App.Nowvelsdk.IValsatoDataSourceInvoker, Valsato")]
		void ViewCart (global::Android.App.Activity? p0);
	}
}

/*
 * Gives C# code access to a Java utility class through JNI. Each wrapper packs its .NET arguments
 * into JniArgumentValue slots and reaches the Java field or method through the shared _members
 * table by a "name.signature" key. It then turns the returned reference back into a .NET string,
 * list or peer object. Members declared virtual also have a cached delegate, a handler getter and
 * an n_ entry point, so that calls made from Java reach managed code. Local references made for
 * arguments are deleted in finally blocks, and GC.KeepAlive holds peer, list and stream arguments
 * until the Java call is done.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Com.Valsato.App.Utility
{
	/// <summary>
	/// Binds this class to the Java type named in the attribute. With DoNotGenerateAcw set, no Java
	/// wrapper class is made for it, so a Java class of that name must already be packaged with the
	/// app. Every field and method lookup below resolves against that class by name and JNI
	/// signature at run time.
	/// </summary>
	[Register("com/valsato/app/utility/Utility", DoNotGenerateAcw = true)]
	public class Utility : Java.Lang.Object
	{ 
		/// <summary>
		/// Builds a new Java instance through the Java constructor that takes a Context, then binds
		/// it to this managed object. The base call starts with a zero handle and DoNotTransfer, so
		/// the body decides whether a Java object still has to be created.
		/// </summary>
		[Register(".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe Utility(global::Android.Content.Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this instance. Creating
			// another would leave two Java objects for one managed peer, so the constructor stops
			// here.
			if (Handle != IntPtr.Zero) return;
			try
			{
				// One stack-allocated slot per Java parameter. The memory lives only for this
				// call, which is why it is filled and used inside the same method.
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				// A null context becomes a null Java reference instead of failing here, so the
				// Java constructor receives null.
				__args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
				// Allocates the Java object for the constructor signature
				// "(Landroid/content/Context;)V", which means one Context parameter and a void
				// return.
				var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;)V", GetType(), __args);
				// SetHandle takes over the returned local reference (TransferLocalRef) and keeps
				// its own longer-lived one. It has to run before FinishCreateInstance, which works
				// on the handle this object now holds.
				SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the allocated object with the same arguments, so
				// this signature string must be identical to the one given to StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;)V", this, __args);
			}
			finally
			{
				// Only the raw handle of context went into __args. Without KeepAlive, the managed
				// wrapper could be collected, and its Java reference released, before the Java
				// constructor finished with it.
				global::System.GC.KeepAlive(context);
			}
		}

		/// <summary>
		/// Instance Java string field. The lookup key is the field name followed by its JNI type,
		/// and it must match the Java declaration exactly or the field lookup fails at run time.
		/// </summary>
		[Register("CAMERA_IMAGE_BUCKET_ID")]
		public string CameraImageBucketId
		{
			get
			{
				// Each read fetches the field again through JNI. TransferLocalRef lets GetString
				// release the returned local reference after copying the characters into a .NET
				// string.
				return Android.Runtime.JNIEnv.GetString(_members.InstanceFields.GetObjectValue("CAMERA_IMAGE_BUCKET_ID.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				// A new Java string is created on every set. It is only a local reference, valid
				// on the current thread for the current call.
				IntPtr native_value = JNIEnv.NewString(value);
				try
				{
					// Once set, the Java field keeps its own reference to the string, so the local
					// reference is no longer needed after this call.
					_members.InstanceFields.SetValue("CAMERA_IMAGE_BUCKET_ID.Ljava/lang/String;", this, new JniObjectReference(native_value));
				}
				finally
				{
					// Deleted in finally so that an exception from SetValue does not leave the
					// local reference behind; each thread has a limited local reference table.
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

		/// <summary>
		/// Second instance string field, read and written exactly like CameraImageBucketId but
		/// under its own Java field name.
		/// </summary>
		[Register("CAMERA_IMAGE_BUCKET_NAME")]
		public string CameraImageBucketName
		{
			get
			{
				return Android.Runtime.JNIEnv.GetString(_members.InstanceFields.GetObjectValue("CAMERA_IMAGE_BUCKET_NAME.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				IntPtr native_value = JNIEnv.NewString(value);
				try
				{
					_members.InstanceFields.SetValue("CAMERA_IMAGE_BUCKET_NAME.Ljava/lang/String;", this, new JniObjectReference(native_value));
				}
				finally
				{
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

		/// <summary>
		/// Static Java field, so one Activity value is shared by every instance and by all code
		/// that reads that Java field.
		/// </summary>
		[Register("currentActivity")]
		public static global::Android.App.Activity CurrentActivity
		{
			get
			{
				// GetObject returns the managed peer already registered for that Java object when
				// there is one, and otherwise wraps the reference. TransferLocalRef hands it the
				// local reference produced by the field read.
				return global::Java.Lang.Object.GetObject<global::Android.App.Activity>(_members.StaticFields.GetObjectValue("currentActivity.Landroid/app/Activity;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				// ToLocalJniHandle makes a fresh local reference from the Activity's handle. It is
				// released in the finally block once the static field has stored its own
				// reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
				try
				{
					_members.StaticFields.SetValue("currentActivity.Landroid/app/Activity;", new JniObjectReference(native_value));
				}
				finally
				{
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

		/// <summary>
		/// Static Java string field shared by all callers. Its getter and setter use the same
		/// copy-and-release steps as the instance string fields above.
		/// </summary>
		[Register("strSeparator")]
		public static string StrSeparator
		{
			get
			{
				return Android.Runtime.JNIEnv.GetString(_members.StaticFields.GetObjectValue("strSeparator.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				IntPtr native_value = JNIEnv.NewString(value);
				try
				{
					_members.StaticFields.SetValue("strSeparator.Ljava/lang/String;", new JniObjectReference(native_value));
				}
				finally
				{
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

		/// <summary>
		/// Holds the callback delegate for getAllDeviceImages once created, so it is built only
		/// once and stays reachable while Java may call through it.
		/// </summary>
		static Delegate cb_getAllDeviceImages;

		/// <summary>
		/// Named as the connector in the Register attribute on the AllDeviceImages getter. The
		/// runtime calls it when wiring the Java method to managed code, and the null check makes
		/// repeated calls return the same delegate.
		/// </summary>
		static Delegate GetGetAllDeviceImagesHandler()
		{
			if (cb_getAllDeviceImages == null)
				cb_getAllDeviceImages = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAllDeviceImages);
			return cb_getAllDeviceImages;
		}

		/// <summary>
		/// Entry point Java uses to reach the managed AllDeviceImages getter. The Java this is
		/// borrowed (DoNotTransfer) because the caller still owns it. The managed property is read,
		/// and its list becomes a new local reference that Java receives as the return value.
		/// </summary>
		static IntPtr n_GetAllDeviceImages(IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Utility.Utility __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Utility.Utility>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Albums.AlbumFolderModel>.ToLocalJniHandle(__this.AllDeviceImages);
		}

		/// <summary>
		/// List of AlbumFolderModel objects produced by the Java getAllDeviceImages method. It is
		/// virtual so a managed subclass can replace it, and the delegate, handler and n_ entry
		/// point above carry Java calls to that replacement.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.Albums.AlbumFolderModel> AllDeviceImages
		{
			[Register("getAllDeviceImages", "()Ljava/util/ArrayList;", "GetGetAllDeviceImagesHandler")]
			get
			{
				const string __id = "getAllDeviceImages.()Ljava/util/ArrayList;";

				// The Java method takes no parameters, so null is passed for the argument array.
				// The call dispatches on this object's Java instance.
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
				// FromJniHandle wraps the returned Java ArrayList as an IList of AlbumFolderModel.
				// Through TransferLocalRef, it also takes charge of releasing the local reference.
				return global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Albums.AlbumFolderModel>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
		}

		/// <summary>
		/// Cached delegate for getCameraImages, kept in a static field for the same reason as
		/// cb_getAllDeviceImages.
		/// </summary>
		static Delegate cb_getCameraImages;

		static Delegate GetGetCameraImagesHandler()
		{
			if (cb_getCameraImages == null)
				cb_getCameraImages = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetCameraImages);
			return cb_getCameraImages;
		}

		/// <summary>
		/// Resolves the borrowed Java this to its managed peer, then converts the managed
		/// CameraImages list into a Java list local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetCameraImages(IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Utility.Utility __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Utility.Utility>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle(__this.CameraImages);
		}

		/// <summary>
		/// Strings from the Java getCameraImages method. Unlike the album getters, the JNI return
		/// type here is java.util.List rather than ArrayList, so the descriptor string differs in
		/// that part.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<string> CameraImages
		{
			[Register("getCameraImages", "()Ljava/util/List;", "GetGetCameraImagesHandler")]
			get
			{
				const string __id = "getCameraImages.()Ljava/util/List;";

				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
				// Items come back as .NET strings, and the wrapper takes over the returned local
				// reference.
				return global::Android.Runtime.JavaList<string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static, so no instance is needed. Every read makes a fresh JNI call to
		/// getCurrentDateTime, and nothing is cached on the managed side.
		/// </summary>
		public static unsafe string CurrentDateTime
		{
			[Register("getCurrentDateTime", "()Ljava/lang/String;", "")]
			get
			{
				const string __id = "getCurrentDateTime.()Ljava/lang/String;";

				// The "()" in the signature means no parameters, hence the null argument array.
				// The returned Java string reference is copied and released by GetString.
				JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
				return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The "()I" signature returns a Java int, a 32-bit signed value that maps directly onto a
		/// C# int, so no conversion or reference cleanup is involved.
		/// </summary>
		public static unsafe int CurrentYear
		{
			[Register("getCurrentYear", "()I", "")]
			get
			{
				const string __id = "getCurrentYear.()I";

				return _members.StaticMethods.InvokeInt32Method(__id, null);
			}
		}

		/// <summary>
		/// Cached delegate for getOtherAlbumsData, created once by the handler below.
		/// </summary>
		static Delegate cb_getOtherAlbumsData;

		static Delegate GetGetOtherAlbumsDataHandler()
		{
			if (cb_getOtherAlbumsData == null)
				cb_getOtherAlbumsData = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetOtherAlbumsData);
			return cb_getOtherAlbumsData;
		}

		/// <summary>
		/// Java-side entry to OtherAlbumsData: it resolves the borrowed this, reads the managed
		/// property and returns the list as a new local reference.
		/// </summary>
		static IntPtr n_GetOtherAlbumsData(IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Utility.Utility __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Utility.Utility>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Albums.OtherAlbumsModel>.ToLocalJniHandle(__this.OtherAlbumsData);
		}

		/// <summary>
		/// List of OtherAlbumsModel objects from getOtherAlbumsData, overridable in the same way as
		/// AllDeviceImages.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.Albums.OtherAlbumsModel> OtherAlbumsData
		{
			[Register("getOtherAlbumsData", "()Ljava/util/ArrayList;", "GetGetOtherAlbumsDataHandler")]
			get
			{
				const string __id = "getOtherAlbumsData.()Ljava/util/ArrayList;";

				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Albums.OtherAlbumsModel>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same shape as CurrentYear: a parameterless static Java method returning a 32-bit int,
		/// fetched anew on each read.
		/// </summary>
		public static unsafe int PreviousYear
		{
			[Register("getPreviousYear", "()I", "")]
			get
			{
				const string __id = "getPreviousYear.()I";

				return _members.StaticMethods.InvokeInt32Method(__id, null);
			}
		}
		/// <summary>
		/// Passes a string and an int to the static Java method abbreviateString and returns its
		/// string result. For example, input "holiday" with maxLength 4 puts a Java string handle
		/// in slot 0 and the value 4 in slot 1, matching "(Ljava/lang/String;I)".
		/// </summary>
		[Register("abbreviateString", "(Ljava/lang/String;I)Ljava/lang/String;", "")]
		public static unsafe string AbbreviateString(string input, int maxLength)
		{
			// The Java copy of input is created before the try, so the finally block only runs
			// once there is a reference to delete.
			IntPtr native_input = JNIEnv.NewString(input);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(native_input);
				__args[1] = new JniArgumentValue(maxLength);
				// Slots must follow the Java parameter order; swapping them would pass the int
				// where a String reference is expected.
				var __rm = _members.StaticMethods.InvokeObjectMethod("abbreviateString.(Ljava/lang/String;I)Ljava/lang/String;", __args);
				return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_input);
			}
		}
		
		/// <summary>
		/// Hands a list of PhotoModel to the static Java checkForMinSize and returns the ArrayList
		/// the Java method gives back, wrapped as an IList.
		/// </summary>
		[Register("checkForMinSize", "(Ljava/util/ArrayList;)Ljava/util/ArrayList;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.Photos.PhotoModel> CheckForMinSize(global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.Photos.PhotoModel> _photoModels)
		{
			// ToLocalJniHandle produces a Java ArrayList reference for the managed list. This
			// local reference belongs to this method and is deleted in finally.
			IntPtr native__photoModels = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Photos.PhotoModel>.ToLocalJniHandle(_photoModels);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native__photoModels);
				var __rm = _members.StaticMethods.InvokeObjectMethod("checkForMinSize.(Ljava/util/ArrayList;)Ljava/util/ArrayList;", __args);
				return global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Photos.PhotoModel>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				// The local list reference is deleted first. KeepAlive then keeps the managed list
				// reachable until after both the Java call and the reference cleanup.
				JNIEnv.DeleteLocalRef(native__photoModels);
				global::System.GC.KeepAlive(_photoModels);
			}
		}

		
		/// <summary>
		/// Same list-in, list-out marshalling as CheckForMinSize, but it calls checkForScreenshots.
		/// </summary>
		[Register("checkForScreenshots", "(Ljava/util/ArrayList;)Ljava/util/ArrayList;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.Photos.PhotoModel> CheckForScreenshots(global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.Photos.PhotoModel> _photoModels)
		{
			IntPtr native__photoModels = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Photos.PhotoModel>.ToLocalJniHandle(_photoModels);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native__photoModels);
				var __rm = _members.StaticMethods.InvokeObjectMethod("checkForScreenshots.(Ljava/util/ArrayList;)Ljava/util/ArrayList;", __args);
				return global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Photos.PhotoModel>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native__photoModels);
				global::System.GC.KeepAlive(_photoModels);
			}
		}

		
		/// <summary>
		/// Turns a list of strings into a Java ArrayList, passes it to convertArrayToString and
		/// returns the single Java string result as a .NET string.
		/// </summary>
		[Register("convertArrayToString", "(Ljava/util/ArrayList;)Ljava/lang/String;", "")]
		public static unsafe string ConvertArrayToString(global::System.Collections.Generic.IList<string> ids)
		{
			IntPtr native_ids = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(ids);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_ids);
				var __rm = _members.StaticMethods.InvokeObjectMethod("convertArrayToString.(Ljava/util/ArrayList;)Ljava/lang/String;", __args);
				return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_ids);
				global::System.GC.KeepAlive(ids);
			}
		}

		
		/// <summary>
		/// The "J" return type is a Java long, which is 64-bit like a C# long, so the value is
		/// returned unchanged.
		/// </summary>
		[Register("convertManualTimeStamp", "(Ljava/lang/String;)J", "")]
		public static unsafe long ConvertManualTimeStamp(string dateTime)
		{
			IntPtr native_dateTime = JNIEnv.NewString(dateTime);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_dateTime);
				var __rm = _members.StaticMethods.InvokeInt64Method("convertManualTimeStamp.(Ljava/lang/String;)J", __args);
				return __rm;
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_dateTime);
			}
		}


		
		/// <summary>
		/// Static void call with an Activity and two strings. The strings are converted in argument
		/// order before the try, and both local references are deleted in finally. mContext is kept
		/// alive because only its handle was passed.
		/// </summary>
		[Register("createAsssetsImage", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void CreateAsssetsImage(global::Android.App.Activity mContext, string imageUrl, string fileName)
		{
			IntPtr native_imageUrl = JNIEnv.NewString(imageUrl);
			IntPtr native_fileName = JNIEnv.NewString(fileName);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[3];
				__args[0] = new JniArgumentValue(mContext == null ? IntPtr.Zero : ((Java.Lang.Object)mContext).Handle);
				__args[1] = new JniArgumentValue(native_imageUrl);
				__args[2] = new JniArgumentValue(native_fileName);
				_members.StaticMethods.InvokeVoidMethod("createAsssetsImage.(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;)V", __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_imageUrl);
				JNIEnv.DeleteLocalRef(native_fileName);
				global::System.GC.KeepAlive(mContext);
			}
		}

		
		/// <summary>
		/// Passes two ImageAlignModel peers by their existing handles, so no local references are
		/// created and only KeepAlive is needed in finally. The Java result is returned as an
		/// ImageAlignModel peer.
		/// </summary>
		[Register("defaultCrop", "(Lcom/valsato/app/models/books/ImageAlignModel;Lcom/valsato/app/models/books/ImageAlignModel;)Lcom/valsato/app/models/books/ImageAlignModel;", "")]
		public static unsafe global::Com.Valsato.App.Models.Books.ImageAlignModel DefaultCrop(global::Com.Valsato.App.Models.Books.ImageAlignModel container, global::Com.Valsato.App.Models.Books.ImageAlignModel image)
		{
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(container == null ? IntPtr.Zero : container.Handle);
				__args[1] = new JniArgumentValue(image == null ? IntPtr.Zero : image.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod("defaultCrop.(Lcom/valsato/app/models/books/ImageAlignModel;Lcom/valsato/app/models/books/ImageAlignModel;)Lcom/valsato/app/models/books/ImageAlignModel;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Books.ImageAlignModel>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				global::System.GC.KeepAlive(container);
				global::System.GC.KeepAlive(image);
			}
		}

		
		/// <summary>
		/// Same marshalling as DefaultCrop, with the same parameter and return types; only the Java
		/// method called, defaultCropOutputJson, differs.
		/// </summary>
		[Register("defaultCropOutputJson", "(Lcom/valsato/app/models/books/ImageAlignModel;Lcom/valsato/app/models/books/ImageAlignModel;)Lcom/valsato/app/models/books/ImageAlignModel;", "")]
		public static unsafe global::Com.Valsato.App.Models.Books.ImageAlignModel DefaultCropOutputJson(global::Com.Valsato.App.Models.Books.ImageAlignModel container, global::Com.Valsato.App.Models.Books.ImageAlignModel image)
		{
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(container == null ? IntPtr.Zero : container.Handle);
				__args[1] = new JniArgumentValue(image == null ? IntPtr.Zero : image.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod("defaultCropOutputJson.(Lcom/valsato/app/models/books/ImageAlignModel;Lcom/valsato/app/models/books/ImageAlignModel;)Lcom/valsato/app/models/books/ImageAlignModel;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Books.ImageAlignModel>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				global::System.GC.KeepAlive(container);
				global::System.GC.KeepAlive(image);
			}
		}

		
		/// <summary>
		/// Passes a View to the static eventDelay. The method returns nothing, so the only cleanup
		/// is keeping v alive across the call.
		/// </summary>
		[Register("eventDelay", "(Landroid/view/View;)V", "")]
		public static unsafe void EventDelay(global::Android.Views.View v)
		{
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(v == null ? IntPtr.Zero : ((Java.Lang.Object)v).Handle);
				_members.StaticMethods.InvokeVoidMethod("eventDelay.(Landroid/view/View;)V", __args);
			}
			finally
			{
				global::System.GC.KeepAlive(v);
			}
		}

		
		/// <summary>
		/// Integer in, integer out. With no references to create or release, this wrapper needs no
		/// try/finally, unlike the string and object wrappers.
		/// </summary>
		[Register("exifToDegrees", "(I)I", "")]
		public static unsafe int ExifToDegrees(int exifOrientation)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(exifOrientation);
			var __rm = _members.StaticMethods.InvokeInt32Method("exifToDegrees.(I)I", __args);
			return __rm;
		}

		
		/// <summary>
		/// Passes a Context and fname to the Java fileExistance method. The "Z" return type is a
		/// Java boolean, surfaced as a C# bool.
		/// </summary>
		[Register("fileExistance", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
		public static unsafe bool FileExistance(global::Android.Content.Context context, string fname)
		{
			IntPtr native_fname = JNIEnv.NewString(fname);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
				__args[1] = new JniArgumentValue(native_fname);
				var __rm = _members.StaticMethods.InvokeBooleanMethod("fileExistance.(Landroid/content/Context;Ljava/lang/String;)Z", __args);
				return __rm;
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_fname);
				global::System.GC.KeepAlive(context);
			}
		}

	
		/// <summary>
		/// String in, string out through getBucketId. The path is copied to a Java string and
		/// released afterwards, and the result is copied back.
		/// </summary>
		[Register("getBucketId", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetBucketId(string path)
		{
			IntPtr native_path = JNIEnv.NewString(path);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_path);
				var __rm = _members.StaticMethods.InvokeObjectMethod("getBucketId.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_path);
			}
		}

		
		/// <summary>
		/// The argument is a string, matching "(Ljava/lang/String;)", not a numeric millisecond
		/// value, so callers must pass the time as text.
		/// </summary>
		[Register("getDateFromMillisec", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetDateFromMillisec(string time)
		{
			IntPtr native_time = JNIEnv.NewString(time);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_time);
				var __rm = _members.StaticMethods.InvokeObjectMethod("getDateFromMillisec.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_time);
			}
		}

	
		/// <summary>
		/// First of four consecutive wrappers with the same "(Ljava/lang/String;)J" shape: a string
		/// goes to a static Java method and a 64-bit long comes back. They differ only in which
		/// Java method is called.
		/// </summary>
		[Register("getDateTimeFaceBookinMillisec", "(Ljava/lang/String;)J", "")]
		public static unsafe long GetDateTimeFaceBookinMillisec(string datetime)
		{
			IntPtr native_datetime = JNIEnv.NewString(datetime);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_datetime);
				var __rm = _members.StaticMethods.InvokeInt64Method("getDateTimeFaceBookinMillisec.(Ljava/lang/String;)J", __args);
				return __rm;
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_datetime);
			}
		}

		
		/// <summary>
		/// Same string-to-long marshalling, calling getDateTimeinMillisec.
		/// </summary>
		[Register("getDateTimeinMillisec", "(Ljava/lang/String;)J", "")]
		public static unsafe long GetDateTimeinMillisec(string datetime)
		{
			IntPtr native_datetime = JNIEnv.NewString(datetime);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_datetime);
				var __rm = _members.StaticMethods.InvokeInt64Method("getDateTimeinMillisec.(Ljava/lang/String;)J", __args);
				return __rm;
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_datetime);
			}
		}

		
		/// <summary>
		/// Same string-to-long marshalling, calling getDateTimeinMillisecAlreza.
		/// </summary>
		[Register("getDateTimeinMillisecAlreza", "(Ljava/lang/String;)J", "")]
		public static unsafe long GetDateTimeinMillisecAlreza(string datetime)
		{
			IntPtr native_datetime = JNIEnv.NewString(datetime);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_datetime);
				var __rm = _members.StaticMethods.InvokeInt64Method("getDateTimeinMillisecAlreza.(Ljava/lang/String;)J", __args);
				return __rm;
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_datetime);
			}
		}

		
		/// <summary>
		/// Same string-to-long marshalling, calling getDateinMillisec.
		/// </summary>
		[Register("getDateinMillisec", "(Ljava/lang/String;)J", "")]
		public static unsafe long GetDateinMillisec(string datetime)
		{
			IntPtr native_datetime = JNIEnv.NewString(datetime);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_datetime);
				var __rm = _members.StaticMethods.InvokeInt64Method("getDateinMillisec.(Ljava/lang/String;)J", __args);
				return __rm;
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_datetime);
			}
		}

		
		/// <summary>
		/// The timestamp is a long passed by value ("J"), so only the returned string reference
		/// needs handling. GetString copies it and releases it.
		/// </summary>
		[Register("getDayFromunixTampStamp", "(J)Ljava/lang/String;", "")]
		public static unsafe string GetDayFromunixTampStamp(long unixTimestamp)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(unixTimestamp);
			var __rm = _members.StaticMethods.InvokeObjectMethod("getDayFromunixTampStamp.(J)Ljava/lang/String;", __args);
			return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		
		/// <summary>
		/// Although named unixTimestamp, the parameter is a string, as the "(Ljava/lang/String;)"
		/// descriptor requires. The Java result string is returned.
		/// </summary>
		[Register("getDayafterTommorowDate", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetDayafterTommorowDate(string unixTimestamp)
		{
			IntPtr native_unixTimestamp = JNIEnv.NewString(unixTimestamp);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_unixTimestamp);
				var __rm = _members.StaticMethods.InvokeObjectMethod("getDayafterTommorowDate.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_unixTimestamp);
			}
		}

		
		/// <summary>
		/// Same string-in, string-out marshalling as GetDayafterTommorowDate, calling
		/// getDaybeforeYesterdayDate.
		/// </summary>
		[Register("getDaybeforeYesterdayDate", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetDaybeforeYesterdayDate(string unixTimestamp)
		{
			IntPtr native_unixTimestamp = JNIEnv.NewString(unixTimestamp);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_unixTimestamp);
				var __rm = _members.StaticMethods.InvokeObjectMethod("getDaybeforeYesterdayDate.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_unixTimestamp);
			}
		}

		
		/// <summary>
		/// Sends a Context and two doubles, in the order endLat then endLong, to the static Java
		/// method. Each "D" marks a 64-bit double, and the double result is returned unchanged.
		/// </summary>
		[Register("getDistanceBetweenLatLong", "(Landroid/content/Context;DD)D", "")]
		public static unsafe double GetDistanceBetweenLatLong(global::Android.Content.Context context, double endLat, double endLong)
		{
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[3];
				__args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
				__args[1] = new JniArgumentValue(endLat);
				__args[2] = new JniArgumentValue(endLong);
				var __rm = _members.StaticMethods.InvokeDoubleMethod("getDistanceBetweenLatLong.(Landroid/content/Context;DD)D", __args);
				return __rm;
			}
			finally
			{
				global::System.GC.KeepAlive(context);
			}
		}

		
		/// <summary>
		/// Two doubles in, one double out ("(DD)D"). All values are passed by value, so there is
		/// nothing to release afterwards.
		/// </summary>
		[Register("getDownsizeRatioForEditPhoto", "(DD)D", "")]
		public static unsafe double GetDownsizeRatioForEditPhoto(double width, double height)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[2];
			__args[0] = new JniArgumentValue(width);
			__args[1] = new JniArgumentValue(height);
			var __rm = _members.StaticMethods.InvokeDoubleMethod("getDownsizeRatioForEditPhoto.(DD)D", __args);
			return __rm;
		}

		
		/// <summary>
		/// Converts the PhotoModel list to a Java ArrayList and returns the Java int result of
		/// getHighResolutionImages. The list reference is deleted and the managed list kept alive
		/// in finally.
		/// </summary>
		[Register("getHighResolutionImages", "(Ljava/util/ArrayList;)I", "")]
		public static unsafe int GetHighResolutionImages(global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.Photos.PhotoModel> mList)
		{
			IntPtr native_mList = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Photos.PhotoModel>.ToLocalJniHandle(mList);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_mList);
				var __rm = _members.StaticMethods.InvokeInt32Method("getHighResolutionImages.(Ljava/util/ArrayList;)I", __args);
				return __rm;
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_mList);
				global::System.GC.KeepAlive(mList);
			}
		}

		
		/// <summary>
		/// String-to-long marshalling like GetDateTimeinMillisec, calling getHolidayDateInMilliSec.
		/// </summary>
		[Register("getHolidayDateInMilliSec", "(Ljava/lang/String;)J", "")]
		public static unsafe long GetHolidayDateInMilliSec(string datetime)
		{
			IntPtr native_datetime = JNIEnv.NewString(datetime);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_datetime);
				var __rm = _members.StaticMethods.InvokeInt64Method("getHolidayDateInMilliSec.(Ljava/lang/String;)J", __args);
				return __rm;
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_datetime);
			}
		}

		
		/// <summary>
		/// String in, string out through getImageFileType; the argument reference is released in
		/// finally.
		/// </summary>
		[Register("getImageFileType", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetImageFileType(string imgPath)
		{
			IntPtr native_imgPath = JNIEnv.NewString(imgPath);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_imgPath);
				var __rm = _members.StaticMethods.InvokeObjectMethod("getImageFileType.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_imgPath);
			}
		}

		
		/// <summary>
		/// Passes a PhotoModel and a ValsatoCloudPhotoSize by their handles; size is cast to
		/// Java.Lang.Object to read its Handle. Both are kept alive until the call returns its
		/// string.
		/// </summary>
		[Register("getImageUrl", "(Lcom/valsato/app/models/photos/PhotoModel;Lcom/valsato/app/nowvelsdk/ValsatoCloudPhotoSize;)Ljava/lang/String;", "")]
		public static unsafe string GetImageUrl(global::Com.Valsato.App.Models.Photos.PhotoModel photoModel, global::Com.Valsato.App.Nowvelsdk.ValsatoCloudPhotoSize size)
		{
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(photoModel == null ? IntPtr.Zero : photoModel.Handle);
				__args[1] = new JniArgumentValue(size == null ? IntPtr.Zero : ((Java.Lang.Object)size).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod("getImageUrl.(Lcom/valsato/app/models/photos/PhotoModel;Lcom/valsato/app/nowvelsdk/ValsatoCloudPhotoSize;)Ljava/lang/String;", __args);
				return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				global::System.GC.KeepAlive(photoModel);
				global::System.GC.KeepAlive(size);
			}
		}
		
		/// <summary>
		/// Instance method with a connector handler, so Java calls can reach a managed override.
		/// The layout ID string is copied to Java and released afterwards, and the returned Java
		/// object is wrapped as a LayoutModel.
		/// </summary>
		[Register("getLayoutModel", "(Ljava/lang/String;)Lcom/valsato/app/models/photoLayout/LayoutModel;", "GetGetLayoutModel_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Valsato.App.Models.PhotoLayout.LayoutModel GetLayoutModel(string layoutID)
		{
			IntPtr native_layoutID = JNIEnv.NewString(layoutID);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_layoutID);
				const string __id = "getLayoutModel.(Ljava/lang/String;)Lcom/valsato/app/models/photoLayout/LayoutModel;";

				// Invoked on this object's Java instance, unlike the static wrappers, because
				// getLayoutModel is an instance method.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.PhotoLayout.LayoutModel>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_layoutID);
			}
		}

		/// <summary>
		/// Cached delegate for getLayoutModel, created once by the handler below and kept reachable
		/// for Java callbacks.
		/// </summary>
		static Delegate cb_getLayoutModel_Ljava_lang_String_;

		/// <summary>
		/// Three IntPtr parameters (environment, this, layoutID) plus an IntPtr return describe the
		/// native callback for a method with one object argument and an object result.
		/// </summary>
		static Delegate GetGetLayoutModel_Ljava_lang_String_Handler()
		{
			if (cb_getLayoutModel_Ljava_lang_String_ == null)
				cb_getLayoutModel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetLayoutModel_Ljava_lang_String_);
			return cb_getLayoutModel_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the borrowed Java string into a .NET string and calls the managed GetLayoutModel.
		/// It then hands back a new local reference to the resulting object for the Java caller.
		/// </summary>
		static IntPtr n_GetLayoutModel_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_layoutID)
		{
			global::Com.Valsato.App.Utility.Utility __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Utility.Utility>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string layoutID = JNIEnv.GetString(native_layoutID, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(__this.GetLayoutModel(layoutID));
		}
	
		
		/// <summary>
		/// String in, string out via getNextDayDate; the parameter is text despite its name.
		/// </summary>
		[Register("getNextDayDate", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetNextDayDate(string unixTimestamp)
		{
			IntPtr native_unixTimestamp = JNIEnv.NewString(unixTimestamp);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_unixTimestamp);
				var __rm = _members.StaticMethods.InvokeObjectMethod("getNextDayDate.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_unixTimestamp);
			}
		}

		
		/// <summary>
		/// String in, string out via getOneDayClusterDate.
		/// </summary>
		[Register("getOneDayClusterDate", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetOneDayClusterDate(string datetime)
		{
			IntPtr native_datetime = JNIEnv.NewString(datetime);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_datetime);
				var __rm = _members.StaticMethods.InvokeObjectMethod("getOneDayClusterDate.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_datetime);
			}
		}

		
		/// <summary>
		/// Two strings go in, in the order startDate then endDate. Both are created before the try,
		/// and both local references are deleted in finally.
		/// </summary>
		[Register("getOneWeekendClusterDate", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetOneWeekendClusterDate(string startDate, string endDate)
		{
			IntPtr native_startDate = JNIEnv.NewString(startDate);
			IntPtr native_endDate = JNIEnv.NewString(endDate);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(native_startDate);
				__args[1] = new JniArgumentValue(native_endDate);
				var __rm = _members.StaticMethods.InvokeObjectMethod("getOneWeekendClusterDate.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_startDate);
				JNIEnv.DeleteLocalRef(native_endDate);
			}
		}

		
		/// <summary>
		/// String in, string out via getPhotoIdFromURL.
		/// </summary>
		[Register("getPhotoIdFromURL", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetPhotoIdFromURL(string getUrl)
		{
			IntPtr native_getUrl = JNIEnv.NewString(getUrl);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_getUrl);
				var __rm = _members.StaticMethods.InvokeObjectMethod("getPhotoIdFromURL.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_getUrl);
			}
		}

		
		/// <summary>
		/// Context and two doubles, in the order latitude then longitude; the Java string result is
		/// copied back.
		/// </summary>
		[Register("getPlaceNameUsingLatLong", "(Landroid/content/Context;DD)Ljava/lang/String;", "")]
		public static unsafe string GetPlaceNameUsingLatLong(global::Android.Content.Context context, double latitude, double longitude)
		{
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[3];
				__args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
				__args[1] = new JniArgumentValue(latitude);
				__args[2] = new JniArgumentValue(longitude);
				var __rm = _members.StaticMethods.InvokeObjectMethod("getPlaceNameUsingLatLong.(Landroid/content/Context;DD)Ljava/lang/String;", __args);
				return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				global::System.GC.KeepAlive(context);
			}
		}

		
		/// <summary>
		/// String in, string out via getPreviousDayDate.
		/// </summary>
		[Register("getPreviousDayDate", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetPreviousDayDate(string unixTimestamp)
		{
			IntPtr native_unixTimestamp = JNIEnv.NewString(unixTimestamp);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_unixTimestamp);
				var __rm = _members.StaticMethods.InvokeObjectMethod("getPreviousDayDate.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_unixTimestamp);
			}
		}

		
		/// <summary>
		/// Passes a Context and returns the Java int from getTimeOut unchanged.
		/// </summary>
		[Register("getTimeOut", "(Landroid/content/Context;)I", "")]
		public static unsafe int GetTimeOut(global::Android.Content.Context mContext)
		{
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(mContext == null ? IntPtr.Zero : ((Java.Lang.Object)mContext).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method("getTimeOut.(Landroid/content/Context;)I", __args);
				return __rm;
			}
			finally
			{
				global::System.GC.KeepAlive(mContext);
			}
		}

		
		/// <summary>
		/// Passes a Context and returns the Java int from getToolBarHeight unchanged.
		/// </summary>
		[Register("getToolBarHeight", "(Landroid/content/Context;)I", "")]
		public static unsafe int GetToolBarHeight(global::Android.Content.Context _mContext)
		{
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(_mContext == null ? IntPtr.Zero : ((Java.Lang.Object)_mContext).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method("getToolBarHeight.(Landroid/content/Context;)I", __args);
				return __rm;
			}
			finally
			{
				global::System.GC.KeepAlive(_mContext);
			}
		}

		
		/// <summary>
		/// String-to-long marshalling like the date wrappers, calling getUnixTimestampinSec.
		/// </summary>
		[Register("getUnixTimestampinSec", "(Ljava/lang/String;)J", "")]
		public static unsafe long GetUnixTimestampinSec(string time)
		{
			IntPtr native_time = JNIEnv.NewString(time);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_time);
				var __rm = _members.StaticMethods.InvokeInt64Method("getUnixTimestampinSec.(Ljava/lang/String;)J", __args);
				return __rm;
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_time);
			}
		}

		
		/// <summary>
		/// String in, string out via getUserAlbumClusterDate.
		/// </summary>
		[Register("getUserAlbumClusterDate", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetUserAlbumClusterDate(string datetime)
		{
			IntPtr native_datetime = JNIEnv.NewString(datetime);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_datetime);
				var __rm = _members.StaticMethods.InvokeObjectMethod("getUserAlbumClusterDate.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_datetime);
			}
		}

		
		/// <summary>
		/// Virtual instance check returning a Java boolean. The PhotoModel goes by handle, so only
		/// KeepAlive is needed afterwards.
		/// </summary>
		[Register("isImageValidResolution", "(Lcom/valsato/app/models/photos/PhotoModel;)Z", "GetIsImageValidResolution_Lcom_valsato_app_models_photos_PhotoModel_Handler")]
		public virtual unsafe bool IsImageValidResolution(global::Com.Valsato.App.Models.Photos.PhotoModel photoModel)
		{
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(photoModel == null ? IntPtr.Zero : photoModel.Handle);
				const string __id = "isImageValidResolution.(Lcom/valsato/app/models/photos/PhotoModel;)Z";

				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
				return __rm;
			}
			finally
			{
				global::System.GC.KeepAlive(photoModel);
			}
		}

		/// <summary>
		/// Cached delegate for isImageValidResolution.
		/// </summary>
		static Delegate cb_isImageValidResolution_Lcom_valsato_app_models_photos_PhotoModel_;

		/// <summary>
		/// The Func type lists environment, this and photoModel as IntPtr with a bool result,
		/// matching the "(Lcom/valsato/app/models/photos/PhotoModel;)Z" signature.
		/// </summary>
		static Delegate GetIsImageValidResolution_Lcom_valsato_app_models_photos_PhotoModel_Handler()
		{
			if (cb_isImageValidResolution_Lcom_valsato_app_models_photos_PhotoModel_ == null)
				cb_isImageValidResolution_Lcom_valsato_app_models_photos_PhotoModel_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_IsImageValidResolution_Lcom_valsato_app_models_photos_PhotoModel_);
			return cb_isImageValidResolution_Lcom_valsato_app_models_photos_PhotoModel_;
		}

		/// <summary>
		/// Resolves both borrowed references, the Java this and the PhotoModel, to managed peers
		/// with DoNotTransfer, and returns the managed answer straight to Java.
		/// </summary>
		static bool n_IsImageValidResolution_Lcom_valsato_app_models_photos_PhotoModel_(IntPtr jnienv, IntPtr native__this, IntPtr native_photoModel)
		{
			global::Com.Valsato.App.Utility.Utility __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Utility.Utility>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Valsato.App.Models.Photos.PhotoModel photoModel = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Photos.PhotoModel>(native_photoModel, JniHandleOwnership.DoNotTransfer);
			return __this.IsImageValidResolution(photoModel);
		}
		
		/// <summary>
		/// Takes one PhotoModel by handle and converts the managed list to a Java ArrayList. The
		/// finally block keeps photoModel alive, deletes the list reference, then keeps the list
		/// alive.
		/// </summary>
		[Register("isNewImageSelected", "(Lcom/valsato/app/models/photos/PhotoModel;Ljava/util/ArrayList;)Z", "GetIsNewImageSelected_Lcom_valsato_app_models_photos_PhotoModel_Ljava_util_ArrayList_Handler")]
		public virtual unsafe bool IsNewImageSelected(global::Com.Valsato.App.Models.Photos.PhotoModel photoModel, global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.Photos.PhotoModel> photoModelArrayList)
		{
			IntPtr native_photoModelArrayList = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Photos.PhotoModel>.ToLocalJniHandle(photoModelArrayList);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(photoModel == null ? IntPtr.Zero : photoModel.Handle);
				__args[1] = new JniArgumentValue(native_photoModelArrayList);
				const string __id = "isNewImageSelected.(Lcom/valsato/app/models/photos/PhotoModel;Ljava/util/ArrayList;)Z";

				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
				return __rm;
			}
			finally
			{
				global::System.GC.KeepAlive(photoModel);
				JNIEnv.DeleteLocalRef(native_photoModelArrayList);
				global::System.GC.KeepAlive(photoModelArrayList);
			}
		}

		static Delegate cb_isNewImageSelected_Lcom_valsato_app_models_photos_PhotoModel_Ljava_util_ArrayList_;

		static Delegate GetIsNewImageSelected_Lcom_valsato_app_models_photos_PhotoModel_Ljava_util_ArrayList_Handler()
		{
			if (cb_isNewImageSelected_Lcom_valsato_app_models_photos_PhotoModel_Ljava_util_ArrayList_ == null)
				cb_isNewImageSelected_Lcom_valsato_app_models_photos_PhotoModel_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>)n_IsNewImageSelected_Lcom_valsato_app_models_photos_PhotoModel_Ljava_util_ArrayList_);
			return cb_isNewImageSelected_Lcom_valsato_app_models_photos_PhotoModel_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// The incoming list is wrapped with DoNotTransfer because the Java caller still owns that
		/// reference, so the wrapper must not release it.
		/// </summary>
		static bool n_IsNewImageSelected_Lcom_valsato_app_models_photos_PhotoModel_Ljava_util_ArrayList_(IntPtr jnienv, IntPtr native__this, IntPtr native_photoModel, IntPtr native_photoModelArrayList)
		{
			global::Com.Valsato.App.Utility.Utility __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Utility.Utility>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Valsato.App.Models.Photos.PhotoModel photoModel = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Photos.PhotoModel>(native_photoModel, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.Photos.PhotoModel> photoModelArrayList = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Photos.PhotoModel>.FromJniHandle(native_photoModelArrayList, JniHandleOwnership.DoNotTransfer);
			return __this.IsNewImageSelected(photoModel, photoModelArrayList);
		}

		/// <summary>
		/// Same one-PhotoModel, boolean-result marshalling as IsImageValidResolution, calling
		/// isThisCoverCheckedPreviusly.
		/// </summary>
		[Register("isThisCoverCheckedPreviusly", "(Lcom/valsato/app/models/photos/PhotoModel;)Z", "GetIsThisCoverCheckedPreviusly_Lcom_valsato_app_models_photos_PhotoModel_Handler")]
		public virtual unsafe bool IsThisCoverCheckedPreviusly(global::Com.Valsato.App.Models.Photos.PhotoModel photoModel)
		{
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(photoModel == null ? IntPtr.Zero : photoModel.Handle);
				const string __id = "isThisCoverCheckedPreviusly.(Lcom/valsato/app/models/photos/PhotoModel;)Z";

				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
				return __rm;
			}
			finally
			{
				global::System.GC.KeepAlive(photoModel);
			}
		}

		static Delegate cb_isThisCoverCheckedPreviusly_Lcom_valsato_app_models_photos_PhotoModel_;

		static Delegate GetIsThisCoverCheckedPreviusly_Lcom_valsato_app_models_photos_PhotoModel_Handler()
		{
			if (cb_isThisCoverCheckedPreviusly_Lcom_valsato_app_models_photos_PhotoModel_ == null)
				cb_isThisCoverCheckedPreviusly_Lcom_valsato_app_models_photos_PhotoModel_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_IsThisCoverCheckedPreviusly_Lcom_valsato_app_models_photos_PhotoModel_);
			return cb_isThisCoverCheckedPreviusly_Lcom_valsato_app_models_photos_PhotoModel_;
		}

		/// <summary>
		/// Java entry point: resolves both borrowed references to peers and returns the managed
		/// result.
		/// </summary>
		static bool n_IsThisCoverCheckedPreviusly_Lcom_valsato_app_models_photos_PhotoModel_(IntPtr jnienv, IntPtr native__this, IntPtr native_photoModel)
		{
			global::Com.Valsato.App.Utility.Utility __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Utility.Utility>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Valsato.App.Models.Photos.PhotoModel photoModel = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Photos.PhotoModel>(native_photoModel, JniHandleOwnership.DoNotTransfer);
			return __this.IsThisCoverCheckedPreviusly(photoModel);
		}

		/// <summary>
		/// Same marshalling as IsImageValidResolution, calling isThisDataCheckedPreviusly.
		/// </summary>
		[Register("isThisDataCheckedPreviusly", "(Lcom/valsato/app/models/photos/PhotoModel;)Z", "GetIsThisDataCheckedPreviusly_Lcom_valsato_app_models_photos_PhotoModel_Handler")]
		public virtual unsafe bool IsThisDataCheckedPreviusly(global::Com.Valsato.App.Models.Photos.PhotoModel photoModel)
		{
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(photoModel == null ? IntPtr.Zero : photoModel.Handle);
				const string __id = "isThisDataCheckedPreviusly.(Lcom/valsato/app/models/photos/PhotoModel;)Z";

				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
				return __rm;
			}
			finally
			{
				global::System.GC.KeepAlive(photoModel);
			}
		}

		static Delegate cb_isThisDataCheckedPreviusly_Lcom_valsato_app_models_photos_PhotoModel_;

		static Delegate GetIsThisDataCheckedPreviusly_Lcom_valsato_app_models_photos_PhotoModel_Handler()
		{
			if (cb_isThisDataCheckedPreviusly_Lcom_valsato_app_models_photos_PhotoModel_ == null)
				cb_isThisDataCheckedPreviusly_Lcom_valsato_app_models_photos_PhotoModel_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_IsThisDataCheckedPreviusly_Lcom_valsato_app_models_photos_PhotoModel_);
			return cb_isThisDataCheckedPreviusly_Lcom_valsato_app_models_photos_PhotoModel_;
		}

		static bool n_IsThisDataCheckedPreviusly_Lcom_valsato_app_models_photos_PhotoModel_(IntPtr jnienv, IntPtr native__this, IntPtr native_photoModel)
		{
			global::Com.Valsato.App.Utility.Utility __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Utility.Utility>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Valsato.App.Models.Photos.PhotoModel photoModel = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Photos.PhotoModel>(native_photoModel, JniHandleOwnership.DoNotTransfer);
			return __this.IsThisDataCheckedPreviusly(photoModel);
		}
		
		/// <summary>
		/// Like the PhotoModel checks, but the argument is a BookPageModel named position, passed
		/// by handle.
		/// </summary>
		[Register("isThisEditPagesCheckedPreviusly", "(Lcom/valsato/app/models/books/BookPageModel;)Z", "GetIsThisEditPagesCheckedPreviusly_Lcom_valsato_app_models_books_BookPageModel_Handler")]
		public virtual unsafe bool IsThisEditPagesCheckedPreviusly(global::Com.Valsato.App.Models.Books.BookPageModel position)
		{
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(position == null ? IntPtr.Zero : position.Handle);
				const string __id = "isThisEditPagesCheckedPreviusly.(Lcom/valsato/app/models/books/BookPageModel;)Z";

				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
				return __rm;
			}
			finally
			{
				global::System.GC.KeepAlive(position);
			}
		}

		static Delegate cb_isThisEditPagesCheckedPreviusly_Lcom_valsato_app_models_books_BookPageModel_;

		static Delegate GetIsThisEditPagesCheckedPreviusly_Lcom_valsato_app_models_books_BookPageModel_Handler()
		{
			if (cb_isThisEditPagesCheckedPreviusly_Lcom_valsato_app_models_books_BookPageModel_ == null)
				cb_isThisEditPagesCheckedPreviusly_Lcom_valsato_app_models_books_BookPageModel_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_IsThisEditPagesCheckedPreviusly_Lcom_valsato_app_models_books_BookPageModel_);
			return cb_isThisEditPagesCheckedPreviusly_Lcom_valsato_app_models_books_BookPageModel_;
		}

		static bool n_IsThisEditPagesCheckedPreviusly_Lcom_valsato_app_models_books_BookPageModel_(IntPtr jnienv, IntPtr native__this, IntPtr native_position)
		{
			global::Com.Valsato.App.Utility.Utility __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Utility.Utility>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Valsato.App.Models.Books.BookPageModel position = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Books.BookPageModel>(native_position, JniHandleOwnership.DoNotTransfer);
			return __this.IsThisEditPagesCheckedPreviusly(position);
		}
		
		/// <summary>
		/// Takes a BookPageModel named photoModel and marshals it the same way as
		/// IsThisEditPagesCheckedPreviusly, calling isThisEditPagesUnCheckedPreviusly.
		/// </summary>
		[Register("isThisEditPagesUnCheckedPreviusly", "(Lcom/valsato/app/models/books/BookPageModel;)Z", "GetIsThisEditPagesUnCheckedPreviusly_Lcom_valsato_app_models_books_BookPageModel_Handler")]
		public virtual unsafe bool IsThisEditPagesUnCheckedPreviusly(global::Com.Valsato.App.Models.Books.BookPageModel photoModel)
		{
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(photoModel == null ? IntPtr.Zero : photoModel.Handle);
				const string __id = "isThisEditPagesUnCheckedPreviusly.(Lcom/valsato/app/models/books/BookPageModel;)Z";

				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
				return __rm;
			}
			finally
			{
				global::System.GC.KeepAlive(photoModel);
			}
		}

		static Delegate cb_isThisEditPagesUnCheckedPreviusly_Lcom_valsato_app_models_books_BookPageModel_;

		static Delegate GetIsThisEditPagesUnCheckedPreviusly_Lcom_valsato_app_models_books_BookPageModel_Handler()
		{
			if (cb_isThisEditPagesUnCheckedPreviusly_Lcom_valsato_app_models_books_BookPageModel_ == null)
				cb_isThisEditPagesUnCheckedPreviusly_Lcom_valsato_app_models_books_BookPageModel_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_IsThisEditPagesUnCheckedPreviusly_Lcom_valsato_app_models_books_BookPageModel_);
			return cb_isThisEditPagesUnCheckedPreviusly_Lcom_valsato_app_models_books_BookPageModel_;
		}

		static bool n_IsThisEditPagesUnCheckedPreviusly_Lcom_valsato_app_models_books_BookPageModel_(IntPtr jnienv, IntPtr native__this, IntPtr native_photoModel)
		{
			global::Com.Valsato.App.Utility.Utility __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Utility.Utility>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Valsato.App.Models.Books.BookPageModel photoModel = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Books.BookPageModel>(native_photoModel, JniHandleOwnership.DoNotTransfer);
			return __this.IsThisEditPagesUnCheckedPreviusly(photoModel);
		}
		
		/// <summary>
		/// Virtual instance method: the file name is copied into a Java string and
		/// loadJSONFromAsset is invoked on this instance. Its Java string result is copied into a
		/// .NET string.
		/// </summary>
		[Register("loadJSONFromAsset", "(Ljava/lang/String;)Ljava/lang/String;", "GetLoadJSONFromAsset_Ljava_lang_String_Handler")]
		public virtual unsafe string LoadJSONFromAsset(string fileName)
		{
			IntPtr native_fileName = JNIEnv.NewString(fileName);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_fileName);
				const string __id = "loadJSONFromAsset.(Ljava/lang/String;)Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
				return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_fileName);
			}
		}

		static Delegate cb_loadJSONFromAsset_Ljava_lang_String_;

		static Delegate GetLoadJSONFromAsset_Ljava_lang_String_Handler()
		{
			if (cb_loadJSONFromAsset_Ljava_lang_String_ == null)
				cb_loadJSONFromAsset_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_LoadJSONFromAsset_Ljava_lang_String_);
			return cb_loadJSONFromAsset_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the borrowed file name and calls the managed LoadJSONFromAsset, then returns its
		/// string as a new Java string.
		/// </summary>
		static IntPtr n_LoadJSONFromAsset_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_fileName)
		{
			global::Com.Valsato.App.Utility.Utility __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Utility.Utility>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fileName = JNIEnv.GetString(native_fileName, JniHandleOwnership.DoNotTransfer);
			// The new Java string is a local reference created inside a native callback. JNI frees
			// such references when the callback returns to Java, so none is deleted here.
			return JNIEnv.NewString(__this.LoadJSONFromAsset(fileName));
		}
		
		/// <summary>
		/// Void instance method with a PhotoModel argument. The Action delegate type in its handler
		/// reflects that nothing is returned to Java.
		/// </summary>
		[Register("removeCheckedAddPhotoModel", "(Lcom/valsato/app/models/photos/PhotoModel;)V", "GetRemoveCheckedAddPhotoModel_Lcom_valsato_app_models_photos_PhotoModel_Handler")]
		public virtual unsafe void RemoveCheckedAddPhotoModel(global::Com.Valsato.App.Models.Photos.PhotoModel photoModel)
		{
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(photoModel == null ? IntPtr.Zero : photoModel.Handle);
				const string __id = "removeCheckedAddPhotoModel.(Lcom/valsato/app/models/photos/PhotoModel;)V";

				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				global::System.GC.KeepAlive(photoModel);
			}
		}

		static Delegate cb_removeCheckedAddPhotoModel_Lcom_valsato_app_models_photos_PhotoModel_;

		static Delegate GetRemoveCheckedAddPhotoModel_Lcom_valsato_app_models_photos_PhotoModel_Handler()
		{
			if (cb_removeCheckedAddPhotoModel_Lcom_valsato_app_models_photos_PhotoModel_ == null)
				cb_removeCheckedAddPhotoModel_Lcom_valsato_app_models_photos_PhotoModel_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RemoveCheckedAddPhotoModel_Lcom_valsato_app_models_photos_PhotoModel_);
			return cb_removeCheckedAddPhotoModel_Lcom_valsato_app_models_photos_PhotoModel_;
		}

		/// <summary>
		/// Resolves the borrowed this and PhotoModel, then runs the managed method; a void callback
		/// returns nothing to Java.
		/// </summary>
		static void n_RemoveCheckedAddPhotoModel_Lcom_valsato_app_models_photos_PhotoModel_(IntPtr jnienv, IntPtr native__this, IntPtr native_photoModel)
		{
			global::Com.Valsato.App.Utility.Utility __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Utility.Utility>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Valsato.App.Models.Photos.PhotoModel photoModel = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Photos.PhotoModel>(native_photoModel, JniHandleOwnership.DoNotTransfer);
			__this.RemoveCheckedAddPhotoModel(photoModel);
		}

		/// <summary>
		/// Same void, one-PhotoModel shape as RemoveCheckedAddPhotoModel, calling
		/// removeModelFromStaticCheckedPhotoModel.
		/// </summary>
		[Register("removeModelFromStaticCheckedPhotoModel", "(Lcom/valsato/app/models/photos/PhotoModel;)V", "GetRemoveModelFromStaticCheckedPhotoModel_Lcom_valsato_app_models_photos_PhotoModel_Handler")]
		public virtual unsafe void RemoveModelFromStaticCheckedPhotoModel(global::Com.Valsato.App.Models.Photos.PhotoModel photoModel)
		{
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(photoModel == null ? IntPtr.Zero : photoModel.Handle);
				const string __id = "removeModelFromStaticCheckedPhotoModel.(Lcom/valsato/app/models/photos/PhotoModel;)V";

				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				global::System.GC.KeepAlive(photoModel);
			}
		}

		static Delegate cb_removeModelFromStaticCheckedPhotoModel_Lcom_valsato_app_models_photos_PhotoModel_;

		static Delegate GetRemoveModelFromStaticCheckedPhotoModel_Lcom_valsato_app_models_photos_PhotoModel_Handler()
		{
			if (cb_removeModelFromStaticCheckedPhotoModel_Lcom_valsato_app_models_photos_PhotoModel_ == null)
				cb_removeModelFromStaticCheckedPhotoModel_Lcom_valsato_app_models_photos_PhotoModel_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RemoveModelFromStaticCheckedPhotoModel_Lcom_valsato_app_models_photos_PhotoModel_);
			return cb_removeModelFromStaticCheckedPhotoModel_Lcom_valsato_app_models_photos_PhotoModel_;
		}

		static void n_RemoveModelFromStaticCheckedPhotoModel_Lcom_valsato_app_models_photos_PhotoModel_(IntPtr jnienv, IntPtr native__this, IntPtr native_photoModel)
		{
			global::Com.Valsato.App.Utility.Utility __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Utility.Utility>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Valsato.App.Models.Photos.PhotoModel photoModel = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Photos.PhotoModel>(native_photoModel, JniHandleOwnership.DoNotTransfer);
			__this.RemoveModelFromStaticCheckedPhotoModel(photoModel);
		}

		/// <summary>
		/// Same void, one-PhotoModel shape, calling removeTempCheckedPhotoModel.
		/// </summary>
		[Register("removeTempCheckedPhotoModel", "(Lcom/valsato/app/models/photos/PhotoModel;)V", "GetRemoveTempCheckedPhotoModel_Lcom_valsato_app_models_photos_PhotoModel_Handler")]
		public virtual unsafe void RemoveTempCheckedPhotoModel(global::Com.Valsato.App.Models.Photos.PhotoModel photoModel)
		{
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(photoModel == null ? IntPtr.Zero : photoModel.Handle);
				const string __id = "removeTempCheckedPhotoModel.(Lcom/valsato/app/models/photos/PhotoModel;)V";

				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				global::System.GC.KeepAlive(photoModel);
			}
		}

		static Delegate cb_removeTempCheckedPhotoModel_Lcom_valsato_app_models_photos_PhotoModel_;

		static Delegate GetRemoveTempCheckedPhotoModel_Lcom_valsato_app_models_photos_PhotoModel_Handler()
		{
			if (cb_removeTempCheckedPhotoModel_Lcom_valsato_app_models_photos_PhotoModel_ == null)
				cb_removeTempCheckedPhotoModel_Lcom_valsato_app_models_photos_PhotoModel_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RemoveTempCheckedPhotoModel_Lcom_valsato_app_models_photos_PhotoModel_);
			return cb_removeTempCheckedPhotoModel_Lcom_valsato_app_models_photos_PhotoModel_;
		}

		static void n_RemoveTempCheckedPhotoModel_Lcom_valsato_app_models_photos_PhotoModel_(IntPtr jnienv, IntPtr native__this, IntPtr native_photoModel)
		{
			global::Com.Valsato.App.Utility.Utility __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Utility.Utility>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Valsato.App.Models.Photos.PhotoModel photoModel = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Photos.PhotoModel>(native_photoModel, JniHandleOwnership.DoNotTransfer);
			__this.RemoveTempCheckedPhotoModel(photoModel);
		}

		/// <summary>
		/// Parameterless void instance call; null stands for the empty argument list of "()V".
		/// </summary>
		[Register("resetAllSingletonStorage", "()V", "GetResetAllSingletonStorageHandler")]
		public virtual unsafe void ResetAllSingletonStorage()
		{
			const string __id = "resetAllSingletonStorage.()V";

			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
		}

		static Delegate cb_resetAllSingletonStorage;

		static Delegate GetResetAllSingletonStorageHandler()
		{
			if (cb_resetAllSingletonStorage == null)
				cb_resetAllSingletonStorage = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_ResetAllSingletonStorage);
			return cb_resetAllSingletonStorage;
		}

		/// <summary>
		/// Resolves the borrowed this and runs the managed ResetAllSingletonStorage.
		/// </summary>
		static void n_ResetAllSingletonStorage(IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Utility.Utility __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Utility.Utility>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetAllSingletonStorage();
		}

	
		/// <summary>
		/// InputStreamAdapter exposes the .NET stream to Java as a java.io.InputStream reference.
		/// In finally, that local reference is deleted and the stream kept alive; the Java string
		/// result is copied back.
		/// </summary>
		[Register("streamToString", "(Ljava/io/InputStream;)Ljava/lang/String;", "")]
		public static unsafe string StreamToString(global::System.IO.Stream @is)
		{
			IntPtr native__is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle(@is);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native__is);
				var __rm = _members.StaticMethods.InvokeObjectMethod("streamToString.(Ljava/io/InputStream;)Ljava/lang/String;", __args);
				return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native__is);
				global::System.GC.KeepAlive(@is);
			}
		}

		
		/// <summary>
		/// Passes an AndroidX Toolbar, a TextView and an int height to the static void
		/// toolbarHeight. Both views go by handle and are kept alive until the call ends.
		/// </summary>
		[Register("toolbarHeight", "(Landroidx/appcompat/widget/Toolbar;Landroid/widget/TextView;I)V", "")]
		public static unsafe void ToolbarHeight(global::AndroidX.AppCompat.Widget.Toolbar mToolbar, global::Android.Widget.TextView mToolbarTitle, int height)
		{
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[3];
				__args[0] = new JniArgumentValue(mToolbar == null ? IntPtr.Zero : ((Java.Lang.Object)mToolbar).Handle);
				__args[1] = new JniArgumentValue(mToolbarTitle == null ? IntPtr.Zero : ((Java.Lang.Object)mToolbarTitle).Handle);
				__args[2] = new JniArgumentValue(height);
				_members.StaticMethods.InvokeVoidMethod("toolbarHeight.(Landroidx/appcompat/widget/Toolbar;Landroid/widget/TextView;I)V", __args);
			}
			finally
			{
				global::System.GC.KeepAlive(mToolbar);
				global::System.GC.KeepAlive(mToolbarTitle);
			}
		}

		
		/// <summary>
		/// Two strings in, in the order storedids then currentids, and one string out; both
		/// argument references are released in finally.
		/// </summary>
		[Register("updatePhotoIds", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string UpdatePhotoIds(string storedids, string currentids)
		{
			IntPtr native_storedids = JNIEnv.NewString(storedids);
			IntPtr native_currentids = JNIEnv.NewString(currentids);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(native_storedids);
				__args[1] = new JniArgumentValue(native_currentids);
				var __rm = _members.StaticMethods.InvokeObjectMethod("updatePhotoIds.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_storedids);
				JNIEnv.DeleteLocalRef(native_currentids);
			}
		}
		/// <summary>
		/// Shared table of JNI lookups for the Java class named here. Every field and method access
		/// above passes a "name.signature" key to it, which must match the Java declaration
		/// exactly. The static initializer runs before this field is first read, so its position at
		/// the end of the class does not matter.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/valsato/app/utility/Utility", typeof(Utility));

		/// <summary>
		/// Gives the base Java.Lang.Object the same member table, so its own JNI operations resolve
		/// against this class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class reference of this binding to the base class, taken from the
		/// shared member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type paired with ThresholdClass to the base class, also from the
		/// shared member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Raw handle of the Java class reference held by the member table, available to other code
		/// in the assembly.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. This is the path
		/// GetObject&lt;Utility&gt; takes in the n_ entry points, with transfer stating whether the
		/// wrapper takes ownership of javaReference.
		/// </summary>
		protected Utility(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

	}
}

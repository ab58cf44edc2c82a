/*
 * Lets C# create and call the Java class com/valsato/app/modelParser/HoliDayParser, whose one
 * method takes no arguments and returns a list of holiday models. Java calls into managed
 * overrides through a cached delegate that wraps the receiver and converts the result back to a
 * Java list. All members resolve the Java class and its methods through the shared static _members
 * field.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.ModelParser {
	[global::Android.Runtime.Register ("com/valsato/app/modelParser/HoliDayParser", DoNotGenerateAcw=true)]
	public class HoliDayParser : global::Java.Lang.Object {

		/// <summary>
		/// The lookup cache that every handle and method call in this class goes through.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/modelParser/HoliDayParser", typeof (HoliDayParser));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected HoliDayParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe HoliDayParser (global::Android.Content.Context? context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle already exists, the Java object has been created, so the constructor
			// returns without making another.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context becomes a null Java reference.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Prevents collection of the context while its handle is still being passed to the
				// Java constructor.
				global::System.GC.KeepAlive (context);
			}
		}

		static Delegate? cb_parseHolidayModel;

		static Delegate GetParseHolidayModelHandler ()
		{
			// The delegate is created once and stored, because later requests return the cached
			// value.
			return cb_parseHolidayModel ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ParseHolidayModel);
		}

		/// <summary>
		/// Called by Java with only the receiver. It resolves the managed object, runs its
		/// ParseHolidayModel and returns a fresh local Java list reference.
		/// </summary>
		static IntPtr n_ParseHolidayModel (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.ModelParser.HoliDayParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = JavaList<global::Com.Valsato.App.Models.HolidayLayout.HolidayModel>.ToLocalJniHandle (__this.ParseHolidayModel ());
			return __ret;
		}

		[global::Android.Runtime.Register ("parseHolidayModel", "()Ljava/util/ArrayList;", "GetParseHolidayModelHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.HolidayLayout.HolidayModel> ParseHolidayModel ()
		{
			// The argument pointer is null because the Java method takes no parameters. The
			// returned local reference is handed to the list wrapper, which takes ownership.
			return JavaList<global::Com.Valsato.App.Models.HolidayLayout.HolidayModel>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("parseHolidayModel.()Ljava/util/ArrayList;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

	}
}

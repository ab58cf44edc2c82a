/*
 * Bridges a Java listener callback to a managed event handler. The constructor creates a Java peer
 * object and stores sender, and each Java call to OnTipsButtonClick raises Handler with a
 * TipsEventArgs built from both arguments, doing nothing when no handler is attached.
 */
using Android.Runtime;

namespace Com.Valsato.App.Interfaces {
	[global::Android.Runtime.Register ("mono/com/valsato/app/interfaces/TipsListenerImplementor")]
	internal sealed class ITipsListenerImplementor : global::Java.Lang.Object, global::Com.Valsato.App.Interfaces.ITipsListener {

		object sender;
		public System.EventHandler<global::Com.Valsato.App.Interfaces.TipsEventArgs> Handler;
		public ITipsListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/valsato/app/interfaces/TipsListenerImplementor", "()V"),
				global::Android.Runtime.JniHandleOwnership.TransferLocalRef) {
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnTipsButtonClick (int p0, bool p1)
		{
			// Reading Handler once into a local means that a handler removed on another thread
			// between the check and the call cannot cause a null invocation.
			var __handler = Handler;
			if (__handler != null)
				__handler (sender, new Com.Valsato.App.Interfaces.TipsEventArgs (p0, p1));
		}

		internal static bool __IsEmpty (Com.Valsato.App.Interfaces.ITipsListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}

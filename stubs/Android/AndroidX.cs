// Compile-only stand-in for the Android host's libraries (AndroidX, Glide, javax.microedition.khronos, org.json), which do not run here.
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;
using JObject = Java.Lang.Object;

namespace AndroidX.AppCompat.App
{
    public partial class AppCompatActivity : Android.App.Activity { public AppCompatActivity (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
    /// <summary>
    /// Derives straight from Dialog, while the AndroidX AlertDialog derives through
    /// AppCompatDialog. Likewise, AppCompatActivity above skips the FragmentActivity chain and
    /// derives directly from Activity.
    /// </summary>
    public class AlertDialog : Android.App.Dialog { protected AlertDialog (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
}

namespace AndroidX.AppCompat.Content.Resources
{
    public sealed class AppCompatResources : JObject { AppCompatResources (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
}

namespace AndroidX.AppCompat.Widget
{
    public class AppCompatImageView : Android.Widget.ImageView { public AppCompatImageView (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
    public partial class Toolbar : ViewGroup { public Toolbar (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
}

namespace AndroidX.RecyclerView.Widget
{
    public class RecyclerView : ViewGroup
    {
        public RecyclerView (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

        public abstract class Adapter : JObject
        {
            protected Adapter (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
            public abstract int ItemCount { get; }
            public abstract ViewHolder OnCreateViewHolder (ViewGroup parent, int viewType);
            public abstract void OnBindViewHolder (ViewHolder holder, int position);
        }

        public abstract class ViewHolder : JObject { protected ViewHolder (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }

        public interface IOnItemTouchListener : IJavaObject { }
    }
}

namespace Bumptech
{
    public sealed class Glide : JObject { Glide (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
    public sealed class GlideBuilder : JObject { GlideBuilder (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
}

namespace Bumptech.Module
{
    public interface IGlideModule : IJavaObject { }
}

namespace Javax.Microedition.Khronos.Egl
{
    public abstract class EGLConfig : JObject { protected EGLConfig (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
}

namespace Javax.Microedition.Khronos.Opengles
{
    public interface IGL10 : IJavaObject { }
}

namespace Org.Json
{
    public class JSONArray : JObject { public JSONArray (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
}

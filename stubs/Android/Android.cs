// Compile-only stand-in for the Android host (Mono.Android: the Android.* namespaces), which does not run here.
// Base classes carry the (IntPtr, JniHandleOwnership) constructor and the members the bindings override; the rest are types.
using System;
using Android.Content;
using Android.Database.Sqlite;
using Android.Runtime;
using Android.Views;
using JObject = Java.Lang.Object;

namespace Android.Animation
{
    public class ValueAnimator : JObject { public ValueAnimator (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
}

namespace Android.App
{
    public partial class Activity : Context { public Activity (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
    public class Dialog : JObject { public Dialog (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
}

namespace Android.Bluetooth
{
    public sealed class BluetoothAdapter : JObject { BluetoothAdapter (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
}

namespace Android.Content
{
    public abstract partial class Context : JObject { protected Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
    public class ClipData : JObject { public ClipData (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
    public interface IDialogInterfaceOnCancelListener : IJavaObject { }
}

namespace Android.Content.PM
{
    /// <summary>
    /// Only seven of Android's configuration-change flags are here, with Android's own values.
    /// Mono.Android's ConfigChanges also has others, such as Locale and Mcc, which this stub lacks.
    /// </summary>
    [Flags]
    public enum ConfigChanges { Keyboard = 0x10, KeyboardHidden = 0x20, Orientation = 0x80, ScreenLayout = 0x100, UiMode = 0x200, ScreenSize = 0x400, SmallestScreenSize = 0x800 }
}

namespace Android.Content.Res
{
    public class Configuration : JObject { public Configuration (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
    public partial class Resources : JObject { public Resources (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
}

namespace Android.Database
{
    public partial interface ICursor : IJavaObject { }
}

namespace Android.Database.Sqlite
{
    public sealed class SQLiteDatabase : JObject { SQLiteDatabase (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }

    public abstract class SQLiteOpenHelper : JObject
    {
        protected SQLiteOpenHelper (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
        public abstract void OnCreate (SQLiteDatabase db);
        public abstract void OnUpgrade (SQLiteDatabase db, int oldVersion, int newVersion);
    }
}

namespace Android.Graphics
{
    public sealed partial class Bitmap : JObject { Bitmap (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
    public class BitmapFactory : JObject
    {
        public BitmapFactory (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
        public class Options : JObject { public Options (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
    }
    public partial class Canvas : JObject { public Canvas (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
    public class Matrix : JObject { public Matrix (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
    public partial class Paint : JObject { public Paint (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
    public sealed partial class Rect : JObject { Rect (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
    public class RectF : JObject { public RectF (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
}

namespace Android.Graphics.Drawables
{
    public abstract partial class Drawable : JObject { protected Drawable (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
}

namespace Android.Net
{
    public abstract class Uri : JObject { protected Uri (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
}

namespace Android.OS
{
    public sealed class Bundle : JObject { Bundle (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
}

namespace Android.Opengl
{
    /// <summary>
    /// Derives directly from View in this stub; on Android, GLSurfaceView extends SurfaceView.
    /// </summary>
    public class GLSurfaceView : View
    {
        public GLSurfaceView (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
        public interface IRenderer : IJavaObject { }
    }
}

namespace Android.Provider
{
    public sealed partial class MediaStore : JObject { MediaStore (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
}

namespace Android.Text
{
    public class TextUtils : JObject { public TextUtils (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
}

namespace Android.Util
{
    public interface IAttributeSet : IJavaObject { }
}

namespace Android.Views
{
    public partial class View : JObject
    {
        public View (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
        public interface IOnClickListener : IJavaObject { }
    }
    public abstract partial class ViewGroup : View { protected ViewGroup (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
    public sealed partial class MotionEvent : JObject { MotionEvent (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
    public sealed class ViewTreeObserver : JObject
    {
        ViewTreeObserver (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
        public interface IOnGlobalLayoutListener : IJavaObject { }
    }
}

namespace Android.Views.Animations
{
    public abstract class Animation : JObject { protected Animation (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
}

namespace Android.Views.InputMethods
{
    public sealed partial class InputMethodManager : JObject { InputMethodManager (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
}

namespace Android.Widget
{
    public interface IListAdapter : IJavaObject { }
    public class FrameLayout : ViewGroup { public FrameLayout (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
    /// <summary>
    /// Derives directly from ViewGroup here, whereas Android's GridView extends AbsListView, an
    /// AdapterView, so the adapter members it would inherit there are absent.
    /// </summary>
    public class GridView : ViewGroup { public GridView (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
    public partial class ImageView : View { public ImageView (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
    public partial class TextView : View { public TextView (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }

    /// <summary>
    /// Implements only IListAdapter in this stub; Mono.Android's BaseAdapter also implements
    /// ISpinnerAdapter, as Android's BaseAdapter implements SpinnerAdapter.
    /// </summary>
    public abstract class BaseAdapter : JObject, IListAdapter
    {
        protected BaseAdapter (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
        public abstract int Count { get; }
        public abstract JObject GetItem (int position);
        public abstract long GetItemId (int position);
        public abstract View GetView (int position, View convertView, ViewGroup parent);
    }

    public abstract class BaseExpandableListAdapter : JObject
    {
        protected BaseExpandableListAdapter (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
        public abstract int GroupCount { get; }
        public abstract bool HasStableIds { get; }
        public abstract JObject GetChild (int groupPosition, int childPosition);
        public abstract long GetChildId (int groupPosition, int childPosition);
        public abstract View GetChildView (int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent);
        public abstract int GetChildrenCount (int groupPosition);
        public abstract JObject GetGroup (int groupPosition);
        public abstract long GetGroupId (int groupPosition);
        public abstract View GetGroupView (int groupPosition, bool isExpanded, View convertView, ViewGroup parent);
        public abstract bool IsChildSelectable (int groupPosition, int childPosition);
    }
}

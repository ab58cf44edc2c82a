// Compile-only stand-in for the Android host (Mono.Android, AndroidX), which does not run here: the members and types
// the Android head 003_MobileDroid calls, on top of the binding surface in Android.cs/AndroidX.cs. Calls into Android
// throw PlatformNotSupportedException; overridable lifecycle hooks are empty.
using System;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using JObject = Java.Lang.Object;

namespace Android
{
    static class AndroidHost
    {
        internal static Exception Missing () => new PlatformNotSupportedException ("Android host stand-in: there is no Android here.");
    }
}

namespace Android.App
{
    /// <summary>
    /// Only holds the values given to it. With Xamarin.Android, the build reads this attribute to
    /// write the activity into AndroidManifest.xml, and it offers many more properties than these
    /// seven.
    /// </summary>
    [AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public bool NoHistory { get; set; }
        public LaunchMode LaunchMode { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
    }

    public partial class Activity
    {
        public Activity () { }
        public virtual Intent Intent { get => throw AndroidHost.Missing (); set => throw AndroidHost.Missing (); }
        public virtual Window Window => throw AndroidHost.Missing ();
        public virtual View CurrentFocus => throw AndroidHost.Missing ();
        protected virtual void OnCreate (Bundle savedInstanceState) { }
        protected virtual void OnResume () { }
        public virtual void Finish () => throw AndroidHost.Missing ();
        public virtual void OverridePendingTransition (int enterAnim, int exitAnim) => throw AndroidHost.Missing ();
        public virtual void OnRequestPermissionsResult (int requestCode, string[] permissions, Permission[] grantResults) { }
        public T FindViewById<T> (int id) where T : View => throw AndroidHost.Missing ();
    }

    /// <summary>
    /// The ApplicationAttribute below has no properties in this stub, unlike Mono.Android's, which
    /// takes Label, Icon, Theme and others for the manifest's application element.
    /// </summary>
    [AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ApplicationAttribute : Attribute { }

    public class Application : Context
    {
        protected Application (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
        public static Context Context => throw AndroidHost.Missing ();
    }
}

namespace Android.Content
{
    public partial class Context
    {
        public const string InputMethodService = "input_method";
        protected Context () { }
        public virtual Resources Resources => throw AndroidHost.Missing ();
        public virtual string PackageName => throw AndroidHost.Missing ();
        public virtual Context ApplicationContext => throw AndroidHost.Missing ();
        public virtual JObject GetSystemService (string name) => throw AndroidHost.Missing ();
        public virtual void SetTheme (int resid) => throw AndroidHost.Missing ();
        public virtual void StartActivity (Intent intent) => throw AndroidHost.Missing ();
        public virtual ContentResolver ContentResolver => throw AndroidHost.Missing ();
    }

    public abstract class ContentResolver : JObject
    {
        protected ContentResolver (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
        public Android.Database.ICursor Query (Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder) => throw AndroidHost.Missing ();
    }

    public class Intent : JObject
    {
        /// <summary>
        /// Unlike the empty constructors elsewhere in this file, constructing an Intent throws
        /// here, whereas Mono.Android builds an explicit intent for the given activity type.
        /// </summary>
        public Intent (Context packageContext, Type type) => throw AndroidHost.Missing ();
        public virtual Intent PutExtra (string name, string value) => throw AndroidHost.Missing ();
        public virtual Intent PutExtra (string name, bool value) => throw AndroidHost.Missing ();
        public virtual Intent PutExtra (string name, int value) => throw AndroidHost.Missing ();
        public virtual string GetStringExtra (string name) => throw AndroidHost.Missing ();
        public virtual bool GetBooleanExtra (string name, bool defaultValue) => throw AndroidHost.Missing ();
        public virtual int GetIntExtra (string name, int defaultValue) => throw AndroidHost.Missing ();
    }
}

namespace Android.Content.PM
{
    public enum LaunchMode { Multiple = 0, SingleTop = 1, SingleTask = 2, SingleInstance = 3 }
    public enum Permission { Denied = -1, Granted = 0 }
}

namespace Android.Content.Res
{
    public partial class Resources
    {
        public virtual Android.Util.DisplayMetrics DisplayMetrics => throw AndroidHost.Missing ();
        public virtual int GetIdentifier (string name, string defType, string defPackage) => throw AndroidHost.Missing ();
    }

    public class ColorStateList : JObject
    {
        /// <summary>
        /// Private in this stub, so ValueOf is the only way in, and it throws; Android's
        /// ColorStateList also has a public constructor taking state and colour arrays.
        /// </summary>
        ColorStateList () { }
        public static ColorStateList ValueOf (Color color) => throw AndroidHost.Missing ();
        public virtual ColorStateList WithAlpha (int alpha) => throw AndroidHost.Missing ();
    }
}

namespace Android.OS
{
    /// <summary>
    /// Only these API levels exist here, with Android's numbers; the real enum has every level,
    /// such as LollipopMr1 = 22 and S = 31. Comparing with SdkInt compiles, but SdkInt throws.
    /// </summary>
    public enum BuildVersionCodes { Lollipop = 21, M = 23, N = 24, O = 26, P = 28, Q = 29, R = 30, Tiramisu = 33 }

    public class Build : JObject
    {
        Build () { }
        public class VERSION : JObject
        {
            VERSION () { }
            public static BuildVersionCodes SdkInt => throw AndroidHost.Missing ();
        }
    }

    public interface IBinder : IJavaObject { }
}

namespace Android.Database
{
    public partial interface ICursor
    {
        bool MoveToNext ();
        int GetColumnIndexOrThrow (string columnName);
        string GetString (int columnIndex);
        long GetLong (int columnIndex);
        int GetInt (int columnIndex);
    }
}

namespace Android.Provider
{
    public enum ThumbnailKind { MiniKind = 1, FullScreenKind = 2, MicroKind = 3 }

    public sealed partial class MediaStore
    {
        public sealed class Images : JObject
        {
            Images () { }
            public sealed class Media : JObject
            {
                Media () { }
                public static Android.Net.Uri ExternalContentUri => throw AndroidHost.Missing ();

                /// <summary>The media store's column names (the values Android gives them).</summary>
                public static class InterfaceConsts
                {
                    public const string Id = "_id";
                    public const string Data = "_data";
                    public const string DisplayName = "_display_name";
                    public const string Size = "_size";
                    public const string Width = "width";
                    public const string Height = "height";
                    public const string Orientation = "orientation";
                    public const string DateModified = "date_modified";
                    public const string BucketId = "bucket_id";
                    public const string BucketDisplayName = "bucket_display_name";
                }
            }

            public class Thumbnails : JObject
            {
                Thumbnails () { }
                public static Bitmap GetThumbnail (Android.Content.ContentResolver cr, long origId, ThumbnailKind kind, BitmapFactory.Options options) => throw AndroidHost.Missing ();
            }
        }
    }
}

namespace Android.Util
{
    public class DisplayMetrics : JObject
    {
        public DisplayMetrics () { }
        public float Density { get => throw AndroidHost.Missing (); set => throw AndroidHost.Missing (); }
    }
}

namespace Android.Graphics
{
    /// <summary>An ARGB colour, as Mono.Android's value type (it converts to the int that Android's calls take).</summary>
    public struct Color
    {
        readonly int argb;
        public Color (int argb) { this.argb = argb; }
        public Color (byte r, byte g, byte b, byte a) { argb = (a << 24) | (r << 16) | (g << 8) | b; }
        public static Color Transparent => new Color (0);
        public int ToArgb () => argb;
        public static implicit operator int (Color color) => color.argb;
    }

    public enum Format { Opaque = -1, Transparent = -2, Translucent = -3, Unknown = 0 }

    [Flags]
    public enum PaintFlags { AntiAlias = 1 }

    public class ColorFilter : JObject { public ColorFilter () { } }

    public sealed partial class Bitmap
    {
        public bool Compress (CompressFormat format, int quality, System.IO.Stream stream) => throw AndroidHost.Missing ();

        public sealed class CompressFormat : Java.Lang.Enum
        {
            CompressFormat () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }
            public static CompressFormat Jpeg => throw AndroidHost.Missing ();
        }
    }

    public class PorterDuff : JObject
    {
        PorterDuff () { }
        public sealed class Mode : Java.Lang.Enum
        {
            Mode () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }
            public static Mode SrcAtop => throw AndroidHost.Missing ();
            public static Mode SrcIn => throw AndroidHost.Missing ();
            public static Mode Darken => throw AndroidHost.Missing ();
        }
    }

    public partial class Paint
    {
        public Paint () { }
        /// <summary>
        /// The flags are ignored in this stub; on Android they set the new paint's flags, so
        /// AntiAlias turns on anti-aliasing.
        /// </summary>
        public Paint (PaintFlags flags) { }
        public virtual Color Color { get => throw AndroidHost.Missing (); set => throw AndroidHost.Missing (); }
        public virtual float StrokeWidth { get => throw AndroidHost.Missing (); set => throw AndroidHost.Missing (); }
        public virtual float TextSize { get => throw AndroidHost.Missing (); set => throw AndroidHost.Missing (); }
        public virtual Align TextAlign { get => throw AndroidHost.Missing (); set => throw AndroidHost.Missing (); }
        public virtual void SetStyle (Style style) => throw AndroidHost.Missing ();
        public virtual Typeface SetTypeface (Typeface typeface) => throw AndroidHost.Missing ();
        public void GetTextBounds (string text, int start, int end, Rect bounds) => throw AndroidHost.Missing ();

        public sealed class Style : Java.Lang.Enum
        {
            Style () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }
            public static Style Fill => throw AndroidHost.Missing ();
            public static Style Stroke => throw AndroidHost.Missing ();
        }

        public sealed class Align : Java.Lang.Enum
        {
            Align () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }
            public static Align Center => throw AndroidHost.Missing ();
        }
    }

    public partial class Canvas
    {
        public virtual void DrawCircle (float cx, float cy, float radius, Paint paint) => throw AndroidHost.Missing ();
        public virtual void DrawText (string text, float x, float y, Paint paint) => throw AndroidHost.Missing ();
    }

    public sealed partial class Rect
    {
        /// <summary>
        /// The four fields work here, but Width() and Height() throw, whereas Android returns Right
        /// - Left and Bottom - Top (Left 10 and Right 50 give a width of 40).
        /// </summary>
        public Rect () { }
        public int Left, Top, Right, Bottom;
        public int Width () => throw AndroidHost.Missing ();
        public int Height () => throw AndroidHost.Missing ();
    }

    public class Typeface : JObject
    {
        Typeface () { }
        public static Typeface DefaultBold => throw AndroidHost.Missing ();
        public static Typeface CreateFromFile (string path) => throw AndroidHost.Missing ();
    }
}

namespace Android.Graphics.Drawables
{
    public enum ShapeType { Rectangle = 0, Oval = 1, Line = 2, Ring = 3 }

    public abstract partial class Drawable
    {
        protected Drawable () { }
        public Rect Bounds { get => throw AndroidHost.Missing (); set => throw AndroidHost.Missing (); }
        public abstract int Opacity { get; }
        public abstract void Draw (Canvas canvas);
        public abstract void SetAlpha (int alpha);
        public abstract void SetColorFilter (ColorFilter colorFilter);
        public void SetColorFilter (Color color, PorterDuff.Mode mode) => throw AndroidHost.Missing ();
        public virtual void InvalidateSelf () => throw AndroidHost.Missing ();
    }

    public class GradientDrawable : Drawable
    {
        public GradientDrawable () { }
        public virtual void SetColor (int argb) => throw AndroidHost.Missing ();
        public virtual void SetShape (ShapeType shape) => throw AndroidHost.Missing ();
        public virtual void SetStroke (int width, int color) => throw AndroidHost.Missing ();
        public override int Opacity => throw AndroidHost.Missing ();
        public override void Draw (Canvas canvas) => throw AndroidHost.Missing ();
        public override void SetAlpha (int alpha) => throw AndroidHost.Missing ();
        public override void SetColorFilter (ColorFilter colorFilter) => throw AndroidHost.Missing ();
    }

    public class LayerDrawable : Drawable
    {
        /// <summary>
        /// The layers are dropped in this stub; Android keeps them, so NumberOfLayers would return
        /// the array's length and GetDrawable(i) the i-th layer.
        /// </summary>
        public LayerDrawable (Drawable[] layers) { }
        public virtual int NumberOfLayers => throw AndroidHost.Missing ();
        public virtual Drawable GetDrawable (int index) => throw AndroidHost.Missing ();
        public override int Opacity => throw AndroidHost.Missing ();
        public override void Draw (Canvas canvas) => throw AndroidHost.Missing ();
        public override void SetAlpha (int alpha) => throw AndroidHost.Missing ();
        public override void SetColorFilter (ColorFilter colorFilter) => throw AndroidHost.Missing ();
    }

    public class ShapeDrawable : Drawable
    {
        /// <summary>
        /// The shape is ignored here; Android's ShapeDrawable draws it with its Paint.
        /// </summary>
        public ShapeDrawable (Shapes.Shape shape) { }
        public virtual Paint Paint => throw AndroidHost.Missing ();
        public override int Opacity => throw AndroidHost.Missing ();
        public override void Draw (Canvas canvas) => throw AndroidHost.Missing ();
        public override void SetAlpha (int alpha) => throw AndroidHost.Missing ();
        public override void SetColorFilter (ColorFilter colorFilter) => throw AndroidHost.Missing ();
    }

    public class VectorDrawable : Drawable
    {
        public VectorDrawable () { }
        public override int Opacity => throw AndroidHost.Missing ();
        public override void Draw (Canvas canvas) => throw AndroidHost.Missing ();
        public override void SetAlpha (int alpha) => throw AndroidHost.Missing ();
        public override void SetColorFilter (ColorFilter colorFilter) => throw AndroidHost.Missing ();
    }
}

namespace Android.Graphics.Drawables.Shapes
{
    public abstract class Shape : JObject { protected Shape () { } }
    public class RectShape : Shape { public RectShape () { } }
}

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

    [Flags]
    public enum GravityFlags { Left = 3, Top = 48, Bottom = 80, CenterVertical = 16, Start = 8388611 }

    public enum TextAlignment { Inherit = 0, Gravity = 1, TextStart = 2, TextEnd = 3, Center = 4, ViewStart = 5, ViewEnd = 6 }

    public enum LayerType { None = 0, Software = 1, Hardware = 2 }

    [Flags]
    public enum SoftInput { AdjustUnspecified = 0, AdjustResize = 16, AdjustPan = 32 }

    public partial class View
    {
        /// <summary>
        /// The context is dropped: the Context property then throws instead of returning it, as
        /// Android's view would.
        /// </summary>
        public View (Context context) { }
        public Context Context => throw AndroidHost.Missing ();
        public Android.Content.Res.Resources Resources => throw AndroidHost.Missing ();
        public virtual Android.Graphics.Drawables.Drawable Background { get => throw AndroidHost.Missing (); set => throw AndroidHost.Missing (); }
        public virtual bool Enabled { get => throw AndroidHost.Missing (); set => throw AndroidHost.Missing (); }
        public virtual ViewStates Visibility { get => throw AndroidHost.Missing (); set => throw AndroidHost.Missing (); }
        public virtual ViewGroup.LayoutParams LayoutParameters { get => throw AndroidHost.Missing (); set => throw AndroidHost.Missing (); }
        public virtual TextAlignment TextAlignment { get => throw AndroidHost.Missing (); set => throw AndroidHost.Missing (); }
        public virtual bool VerticalScrollBarEnabled { get => throw AndroidHost.Missing (); set => throw AndroidHost.Missing (); }
        public virtual IBinder WindowToken => throw AndroidHost.Missing ();
        public virtual int PaddingTop => throw AndroidHost.Missing ();
        public virtual int PaddingBottom => throw AndroidHost.Missing ();
        public virtual int PaddingLeft => throw AndroidHost.Missing ();
        public virtual void SetBackground (Android.Graphics.Drawables.Drawable background) => throw AndroidHost.Missing ();
        public virtual void SetBackgroundColor (Color color) => throw AndroidHost.Missing ();
        public virtual void SetPadding (int left, int top, int right, int bottom) => throw AndroidHost.Missing ();
        public virtual void SetLayerType (LayerType layerType, Paint paint) => throw AndroidHost.Missing ();
        public virtual void ClearFocus () => throw AndroidHost.Missing ();
        public T FindViewById<T> (int id) where T : View => throw AndroidHost.Missing ();
        protected virtual void OnAttachedToWindow () { }
    }

    public abstract partial class ViewGroup
    {
        protected ViewGroup (Context context) : base (context) { }
        public virtual int ChildCount => throw AndroidHost.Missing ();
        public virtual View GetChildAt (int index) => throw AndroidHost.Missing ();
        public virtual bool OnInterceptTouchEvent (MotionEvent ev) => false;

        /// <summary>
        /// Width and height are ignored here; Android's LayoutParams stores them in its Width and
        /// Height fields, where -1 means match parent and -2 means wrap content.
        /// </summary>
        public class LayoutParams : JObject { public LayoutParams (int width, int height) { } }

        public class MarginLayoutParams : LayoutParams
        {
            /// <summary>
            /// The source is ignored and the base gets 0 by 0; Android copies the source's width
            /// and height into the new margin parameters.
            /// </summary>
            public MarginLayoutParams (LayoutParams source) : base (0, 0) { }
            public virtual void SetMargins (int left, int top, int right, int bottom) => throw AndroidHost.Missing ();
        }
    }

    public sealed partial class MotionEvent
    {
        public int PointerCount => throw AndroidHost.Missing ();
    }

    public abstract class Window : JObject
    {
        protected Window () { }
        public abstract View DecorView { get; }
        public virtual void SetSoftInputMode (SoftInput mode) => throw AndroidHost.Missing ();
    }

    public interface IMenuItem : IJavaObject
    {
        Android.Graphics.Drawables.Drawable Icon { get; }
        IMenuItem SetIcon (Android.Graphics.Drawables.Drawable icon);
    }

    public interface IMenu : IJavaObject
    {
        IMenuItem GetItem (int index);
        int Size ();
    }
}

namespace Android.Views.InputMethods
{
    [Flags]
    public enum HideSoftInputFlags { None = 0, ImplicitOnly = 1, NotAlways = 2 }

    public sealed partial class InputMethodManager
    {
        public bool HideSoftInputFromWindow (IBinder windowToken, HideSoftInputFlags flags) => throw AndroidHost.Missing ();
    }
}

namespace Android.Webkit
{
    public class WebSettings : JObject
    {
        WebSettings () { }
        public virtual bool UseWideViewPort { get => throw AndroidHost.Missing (); set => throw AndroidHost.Missing (); }
    }

    public class WebView : ViewGroup
    {
        /// <summary>
        /// Derives directly from ViewGroup in this stub; Android's WebView extends AbsoluteLayout.
        /// </summary>
        public WebView (Context context) : base (context) { }
        public virtual WebSettings Settings => throw AndroidHost.Missing ();
    }
}

namespace Android.Widget
{
    public partial class TextView
    {
        public TextView (Context context) : base (context) { }
        public virtual Typeface Typeface { get => throw AndroidHost.Missing (); set => throw AndroidHost.Missing (); }
        public virtual GravityFlags Gravity { get => throw AndroidHost.Missing (); set => throw AndroidHost.Missing (); }
        public virtual int CompoundDrawablePadding { get => throw AndroidHost.Missing (); set => throw AndroidHost.Missing (); }
        public virtual void SetSelectAllOnFocus (bool selectAllOnFocus) => throw AndroidHost.Missing ();
        public virtual void SetCompoundDrawablesWithIntrinsicBounds (Android.Graphics.Drawables.Drawable left, Android.Graphics.Drawables.Drawable top,
                                                                     Android.Graphics.Drawables.Drawable right, Android.Graphics.Drawables.Drawable bottom) => throw AndroidHost.Missing ();
    }

    public class EditText : TextView { public EditText (Context context) : base (context) { } }

    public partial class ImageView
    {
        public ImageView (Context context) : base (context) { }
    }

    public class ImageButton : ImageView { public ImageButton (Context context) : base (context) { } }

    public class ProgressBar : View
    {
        public ProgressBar (Context context) : base (context) { }
        public virtual ColorStateList ProgressTintList { get => throw AndroidHost.Missing (); set => throw AndroidHost.Missing (); }
        public virtual PorterDuff.Mode ProgressTintMode { get => throw AndroidHost.Missing (); set => throw AndroidHost.Missing (); }
        public virtual ColorStateList SecondaryProgressTintList { get => throw AndroidHost.Missing (); set => throw AndroidHost.Missing (); }
        public virtual PorterDuff.Mode SecondaryProgressTintMode { get => throw AndroidHost.Missing (); set => throw AndroidHost.Missing (); }
        public virtual int SecondaryProgress { get => throw AndroidHost.Missing (); set => throw AndroidHost.Missing (); }
    }

    public abstract class AbsSeekBar : ProgressBar
    {
        protected AbsSeekBar (Context context) : base (context) { }
        public virtual bool SplitTrack { get => throw AndroidHost.Missing (); set => throw AndroidHost.Missing (); }
        public virtual int ThumbOffset { get => throw AndroidHost.Missing (); set => throw AndroidHost.Missing (); }
    }

    public class SeekBar : AbsSeekBar { public SeekBar (Context context) : base (context) { } }
}

namespace Java.Util
{
    public sealed partial class Locale
    {
        public static Locale Default => throw Android.AndroidHost.Missing ();
    }
}

namespace AndroidX.AppCompat.App
{
    public partial class AppCompatActivity
    {
        public AppCompatActivity () { }
    }
}

namespace AndroidX.AppCompat.Widget
{
    public partial class Toolbar
    {
        public Toolbar (Context context) : base (context) { }
        public virtual IMenu Menu => throw Android.AndroidHost.Missing ();
        public virtual void SetNavigationOnClickListener (View.IOnClickListener listener) => throw Android.AndroidHost.Missing ();
    }
}

namespace AndroidX.Core.Content
{
    public class ContextCompat : JObject
    {
        protected ContextCompat () { }
        public static Drawable GetDrawable (Context context, int id) => throw Android.AndroidHost.Missing ();
        public static Permission CheckSelfPermission (Context context, string permission) => throw Android.AndroidHost.Missing ();
    }
}

namespace AndroidX.Core.App
{
    public class ActivityCompat : AndroidX.Core.Content.ContextCompat
    {
        protected ActivityCompat () { }
        public static void RequestPermissions (Android.App.Activity activity, string[] permissions, int requestCode) => throw Android.AndroidHost.Missing ();
    }
}

namespace AndroidX.DrawerLayout.Widget
{
    public class DrawerLayout : ViewGroup
    {
        public DrawerLayout (Context context) : base (context) { }
        public virtual void OpenDrawer (int gravity) => throw Android.AndroidHost.Missing ();
    }
}

// Compile-only stand-in for the Android parts of the app's libraries, which do not run here: Xamarin.Forms' Android
// platform (Forms.Init, ExportRenderer, FormsAppCompatActivity, the renderers 003 derives from), Xamarin.Essentials'
// Android Platform, Plugin.CurrentActivity and PanCardView.Droid. Calls into Android throw PlatformNotSupportedException.
using System;
using System.ComponentModel;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using Xamarin.Forms;
using AColor = Android.Graphics.Color;
using AView = Android.Views.View;
using AWebView = Android.Webkit.WebView;

namespace Xamarin.Forms
{
    /// <summary>Registers an Android renderer for a Forms element type (the platform assembly's attribute).</summary>
    [AttributeUsage (AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : HandlerAttribute
    {
        public ExportRendererAttribute (Type handler, Type target) : base (handler, target) { }
    }

    public static class Forms
    {
        public static bool IsInitialized => throw Android.AndroidHost.Missing ();
        public static void Init (Context activity, Bundle bundle) => throw Android.AndroidHost.Missing ();
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public interface IVisualElementRenderer
    {
        VisualElement Element { get; }
        AView View { get; }
    }

    public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
    {
        public ElementChangedEventArgs (TElement oldElement, TElement newElement) { OldElement = oldElement; NewElement = newElement; }
        public TElement OldElement { get; }
        public TElement NewElement { get; }
    }

    public class FormsViewGroup : ViewGroup
    {
        public FormsViewGroup (Context context) : base (context) { }
    }

    public abstract class VisualElementRenderer<TElement> : FormsViewGroup, IVisualElementRenderer where TElement : VisualElement
    {
        protected VisualElementRenderer (Context context) : base (context) { }
        /// <summary>
        /// Throws, whereas the real renderer returns the element it was given through SetElement,
        /// so a subclass cannot read its Forms element here.
        /// </summary>
        public TElement Element => throw global::Android.AndroidHost.Missing ();
        VisualElement IVisualElementRenderer.Element => Element;
        public AView View => this;
        /// <summary>
        /// Empty here. In Xamarin.Forms the base method raises the renderer's ElementChanged event,
        /// so an override that calls base gets no event from this stub.
        /// </summary>
        protected virtual void OnElementChanged (ElementChangedEventArgs<TElement> e) { }
        protected virtual void OnElementPropertyChanged (object sender, PropertyChangedEventArgs e) { }
    }

    public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : Xamarin.Forms.View where TNativeView : AView
    {
        protected ViewRenderer (Context context) : base (context) { }
        /// <summary>
        /// Throws, whereas the real ViewRenderer returns the native view passed to
        /// SetNativeControl, or null before that call.
        /// </summary>
        public TNativeView Control => throw global::Android.AndroidHost.Missing ();
    }

    public class FormsEditText : EditText { public FormsEditText (Context context) : base (context) { } }

    public abstract class EditorRendererBase<TControl> : ViewRenderer<Editor, TControl> where TControl : AView
    {
        protected EditorRendererBase (Context context) : base (context) { }
    }

    public class EditorRenderer : EditorRendererBase<FormsEditText> { public EditorRenderer (Context context) : base (context) { } }

    public abstract class EntryRendererBase<TControl> : ViewRenderer<Entry, TControl> where TControl : AView
    {
        protected EntryRendererBase (Context context) : base (context) { }
    }

    public class EntryRenderer : EntryRendererBase<FormsEditText> { public EntryRenderer (Context context) : base (context) { } }

    public class LabelRenderer : ViewRenderer<Label, TextView> { public LabelRenderer (Context context) : base (context) { } }

    public class PickerRenderer : ViewRenderer<Picker, EditText> { public PickerRenderer (Context context) : base (context) { } }

    public class SliderRenderer : ViewRenderer<Slider, SeekBar> { public SliderRenderer (Context context) : base (context) { } }

    public class WebViewRenderer : ViewRenderer<Xamarin.Forms.WebView, AWebView> { public WebViewRenderer (Context context) : base (context) { } }

    public class PageRenderer : VisualElementRenderer<Page> { public PageRenderer (Context context) : base (context) { } }

    public class CellRenderer
    {
        protected Cell Cell { get => throw global::Android.AndroidHost.Missing (); set => throw global::Android.AndroidHost.Missing (); }
        protected virtual AView GetCellCore (Cell item, AView convertView, ViewGroup parent, Context context) => throw global::Android.AndroidHost.Missing ();
        protected virtual void OnCellPropertyChanged (object sender, PropertyChangedEventArgs e) { }
    }

    public class EntryCellRenderer : CellRenderer { }

    public abstract class PlatformEffect : PlatformEffect<ViewGroup, AView> { }

    public class Platform
    {
        Platform () { }
        public static IVisualElementRenderer GetRenderer (VisualElement bindable) => throw global::Android.AndroidHost.Missing ();
    }

    public static class ColorExtensions
    {
        public static AColor ToAndroid (this Color self) => throw global::Android.AndroidHost.Missing ();
    }

    public static class ContextExtensions
    {
        public static Activity GetActivity (this Context context) => throw global::Android.AndroidHost.Missing ();
    }

    public class FormsAppCompatActivity : AppCompatActivity
    {
        public static int TabLayoutResource { get; set; }
        public static int ToolbarResource { get; set; }
        protected void LoadApplication (Application application) => throw global::Android.AndroidHost.Missing ();
    }
}

namespace Xamarin.Forms.Platform.Android.AppCompat
{
    public class NavigationPageRenderer : VisualElementRenderer<NavigationPage>
    {
        public NavigationPageRenderer (Context context) : base (context) { }
    }

    public class MasterDetailPageRenderer : AndroidX.DrawerLayout.Widget.DrawerLayout, IVisualElementRenderer
    {
        public MasterDetailPageRenderer (Context context) : base (context) { }
        public VisualElement Element => throw global::Android.AndroidHost.Missing ();
        public AView View => this;
    }
}

namespace Xamarin.Essentials
{
    /// <summary>Xamarin.Essentials' Android start-up (not in its netstandard build): the activity its calls work through.</summary>
    public static class Platform
    {
        public static void Init (Activity activity, Bundle bundle) => throw Android.AndroidHost.Missing ();
        public static void OnRequestPermissionsResult (int requestCode, string[] permissions, Permission[] grantResults) => throw Android.AndroidHost.Missing ();
    }
}

namespace Plugin.CurrentActivity
{
    public interface ICurrentActivity
    {
        Activity Activity { get; set; }
        void Init (Activity activity, Bundle bundle);
    }

    public static class CrossCurrentActivity
    {
        public static ICurrentActivity Current => throw Android.AndroidHost.Missing ();
    }
}

namespace PanCardView.Droid
{
    public class CardsViewRenderer : Xamarin.Forms.Platform.Android.VisualElementRenderer<CardsView>
    {
        public CardsViewRenderer (Context context) : base (context) { }
    }
}

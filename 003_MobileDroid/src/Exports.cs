using Mobile.Controls;
using Mobile.Droid.Renderers;
using Mobile.Views;
using Xamarin.Forms;

// The app's own controls joined to the renderers and the effect written for them, as Forms resolves them on Android.
// The effect: Mobile.Effects.PaddingEffect routes to "Mobile.PaddingEffect".
[assembly: ResolutionGroupName("Mobile")]
[assembly: ExportEffect(typeof(Mobile.Droid.Effects.PaddingEffect), "PaddingEffect")]
[assembly: ExportRenderer(typeof(MultilineEditor), typeof(MultilineEditorCustomRenderer))]
[assembly: ExportRenderer(typeof(TickSlider), typeof(TickSliderRenderer))]
[assembly: ExportRenderer(typeof(TextBoxEntryCell), typeof(TextBoxEntryCellRenderer))]
[assembly: ExportRenderer(typeof(MultiSurfaceProductBuilder), typeof(MultiSurfaceProductBuilderRenderer))]

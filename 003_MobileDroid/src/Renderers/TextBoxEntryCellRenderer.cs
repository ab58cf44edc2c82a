/*
 * Entry cell renderer that keeps the native view it builds. Whenever a TextBoxEntryCell property
 * changes with IsBorderEnabled set, it restyles that view as a bordered rectangle.
 */
using Android.Graphics.Drawables;
using Mobile.Controls;
using System.ComponentModel;
using Xamarin.Forms.Platform.Android;

namespace Mobile.Droid.Renderers
{
    public class TextBoxEntryCellRenderer : EntryCellRenderer
    {
        private global::Android.Views.View _cellView;

        protected override global::Android.Views.View GetCellCore(Xamarin.Forms.Cell item, global::Android.Views.View convertView, global::Android.Views.ViewGroup parent, global::Android.Content.Context context)
        {
            // The view is cached so later property-change callbacks can reach it. The
            // null-conditional below covers changes that arrive before this runs.
            _cellView = base.GetCellCore(item, convertView, parent, context);
            return _cellView;
        }

        protected override void OnCellPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnCellPropertyChanged(sender, e);
            if (e.PropertyName != null)
            {
                var cell = (TextBoxEntryCell)Cell;

                if (cell.IsBorderEnabled)
                {
                    // Fill and stroke both use BorderColor, so the whole background takes that
                    // color. When the border is disabled, the background is left as it was.
                    var gd = new GradientDrawable();
                    gd.SetShape(ShapeType.Rectangle);
                    gd.SetColor(cell.BorderColor.ToAndroid());
                    gd.SetStroke(cell.BorderWidth, cell.BorderColor.ToAndroid());
                    _cellView?.SetBackground(gd);
                }


            }
        }
    }
}

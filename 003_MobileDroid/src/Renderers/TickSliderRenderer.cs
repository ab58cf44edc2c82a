/*
 * Slider renderer for TickSlider that tints the native seek bar with SeekBarColor and pads it by
 * the thumb offset. When the width changes, it reports the derived track width and the thumb
 * offset back to the shared control, so shared code can use native measurements.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Mobile.Controls;
using System.ComponentModel;
using Xamarin.Forms.Platform.Android;

namespace Mobile.Droid.Renderers
{
    public class TickSliderRenderer : SliderRenderer
    {
        public TickSliderRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Xamarin.Forms.Slider> e)
        {
            base.OnElementChanged(e);
            if (Control != null)
            {
                var slider = (TickSlider)e.NewElement;
                this.Control.ProgressTintList = ColorStateList.ValueOf(slider.SeekBarColor.ToAndroid()).WithAlpha(255);
                this.Control.ProgressTintMode = PorterDuff.Mode.SrcIn;
                // Turning SplitTrack off draws the track continuously under the thumb.
                this.Control.SplitTrack = false;
                this.Control.SecondaryProgressTintList = ColorStateList.ValueOf(slider.SeekBarColor.ToAndroid()).WithAlpha(255);
                this.Control.SecondaryProgressTintMode = PorterDuff.Mode.Darken;

                // The fixed value 100 is converted to a 0–1000 scale. With Minimum 0 and Maximum
                // 200 this gives (100-0)/200*1000 = 500.
                double secondaryprogress1Value = 100;
                int secondaryprogress1PercentageValue = (int)(((secondaryprogress1Value - Element.Minimum) / (Element.Maximum - Element.Minimum)) * 1000);
                this.Control.SecondaryProgress = secondaryprogress1PercentageValue;
                // Left and right padding equal to ThumbOffset keep the thumb from being clipped at
                // either end.
                this.Control.SetPadding(this.Control.ThumbOffset,
                                         this.Control.PaddingTop,
                                         this.Control.ThumbOffset,
                                         this.Control.PaddingBottom);
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (Control == null || (object)Element == null)
                return;

            // In the width formula, ThumbOffset / 2 is integer division. For example, Width 300,
            // PaddingLeft 24 and ThumbOffset 25 give 300-24+12-5 = 283.
            if (e.PropertyName == "Width")
            {
                ((TickSlider)Element).SeekBarWidth = Element.Width - Control.PaddingLeft + Control.ThumbOffset / 2 - 5;
                ((TickSlider)Element).ThumbOffSet = this.Control.ThumbOffset;
            }
        }
    }
}

/*
 * Page renderer that listens to the shared page's appearing and disappearing events. On each event
 * it sets the hosting activity window's soft keyboard mode to AdjustResize. The page raises the
 * events and the renderer only reacts to them.
 */
using Android.Content;
using Android.Views;
using Mobile.Views;
using Xamarin.Forms.Platform.Android;

namespace Mobile.Droid.Renderers
{
    public class MultiSurfaceProductBuilderRenderer : PageRenderer
    {
        /// <summary>
        /// Context kept so the activity window can be reached when the events fire.
        /// </summary>
        private readonly Context _context;
        public MultiSurfaceProductBuilderRenderer(Context context) : base(context)
        {
            _context = context;
        }
        protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Xamarin.Forms.Page> e)
        {
            // Each handler is removed before it is added, so repeated element changes leave one
            // subscription instead of stacking duplicates. This assumes NewElement is a
            // MultiSurfaceProductBuilder.
            base.OnElementChanged(e);
            ((MultiSurfaceProductBuilder)e.NewElement).PageRendererOnPageDisappearing -= new
                MultiSurfaceProductBuilder.OnPageDisappearingDelegate(OnPageDisappearing);
            ((MultiSurfaceProductBuilder)e.NewElement).PageRendererOnPageDisappearing += new MultiSurfaceProductBuilder.OnPageDisappearingDelegate(OnPageDisappearing);

            ((MultiSurfaceProductBuilder)e.NewElement).PageRendererOnPageAppearing -= new
                MultiSurfaceProductBuilder.OnPageAppearingDelegate(OnPageAppearing);
            ((MultiSurfaceProductBuilder)e.NewElement).PageRendererOnPageAppearing += new MultiSurfaceProductBuilder.OnPageAppearingDelegate(OnPageAppearing);
        }

        public void OnPageAppearing()
        {
            OnScreenKeyboardHidesTheViews();
        }
        public void OnPageDisappearing()
        {
            OnScreenKeyboardAdjustsPan();
        }

        private void OnScreenKeyboardHidesTheViews()
        {
            _context.GetActivity().Window.SetSoftInputMode(SoftInput.AdjustResize);
        }
        private void OnScreenKeyboardAdjustsPan()
        {
            _context.GetActivity().Window.SetSoftInputMode(SoftInput.AdjustResize);
        }
    }
}

/*
 * Carousel for enlarged photos that returns every page to a neutral view whenever its layout is
 * set up. After the base layout runs, the next, previous and current pages are each rebound to
 * their Photo. Each page's PinchAndPanContainer content is set back to zero translation and unit
 * scale, and its rotation is set from the photo's orientation. Swiping is then re-enabled by
 * invoking ChangeSwipeState with true, and nothing happens if no handler is assigned.
 */
using System;
using System.Runtime.CompilerServices;
using System.Linq;
using System.Threading.Tasks;
using Mobile.Containers;
using Mobile.Models;
using Mobile.Views.SubViews;
using Xamarin.Forms;
using PanCardView;
using Bradetec.Libraries.Common.Models.Extensions;
using Mobile.ViewModels;
using PanCardView.EventArgs;
using CarouselView = PanCardView.CarouselView;

namespace Mobile.Controls
{
    public class PanCarouselViewForZoom : CarouselView
    {
        public delegate void SetSwipeState(bool val);
        /// <summary>
        /// EnableSwipe and DisableSwipe only pass true or false to this delegate, and the swipe
        /// handling itself belongs to whoever assigns it.
        /// </summary>
        public SetSwipeState ChangeSwipeState;
        private ChoosePhotoPageViewModel _viewModel;

        public PanCarouselViewForZoom() : base()
        {

        }

        public void EnableSwipe()
        {
            ChangeSwipeState?.Invoke(true);
        }

        public void DisableSwipe()
        {
            ChangeSwipeState?.Invoke(false);
        }

        protected override async void SetupLayout(params View[] views)
        {
            base.SetupLayout(views);
            await ResetNextView();
            await ResetPrevView();
            await ResetCurrentView();
            // This runs only after all three resets have been awaited, so swiping resumes once the
            // pages are back at rest.
            EnableSwipe();
        }

        /// <summary>
        /// Contains no awaits, so the reset has already finished by the time the returned task is
        /// awaited.
        /// </summary>
        async Task ResetScaleFactors(PinchAndPanContainer view)
        {
            var offx = view.Content.TranslationX;
            var offy = view.Content.TranslationY;
            var scale = view.Content.Scale;
            // A page with no offset and a scale of 1 is already at rest and is left untouched.
            if (offx == 0 && offy == 0 && scale == 1)
            {
                return;
            }
            view.Content.TranslationY = 0;
            view.Content.TranslationX = 0;
            view.Content.Scale = 1;
        }

        async Task ResetOrientation(UIPhoto photo, PinchAndPanContainer pinchContainer)
        {
            // Only photos stored on the device are rotated, and any other photo keeps the rotation
            // its container already had.
            if (photo.Photo.IsOnDevice())
            {
                // A non-square photo takes its stored orientation, so 3000 by 4000 with
                // orientation 90 gives a rotation of 90. A square photo is always set to 0.
                if (photo.Photo.Width != photo.Photo.Height)
                {
                    pinchContainer.Rotation = photo.Photo.Orientation;
                }
                else
                {
                    pinchContainer.Rotation = 0;
                }
            }
        }

        async Task ResetNextView()
        {
            var views = NextViews;
            if (views == null)
            {
                return;
            }

            views.ToList().ForEach(async x =>
            {
                var container = (x as EnlargeImageContainer);
                var photo = container.Photo;
                container.BindingContext = photo;

                // The cast throws unless the page content is an AbsoluteLayout. The first
                // PinchAndPanContainer child is the one that gets reset, or null if there is none.
                var pinchcnter = (((AbsoluteLayout)container.Content)
                                           .Children
                                           .Where(a => a is PinchAndPanContainer)
                                           .FirstOrDefault()) as PinchAndPanContainer;

                await ResetScaleFactors(pinchcnter);
                await ResetOrientation(photo, pinchcnter);
            });
        }

        async Task ResetPrevView()
        {
            var views = PrevViews;
            if (views == null)
            {
                return;
            }

            // Performs the same steps as ResetNextView, applied to the pages before the current
            // one.
            views.ToList().ForEach(async x =>
            {
                var container = (x as EnlargeImageContainer);
                var photo = container.Photo;
                container.BindingContext = photo;

                var pinchcnter = (((AbsoluteLayout)container.Content)
                                           .Children
                                           .Where(a => a is PinchAndPanContainer)
                                           .FirstOrDefault()) as PinchAndPanContainer;

                await ResetScaleFactors(pinchcnter);
                await ResetOrientation(photo, pinchcnter);
            });
        }

        async Task ResetCurrentView()
        {
            // The current page is skipped when it is not an EnlargeImageContainer.
            var view = CurrentView as EnlargeImageContainer;
            if (view == null)
            {
                return;
            }

            var pinchcnter = (((AbsoluteLayout)view.Content)
                                       .Children
                                       .Where(a => a is PinchAndPanContainer)
                                       .FirstOrDefault()) as PinchAndPanContainer;

            var photo = view.Photo;
            view.BindingContext = photo;

            await ResetScaleFactors(pinchcnter);
            await ResetOrientation(photo, pinchcnter);
        }
    }
}

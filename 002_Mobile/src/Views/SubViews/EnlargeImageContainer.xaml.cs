/*
 * Shows one photo enlarged in a Xamarin.Forms view, lets the user toggle its selection by tapping,
 * and passes pan gestures and swipe state on to a pinch container. When the binding context
 * becomes a UIPhoto, the view shows a spinner. It then either reuses the photo's existing source
 * or builds a new one in RenderNewPhoto, from a device file (downscaled with SkiaSharp when large)
 * or a screen-size URL. Finally it assigns the source and hides the spinner on the main thread.
 * Taps route confirmation prompts through the view model's DisplayAlert before reporting the
 * change through PhotoSelectedChanged.
 */
using Bradetec.Libraries.Common.Models;
using Bradetec.Libraries.Common.Models.Extensions;
using Bradetec.Libraries.Telemetry.Interfaces;
using Bradetec.Libraries.TemplateRender;
using Mobile.Localization.Resx;
using Mobile.Models;
using Mobile.ViewModels;
using SkiaSharp;
using System;
using System.IO;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.SubViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class EnlargeImageContainer : ContentView
	{
        private readonly ITelemetryService _telemetryService = App.Container.GetInstance<ITelemetryService>();
        private readonly TemplateColor _canvasBack = new TemplateColor(238, 238, 238);
        ActivityIndicator Indicator;
        private ChoosePhotoPageViewModel _viewModel;
        public UIPhoto Photo;

        private static FileImageSource selectedImage = "icon_checkbox_selected.xml";
        private static FileImageSource unselectedImage = "icon_checkbox_unselected.xml";


        public EnlargeImageContainer (ChoosePhotoPageViewModel viewModel)
		{
			InitializeComponent ();
            // Indicator must exist before setUpIndicator runs, because that method binds it and
            // adds it to MainContainer.
            Indicator = new ActivityIndicator();
            setUpIndicator();
            this._viewModel = viewModel;
            // The pinch container calls back into the view model so that swiping can be turned on
            // or off while the image is zoomed.
            PinchContainer.ChangeSwipingState = _viewModel.SetSwipingState;
            
            // ImageSelection gets a size of 0.1 and is placed at the right and bottom edges of a
            // unit rectangle, so it sits in the bottom-right corner.
            TemplateRect relativeBounds = new TemplateRect(0f, 0f, 1f, 1f);
            var relativeRect = AbsoluteLayout.GetLayoutBounds(ImageSelection);
            relativeRect.Width = 0.1;
            relativeRect.Height = 0.1;
            relativeRect.X = relativeBounds.Right;
            relativeRect.Y = relativeBounds.Bottom;
            AbsoluteLayout.SetLayoutBounds(ImageSelection, relativeRect);
        }

        protected async override void OnBindingContextChanged()
        {
            // The spinner is turned on before any source work so it stays visible while
            // RenderNewPhoto awaits.
            Device.BeginInvokeOnMainThread(new Action(() => {
                this.SetSpinners(true);
            }));
            base.OnBindingContextChanged();
            // setUpIndicator is run again here; its Contains check keeps the indicator from being
            // added to MainContainer twice.
            setUpIndicator();
            if (this.BindingContext is UIPhoto)
            {
                var photo = this.BindingContext as UIPhoto;
                this.Photo = photo;

                
                // Rotation from the photo's orientation is applied only to on-device photos whose
                // width and height differ.
                if (Photo.Photo.IsOnDevice() && Photo.Photo.Width != Photo.Photo.Height)
                {
                    if (Photo.Photo.Width != Photo.Photo.Height)
                    {
                        PinchContainer.Rotation = photo.Photo.Orientation;
                    }
                    else
                    {
                        PinchContainer.Rotation = 0;
                    }
                }

                // A non-null source that is not a stream is reused as is; a null or stream source
                // is cleared and rebuilt by RenderNewPhoto.
                if(Photo.Source != null && !(Photo.Source is StreamImageSource))
                {
                    currentimage.Source = Photo.Source;
                }
                else
                {
                    currentimage.Source = null;
                    await RenderNewPhoto(this.Photo);
                }
            }
            
            // This picks up whatever source RenderNewPhoto stored. If the context was never a
            // UIPhoto, Photo may be null and the image gets a null source.
            Device.BeginInvokeOnMainThread(new Action(() => {
                currentimage.Source = this.Photo?.Source;
                this.SetSpinners(false);
            }));
        }
        /// <summary>
        /// The result is written to the Photo field rather than the parameter; the only shown
        /// caller passes this.Photo, so both are the same object.
        /// </summary>
        private async Task RenderNewPhoto(UIPhoto photo)
        {
            if (photo.Photo.IsOnDevice())
            {
                
                if (photo.Photo.Width > 4000 || photo.Photo.Height > 4000)
                {
                    // Decoding and encoding run off the UI thread. Photos over 4000 px on either
                    // side are downscaled so the longer side is near 3000.
                    await Task.Run(() =>
                    {
                        var stream = new SKFileStream(photo.Photo.Path);
                        var codec = SKCodec.Create(stream);
                        var info = codec.Info;
                        // For example, a 6000x4000 image gives a scale of 3000/6000 = 0.5, and the
                        // codec picks its nearest supported size to 3000x2000.
                        var scaledItem = codec.GetScaledDimensions(3000f / Math.Max(info.Width, info.Height));
                        var targetInfo = new SKImageInfo(scaledItem.Width, scaledItem.Height);
                        SKBitmap scaledbitmap = SKBitmap.Decode(codec, targetInfo);
                        SKDynamicMemoryWStream streamPixmap = new SKDynamicMemoryWStream();
                        SKPixmap.Encode(streamPixmap, scaledbitmap, SKEncodedImageFormat.Png, 90);
                        byte[] pngBytes = streamPixmap.DetachAsData().ToArray();
                        // The factory wraps the same PNG bytes in a new MemoryStream on each call,
                        // so the source can be loaded more than once.
                        Photo.Source = ImageSource.FromStream(() =>
                        {
                            MemoryStream ms = new MemoryStream(pngBytes)
                            {
                                Position = 0
                            };
                            return ms;
                        });
                        scaledbitmap.Dispose();
                    });
                }
                else
                {
                    Photo.Source = ImageSource.FromFile(photo.Photo.Path);
                }
            }
            else
            {
                // Photos that are not on the device are loaded from their screen-size URL.
                Photo.Source = ImageSource.FromUri(new Uri(photo.Photo.ScreenSizeUrl));
            }
        }
        async void OnImageTapped(object sender, EventArgs e)
        {
            // Taps do nothing unless the photo has a repository source or a nonzero size, and
            // positive width and height.
            if ((Photo.Photo.RepositorySource != RepositorySource.None || Photo.Photo.Size > 0) && Photo.Photo.Width > 0 && Photo.Photo.Height > 0)
            {
                ImageSelection.SetValue(AutomationProperties.NameProperty, AppResources.VoiceoverImageSelected);

                // The low-resolution warning is shown only when selecting a photo that is not
                // already selected; answering No leaves the selection unchanged.
                if (!(Photo.IsResolutionOkay || Photo.IsSelected))
                {
                    var lowResOkay = await _viewModel.DisplayAlert?.Invoke(AppResources.LowResolutionWarningMultiProduct, AppResources.Yes, AppResources.No);
                    if (!lowResOkay)
                    {
                        return;
                    }
                }
                // The selection is toggled first; in prints mode, cancelling the removal prompt
                // puts the selection back before the view model is told.
                Photo.IsSelected = !Photo.IsSelected;
                if (_viewModel.PhotosForPrints && !Photo.IsSelected)
                {
                    var remove = await _viewModel.DisplayAlert?.Invoke(AppResources.RemoveImageFromCart, AppResources.OK, AppResources.Cancel);
                    if (!remove)
                    {
                        Photo.IsSelected = true;
                        return;
                    }
                }
                await _viewModel.PhotoSelectedChanged(Photo);
            }
        }

        async void OnImagePanned(Object sender, PanUpdatedEventArgs e)
        {
            // Pans are forwarded to the pinch container, which handles moving the zoomed image.
            PinchContainer.OnPanUpdated(sender, e);
        }

        private void setUpIndicator()
        {
            // IsRunning is bound to the "IsLoadingProperty" path on currentimage, which is set as
            // the indicator's binding context.
            Indicator.SetBinding(ActivityIndicator.IsRunningProperty, "IsLoadingProperty");
            Indicator.BindingContext = currentimage;
            Indicator.Color = Color.Black;
            Indicator.Opacity = 0.3;
            AbsoluteLayout.SetLayoutFlags(Indicator, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(Indicator,
            new Rectangle(0.5, 0.5,
            AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            if (!MainContainer.Children.Contains(Indicator))
                MainContainer.Children.Add(Indicator);
        }

        /// <summary>
        /// Visibility follows the running state, so a stopped spinner also takes up no visible
        /// space.
        /// </summary>
        public void SetSpinners(bool turnOnSpinner)
        {
            Indicator.IsRunning = turnOnSpinner;
            Indicator.IsVisible = turnOnSpinner;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Bradetec.Libraries.Common.Models;
using Bradetec.Libraries.TemplateRender;

using Mobile.Localization.Resx;
using Mobile.Services.Order;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UploadStatusView : ContentView
    {
        private IOrderUploadService _orderUploadService = App.Container.GetInstance<IOrderUploadService>();
        public double UploadCount = 0;
        public double TotalCount = 0;
        //if is canceled means there could be some uploads running in the background already so we want to make sure to keep displaying the upload count until they are all finished
        public bool IsCanceled = false;
        private bool _uploadEventAdded = false;
        private System.Threading.CancellationTokenSource CancelUpload = null;

        public UploadStatusView()
        {
            InitializeComponent();
            //Set Default Behaviors / Properties
            PhotoUploadMessage.Text = AppResources.UploadingPhotosPageLabelAlreza; //Set text to our alreza setting, generic will be triggered after alreza
            UploadProgressBar.Progress = 0;
        }

        ~UploadStatusView()
        {
            // The handler is removed only if it was added and has not been removed by
            // StopUploadStatusWatch.
            if (_uploadEventAdded)
            {
                _orderUploadService.OnAssetUploadComplete -= UpdateUploadCountString;
            }
        }

        private void CancelUploadButton_Clicked(object sender, EventArgs e)
        {
            //We want to stop any uploads and any new ones from continuing to be called if they are currently in the middle of processing in the background.
            //We also want to show what ended up getting uploaded so the label is updated with the percentage completed once canceled is set to true
            IsCanceled = true;
            // The token source may be null when the watch was started without one.
            if (CancelUpload != null) CancelUpload.Cancel();
            // The text is refreshed here because IsCanceled is now true, so it reads "Uploaded"
            // with whatever percentage was reached.
            UploadCountLbl.Text = GetUploadedPercentageString();
            SetActivityIndicator(false);  //stops the activity indicator
        }

        /// <summary>
        /// This function subscribes to the event in the orderuploadservice file that triggers after an asset has finished uploading.
        /// It is passed a path for if it was a photo that was uploaded, as well as the asset.
        /// This is used to calculate the MB in some cases such as templates and albums as well as to update the UI for the progress
        /// bar and the labels in the upload page.
        /// </summary>
        /// <param name="assetPath"></param>
        /// <param name="asset"></param>
        public void UpdateUploadCountString(string assetPath, object asset)
        {
            bool saveCount = false;
            double MB = 0;
            if (!string.IsNullOrWhiteSpace(assetPath) && asset != null)
            {
                //See if I need to keep track of photos for the reupload process, file path to photo object mapping
                if (asset is Photo)
                {
                    Photo photo = asset as Photo;
                    // A photo guid that is already in PhotosUploaded is not counted again. This
                    // keeps a retry from adding the same megabytes twice, and the stored entries
                    // let StartUploadStatusWatch rebuild the count.
                    if (!_orderUploadService.PhotosUploaded.ContainsKey(photo.Guid))
                    {
                        _orderUploadService.PhotosUploaded[photo.Guid] = new Models.UploadedAsset() { AssetPath = assetPath, Photo = photo };
                        MB = _orderUploadService.CalculateMB(photo.Size);
                    }
                    else
                    {
                        saveCount = true;
                    }
                }
                else if (asset is List<Template>)
                {
                    List<Template> templates = asset as List<Template>;
                    //we only call templates process with a list of templates once for all the templates to be uploaded.  So each time we know this value changed
                    if (_orderUploadService.UploadedTemplatesCount != templates.Count)
                    {
                        _orderUploadService.UploadedTemplatesCount = templates.Count;
                        MB = _orderUploadService.CalculateMB(templates.Sum(x => x.FileSize)); //templates list is list of api template objects that have file size property that is taken to 
                                                                                              //get the total size of all templates in MB
                        _orderUploadService.UploadedTemplatesSize = MB;
                    }
                    else
                    {
                        saveCount = true;
                    }
                }
                else if (asset is int) //this is for uploads that pass their size as an int
                {
                    MB = _orderUploadService.CalculateMB((int)asset);
                }
            }
            else if (asset != null && asset is int)
            {
                MB = _orderUploadService.CalculateMB((int)asset);
            }

            if (!saveCount)
            {
                UploadCount += MB;
            }
            // UploadCount is clamped to TotalCount, so the bar and the percentage never pass 100%
            // and the equality check in the string builders can still reach "Uploaded".
            if (UploadCount > TotalCount) //There was a race condition issue causing this to occur, only seemed to happen with many photos being uploaded
            {
                //We want to keep it at 100% if there was an invalid percentage (adding up to over 100%)
                UploadCount = TotalCount;
            }
            UploadCountLbl.Text = GetUploadedPercentageString();
            UploadProgressBar.ProgressTo(GetUploadProgress(), 500, Easing.Linear);

        }

        /// <summary>
        /// Called by the Orderview in order to reboot the progress bar between uploads to reset it back to zero and start the watch on uploads again.
        /// This is where the total count that the progress bar checks against is being sent in as well as whether the cancel button should be visible.
        /// If this page is being used for checkout it is provided for right now, if it is for add image it is not since the navigation await is running
        /// continuously until it is finished the uploading so we do not need to cancel until done, and it would cause issues
        /// </summary>
        /// <param name="showCancelBtn"></param>
        public void StartUploadStatusWatch(double totalCount, bool showCancelBtn, System.Threading.CancellationTokenSource cancel)
        {
            CancelUpload = cancel;
            TotalCount = totalCount;
            // A nonzero count means state is left over from an earlier attempt, so the starting
            // value is rebuilt from what was already sent rather than reset to zero.
            int count = _orderUploadService.PhotosUploaded.Count + _orderUploadService.UploadedTemplatesCount;

            if (count == 0)
            {
                //This is the first time uploading, we want to make sure that we are resetting the count to 0
                UploadCount = 0;
            }
            else
            {
                //This is a reupload process, so we want to make sure to update the count to reflect the mb that were already uploaded
                long uploadedPhotoBytes = _orderUploadService.PhotosUploaded.Values.ToList().Sum(x => x.Photo.Size);
                // The photo megabytes are rebuilt from the summed raw sizes. Template megabytes
                // were stored already converted, so they are added after the conversion.
                UploadCount = _orderUploadService.CalculateMB(uploadedPhotoBytes);
                UploadCount += _orderUploadService.UploadedTemplatesSize;
            }

            // With null arguments the update adds nothing and only refreshes the label and bar to
            // the starting count, after any clamp to TotalCount.
            UpdateUploadCountString(null, null);
            //Want to make sure we have no stale events
            _orderUploadService.OnAssetUploadComplete -= UpdateUploadCountString;
            _orderUploadService.OnAssetUploadComplete += UpdateUploadCountString;
            _uploadEventAdded = true;
            CancelUploadButton.IsVisible = showCancelBtn;
            // SetActivityIndicator(true) also makes the cancel button visible, so the visibility
            // set from showCancelBtn just above does not last.
            SetActivityIndicator(true);
        }

        /// <summary>
        /// This function is called when the order page is ready to move forward with the next steps.  This is called so the class can unsubscribe
        /// from being watched for uploads and the uploading list is reset.  This is also just called when the class needs to unsubscribe on any 
        /// prior process to resubscribe to a new one just to be sure.
        /// </summary>
        public void StopUploadStatusWatch()
        {
            //In the case that this is being called when there was an issue, we want to make sure to clean up the class and ready it for the next upload attempt
            UpdateUploadCountString(null, null);
            // Clearing the service's retry state means the next StartUploadStatusWatch starts
            // again from zero instead of resuming.
            _orderUploadService.PhotosUploaded.Clear();
            _orderUploadService.UploadedTemplatesSize = 0;
            _orderUploadService.UploadedTemplatesCount = 0;
            _orderUploadService.UploadAlbumPhotosRequestBody = null;
            _orderUploadService.OnAssetUploadComplete -= UpdateUploadCountString;
            _uploadEventAdded = false;
            CancelUploadButton.IsVisible = false;
            SetActivityIndicator(false);  //stops the activity indicator
        }

        /// <summary>
        /// Called to set the activity indicator running state to false, visbility, and can be used to hide the cancel button 
        /// if this is being hidden at the same time it is always being hidden
        /// </summary>
        /// <param name="isBusy"></param>
        private void SetActivityIndicator(bool isBusy)
        {
            LoadingLayer.IsVisible = isBusy;
            LoadingIndicator.IsVisible = isBusy;
            LoadingIndicator.IsRunning = isBusy;
            // Hiding the indicator always hides the cancel button too, and showing it always shows
            // the button.
            CancelUploadButton.IsVisible = isBusy;
        }

        /// <summary>
        /// called to get the fraction of the total that has been uploaded for the progress bar
        /// </summary>
        /// <returns></returns>
        private double GetUploadProgress()
        {
            double val = 0;
            double prog;
            // A zero total yields progress 0 instead of dividing by zero. For example, 30 MB of
            // 120 gives 0.25.
            if (TotalCount == 0)
            {
                prog = 0;
            }
            else
            {
                prog = (UploadCount / TotalCount) * 100;
            }
            val += prog / 100;
            return val;
        }

        /// <summary>
        /// Returns a count of uploaded/uploading, or just uploaded if canceled to update the page UI to show this.  This is not being used in place of the upload count string
        /// </summary>
        /// <returns></returns>
        private string GetUploadedCountString()
        {
            //Adding this in since this is a little more complex than just a string added, adding a function for this one
            string val = string.Empty;
            // This uses exact double equality, so "Uploaded" appears only when the count is
            // clamped to TotalCount or lands on it exactly.
            if (IsCanceled || UploadCount == TotalCount)
            {
                val = AppResources.Uploaded;
            }
            else
            {
                val = AppResources.Uploading;
            }
            val = val + " " + UploadCount.ToString() + " " + AppResources.Of + " " + TotalCount.ToString();
            return val;
        }

        /// <summary>
        /// called to get a string representation of the percentage of how complete the uploading is
        /// </summary>
        /// <returns></returns>
        private string GetUploadedPercentageString()
        {
            //Adding this in since this is a little more complex than just a string added, adding a function for this one
            string val = string.Empty;
            if (IsCanceled || UploadCount == TotalCount)
            {
                val = AppResources.Uploaded;
            }
            else
            {
                val = AppResources.Uploading;
            }
            // The percentage is truncated, not rounded. For example, 119.9 of 120 MB shows 99%,
            // and only the clamp to an exact match shows 100.
            string valAppend = " " + (TotalCount == 0 ? 0 : (int)((UploadCount / TotalCount) * 100)).ToString() + "%";
            val += valAppend;
            return val;
        }
    }
}

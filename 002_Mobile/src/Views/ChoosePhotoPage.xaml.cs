/*
 * Lets the user pick photos from an album, then continues according to the ChoosePhotoActions
 * value passed to the constructor: to product editing, to the cart, to a Photo Center upload or
 * back into a multi-surface builder. The constructor creates a ChoosePhotoPageViewModel that owns
 * the photo list and the selection. The checkbox, grid-cell, Select All and zoom handlers toggle
 * UIPhoto.IsSelected, ask for confirmation where print selections are being cleared, and then pass
 * the change to that view model. After each change, SetContinueState refreshes the counter label
 * and the Select All caption, and that caption also decides whether the next Select All tap
 * selects or clears. Continue is handled by ChoosePhotoButton_Clicked, which blocks repeat taps
 * with IsBusy and a busy overlay.
 */
using Bradetec.Libraries.Common.Models;
using Bradetec.Libraries.Telemetry.Interfaces;
using Bradetec.Libraries.TemplateRender;
using DLToolkit.Forms.Controls;
using Mobile.Controls;
using Mobile.Extensions;
using Mobile.Helpers;
using Mobile.Models;
using Mobile.Services.Cart;
using Mobile.ViewModels;
using Rg.Plugins.Popup.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using CheckBox = Mobile.Controls.CheckBox;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChoosePhotoPage : ContentPage
    {
        /// <summary>
        /// Both services are resolved from the app container as field initializers, so they are
        /// available before InitializeComponent runs in the constructor.
        /// </summary>
        private readonly ITelemetryService _telemetryService = App.Container.GetInstance<ITelemetryService>();
        private readonly ICartService _cartService = App.Container.GetInstance<ICartService>();

        /// <summary>
        /// Created in the constructor and used by every handler; Photos, SelectedImages and
        /// LastPhotoSelected are read from it.
        /// </summary>
        ChoosePhotoPageViewModel _viewModel = null;

        public ChoosePhotoActions ChoosePhotoAction { get { return _choosePhotoAction; } }
        /// <summary>
        /// Read only when Continue is pressed in UploadToPhotoCenter mode, where it is passed to
        /// the uploading page, so the caller must set it before then.
        /// </summary>
        public string PCUploadAlbumName { get; set; } = string.Empty;
        public static View GetView { get; set; }

        /// <summary>
        /// Set once in the constructor; it selects the branches in the constructor, in
        /// SetSelectedText and in ChoosePhotoButton_Clicked.
        /// </summary>
        private ChoosePhotoActions _choosePhotoAction { get; set; } = ChoosePhotoActions.ProductEdit;

        /// <summary>
        /// Alert text shown when Continue is pressed with nothing selected; the constructor sets it
        /// in every mode except UploadToPhotoCenter, where it stays empty.
        /// </summary>
        private string _message = string.Empty;
        /// <summary>
        /// Last size handled by OnSizeAllocated; both start at zero, so the first non-zero
        /// allocation always sets the column count.
        /// </summary>
        private double _width;
        private double _height;

        RepositorySource _photoRepositorySource;

        public ChoosePhotoPage(Album album, ChoosePhotoActions choosePhotoAction = ChoosePhotoActions.ProductEdit)
        {
            InitializeComponent();
            ViewModel.SetupCartIcon(this, CartToolbarItem);
            ImageListView.TabIndex = ImageListView.TabIndex + 1;
            _choosePhotoAction = choosePhotoAction;
            _photoRepositorySource = album.RepositorySource;

            _viewModel = new ChoosePhotoPageViewModel(album, Navigation, choosePhotoAction);
            BindingContext = _viewModel;
            // Runs before the switch below sets PhotosForPrints or MultiSelect, so the labels
            // reflect whatever selection the new view model starts with; OnAppearing runs it
            // again.
            SetContinueState();

            // Print products keep multi-select and show Select All; other products and
            // multi-surface builders allow one photo; uploads force multi-select. ChooseOtherPhoto
            // shares the ProductEdit branch.
            switch (_choosePhotoAction)
            {
                case ChoosePhotoActions.ProductEdit:
                case ChoosePhotoActions.ChooseOtherPhoto:
                    if (App.IsWorkingProductType(ProductType.Print))
                    {
                        _viewModel.PhotosForPrints = true;
                        SelectAll.IsVisible = true;
                        _message = Localization.Resx.AppResources.ChoosePhotoPageMessagePrints;
                    }
                    else
                    {
                        _viewModel.MultiSelect = false;
                        _message = Localization.Resx.AppResources.ChoosePhotoPageMessageOtherProducts;
                    }
                    break;
                case ChoosePhotoActions.ChoosePhotosForMultiSurfaceProduct:
                    _viewModel.MultiSelect = false;
                    _message = Localization.Resx.AppResources.ChoosePhotoPageMessageOtherProducts;
                    break;
                case ChoosePhotoActions.UploadToPhotoCenter:
                    _viewModel.MultiSelect = true;
                    SelectAll.IsVisible = true;
                    break;
            }

            // Checkbox initialisation is skipped only for uploads.
            if (_choosePhotoAction != ChoosePhotoActions.UploadToPhotoCenter)
            {
                _viewModel.InitializePhotoCheckboxes();
            }
        }

        /// <summary>
        /// Recomputes the labels each time the page comes back into view, so they follow any
        /// selection changes made while another page was on top.
        /// </summary>
        protected override void OnAppearing()
        {
            SetContinueState();
            base.OnAppearing();
        }

        /// <summary>
        /// Shows the loading overlay on the main thread, then, on a background task, builds the
        /// enlarged view page over the same view model and points it at the tapped photo; finally
        /// it pushes that page and hides the overlay back on the main thread.
        /// </summary>
        private async void OnZoomImageTapped(object sender, EventArgs e)
        {
            EnlargedImageViewPage enlargedPhoto = null;

            Device.BeginInvokeOnMainThread(() =>
            {
                DependencyService.Get<Services.ILoadingPageService>().InitLoadingPage(new LoadingIndicatorPage());
                DependencyService.Get<Services.ILoadingPageService>().ShowLoadingPage();
            });

            if (!(sender is Image))
                return;

            // The enlarged page shares _viewModel, so it works on the same selection state as this
            // grid.
            await Task.Run(async () =>
            {
                var imageSender = sender as Image;
                var photo = (UIPhoto)imageSender.BindingContext;

                enlargedPhoto = InitializeEnlargePhotoPage(_viewModel);
                await _viewModel.ChangeSelectedEnlargedPhoto(photo);
            });
            Device.BeginInvokeOnMainThread(async () =>
            {
                await App.MainNavgation.PushAsyncSingle(enlargedPhoto, false);
                DependencyService.Get<Services.ILoadingPageService>().HideLoadingPage();
            });
        }

        /// <summary>
        /// Handles a tap on a photo's checkbox; photo.IsSelected is read as the state after the
        /// tap, so true here means the photo was just ticked.
        /// </summary>
        private async void OnTapCheckBoxChecked(object sender, EventArgs e)
        {
            if (!(sender is CheckBox))
                return;

            CheckBox checkbox = (CheckBox)sender;
            UIPhoto photo = checkbox.BindingContext as UIPhoto;

            // A photo responds only if its width and height are positive and, for device photos,
            // its file size is also positive. Example: a device photo with Size 0 is ignored,
            // while a photo from another source with Size 0 and 800x600 passes.
            if ((photo.Photo.RepositorySource != Bradetec.Libraries.Common.Models.RepositorySource.Device || photo.Photo.Size > 0) &&
                photo.Photo.Height > 0 && photo.Photo.Width > 0)
            {
                //if checked and res device is too low, prompt user for priority
                if (!photo.IsResolutionOkay)
                {
                    // The low-resolution prompt appears only when the photo is being selected;
                    // declining rolls IsSelected back to false and returns before the view model
                    // is told.
                    if (photo.IsSelected)
                    {
                        var result = await DisplayAlert(Localization.Resx.AppResources.WishToContinue, Localization.Resx.AppResources.LowResolutionWarning, Localization.Resx.AppResources.OK, Localization.Resx.AppResources.Cancel);
                        if (!result)
                        {
                            photo.IsSelected = false;
                            return;
                        }
                    }
                }

                AccessibilityImageStatus(checkbox);

                // For print orders, unselecting asks for confirmation first; cancelling restores
                // IsSelected and returns before the view model hears of the change.
                if (_viewModel.PhotosForPrints && !photo.IsSelected)
                {
                    var remove = await ConfirmPhotoUnselect(Localization.Resx.AppResources.RemoveImageFromCart);
                    if (!remove)
                    {
                        photo.IsSelected = true;
                        return;
                    }
                }
                await PhotoSelectedChanged(photo);
            }
        }

        /// <summary>
        /// Handles a tap anywhere on a grid cell; e.Group must be a Grid whose first child is the
        /// Image, and the help text of that Image is toggled.
        /// </summary>
        private async void ImageListView_FlowItemTapped(object sender, ItemTappedEventArgs e)
        {
            if (e.Item == null)
                return;

            UIPhoto photo = (UIPhoto)e.Item;
            var grid = (Grid)e.Group;
            var image = (Image)grid.Children[0];

            if ((photo.Photo.RepositorySource != Bradetec.Libraries.Common.Models.RepositorySource.Device || photo.Photo.Size > 0) &&
                photo.Photo.Height > 0 && photo.Photo.Width > 0)
            {

                AccessibilityImageStatus(image);

                // Unlike the checkbox path, this handler flips IsSelected itself, and it shows no
                // low-resolution prompt.
                photo.IsSelected = !photo.IsSelected;

                if (_viewModel.PhotosForPrints && !photo.IsSelected)
                {
                    var remove = await ConfirmPhotoUnselect(Localization.Resx.AppResources.RemoveImageFromCart);
                    if (!remove)
                    {
                        photo.IsSelected = true;
                        return;
                    }
                }
                await PhotoSelectedChanged(photo);
            }
        }

        /// <summary>
        /// Flips the accessibility help text between ImageSelected and ImageUnselected; any other
        /// current value becomes ImageUnselected. Views other than the custom CheckBox or an Image
        /// are left unchanged.
        /// </summary>
        private void AccessibilityImageStatus(View view)
        {
            if ((view as CheckBox != null) || (view as Image != null))
            {
                if ((view.GetValue(AutomationProperties.HelpTextProperty)).Equals(Localization.Resx.AppResources.ImageUnselected))
                {
                    view.SetValue(AutomationProperties.HelpTextProperty, Localization.Resx.AppResources.ImageSelected);
                }
                else
                {
                    view.SetValue(AutomationProperties.HelpTextProperty, Localization.Resx.AppResources.ImageUnselected);
                }
            }
        }
        /// <summary>
        /// With nothing selected, it only shows _message. Otherwise, if the page is not already
        /// busy, it stops pending thumbnail renders and routes by mode. Exceptions go to telemetry,
        /// and the finally block always clears IsBusy and the overlay.
        /// </summary>
        private async void ChoosePhotoButton_Clicked(object sender, EventArgs e)
        {
            try
            {
                if (_viewModel.SelectedImages.Count > 0)
                {
                    if (!IsBusy)
                    {
                        IsBusy = true;

                        App.ThumbnailRenderThread.AbortAllRenders();

                        switch (_choosePhotoAction)
                        {
                            // Puts the last selected photo into the first working print, resets
                            // the first image placeholder to zoom 1.0 with a centre crop, clears
                            // the missing-photo flag and opens the editor on that print.
                            case ChoosePhotoActions.ChooseOtherPhoto:
                                MobilePrint print = App.WorkingMobilePrints.FirstOrDefault();

                                print.FirstPhoto = _viewModel.LastPhotoSelected.Photo;
                                print.Template.GetFirstImagePlaceholder().SetZoom(1.0f);
                                print.Template.GetFirstImagePlaceholder().CenterCrop();
                                print.IsPhotoMissingFromSource = false;

                                await App.MainNavgation.PushAsyncSingle(new ProductEditPage(print, false), false);
                                break;
                            case ChoosePhotoActions.ProductEdit:
                                // Prints save the cart, open the cart landing page and record that
                                // the user has visited the cart; other products build a template
                                // from the last selected photo and open the editor.
                                if (_viewModel.PhotosForPrints)
                                {
                                    SetActivityIndicator(true);
                                    // Awaiting a 1 ms delay yields to the UI loop, so the overlay
                                    // switched on just above can render before the save runs.
                                    await Task.Delay(1);
                                    await _cartService.Save();

                                    await App.MainNavgation.PushAsync(App.CartLandingPage);
                                    Mobile.Helpers.Settings.UserHasBeenToCart = true;
                                }
                                else
                                {
                                    SetActivityIndicator(true);
                                    await _viewModel.SetupProductTemplate(_viewModel.LastPhotoSelected.Photo);
                                    await App.MainNavgation.PushAsyncSingle(new ProductEditPage(), false);
                                }

                                break;
                            case ChoosePhotoActions.UploadToPhotoCenter:
                                // Get total file size.
                                decimal totalMB = _viewModel.GetTotalSelectedImageSizeInMB();
                                string copyright = GetCopyrightStatement();
                                string alertBody = copyright + Environment.NewLine + Localization.Resx.AppResources.UploadsTotal + " " + totalMB.ToString("F2") + " " + Localization.Resx.AppResources.MegabytesUnit;
                                bool agree = await DisplayAlert(Localization.Resx.AppResources.CopyrightStatementTitle, alertBody, Localization.Resx.AppResources.Agree, Localization.Resx.AppResources.Disagree);

                                if (agree)
                                {
                                    List<Photo> photos = new List<Photo>();
                                    foreach (UIPhoto uiPhoto in _viewModel.SelectedImages)
                                    {
                                        photos.Add(uiPhoto.Photo);
                                    }

                                    // Move to uploading page
                                    await App.MainNavgation.PushAsyncSingle(new UploadingPhotosPage(PCUploadAlbumName, photos), false);
                                }

                                break;
                            case ChoosePhotoActions.ChoosePhotosForMultiSurfaceProduct:

                                // Picks the topmost page in the navigation stack whose type
                                // matches App.MultiSurfaceProductBuilder, which is the builder
                                // this picker returns to.
                                MultiSurfaceProductBuilder previousPage = (MultiSurfaceProductBuilder)(
                                    App.MainNavgation.NavigationStack
                                    .Where(x => x.GetType().Equals(App.MultiSurfaceProductBuilder.GetType()))
                                    .Last());

                                // Walks the stack from the top down, removing each page until it
                                // removes the first MultiSurfaceProductBuilder; it then applies
                                // the photo and pushes a new builder over the same view model and
                                // template. Example: for [Home, Builder, ChoosePhoto], index 2 is
                                // removed, then the Builder at index 1, and a new builder is
                                // pushed.
                                int StackIndex = App.MainNavgation.NavigationStack.Count;
                                for (int i = StackIndex - 1; i >= 0; i--)
                                {
                                    if (App.MainNavgation.NavigationStack[i].GetType().Equals(typeof(MultiSurfaceProductBuilder)))
                                    {
                                        App.MainNavgation.RemovePage(App.MainNavgation.NavigationStack[i]);
                                        // Apply new photo
                                        TemplateImage selOb = (TemplateImage)previousPage._viewModel.Template.SelectedObject;
                                        // photoChanged stays true unless the old and new photos
                                        // both exist. Paths are compared case-insensitively, and
                                        // the cached image is disposed only when the path differs,
                                        // so choosing the same photo again keeps it.
                                        bool photoChanged = true;
                                        if(selOb != null && selOb.Photo != null && _viewModel.LastPhotoSelected.Photo != null)
                                        {
                                            photoChanged = selOb.Photo.Path.ToLower() != _viewModel.LastPhotoSelected.Photo.Path.ToLower();
                                        }
                                        selOb.Photo = _viewModel.LastPhotoSelected.Photo;
                                        if (photoChanged)
                                        {
                                            selOb.DisposeImage();
                                        }

                                        // Flags the selected template object as user-modified
                                        // before the project is saved.
                                        previousPage._viewModel.Template.SelectedObject.UserModified = true;

                                        // Save project and send to next builder page
                                        Task saveProject = previousPage._viewModel.SaveProject();
                                        // The save and the push run at the same time, and both
                                        // finish before the canvas is refreshed.
                                        Task pushNextPage = App.MainNavgation.PushAsync(new MultiSurfaceProductBuilder(previousPage._viewModel, previousPage._viewModel.Template));

                                        await Task.WhenAll(saveProject, pushNextPage);

                                        // Wait for previous builder page to finish showing, then refresh builder
                                        await Task.Delay(250);
                                        previousPage._viewModel.RefreshCanvas();

                                        break;
                                    }
                                    else
                                    {
                                        App.MainNavgation.RemovePage(App.MainNavgation.NavigationStack[i]);
                                    }
                                }
                                break;
                        }

                        IsBusy = false;
                    }
                }
                else
                {
                    await DisplayAlert(Localization.Resx.AppResources.ChoosePhotoPageAlertTitle, _message, Localization.Resx.AppResources.OK);
                }
            }
            catch (Exception ex)
            {
                await _telemetryService.TrackError(ex, new Dictionary<string, string>() { { "ChoosePhotoPage::ChoosePhotoButton_Clicked", "Error" } });
            }
            finally
            {
                IsBusy = false;
                SetActivityIndicator(false);
            }
        }

        private string GetCopyrightStatement()
        {
            // Gartano, Belmenia and any code not listed here get an empty statement, so the alert
            // body starts with a blank line.
            switch (App.TenantContext.Code)
            {
                case RetailerCode.Weldenia:
                    return Localization.Resx.AppResources.CopyrightStatementBody;
                case RetailerCode.Mirefen:
                    return Localization.Resx.AppResources.CopyrightStatementBodyCA;
                case RetailerCode.Gartano:
                    {
                        break;
                    }
                case RetailerCode.Belmenia:
                    {
                        break;
                    }
            }
        return string.Empty;
        }

        /// <summary>
        /// Sets the grid to 5 columns when the page is wider than tall, otherwise 3; for example,
        /// 800x400 gives 5, and 400x800 or a square gives 3. It acts only when the size differs
        /// from the last one handled.
        /// </summary>
        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            if (width != _width || height != _height)
            {
                _width = width;
                _height = height;
                if (width > height)
                {
                    ImageListView.FlowColumnCount = 5;
                }
                else
                {
                    ImageListView.FlowColumnCount = 3;
                }
            }
        }

        /// <summary>
        /// Disables the page and grid while the whole album is selected or cleared at once; the
        /// direction comes from the Select All caption.
        /// </summary>
        private async void OnSelectAllTapped(object sender, EventArgs e)
        {
            SetActivityIndicator(true);
            try
            {
                IsEnabled = false;
                ImageListView.IsEnabled = false;

                // A caption equal to SelectAll means select; any other caption means clear.
                bool select = SelectAll.Text.Equals(Localization.Resx.AppResources.SelectAll);

                // Clearing a print selection is confirmed first. Returning here still runs the
                // finally block but skips the badge update at the end of the method.
                if (!select && _viewModel.PhotosForPrints)
                {
                    var remove = await ConfirmPhotoUnselect(Localization.Resx.AppResources.RemoveImagesFromCart);
                    if (!remove) return;
                }

                List<UIPhoto> photosToChange = new List<UIPhoto>();
                foreach (UIPhoto uiPhoto in _viewModel.Photos)
                {
                    // Only photos whose state differs, with positive size, width and height, are
                    // changed; unlike the tap handlers, Size must be positive for every source.
                    // The view model receives just this changed subset.
                    if (uiPhoto.IsSelected != select && uiPhoto.Photo.Size > 0 && uiPhoto.Photo.Width > 0 && uiPhoto.Photo.Height > 0)
                    {
                        photosToChange.Add(uiPhoto);
                        uiPhoto.IsSelected = select;
                    }
                }

                await PhotosSelectedChanged(photosToChange, select);
            }
            catch (Exception ex)
            {
                await _telemetryService.TrackError(ex, new Dictionary<string, string>() { { "ChoosePhotoPage::OnSelectAllTapped", "Error" } });
            }
            finally
            {
                ImageListView.IsEnabled = true;
                IsEnabled = true;

                // The overlay stays up for 250 ms after controls are re-enabled.
                await Task.Delay(250);
                SetActivityIndicator(false);
            }

            // The cart badge is refreshed here because PhotosSelectedChanged does not refresh it.
            ContentPageHelper.UpdateToolBarBadge(this, CartToolbarItem);
            CartToolbarItem.Text = ContentPageHelper.CartAccessibility();
        }

        /// <summary>
        /// Swaps the page content for the spinner layer and greys the background while busy, and
        /// reverses this when done.
        /// </summary>
        private void SetActivityIndicator(bool isBusy)
        {
            PageStack.IsVisible = !isBusy;

            FrameLayerIndicator.IsRunning = isBusy;
            FrameLayer.IsVisible = isBusy;

            if (isBusy)
            {
                this.BackgroundColor = Color.Gray;
            }
            else
            {
                this.BackgroundColor = Color.White;
            }
        }

        /// <summary>
        /// Single-photo path: updates the view model, then the cart badge, its accessibility text
        /// and the labels, in that order.
        /// </summary>
        private async Task PhotoSelectedChanged(UIPhoto uiPhoto)
        {
            await _viewModel.PhotoSelectedChanged(uiPhoto);
            ContentPageHelper.UpdateToolBarBadge(this, CartToolbarItem);
            CartToolbarItem.Text = ContentPageHelper.CartAccessibility();
            SetContinueState();
        }

        /// <summary>
        /// Batch path used by Select All; the caller updates the cart badge afterwards.
        /// </summary>
        private async Task PhotosSelectedChanged(List<UIPhoto> uiPhotos, bool isSelected)
        {
            await _viewModel.SetPhotosSelected(uiPhotos, isSelected);
            SetContinueState();
        }

        private void SetContinueState()
        {
            SetSelectedText();
            SetSelectAllState();
        }

        private void SetSelectAllState()
        {
            // The caption shows UnselectAll when every photo is selected, including an empty album
            // where both counts are 0; OnSelectAllTapped reads this caption to choose its
            // direction.
            if (_viewModel.SelectedImages.Count == _viewModel.Photos.Count)
            {
                SelectAll.Text = Localization.Resx.AppResources.UnselectAll;
            }
            else
            {
                SelectAll.Text = Localization.Resx.AppResources.SelectAll;
            }
        }

        private void SetSelectedText()
        {
            // The label is set only for ProductEdit and UploadToPhotoCenter, so other modes keep
            // the label's existing text. Example: 4 selected prints shows "4 " followed by the
            // Selected text.
            switch (_choosePhotoAction)
            {
                case ChoosePhotoActions.ProductEdit:
                    if (App.IsWorkingProductType(ProductType.Print))
                        ImagesSelected.Text = _viewModel.SelectedImages.Count.ToString() + " " + Localization.Resx.AppResources.Selected;
                    else
                    {
                        ImagesSelected.Text = Localization.Resx.AppResources.SelectOnePhoto;
                    }
                    break;
                case ChoosePhotoActions.UploadToPhotoCenter:
                    ImagesSelected.Text = _viewModel.SelectedImages.Count.ToString() + " " + Localization.Resx.AppResources.Selected;
                    break;
            }
        }

        /// <summary>
        /// Returns true when the user taps OK and false when they tap Cancel.
        /// </summary>
        private async Task<bool> ConfirmPhotoUnselect(string messageBody)
        {
            var result = await DisplayAlert(Localization.Resx.AppResources.WishToContinue, messageBody, Localization.Resx.AppResources.OK, Localization.Resx.AppResources.Cancel);
            return result;
        }

        /// <summary>
        /// Builds the enlarged view on the shared view model; it is called from the background task
        /// in OnZoomImageTapped.
        /// </summary>
        private EnlargedImageViewPage InitializeEnlargePhotoPage(ChoosePhotoPageViewModel vm)
        {
            EnlargedImageViewPage enlarged = new EnlargedImageViewPage(vm);
            return enlarged;
        }
    }
}

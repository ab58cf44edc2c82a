using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Bradetec.Libraries.Common.Models;
using Bradetec.Libraries.Telemetry.Interfaces;
using Bradetec.Libraries.TemplateRender;
using Mobile.Helpers;
using Mobile.Models;
using Mobile.Services.Cart;
using Mobile.Views;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    /// <summary>
    /// The editor of a single-photo product (print, canvas, mug ...). It edits UseTemplate: the
    /// template of the print under edit (from the cart, or a surface photo of a card being
    /// built), or of the new working print (App.WorkingMobilePrints). Add to cart puts a new
    /// print in the cart; for a print already there it saves the changes; for a card's photo it
    /// returns to the builder, which takes the edited image.
    /// </summary>
    public class ProductEditPageViewModel : CommonViewModel
    {
        private readonly ICartService _cartService = App.Container.GetInstance<ICartService>();
        private readonly ITelemetryService _telemetryService = App.Container.GetInstance<ITelemetryService>();
        private readonly bool _editImage;
        private MobilePrint _printUnderEdit;
        private Template _useTemplate;

        /// <summary>
        /// A new product made from the working print.
        /// </summary>
        public ProductEditPageViewModel(INavigation navigation, bool editImage)
            : this(navigation, App.WorkingMobilePrints.FirstOrDefault(), editImage)
        {
            IsEditing = false;
        }

        /// <summary>
        /// An existing print: one in the cart, or (editImage) the photo of a card's surface.
        /// </summary>
        public ProductEditPageViewModel(INavigation navigation, MobilePrint mPrint, bool editImage)
        {
            Navigation = navigation;
            _editImage = editImage;
            IsBusy = false;

            _printUnderEdit = mPrint;
            if (mPrint?.Templates != null && mPrint.Templates.Count > 0)
            {
                _useTemplate = mPrint.Template;
            }
            IsEditing = mPrint != null && IsInCart(mPrint);

            AddToCartCommand = new Command(async () => await AddToCart());
        }

        /// <summary>
        /// The print whose template is edited; null when only the template is edited.
        /// </summary>
        public MobilePrint PrintUnderEdit
        {
            get => _printUnderEdit;
            set
            {
                _printUnderEdit = value;
                OnPropertyChanged(nameof(PrintUnderEdit));
                OnPropertyChanged(nameof(IsPhotoSourceDeleted));
            }
        }

        public Template UseTemplate
        {
            get => _useTemplate;
            set
            {
                _useTemplate = value;
                OnPropertyChanged(nameof(UseTemplate));
                OnPropertyChanged(nameof(UsePhoto));
            }
        }

        /// <summary>
        /// The photo in the template's first image placeholder.
        /// </summary>
        public Photo UsePhoto => _useTemplate?.GetFirstImagePlaceholder()?.Photo;

        /// <summary>
        /// True when the print is one of the cart's: Add to cart saves it instead.
        /// </summary>
        public bool IsEditing { get; set; }

        /// <summary>
        /// Set when the user leaves with Back: the changes are not kept.
        /// </summary>
        public bool Discard { get; set; }

        /// <summary>
        /// The photo of the print is gone from its source; the page shows a placeholder.
        /// </summary>
        public bool IsPhotoSourceDeleted => _printUnderEdit != null && _printUnderEdit.IsPhotoMissingFromSource;

        public ICommand AddToCartCommand { get; }

        /// <summary>
        /// Drops the changes: a cart print reads its saved templates again; a new working print
        /// is let go.
        /// </summary>
        public async Task DiscardChanges()
        {
            Discard = false;
            try
            {
                if (_editImage)
                    return;

                if (IsEditing && _printUnderEdit != null)
                {
                    if (await _printUnderEdit.LoadTemplates(_telemetryService))
                    {
                        UseTemplate = _printUnderEdit.Template;
                    }
                }
                else if (_printUnderEdit == null || App.WorkingMobilePrints.Contains(_printUnderEdit))
                {
                    App.WorkingMobilePrints.Clear();
                }
            }
            catch (Exception ex)
            {
                await _telemetryService.TrackError(ex, new Dictionary<string, string>
                {
                    { nameof(ProductEditPageViewModel) + "::" + nameof(DiscardChanges), "Error" }
                });
            }
        }

        private async Task AddToCart()
        {
            if (IsBusy || UseTemplate == null)
                return;

            IsBusy = true;
            try
            {
                if (_editImage)
                {
                    // The page hands the edited placeholder to the builder when it goes.
                    await Navigation.PopAsync();
                    return;
                }

                MobilePrint print = _printUnderEdit ?? App.WorkingMobilePrints.FirstOrDefault();
                if (print == null)
                    return;

                print.Template = UseTemplate;
                await MobilePrint.SaveTemplate(UseTemplate, true);

                if (IsEditing)
                {
                    print.IsPhotoMissingFromSource = false;
                    // A size changed in the editor shows in the cart's line and its resolution mark.
                    print.updateProductString();
                    await print.CheckResolution();
                    await _cartService.Save();
                    await GoToCart();
                    return;
                }

                // The size chosen in the editor is the working product.
                print.Product = App.WorkingProduct;
                print.InitializeProductValues();
                await print.CheckResolution();
                await print.CheckCrop();

                await _cartService.AddToCart(print);
                await _cartService.Save();
                App.WorkingMobilePrints.Clear();
                IsEditing = true;

                await GoToCart();
            }
            catch (Exception ex)
            {
                await _telemetryService.TrackError(ex, new Dictionary<string, string>
                {
                    { nameof(ProductEditPageViewModel) + "::" + nameof(AddToCart), "Error" }
                });
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Back to the cart when it is on the stack, otherwise the cart is opened.
        /// </summary>
        private async Task GoToCart()
        {
            Settings.UserHasBeenToCart = true;
            if (App.MainNavgation.NavigationStack.Contains(App.CartLandingPage))
            {
                await App.PopToPage(typeof(CartLandingPage));
            }
            else
            {
                await App.MainNavgation.PushAsync(App.CartLandingPage);
            }
        }

        private bool IsInCart(MobilePrint print)
        {
            return _cartService.CurrentCart != null && _cartService.CurrentCart.GetAllItems().Contains(print);
        }
    }
}

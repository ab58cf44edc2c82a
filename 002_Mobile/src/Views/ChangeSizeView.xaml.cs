/*
 * Builds a set of selectable product tiles inside a bubble popup and reports when the user
 * confirms or cancels. LoadSize fetches the working products for a type and hands them to
 * CreateProducts. CreateProducts rebuilds the flex layout and SelectedProducts side by side,
 * making one ProductSelect model and one ChangeSizeControlView per product. It wires each model's
 * PropertyChanged to OnItemPropertyChanged, which in single-select mode unticks the others when
 * one is ticked and re-ticks the last item if it is unticked. The continue and cancel handlers
 * close the owning popup and then raise the matching event, so owner must be set before either
 * button is used.
 */
using Bradetec.Libraries.Common.Models.Product;
using Bradetec.Libraries.Telemetry.Interfaces;
using Forms9Patch;
using Mobile.Controls;
using MvvmHelpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChangeSizeView : ContentView
    {
        /// <summary>
        /// Handlers return a Task that the raise sites below do not await.
        /// </summary>
        public delegate Task ChangeSizeHandler(object sender, EventArgs e);
        private readonly ITelemetryService _telemetryService = App.Container.GetInstance<ITelemetryService>();
        public FlexLayout mainLayout
        {
            get => flexLayout;
        }
        public bool MultiSelect { get; set; } = true;
        /// <summary>
        /// Set only by the continue button, so code reading it after the popup closes can tell a
        /// confirmed close from a cancel.
        /// </summary>
        public bool WasCompleted = false;
        public ObservableRangeCollection<ProductSelect> SelectedProducts { get; set; } = new ObservableRangeCollection<ProductSelect>();
        public JALVIBEXBubblePopup owner { get; set; }

        public event ChangeSizeHandler OnChangeSizeComplete;
        public event ChangeSizeHandler OnChangeSizeCanceled;

        public ChangeSizeView()
        {
            InitializeComponent();

            // Mug products choose a colour rather than a size, so the heading text differs.
            if (App.IsWorkingProductType(ProductType.Mug))
            {
                this.SelectProductSize.Text = Mobile.Localization.Resx.AppResources.SelectMugColor;
            }
            else
            {
                this.SelectProductSize.Text = Mobile.Localization.Resx.AppResources.SelectProductSize;
            }
        }

        private void ContinueButton_Clicked(object sender, EventArgs e)
        {
            try
            {
                WasCompleted = true;
                // The popup closes before the completion event fires; an exception from either is
                // sent to telemetry, not rethrown.
                this.owner.CancelAsync(null);
                OnChangeSizeComplete?.Invoke(this, e);
            }
            catch (Exception ex)
            {
                _telemetryService.TrackError(ex, new Dictionary<string, string>
                {
                    { "Error", "ChangeSizeView::ContinueButton_Clicked" },
                });
            }
        }

        private void CancelButton_Clicked(object sender, EventArgs e)
        {
            try
            {
                this.owner.CancelAsync(null);
                OnChangeSizeCanceled?.Invoke(this, e);
            }
            catch (Exception ex)
            {
                _telemetryService.TrackError(ex, new Dictionary<string, string>
                {
                    { "Error", "ChangeSizeView::CancelButton_Clicked" },
                });
            }
        }

        private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Ignores senders that are not ProductSelect models.
            if (!(sender is ProductSelect changedItem))
            {
                return;
            }
            
            if (changedItem.isSelected == true && !MultiSelect)
            {
                foreach (ProductSelect x in SelectedProducts)
                {
                    // Items are matched by product Id, so the item just ticked stays ticked while
                    // all others are cleared.
                    if (x.product.Id == changedItem.product.Id)
                        continue;
                    x.isSelected = false;
                }
            }
            // Keeps single-select from reaching zero ticks: unticking the only ticked item ticks
            // it straight back.
            if(!MultiSelect && !this.SelectedProducts.Any(x => x.isSelected == true))
            {
                changedItem.isSelected = true;
            }
        }

        /// <summary>
        /// Shows a tile for every product of productType, with the products in selectedProducts
        /// ticked; multiSelect lets several sizes be ticked at once.
        /// </summary>
        public void LoadSize(ProductType productType, IEnumerable<Product> selectedProducts, bool multiSelect)
        {
            CreateProducts(Helpers.ViewModel.GetWorkingProducts(productType), multiSelect, selectedProducts);
        }

        internal void CreateProducts(List<Product> products, bool multiSelect, IEnumerable<Product> initialSelections)
        {
            // Both collections are cleared so tiles and SelectedProducts are rebuilt with the same
            // count and order.
            this.MultiSelect = multiSelect;
            this.mainLayout.Children.Clear();
            this.SelectedProducts.Clear();

            // Every tile receives the total product count, for example 4 when four products load.
            var count = products.Count;
            foreach (Product product in products)
            {
                var model = new ProductSelect
                {
                    product = product,
                    isSelected = Helpers.ViewModel.DoesProductListContainProduct(initialSelections, product)
                };
                this.SelectedProducts.Add(model);

                var control = new ChangeSizeControlView();
                control.SetProduct(model, count);

                // Subscribed after the initial isSelected is set, so the starting selection does
                // not trigger the single-select rules.
                model.PropertyChanged += OnItemPropertyChanged;

                this.mainLayout.Children.Add(control);
            }
        }
    }
}

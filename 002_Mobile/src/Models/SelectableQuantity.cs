/*
 * Observable quantity option that pairs a quantity label with a price formatted by the tenant
 * context. Both display strings are built again on each read. Setting SelectedText notifies itself
 * and the accessibility string as well, since that string appends SelectedText after the price.
 * Quantity and Price raise no notification when set.
 */
using Mobile.Localization.Resx;
using MvvmHelpers;
using Xamarin.Essentials;

namespace Mobile.Models
{
    public class SelectableQuantity : ObservableObject
    {
        private bool _selected = false;
        private string _selectedText;

        public string QuantityTotalPrice
        {
            get
            {
                // Example: Quantity "10" with a price formatted as "$5.00" gives "10 - $5.00".
                return string.Format("{0} - {1}", Quantity, App.TenantContext.FormatPrice(Price));
            }
        }

        public string AccesibilityForQuantityTotalPrice
        {
            get
            {
                return string.Format(AppResources.QtyForPrice, Quantity, App.TenantContext.FormatPrice(Price) + SelectedText);
            }
        }
        public string SelectedText { get => _selectedText;
            set
            {                
                _selectedText = value;
                OnPropertyChanged("SelectedText");
                OnPropertyChanged("AccesibilityForQuantityTotalPrice"); 
            } 
        }
        public string Quantity { get; set; }
        public decimal Price { get; set; }
        public bool Selected
        {
            get => _selected;
            set
            {
                _selected = value;
                OnPropertyChanged("Selected");
            }
        }
    }
}

/*
 * Wraps a product with a selection flag; isSelected goes through SetProperty so bound views are
 * notified when it changes.
 */
using Bradetec.Libraries.Common.Models.Product;
using MvvmHelpers;

namespace Mobile.Views
{
    public class ProductSelect : ObservableObject
    {
        /// <summary>
        /// Plain auto-property: assigning a different product raises no change notification.
        /// </summary>
        public Bradetec.Libraries.Common.Models.Product.Product product { get; set; }

        public bool isSelected
        {
            get { return _isSelected; }
            set { SetProperty(ref _isSelected, value); }
        }
        bool _isSelected = false;


        public ProductSelect()
        {
        }
    }
}

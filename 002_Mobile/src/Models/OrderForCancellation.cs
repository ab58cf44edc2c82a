/*
 * Item details with a selection flag whose setter raises a change notification on every set, even
 * when the value does not change.
 */
namespace Mobile.Models
{
    public class OrderForCancellation : ItemDetails
    {
        private bool _isSelected = false;
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                _isSelected = value;
                OnPropertyChanged("IsSelected");
            }
        }
    }
}

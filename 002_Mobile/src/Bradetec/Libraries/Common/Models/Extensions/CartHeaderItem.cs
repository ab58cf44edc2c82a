using Mobile;
using Mobile.Models;

namespace Bradetec.Libraries.Common.Models.Extensions
{
    /// <summary>
    /// The cart row above the items of one product type. Multi-page products (cards) get one per
    /// SKU, titled with the product's short description.
    /// </summary>
    public class CartHeaderItem : CartCell
    {
        private string _greetingCardHeader;

        public CartHeaderItem(ProductType type)
        {
            Type = type;
        }

        public ProductType Type { get; }

        /// <summary>
        /// The title of a card header; empty for other types.
        /// </summary>
        public string GreetingCardHeader
        {
            get => _greetingCardHeader;
            set
            {
                if (SetProperty(ref _greetingCardHeader, value))
                {
                    OnPropertyChanged(nameof(ProductTitle));
                }
            }
        }

        /// <summary>
        /// The row's title: the card title when set, else the type's name in the app's culture.
        /// </summary>
        public string ProductTitle
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(GreetingCardHeader))
                {
                    return GreetingCardHeader;
                }
                return Type?.GetDescription("Description", App.CultureInfo.Name);
            }
        }
    }
}

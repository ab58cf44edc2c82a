using MvvmHelpers;

namespace Mobile.Models
{
    /// <summary>
    /// One row of the cart list: an item (MobilePrint) or one of the rows around the items
    /// (headers, print options, the print size and quantity grid). The cart's template selector
    /// picks each row's view from its type.
    /// </summary>
    public class CartCell : ObservableObject
    {
    }
}

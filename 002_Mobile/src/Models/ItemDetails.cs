using MvvmHelpers;

namespace Mobile.Models
{
    /// <summary>
    /// One item of a placed order, as the order queries return it.
    /// </summary>
    public class ItemDetails : ObservableObject
    {
        /// <summary>
        /// The item's id in the order, sent back to cancel it.
        /// </summary>
        public string ItemId { get; set; }

        public string ProductSku { get; set; }

        public string Description { get; set; }

        public int Quantity { get; set; }

        public decimal Price { get; set; }

        public int Status { get; set; }
    }
}

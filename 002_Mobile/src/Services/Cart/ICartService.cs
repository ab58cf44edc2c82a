using System.Collections.Generic;
using System.Threading.Tasks;
using Bradetec.Libraries.Common.Models.Product;
using Mobile.Models;
using MvvmHelpers;

namespace Mobile.Services.Cart
{
    /// <summary>
    /// The one cart of the app: kept on the device between runs, priced from the catalogue and
    /// the backend, and checked against deleted photos and withdrawn themes.
    /// </summary>
    public interface ICartService
    {
        /// <summary>
        /// The cart; the saved one is read in once the catalogue is loaded.
        /// </summary>
        MobileCart CurrentCart { get; }

        /// <summary>
        /// The cart's rows, as bound by the cart list.
        /// </summary>
        ObservableRangeCollection<CartCell> CartCells { get; }

        /// <summary>
        /// True when every item can be fulfilled the chosen way (after GetFulfillmentDetails).
        /// </summary>
        bool NoFulfillmentIssue { get; }

        /// <summary>
        /// The number of items (quantities added up).
        /// </summary>
        int TotalItemsInCart();

        void RefreshTotals();

        /// <summary>
        /// Writes the cart to its file.
        /// </summary>
        Task Save();

        /// <summary>
        /// Empties the cart and its file.
        /// </summary>
        void Clear();

        Task AddToCart(MobilePrint print);

        Task AddPrintsToCart(List<MobilePrint> prints);

        /// <summary>
        /// Removes the item (and the rows that were there only for it) and saves.
        /// </summary>
        Task RemoveSingleItem(MobilePrint print);

        /// <summary>
        /// While locked the cart page ignores the back button; locks nest.
        /// </summary>
        void Lock();

        void Unlock();

        bool IsLocked();

        /// <summary>
        /// Makes the prints come in exactly the given sizes: each photo gets a print of every
        /// size, and with doRemoves prints of other sizes are removed.
        /// </summary>
        Task PerformGlobalSizeUpdate(List<Product> sizes, bool doRemoves);

        /// <summary>
        /// After a size was taken out: with doRemoves removes prints of sizes not in the list,
        /// then rebuilds the prints' size grid.
        /// </summary>
        Task PerformGlobalSizeRemove(List<Product> remainingSizes, bool doRemoves);

        /// <summary>
        /// Asks the backend for the pickup store's prices; true when they were set.
        /// </summary>
        Task<bool> GetRegionalPrices();

        void ResetRegionalPriceDetails();

        /// <summary>
        /// Asks the backend how the items reach the customer at this pickup location (a store's
        /// short id or BFSOrderHelper.ShipToHome) and sets it on the cart; false when there is no
        /// answer. Throws when the backend cannot be reached.
        /// </summary>
        Task<bool> GetFulfillmentDetails(string pickupLocation);

        /// <summary>
        /// GetFulfillmentDetails again for the cart's pickup location.
        /// </summary>
        Task UpdateFulfillmentDetails();

        /// <summary>
        /// Forgets the order lines kept for the backend calls, so the next call reads the cart.
        /// </summary>
        void ClearSummaryItemsInstance();

        /// <summary>
        /// True when a device photo of an item is no longer on the device.
        /// </summary>
        Task<bool> CheckForDeletedPhotoInCart();

        /// <summary>
        /// The file names of the device photos that are gone.
        /// </summary>
        IList<string> GetDeletedPhotosFileName();

        /// <summary>
        /// Removes the items whose device photos are gone.
        /// </summary>
        Task RemoveDeletedPhotosFromCart();

        /// <summary>
        /// The themed items to check: product SKU to the theme SKU modifiers used with it.
        /// </summary>
        Task<Dictionary<string, IList<string>>> GetProductSkusForThemeValidation();

        /// <summary>
        /// Removes the items whose theme the answer marks invalid (SKU to modifier to valid);
        /// true when any was removed.
        /// </summary>
        Task<bool> RemoveInvalidThemes(Dictionary<string, Dictionary<string, bool>> themes);
    }
}

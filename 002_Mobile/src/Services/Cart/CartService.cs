/*
 * Holds one MobileCart in memory and mirrors it to a JSON file. Methods that change the items
 * clear the cached item summaries, and most of them then call Save. Save takes a snapshot of the
 * items and order settings on the caller's thread and writes it on a worker. A one-slot semaphore
 * keeps that write and Clear's file delete from overlapping. The cached summaries are reused by
 * the regional-price and fulfillment requests, which post to the backend's Function API and put
 * the JSON answer into the cart.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bradetec.Libraries.Common.Enumerations;
using Bradetec.Libraries.Common.Models;
using Bradetec.Libraries.Common.Models.Order;
using Bradetec.Libraries.Common.Models.Product;
using Bradetec.Libraries.Common.Models.Shipping;
using Bradetec.Libraries.ServiceApi.Enumerations;
using Bradetec.Libraries.ServiceApi.Interfaces;
using Bradetec.Libraries.Telemetry.Interfaces;
using Mobile.Helpers;
using Mobile.Models;
using Mobile.Models.Functions;
using MvvmHelpers;
using Newtonsoft.Json;

namespace Mobile.Services.Cart
{
    /// <summary>
    /// The cart kept as "cart.json" in the app's data folder (the items' templates go to the
    /// template cache, see MobilePrint). The saved cart is read in on the first use of CurrentCart
    /// once the catalogue is loaded, because items are priced from it. Register as a singleton.
    /// </summary>
    public class CartService : ICartService
    {
        public const string CartFileName = "cart.json";

        private readonly IServiceApi _serviceApi;
        private readonly ITelemetryService _telemetryService;
        /// <summary>
        /// One slot, so the file write and delete run one at a time. A SemaphoreSlim is used
        /// instead of lock because its holders await while holding it.
        /// </summary>
        private readonly SemaphoreSlim _fileGate = new SemaphoreSlim(1, 1);
        private readonly JsonSerializerSettings _jsonSettings = MobilePrintContractResolver.CreateSettings();

        private MobileCart _cart;
        /// <summary>
        /// Set before the read starts, so the read happens once even if it fails. A use of
        /// CurrentCart during the read does not start a second read.
        /// </summary>
        private bool _savedCartRead;
        /// <summary>
        /// Counts Lock calls not yet matched by Unlock; the cart counts as locked while this is
        /// above zero.
        /// </summary>
        private int _lockCount;
        /// <summary>
        /// Cached item summaries for the backend requests. Every method that changes the items sets
        /// this to null, and GetSummaryItems rebuilds it on its next call.
        /// </summary>
        private IList<ItemSummary> _summaryItems;

        public CartService(IServiceApi serviceApi, ITelemetryService telemetryService)
        {
            _serviceApi = serviceApi;
            _telemetryService = telemetryService;
        }

        /// <summary>
        /// Where the cart is saved.
        /// </summary>
        public static string CartFilePath => Path.Combine(LocalFolders.AppData, CartFileName);

        public MobileCart CurrentCart
        {
            get
            {
                if (_cart == null)
                {
                    // Made here rather than in the constructor: a new MobileCart asks the
                    // container for this service.
                    _cart = new MobileCart();
                    // The collection-changed handlers are attached once, when the cart is made.
                    _cart.AddCartCollectionChangedHandlers();
                }
                // Until the catalogue has products, the empty cart is returned and the read is
                // tried again on a later access. Saved items are checked against the catalogue and
                // priced from it, so the read needs the products first.
                if (!_savedCartRead && App.TenantContext?.Products != null && App.TenantContext.Products.Count > 0)
                {
                    _savedCartRead = true;
                    ReadSavedCart();
                }
                return _cart;
            }
        }

        public ObservableRangeCollection<CartCell> CartCells => CurrentCart.CartCells;

        public bool NoFulfillmentIssue
        {
            get
            {
                // An empty cart counts as having no issue, because All is true over no items.
                return CurrentCart.GetAllItems().All(i => i.FulfillmentType != FulfillmentType.None);
            }
        }

        public int TotalItemsInCart()
        {
            // Sums RelativeQuantity rather than counting items; an empty cart gives 0.
            return CurrentCart.GetAllItems().Sum(i => i.RelativeQuantity);
        }

        public void RefreshTotals()
        {
            CurrentCart.RefreshTotals();
        }

        public Task Save()
        {
            // The snapshot is taken on the caller's thread; the files are written on a worker,
            // so a caller that blocks on the task (RemoveSingleItem(...).Wait()) cannot deadlock.
            SavedCart snapshot = TakeSnapshot();
            // Errors while writing are reported inside WriteSnapshot, so the returned task
            // completes without faulting.
            return Task.Run(() => WriteSnapshot(snapshot));
        }

        public void Clear()
        {
            // The in-memory cart is empty at once. The file delete and the template cleanup follow
            // on a worker that is not awaited.
            CurrentCart.Clear();
            _summaryItems = null;
            _ = Task.Run(async () =>
            {
                await _fileGate.WaitAsync().ConfigureAwait(false);
                try
                {
                    if (File.Exists(CartFilePath))
                    {
                        File.Delete(CartFilePath);
                    }
                }
                catch (Exception ex)
                {
                    await Report(ex, nameof(Clear)).ConfigureAwait(false);
                }
                finally
                {
                    _fileGate.Release();
                }
                // Runs after the gate is released, and runs even when the delete failed.
                await MobilePrint.CleanupTemplateDirectory(_telemetryService).ConfigureAwait(false);
            });
        }

        public Task AddToCart(MobilePrint print)
        {
            if (print == null)
            {
                return Task.CompletedTask;
            }
            // The print is tied to the cart before it is added; AddPrintsToCart and ReadSavedCart
            // do the same.
            print.SetCart(CurrentCart);
            CurrentCart.AddItemOfType(print);
            _summaryItems = null;
            return Task.CompletedTask;
        }

        public Task AddPrintsToCart(List<MobilePrint> prints)
        {
            if (prints == null || prints.Count == 0)
            {
                return Task.CompletedTask;
            }
            foreach (MobilePrint print in prints)
            {
                print.SetCart(CurrentCart);
            }

            // InsertPrintItems keeps prints of one photo together, but needs prints in the cart.
            if (CurrentCart.CheckForTypeInCart(ProductType.Print))
            {
                CurrentCart.InsertPrintItems(prints);
                CurrentCart.SetupPrintGlobalQuantities();
            }
            else
            {
                // With no print in the cart yet, the prints go in as a new print group.
                CurrentCart.AddItemsToCart(prints, ProductType.Print);
            }
            // Totals are refreshed here on both paths; AddToCart does not refresh them.
            CurrentCart.RefreshTotals();
            _summaryItems = null;
            return Task.CompletedTask;
        }

        public Task RemoveSingleItem(MobilePrint print)
        {
            if (print == null)
            {
                return Task.CompletedTask;
            }
            CurrentCart.RemoveSingleItem(print);
            _summaryItems = null;
            // Unlike the add methods, removing one item saves at once; the returned task is the
            // file write.
            return Save();
        }

        public void Lock()
        {
            Interlocked.Increment(ref _lockCount);
        }

        public void Unlock()
        {
            // An Unlock without a matching Lock would take the count below zero. The count is set
            // back to 0 so the next Lock locks again.
            if (Interlocked.Decrement(ref _lockCount) < 0)
            {
                Interlocked.Exchange(ref _lockCount, 0);
            }
        }

        public bool IsLocked()
        {
            return Volatile.Read(ref _lockCount) > 0;
        }

        public async Task PerformGlobalSizeUpdate(List<Product> sizes, bool doRemoves)
        {
            // Null sizes count as an empty list, so with doRemoves every print is removed.
            sizes = sizes ?? new List<Product>();
            MobileCart cart = CurrentCart;

            // Removals happen before the first await, so a caller that looks at the cart right
            // after calling already sees them.
            if (doRemoves)
            {
                var unselected = cart.GetItemsOfType(ProductType.Print)
                    .Where(p => !sizes.Any(s => s.Id == p.Product.Id))
                    .ToList();
                if (unselected.Count > 0)
                {
                    cart.RemoveMultipleItems(unselected);
                }
            }

            var prints = cart.GetItemsOfType(ProductType.Print);
            var comparer = new MobilePrint.PhotoComparer();
            // Example: photo A is printed at 4x6, and photo B at both 4x6 and 5x7. With sizes 4x6
            // and 5x7, one print each is kept for A and B. Only A lacks 5x7, so one new print is
            // made, for A.
            var onePrintPerPhoto = prints.Distinct(comparer).ToList();
            var newPrints = new List<MobilePrint>();

            foreach (Product size in sizes)
            {
                foreach (MobilePrint photoPrint in onePrintPerPhoto)
                {
                    // The check runs against all prints, not just the one kept per photo, so a
                    // size the photo already has on any print is skipped.
                    bool hasSize = prints.Any(p => p.Product.Id == size.Id && comparer.Equals(p, photoPrint));
                    if (hasSize)
                    {
                        continue;
                    }
                    try
                    {
                        // A failure for one photo and size is reported, and the loop goes on to
                        // the next pair.
                        MobilePrint print = await ViewModel.SetupTemplate(photoPrint.FirstPhoto, size, true, true);
                        if (print != null)
                        {
                            newPrints.Add(print);
                        }
                    }
                    catch (Exception ex)
                    {
                        await Report(ex, nameof(PerformGlobalSizeUpdate));
                    }
                }
            }

            if (newPrints.Count > 0)
            {
                // New prints go in through AddPrintsToCart, which keeps them next to their photo's
                // other prints.
                await AddPrintsToCart(newPrints);
            }

            _summaryItems = null;
            cart.RefreshTotals();
            // Saved once, after all changes, rather than once per new print.
            await Save();
        }

        public async Task PerformGlobalSizeRemove(List<Product> remainingSizes, bool doRemoves)
        {
            remainingSizes = remainingSizes ?? new List<Product>();
            MobileCart cart = CurrentCart;

            if (doRemoves)
            {
                var unselected = cart.GetItemsOfType(ProductType.Print)
                    .Where(p => !remainingSizes.Any(s => s.Id == p.Product.Id))
                    .ToList();
                if (unselected.Count > 0)
                {
                    cart.RemoveMultipleItems(unselected);
                }
            }

            // Unlike PerformGlobalSizeUpdate, no new prints are made here; only the removal and
            // the recount of print quantities happen.
            cart.SetupPrintGlobalQuantities();
            cart.RefreshTotals();
            _summaryItems = null;
            await Save();
        }

        public async Task<bool> GetRegionalPrices()
        {
            MobileCart cart = CurrentCart;
            // With no store chosen, or with shipping to home, store prices do not apply. They are
            // cleared and the call counts as a success.
            if (string.IsNullOrWhiteSpace(cart.PickupLocation) || cart.IsShipToHome())
            {
                cart.ResetRegionalPriceDetails();
                return true;
            }

            try
            {
                var request = new RegionalPricingRequest(App.ClientDetails)
                {
                    StoreId = cart.PickupLocation,
                    Items = GetSummaryItems()
                };
                string json = await _serviceApi.PostJson(App.GetApiDetails(ApiService.Function), request);
                var response = JsonConvert.DeserializeObject<RegionalPricingResponse>(json);
                // An answer without overrides leaves the cart's prices as they were and reports
                // failure.
                if (response?.Overrides == null)
                {
                    return false;
                }
                cart.SetRegionalPriceDetails(response);
                cart.RefreshTotals();
                return true;
            }
            catch (Exception ex)
            {
                // Backend and parse failures are reported and give false, with the cart unchanged.
                await Report(ex, nameof(GetRegionalPrices));
                return false;
            }
        }

        public void ResetRegionalPriceDetails()
        {
            CurrentCart.ResetRegionalPriceDetails();
        }

        public async Task<bool> GetFulfillmentDetails(string pickupLocation)
        {
            MobileCart cart = CurrentCart;
            // The postal code and country come from the ship-to address and are null when it is
            // not set.
            var request = new FulfillmentRequest(App.ClientDetails)
            {
                PickupLocation = pickupLocation,
                PostalCode = cart.ShipTo?.PostalCode,
                Country = cart.ShipTo?.Country,
                Items = GetSummaryItems()
            };
            // Unlike GetRegionalPrices, exceptions from the post or the parse are not caught here
            // and reach the caller.
            string json = await _serviceApi.PostJson(App.GetApiDetails(ApiService.Function), request);
            var response = JsonConvert.DeserializeObject<FulfillmentResponse>(json);
            // All three parts must be present. Otherwise the cart keeps its earlier fulfillment
            // details and pickup location.
            if (response?.Fulfillment == null || response.PickupDetails == null || response.ShippingDetails?.ShippingCosts == null)
            {
                return false;
            }

            cart.SetFulfillmentDetails(pickupLocation, response);
            return true;
        }

        public async Task UpdateFulfillmentDetails()
        {
            // The result is dropped, so callers of this method cannot see a failed refresh.
            await GetFulfillmentDetails(CurrentCart.PickupLocation);
        }

        public void ClearSummaryItemsInstance()
        {
            _summaryItems = null;
        }

        public Task<bool> CheckForDeletedPhotoInCart()
        {
            // The item list is taken on the caller's thread; only the file checks run on the
            // worker.
            List<MobilePrint> items = CurrentCart.GetAllItems();
            return Task.Run(() =>
            {
                bool anyMissing = false;
                foreach (MobilePrint item in items)
                {
                    bool missing = GetMissingPhotos(item).Any();
                    // Every item's flag is rewritten, so an item whose photos are found again has
                    // its flag cleared.
                    item.IsPhotoMissingFromSource = missing;
                    anyMissing |= missing;
                }
                return anyMissing;
            });
        }

        public IList<string> GetDeletedPhotosFileName()
        {
            // Names the missing photos by display name, or else by the path's file name.
            // Duplicates are dropped, so a photo used by several items is listed once.
            return CurrentCart.GetAllItems()
                .SelectMany(GetMissingPhotos)
                .Select(p => !string.IsNullOrWhiteSpace(p.DisplayName) ? p.DisplayName : Path.GetFileName(p.Path ?? string.Empty))
                .Distinct()
                .ToList();
        }

        public async Task RemoveDeletedPhotosFromCart()
        {
            // Whole items are removed, not just their missing photos. With nothing missing, no
            // save happens.
            var withMissingPhotos = CurrentCart.GetAllItems().Where(i => GetMissingPhotos(i).Any()).ToList();
            if (withMissingPhotos.Count == 0)
            {
                return;
            }
            CurrentCart.RemoveMultipleItems(withMissingPhotos);
            _summaryItems = null;
            await Save();
        }

        public Task<Dictionary<string, IList<string>>> GetProductSkusForThemeValidation()
        {
            // Example: items of SKU "S" with modifiers "a", "a" and "b" give {"S": ["a", "b"]}.
            // Items missing either value are skipped.
            var skus = new Dictionary<string, IList<string>>();
            foreach (MobilePrint item in CurrentCart.GetAllItems())
            {
                if (string.IsNullOrWhiteSpace(item.ProductThemeSkuModifier) || string.IsNullOrWhiteSpace(item.ProductSku))
                {
                    continue;
                }
                if (!skus.TryGetValue(item.ProductSku, out IList<string> modifiers))
                {
                    modifiers = new List<string>();
                    skus[item.ProductSku] = modifiers;
                }
                if (!modifiers.Contains(item.ProductThemeSkuModifier))
                {
                    modifiers.Add(item.ProductThemeSkuModifier);
                }
            }
            return Task.FromResult(skus);
        }

        public async Task<bool> RemoveInvalidThemes(Dictionary<string, Dictionary<string, bool>> themes)
        {
            if (themes == null || themes.Count == 0)
            {
                return false;
            }

            // Removes an item only when its SKU and its modifier are both in the answer and the
            // modifier is marked false. Items with unknown SKUs or modifiers stay in the cart.
            var invalid = CurrentCart.GetAllItems().Where(i =>
                !string.IsNullOrWhiteSpace(i.ProductThemeSkuModifier)
                && i.ProductSku != null
                && themes.TryGetValue(i.ProductSku, out Dictionary<string, bool> valid)
                && valid != null
                && valid.TryGetValue(i.ProductThemeSkuModifier, out bool isValid)
                && !isValid).ToList();

            if (invalid.Count == 0)
            {
                return false;
            }

            CurrentCart.RemoveMultipleItems(invalid);
            _summaryItems = null;
            await Save();
            // True only when something was removed and the save was started.
            return true;
        }

        private IList<ItemSummary> GetSummaryItems()
        {
            if (_summaryItems == null)
            {
                // Built once and reused by the regional-price and fulfillment requests until a
                // change to the items clears the cache.
                _summaryItems = CurrentCart.GetItemSummaries();
            }
            return _summaryItems;
        }

        /// <summary>
        /// The item's device photos whose files are gone (a photo without a path counts as gone).
        /// Cloud photos are not checked.
        /// </summary>
        private static IEnumerable<Photo> GetMissingPhotos(MobilePrint item)
        {
            // An item without templates has no photos to check.
            if (item.Templates == null)
            {
                return Enumerable.Empty<Photo>();
            }
            return item.DevicePhotos.Where(p => string.IsNullOrWhiteSpace(p.Path) || !File.Exists(p.Path));
        }

        private SavedCart TakeSnapshot()
        {
            MobileCart cart = CurrentCart;
            // Only the items and the order settings below go into the file. Totals, regional
            // prices and fulfillment details are not saved.
            return new SavedCart
            {
                Items = cart.GetAllItems(),
                PrintFinish = cart.PrintFinish,
                PrintBorder = cart.PrintBorder,
                PrintAutoCorrect = cart.PrintAutoCorrect,
                BillTo = cart.BillTo,
                ShipTo = cart.ShipTo,
                Name = cart.Name,
                Email = cart.Email,
                MembershipNumber = cart.MembershipNumber,
                PickupLocation = cart.PickupLocation
            };
        }

        private async Task WriteSnapshot(SavedCart snapshot)
        {
            // Waits until any delete from Clear, or any earlier write, has finished.
            await _fileGate.WaitAsync().ConfigureAwait(false);
            try
            {
                // Each item's templates go to the template cache first, so TemplateIds is
                // current in the file.
                foreach (MobilePrint item in snapshot.Items)
                {
                    if (item.Templates != null && item.Templates.Count > 0)
                    {
                        // Awaiting this before serializing means the file holds each item's
                        // current TemplateIds.
                        await item.UpdateTemplateIds(_telemetryService).ConfigureAwait(false);
                    }
                }
                // The settings from MobilePrintContractResolver decide how items are written, and
                // ReadSavedCart reads the file back with the same settings.
                string json = JsonConvert.SerializeObject(snapshot, Formatting.Indented, _jsonSettings);
                LocalFolders.WriteAllTextSafely(CartFilePath, json);
            }
            catch (Exception ex)
            {
                // Errors are reported under Save's name, the public call that started the write.
                await Report(ex, nameof(Save)).ConfigureAwait(false);
            }
            finally
            {
                _fileGate.Release();
            }
        }

        /// <summary>
        /// Puts the saved items back in the cart: items whose product left the catalogue or whose
        /// templates cannot be read are dropped, the others are repriced from the catalogue.
        /// </summary>
        private void ReadSavedCart()
        {
            try
            {
                string path = CartFilePath;
                if (!File.Exists(path))
                {
                    return;
                }

                SavedCart saved = JsonConvert.DeserializeObject<SavedCart>(File.ReadAllText(path), _jsonSettings);
                if (saved == null)
                {
                    return;
                }

                // Uses _cart rather than CurrentCart, because the getter is what called this
                // method.
                MobileCart cart = _cart;
                cart.PrintFinish = saved.PrintFinish;
                cart.PrintBorder = saved.PrintBorder;
                cart.PrintAutoCorrect = saved.PrintAutoCorrect;
                // Missing addresses become new customer objects, so a file without them still
                // gives the cart both addresses.
                cart.BillTo = saved.BillTo ?? new JALVIBEXOrderCustomer();
                cart.ShipTo = saved.ShipTo ?? new JALVIBEXOrderCustomer();
                cart.Name = saved.Name;
                cart.Email = saved.Email;
                cart.MembershipNumber = saved.MembershipNumber;
                cart.PickupLocation = saved.PickupLocation;

                var items = new List<MobilePrint>();
                foreach (MobilePrint item in saved.Items ?? new List<MobilePrint>())
                {
                    // Skips items that did not deserialize, items with no template ids to load,
                    // and items whose SKU is no longer in the catalogue.
                    if (item == null || item.TemplateIds == null || App.TenantContext.GetProductBySku(item.ProductSku) == null)
                    {
                        continue;
                    }
                    item.SetCart(cart);
                    // Read on a worker: the template reads must not come back to a blocked
                    // main thread.
                    bool loaded = Task.Run(() => item.LoadTemplates(_telemetryService)).GetAwaiter().GetResult();
                    // An item whose templates fail to load is left out of the cart.
                    if (loaded)
                    {
                        items.Add(item);
                    }
                }

                // Prints go in as one group; other items by type and SKU, so each card SKU gets
                // its own header.
                foreach (var group in items.GroupBy(i => i.IsProductTypePrint() ? ProductType.Print : i.ProductType + "|" + i.ProductSku))
                {
                    List<MobilePrint> groupItems = group.ToList();
                    // Each group has at least one item, and its first item supplies the product
                    // type for the whole group.
                    cart.AddItemsToCart(groupItems, groupItems[0].ProductType);
                }

                // Called once, after every group is in, followed by a single totals refresh.
                cart.CertifyItemsInCart();
                cart.RefreshTotals();
            }
            catch (Exception ex)
            {
                // The report is not awaited, because this runs inside a property getter. A failed
                // read leaves whatever was restored before the error in the cart.
                _ = Report(ex, nameof(ReadSavedCart));
            }
        }

        private Task Report(Exception ex, string method)
        {
            // Catches a TrackError that throws before returning a task, so reporting cannot throw
            // out of the catch blocks that call this.
            try
            {
                // Each error is tagged with the install id as well as the method.
                return _telemetryService.TrackError(ex, new Dictionary<string, string>
                {
                    { "Method", $"{nameof(CartService)}::{method}" },
                    { "ClientId", $"{App.InstallId}" }
                });
            }
            catch (Exception)
            {
                return Task.CompletedTask;
            }
        }
    }
}

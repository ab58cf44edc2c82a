/*
 * Holds a shopping cart as one flat observable list of cells, where product items (MobilePrint)
 * sit among non-item cells: a top header, per-type headers, print options, and global print
 * quantity rows. It also keeps the pricing, tax, discount, shipping and fulfillment state for the
 * order. AppendItemsOfType and InsertPrintItems keep each product type's items grouped behind its
 * header. RemoveMultipleItems drops a header once its group empties. OnCollectionChanged and
 * OnItemPropertyChanged watch items so that a quantity change re-prices every cell of the same
 * product through UpdateUnitPrice and raises OnCartCountChanged. SubTotal and TotalItemsInCart
 * change only when RefreshTotals runs, and Tax and Total are derived from them on each read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradetec.Libraries.Common.Enumerations;
using Bradetec.Libraries.Common.Helpers;
using Bradetec.Libraries.Common.Models;
using Bradetec.Libraries.Common.Models.Extensions;
using Bradetec.Libraries.Common.Models.Order;
using Bradetec.Libraries.Common.Models.Product;
using Bradetec.Libraries.Common.Models.Promo;
using Bradetec.Libraries.Common.Models.Shipping;
using Bradetec.Libraries.Telemetry.Interfaces;
using Bradetec.Libraries.TemplateRender;
using Mobile.Helpers;
using Mobile.Models.Functions;
using Mobile.Services.Cart;
using Mobile.Services.Order;
using MvvmHelpers;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace Mobile.Models
{
    public class MobileCart : ObservableObject
    {
        private readonly ICartService _cartService = App.Container.GetInstance<ICartService>();
        /// <summary>
        /// Starts empty and holds every cell shown in the cart, items and non-items alike, so any
        /// index into it counts headers and option rows too; CartCells exposes this same instance.
        /// </summary>
        public ObservableRangeCollection<CartCell> _cartCells = new ObservableRangeCollection<CartCell>(new List<CartCell>(10000));

        private decimal _shippingCost = 0.0m;
        /// <summary>
        /// Both rates are fractions that Tax multiplies against amounts, so 0.08 means eight
        /// percent.
        /// </summary>
        private decimal _taxRate = 0;
        private decimal _shippingTaxRate = 0;
        private decimal _subTotal = 0.0m;
        private int _totalItemsInCart = 0;

        /// <summary>
        /// Maps a product SKU to its fulfillment type; SetFulfillmentDetails replaces the whole
        /// dictionary, and GetFulfillmentType falls back to None for a missing SKU or a null
        /// dictionary.
        /// </summary>
        public IDictionary<string, FulfillmentType> FulfillmentTypes { get; set; } = new Dictionary<string, FulfillmentType>();

        /// <summary>
        /// Keyed by the ShippingOptionType name string, which is how GetShippingCostAndTime looks
        /// entries up.
        /// </summary>
        public Dictionary<string, ShippingCostAndTime> ShippingCosts { get; set; } = new Dictionary<string, ShippingCostAndTime>();
        public FulfillmentDetails PickupDetails { get; set; }

        /// <summary>
        /// Reads TotalItemsInCart, which only RefreshTotals recomputes, so after adding or removing
        /// cells the answer is current only once RefreshTotals has run.
        /// </summary>
        public bool IsEmpty()
        {
            return TotalItemsInCart < 1;
        }

        public decimal TaxRate { get => _taxRate; set => _taxRate = value; }

        public decimal ShippingTaxRate { get => _shippingTaxRate; set => _shippingTaxRate = value; }

        /// <summary>
        /// Discounts reduce only the item part of the taxable base, and shipping is taxed at its
        /// own rate. Example: SubTotal 20, TotalDiscount 5, TaxRate 0.1, ShippingCost 4,
        /// ShippingTaxRate 0.05 gives 15 × 0.1 + 4 × 0.05 = 1.70. Math.Round uses its default
        /// midpoint rule, which rounds to even.
        /// </summary>
        public decimal Tax => Math.Round(((SubTotal - TotalDiscount) * TaxRate) + (ShippingCost * ShippingTaxRate), 2);

        public List<DiscountModel> Discounts { get; set; }

        public decimal ShippingCost
        {
            get
            {
                return _shippingCost;
            }

            set
            {
                // Because ShippingMethodDescription and ShippingMethodTime are plain
                // auto-properties, bindings to them, and to the computed Tax, refresh only through
                // the notifications raised here. That is why SetShippingInformation sets those
                // strings before it sets the cost.
                SetProperty(ref _shippingCost, value);
                OnPropertyChanged("Tax");
                OnPropertyChanged(nameof(ShippingMethodDescription));
                OnPropertyChanged(nameof(ShippingMethodTime));
            }
        }

        /// <summary>
        /// Stores a ShippingOptionType as its int value; GetShippingCostAndTime converts it back
        /// through ShippingOptionTypeHelper.
        /// </summary>
        public int ShippingMethod { get; set; }

        public string ShippingMethodDescription { get; set; }

        public string ShippingMethodTime { get; set; }

        public bool UploadImagesToPhotoCenter { get; set; } = false;

        public bool ContinueWithEnteredAddress { get; set; } = false;

        public bool ContinueWithSuggestedAddress { get; set; } = false;

        public StartOrderResult StartOrderResult { get; set; }

        public decimal SubTotal
        {
            get
            {
                return _subTotal;
            }

            set
            {
                SetProperty(ref _subTotal, value);
            }
        }

        public ObservableRangeCollection<CartCell> CartCells
        {
            get { return _cartCells; }
        }

        /// <summary>
        /// These three defaults are restored by ResetPrintOptions when the cart is cleared.
        /// </summary>
        public FinishType PrintFinish { get; set; } = FinishType.Glossy;

        public bool PrintBorder { get; set; }= false;

        public bool PrintAutoCorrect { get; set; } = true;

        public JALVIBEXOrderCustomer BillTo { get; set; } = new JALVIBEXOrderCustomer();

        public JALVIBEXOrderCustomer ShipTo { get; set; } = new JALVIBEXOrderCustomer();

        public string BillToSummary
        {
            get
            {
                // Formats the billing customer through the order helper and trims surrounding
                // whitespace before the membership number is appended on its own line.
                string summary = JALVIBEXOrderHelper.Summary(BillTo, false, true).Trim();

                if (!string.IsNullOrWhiteSpace(MembershipNumber))
                {
                    summary += System.Environment.NewLine + MembershipNumber;
                }

                return summary;
            }
        }

        public string ShipToSummary
        {
            get
            {
                return JALVIBEXOrderHelper.Summary(ShipTo, true, true).Trim();
            }
        }

        [Obsolete("Fulfillment type and info now stored on an item by item basis")]
        public bool HasDFCPrints { get; set; } = false;

        [Obsolete("Fulfillment type and info now stored on an item by item basis")]
        public bool HasRTWItems { get; set; } = false;

        private bool _keyboardPrompted;

        public bool KeyboardPrompted
        {
            get => _keyboardPrompted;
            // Raises a notification on every assignment, even when the value is unchanged, unlike
            // the SetProperty-based setters.
            set
            {
                _keyboardPrompted = value;
                OnPropertyChanged(nameof(KeyboardPrompted));
            }
        }

        public bool PromoActive { get; set; }

        public bool PromoCodeApplied { get; set; }

        public string Name { get; set; }

        public string Email { get; set; }

        public string MembershipNumber { get; set; }

        public string PickupLocation { get; set; }

        public bool IsShipToHome()
        {
            // Compares PickupLocation with the helper's ship-to-home value. The result picks
            // ShipToHomeUnitPrice or RegionalUnitPrice in the pricing helpers, the lab SKU in
            // UpdateUnitPrice, and the source of estimated dates.
            return PickupLocation == JALVIBEXOrderHelper.ShipToHome;
        }
        

        [Obsolete("Fulfillment type and info now stored on an item by item basis")]
        public DateTime DfcPickupDate { get; set; }

        [Obsolete("Fulfillment type and info now stored on an item by item basis")]
        public DateTime MinPickupDate { get; set; }
        [Obsolete("Fulfillment type and info now stored on an item by item basis")]
        public DateTime MaxPickupDate { get; set; }
        [Obsolete("Fulfillment type and info now stored on an item by item basis")]
        public string DfcPickupDateStr { get { return DfcPickupDate.ConvertToString(true); } }
        [Obsolete("Fulfillment type and info now stored on an item by item basis")]
        public string MinPickupDateStr { get { return MinPickupDate.ConvertToString(false); } }
        [Obsolete("Fulfillment type and info now stored on an item by item basis")]
        public string MaxPickupDateStr { get { return MaxPickupDate.ConvertToString(false); } }

        public ShippingCostAndTime GetShippingCostAndTime()
        {
            // Turns the stored int back into the enum so the lookup can use its name as the
            // dictionary key.
            ShippingOptionType shippingOptionType = ShippingOptionTypeHelper.FromInt(ShippingMethod);
            return GetShippingCostAndTime(shippingOptionType);
        }

        public ShippingCostAndTime GetShippingCostAndTime(ShippingOptionType shippingOptionType)
        {
            string shipMethod = shippingOptionType.ToString();

            // Returns null rather than throwing when no cost was loaded for that option.
            return ShippingCosts.ContainsKey(shipMethod) ? ShippingCosts[shipMethod] : null;
        }
        public string GetEstimatedDateTime(string productSku)
        {
            // Ship-to-home dates come from shipping options; pickup dates come from PickupDetails
            // plus the SKU's fulfillment type.
            if (IsShipToHome())
            {
                var shipping = GetShippingCostAndTime();

                if (shipping is null)
                {
                    // With no entry for the selected method, falls back to the first loaded
                    // shipping option; ShippingCosts must then hold at least one entry for First
                    // to succeed.
                    return ShippingCosts.First().Value is null
                    ? string.Empty
                    : ShippingCosts.First().Value.GetEstimatedDateTime(productSku, App.TenantContext.Culture.Name);
                }

                return shipping.GetEstimatedDateTime(productSku, App.TenantContext.Culture.Name);
            } else {
                // PickupDetails is set by SetFulfillmentDetails and must be non-null on this path;
                // an SKU without pickup info yields an empty string.
                var fulfillmentInfo = PickupDetails.GetFulfillmentInfo(productSku);
                if (fulfillmentInfo is null)
                    return string.Empty;

                FulfillmentType type = GetFulfillmentType(productSku);

                return fulfillmentInfo.GetEstimatedDateTime(type);
            }
        }
        
        public bool OrderVerified { get; set; }

        public decimal TotalDiscount { get; set; }

        public int TotalItemsInCart
        {
            get
            {
                return _totalItemsInCart;
            }

            set
            {
                SetProperty(ref _totalItemsInCart, value);
            }
        }

        /// <summary>
        /// The discount is subtracted here and also lowers the taxable base in Tax. Example:
        /// SubTotal 20, ShippingCost 4, Tax 1.70, TotalDiscount 5 gives 20.70.
        /// </summary>
        public decimal Total => SubTotal + ShippingCost + Tax - TotalDiscount;

        public void SaveAppliedDiscount(List<DiscountModel> discounts)
        {
            if (Discounts == null)
            {
                Discounts = new List<DiscountModel>();
            }

            // The passed list replaces Discounts outright and must not be null, since the loop
            // below walks it.
            Discounts = discounts;

            TotalDiscount = 0;

            // Re-sums from zero each time, so repeated calls do not accumulate. Example: discounts
            // of 2.50 and 1.25 give 3.75.
            foreach (var discount in Discounts)
            {
                TotalDiscount += (decimal)discount.TotalDiscount;
            }
        }


        /// <summary>
        /// This method returns the corresponding int for the shipping option type by number. 
        /// This DOES NOT construct a shipping method from the string.
        /// </summary>
        /// <param name="method"></param>
        /// <returns></returns>
        private int GetShippingMethod(string method)
        {
            // Maps an option name to the enum's int value, the form ShippingMethod stores.
            return (int)ShippingOptionTypeHelper.FromString(method);
        }

        /// <summary>
        /// Records the chosen option: its enum int, its title in the tenant culture, and an empty
        /// time string. Setting ShippingCost also notifies Tax and the description fields. Each
        /// item's FulfillmentInfo is then re-pointed to this option's details. Listeners can watch
        /// a change named after this method.
        /// </summary>
        public void SetShippingInformation(string shippingMethod, ShippingCostAndTime sc)
        {
            this.ShippingMethod = GetShippingMethod(shippingMethod);
            this.ShippingMethodDescription = sc.GetTitle(App.TenantContext.Culture.Name);
            this.ShippingMethodTime = string.Empty;
            this.ShippingCost = (decimal)sc.Cost;
            this.SetFulfillmentInfo(sc.Details);
            OnPropertyChanged(nameof(SetShippingInformation));
        }

        public void SetRegionalPriceDetails(RegionalPricingResponse response )
        {
            // Each override maps an SKU to a price definition string. SKUs with no matching item
            // in the cart are skipped.
            foreach (KeyValuePair<string, string> priceOverride in response.Overrides)
            {
                List<MobilePrint> items = _cartCells.Where(x => x is MobilePrint && (x as MobilePrint).Product.Sku == priceOverride.Key).Cast<MobilePrint>().ToList();

                if(items.Count == 0)
                {
                    continue;
                }

                // All cells of one SKU are priced at the tier for their combined quantity.
                // Example: two cells of 30 and 25 look up the local price at 55, and both get that
                // unit price. SubTotal is not refreshed here.
                int quantity = items.Sum(p => p.RelativeQuantity);
                decimal regionalUnitPrice = PriceCalculator.GetCost(priceOverride.Value, CostQueryType.Local, quantity);

                items.ForEach(x => x.RegionalUnitPrice = regionalUnitPrice);
            }
        }

        public void ResetRegionalPriceDetails()
        {
            // Zeroes every item's regional price, so pickup-mode prices read as 0 until
            // SetRegionalPriceDetails runs again.
            _cartCells
                .Where(x => x is MobilePrint)
                .ToList()
                .ForEach(i => (i as MobilePrint).RegionalUnitPrice = 0);
        }

        public FulfillmentType GetFulfillmentType(string sku)
        {
            if (FulfillmentTypes == null)
                return FulfillmentType.None;
            if (!FulfillmentTypes.ContainsKey(sku))
                return FulfillmentType.None;

            return FulfillmentTypes[sku];
        }

        public void SetFulfillmentDetails(string pickupLocation, FulfillmentResponse response)
        {
            // The order matters. PickupLocation must be set before IsShipToHome is checked, and
            // FulfillmentTypes must be replaced before the loop reads it through
            // GetFulfillmentType. The response's pickup and shipping parts must be non-null.
            PickupLocation = pickupLocation;
            FulfillmentTypes = response.Fulfillment;
            PickupDetails = response.PickupDetails.Details;
            // Copies the response's shipping costs into a new dictionary, replacing any previous
            // options.
            ShippingCosts = response.ShippingDetails.ShippingCosts.ToDictionary(k => k.Key, v => v.Value);

            foreach (var item in GetAllItems())
            {
                item.FulfillmentType = GetFulfillmentType(item.ProductSku);
            }

            if(IsShipToHome()){
                // Ship-to-home items take their fulfillment info from the Default option. If no
                // Default option exists, the method returns and items keep whatever
                // FulfillmentInfo they had.
                var sctToHome = GetShippingCostAndTime(ShippingOptionType.Default);
                if (sctToHome is null) 
                    return;
                
                SetFulfillmentInfo(sctToHome.Details);
            } else {
                SetFulfillmentInfo(PickupDetails);
            }
        }
        public void SetFulfillmentInfo(FulfillmentDetails details)
        {
            // A null details object leaves every item's FulfillmentInfo as it was.
            if (details is null)
                return;

            foreach (var item in GetAllItems())
            {
                item.FulfillmentInfo = details.GetFulfillmentInfo(item.ProductSku);
            }
        }

        /// <summary>
        /// Returns the number of Items in a specific product type.
        /// </summary>
        /// <param name="productTypeName"></param>
        /// <returns></returns>
        public int GetCountOfType(string productTypeName)
        {
            // get all elements in the Product Type
            return _cartCells.Where(p => p is MobilePrint 
                && ((MobilePrint)p).ProductType.Equals(productTypeName)
            ).Count();
        }

        public bool HasProductType(ProductType type)
        {
            // Compares by type name through GetCountOfType, counting only item cells, never
            // headers.
            return GetCountOfType(type.Name) > 0;
        }

        /// <summary>
        /// Gets all the items with the specified type name
        /// </summary>
        /// <param name="productTypeName"></param>
        public List<MobilePrint> GetItemsOfType(string productTypeName)
        {
            // Results keep cart order and exclude headers and other non-item cells.
            return _cartCells.Where(
              p => p is MobilePrint &&
              ((MobilePrint)p).ProductType.Equals(productTypeName)
          ).Cast<MobilePrint>().ToList();
        }

        /// <summary>
        /// Gets all the items in cart
        /// </summary>
        public List<MobilePrint> GetAllItems()
        {
            // Returns a separate list, so callers may add or remove cells in _cartCells while
            // iterating the result.
            return _cartCells.Where(p => p is MobilePrint).Cast<MobilePrint>().ToList();
        }

        /// <summary>
        /// Checks if the product type name exists in the cart
        /// </summary>
        /// <param name="productTypeName"></param>
        /// <returns></returns>
        public bool CheckForTypeInCart(string productTypeName)
        {
            return (_cartCells.Where
                        (p => p is MobilePrint
                            && ((MobilePrint)p).ProductType == productTypeName
                        ).Count() > 0);
        }

        /// <summary>
        /// Gets the index of the first item of the product type, or -1 if there is none
        /// </summary>
        /// <param name="productTypeName"></param>
        /// <returns></returns>
        public int IndexOfFirstOfType(string productTypeName)
        {
            // Checking first lets the lookup below call First without an empty sequence. The
            // returned index counts all cells, headers included.
            if (!CheckForTypeInCart(productTypeName))
                return -1;

            return _cartCells.IndexOf(_cartCells.Where
                        (p => p is MobilePrint
                            && ((MobilePrint)p).ProductType == productTypeName
                        ).First());
        }

        /// <summary>
        /// Gets the index of the last item of the product type, or -1 if there is none
        /// </summary>
        /// <param name="productTypeName"></param>
        /// <returns></returns>
        public int IndexOfLastOfType(string productTypeName)
        {
            if (!CheckForTypeInCart(productTypeName))
                return -1;

            // Returns the position of the group's last item, which AppendItemsOfType uses as its
            // insertion anchor.
            return _cartCells.IndexOf(_cartCells.Where
                        (p => p is MobilePrint
                            && ((MobilePrint)p).ProductType == productTypeName
                        ).Last());
        }

        /// <summary>
        /// Look through the cart and see if the collection of different products contains the SKU
        /// </summary>
        /// <param name="productSku"></param>
        /// <returns></returns>
        public bool CheckForSkuInCart(string productSku)
        {
            return (_cartCells.Where
                        (p => p is MobilePrint
                            && ((MobilePrint)p).ProductSku == productSku
                        ).Count() > 0);
        }

        /// <summary>
        /// Add a set of new cells to the end of the type group.
        /// </summary>
        /// <param name="items"></param>
        public void AppendItemsOfType(ObservableRangeCollection<MobilePrint> items)
        {
            // Mixed types are rejected before the empty check; an empty collection has zero
            // distinct types and passes, then returns.
            if (items.Select(x => x.ProductType).Distinct().Count() > 1)
            {
                throw new System.ArgumentException("items must be of same type");
            }

            if (items.Count < 1)
                return;

            string type = items[0].ProductType;
            // -1 means the type has no items yet, so a header will be needed and a position must
            // be chosen by type.
            int index = IndexOfLastOfType(type);
            bool insertHeader = false;

            if (type.Equals(ProductType.PhotoBook))
            {
                // A new photo book group keeps index -1, which becomes 0 below and then 1 when a
                // top header exists, so photo books go first.
                if (index == -1)
                {
                    insertHeader = true;
                }
            }
            else if (type.Equals(ProductType.Print))
            {
                // A new print group goes at the end. Count − 1 plus the later +1 equals Count,
                // which selects AddRange. On an empty cart this gives 0, which also equals Count.
                if (index == -1)
                {
                    insertHeader = true;
                    index = CartCells.Count - 1;
                }
            }
            else
            {
                if (index == -1)
                {
                    insertHeader = true;

                    // Tenant product types other than photo books and prints, in reverse tenant
                    // order. The current type must be among them, or First throws.
                    List<ProductType> orderedTypes = App.TenantContext.GetProductTypes()
                      .Where(p => !p.Name.Equals(ProductType.PhotoBook) && !p.Name.Equals(ProductType.Print)).Reverse().ToList();
                    int posOfCurrentType = orderedTypes.IndexOf(orderedTypes.Where(p => p.Name.Equals(type)).First());


                    // slice of types that are not needed
                    orderedTypes.RemoveRange(posOfCurrentType, orderedTypes.Count() - posOfCurrentType - 1);

                    // The first listed type that already has items supplies the anchor; the new
                    // group goes right after its last item.
                    for (int i = 0; i < orderedTypes.Count; i++)
                    {
                        index = IndexOfLastOfType(orderedTypes[i].Name);
                        if (index != -1)
                        {
                            break;
                        }
                    }

                    if (index == -1)
                    {
                        // fallback to photo book
                        index = IndexOfLastOfType(ProductType.PhotoBook);
                    }
                }
            }

            // Converts "index of last item" into "insert position after it"; an index of -1
            // becomes 0.
            index += 1;

            // find the first node without header and assign it to index (only applied for items have 1 order)
            if (index == 0 && CartCells.Count != 0 && CartCells[0] is CartTopHeader)
            {
                ++index;
            }

            // For multipage products, the first and last greeting card item positions decide
            // whether another header is needed and where the items go.
            if (items[0].Product.Type.Attributes.IsMultiPage(App.CultureInfo.Name))
            {
                int greetingCardHeaderIndex = IndexOfFirstOfType(ProductType.GreetingCard);
                int lastCardProductIndex = IndexOfLastOfType(ProductType.GreetingCard);
                
                if(greetingCardHeaderIndex != -1 && lastCardProductIndex != -1)
                {
                    // number of cards
                    int numberOfCards = lastCardProductIndex - greetingCardHeaderIndex;

                    // One existing card with a different SKU gets a separate header for the new
                    // card; with the same SKU, nothing changes.
                    if (numberOfCards == 0 && !items[0].ProductSku.Equals((_cartCells[greetingCardHeaderIndex] as MobilePrint).ProductSku))
                    {
                        insertHeader = true;
                    }
                    else if(numberOfCards > 1)
                    {
                        // With more than one card cell, an SKU already in the cart is placed at
                        // the position of that SKU's last cell, which puts it ahead of that cell,
                        // and no header is added. A new SKU gets a header. Exactly one card cell
                        // past the first leaves index and insertHeader as they were.
                        insertHeader = !CheckForSkuInCart(items[0].ProductSku);

                        if (!insertHeader)
                        {
                            index = _cartCells.IndexOf(_cartCells.Where(p => p is MobilePrint && ((MobilePrint)p).ProductSku == items[0].ProductSku).Last());
                        }
                    }
                }
            }

            // Appending avoids rebuilding the list; otherwise the content is replaced with head,
            // then the new items, then the tail.
            if (index == CartCells.Count)
            {
                _cartCells.AddRange(items);
            }
            else
            {
                var head = _cartCells.Take(index).ToList();
                var tail = _cartCells.Skip(index).ToList();
                head = head.Concat(items).ToList();
                head = head.Concat(tail).ToList();
                _cartCells.ReplaceRange(head);
            }

            // The header goes in at index, directly ahead of the newly placed items. Prints use a
            // PrintOptions cell in place of a CartHeaderItem.
            if (insertHeader)
            {
                if (! items[0].ProductType.Equals(ProductType.Print))
                {
                    if(items[0].Product.Type.Attributes.IsMultiPage(App.CultureInfo.Name))
                    {
                        // Get description
                        var cardHeader = new CartHeaderItem(items[0].Product.Type);
                        // Multipage headers also carry the product's short description in the app
                        // culture.
                        cardHeader.GreetingCardHeader = items[0].Product.GetDescription("ShortDescription", App.CultureInfo.Name);
                        _cartCells.Insert(index, cardHeader);
                    }
                    else
                    {
                        _cartCells.Insert(index, new CartHeaderItem(items[0].Product.Type));
                    }
                }
                else
                {
                    _cartCells.Insert(index, new PrintOptions());
                }
            }

            // set header on the tob node
            if (!(_cartCells[0] is CartTopHeader))
            {
                _cartCells.Insert(0, new CartTopHeader());
            }

            //special case for Prints: add Quantity and Set Size for local prints
            if (type == ProductType.Print)
            {
                // Rebuilds the global quantity rows so they reflect the print sizes now in the
                // cart.
                SetupPrintGlobalQuantities();
            }
        }

        /// <summary>
        /// Does the cart contain any item with the given fulfillment type
        /// </summary>
        public bool HasFulfillment(FulfillmentType fulfillmentType)
        {
            // Checks only item cells, using each item's FulfillmentType as last set by
            // SetFulfillmentDetails.
            return GetAllItems().Where(i => i.FulfillmentType == fulfillmentType).Any();
        }

        public void SetupPrintGlobalQuantities()
        {
            // Always clear the quantities to avoid invalid display or a crash
            CartCells.CollectionChanged -= OnCollectionChanged;

            // Drops every existing quantity row and the add/remove size button before building
            // fresh ones.
            var oldQuantityRows = _cartCells.Where(c => c is GlobalQuantityRow || c is GlobalPrintAddRemoveSizeButton).ToList();
            if (oldQuantityRows.Any())
            {
                _cartCells.RemoveRange(oldQuantityRows);
            }

            // -1 when there are no prints; Take(-1) is then empty and Skip(-1) is everything, so
            // the cart content is simply re-added unchanged.
            int printStartPosition = IndexOfFirstOfType(ProductType.Print);

            // Get a distinct list of prints
            var productList = GetItemsOfType(ProductType.Print).Select(p => p.Product).Distinct(new Product.ProductComparer()).ToList();
            oldQuantityRows = new List<CartCell>();

            // One row per group of up to four products. Example: 10 products give Ceiling(10 / 4)
            // = 3 rows covering positions 0, 4 and 8, with sizes 4, 4 and 2. Each row's displayed
            // sizes are reversed.
            for (int i = 0; i < Math.Ceiling((decimal)productList.Count() / 4); i++)
            {
                int pos = i == 0 ? 0 : i * 4;
                if (pos + 4 > productList.Count)
                {
                    oldQuantityRows.Add(new GlobalQuantityRow(productList.GetRange(pos, productList.Count - pos)));
                    (oldQuantityRows.Last() as GlobalQuantityRow).CurrentSizesDisplayed.Reverse();
                }
                else
                {
                    oldQuantityRows.Add(new GlobalQuantityRow(productList.GetRange(pos,4)));
                    (oldQuantityRows.Last() as GlobalQuantityRow).CurrentSizesDisplayed.Reverse();
                }
            }
            // Add the plus and minus buttons at the end of the quantity so they stay with the quantities
            if (oldQuantityRows.Any())
            {
                // The size button follows the last quantity row and only exists when at least one
                // row does.
                oldQuantityRows.Add(new GlobalPrintAddRemoveSizeButton());
            }

            var head = new List<CartCell>(_cartCells.Take(printStartPosition));
            var tail = new List<CartCell>(_cartCells.Skip(printStartPosition));

            // Rows and button go directly ahead of the first print item.
            head = head.Concat(oldQuantityRows).Concat(tail).ToList();
             
            _cartCells.Clear();

            CartCells.CollectionChanged += OnCollectionChanged;
            // Re-adding with the handler attached runs OnCollectionChanged for every cell, so each
            // print is subscribed and re-priced.
            CartCells.AddRange(head);
        }

        private IEnumerable<CartCell> GetHeadersToRemove(string productType, IEnumerable<MobilePrint> removedPrints)
        {
            var headerCellRemove = new List<CartCell>();
            // if Print remove the options as well
            if (!_cartCells.Where(p => p is MobilePrint && (p as MobilePrint).ProductType.Equals(productType)).Except(removedPrints).Any())
            {
                headerCellRemove.AddRange(_cartCells.Where(h => h is CartHeaderItem && (h as CartHeaderItem).Type.Name.Equals(productType)));

               
                if (productType.Equals(ProductType.Print))
                {
                    // Prints have no CartHeaderItem of their own, so their PrintOptions cells are
                    // removed with the last print.
                    headerCellRemove.AddRange(_cartCells.Where(x => x is PrintOptions));
                }
            }

            return headerCellRemove;
        }

        public void InsertPrintItem(MobilePrint printItem, IEnumerable<CartCell> targetList)
        {
            // Get the items that have the same photo
            var samePhotoItems = targetList
                .Where(x => x is MobilePrint && ViewModel.ArePhotosTheSame(((MobilePrint)x).FirstPhoto, printItem.FirstPhoto))
                .Cast<MobilePrint>();

            // The working product list sets the size order that prints of one photo follow.
            var products = ViewModel.GetWorkingProducts(printItem.Product.Type);

            // With no print of the same photo, or an unknown product, the item goes through
            // AppendItemsOfType into the cart itself rather than into targetList.
            if (!samePhotoItems.Any())
            {
                var items = new ObservableRangeCollection<MobilePrint>();
                items.Add(printItem);
                AppendItemsOfType(items);
            }
            else
            {
                // Get the product index to insert the new item after other prints with smaller size
                var sameProducts = products.Where(x => x.Id == printItem.Product.Id);
                if (!sameProducts.Any())
                {
                    // No product found
                    var items = new ObservableRangeCollection<MobilePrint>();
                    items.Add(printItem);
                    AppendItemsOfType(items);
                }
                else
                {
                    int currentProductIndex = products.IndexOf(sameProducts.First());

                    foreach (MobilePrint mp in samePhotoItems)
                    {
                        var productsOfTypes = products.Where(x => x.Id == mp.Product.Id);

                        if (!productsOfTypes.Any())
                        {
                            // No product associate with CartCell
                            continue;
                        }

                        // Get the position of the Product
                        int productIndex = products.IndexOf(productsOfTypes.First());

                        // Same-photo items whose product comes earlier in the working list are
                        // passed over. Example: products [4x6, 5x7, 8x10] and a new 5x7 with
                        // same-photo 4x6 and 8x10 items skip the 4x6 and insert before the 8x10.
                        if (currentProductIndex > productIndex)
                        {
                            continue;
                        }

                        // Only ObservableRangeCollection<CartCell> and List<CartCell> targets are
                        // modified; any other IEnumerable is left as it is.
                        if (targetList is ObservableRangeCollection<CartCell>)
                        {
                            var index = (targetList as ObservableRangeCollection<CartCell>).IndexOf(mp);
                            (targetList as ObservableRangeCollection<CartCell>).Insert(index, printItem);
                            return;
                        }

                        if (targetList is List<CartCell>)
                        {
                            var index = (targetList as List<CartCell>).IndexOf(mp);
                            (targetList as List<CartCell>).Insert(index, printItem);
                            return;
                        }
                    }

                    // Every same-photo item is of a smaller size, so the new print goes right
                    // after the last of them.
                    if (targetList is ObservableRangeCollection<CartCell>)
                    {
                        var printIndex = (targetList as ObservableRangeCollection<CartCell>).IndexOf(samePhotoItems.LastOrDefault());
                        (targetList as ObservableRangeCollection<CartCell>).Insert(printIndex + 1, printItem);
                    }

                    if (targetList is List<CartCell>)
                    {
                        var printIndex = (targetList as List<CartCell>).IndexOf(samePhotoItems.LastOrDefault());
                        (targetList as List<CartCell>).Insert(printIndex + 1, printItem);
                    }
                }
            }
        }

        public void InsertPrintItems(List<MobilePrint> printItems)
        {
            // Null or empty input does nothing. Otherwise the cart must already hold at least one
            // print, since First and Last below need one.
            if (printItems == null || !(printItems.Count > 0))
                return;

            _cartCells.CollectionChanged -= OnCollectionChanged;

            // Get a snapshot of current prints
            var currentPrintItems = new List<CartCell>(_cartCells.Where(p =>
                p is MobilePrint && ((MobilePrint)p).ProductType.Equals(ProductType.Print)));

            int indexOfFirstPrint = _cartCells.IndexOf(currentPrintItems.First());
            int indexOfLastPrint = _cartCells.IndexOf(currentPrintItems.Last());

            // Get the sub list that exclude current printItems
            var head = new List<CartCell>(_cartCells.Take(indexOfFirstPrint));
            var tail = new List<CartCell>(_cartCells.Skip(indexOfLastPrint + 1));

            //sort prints
            for (int i = 0; i < printItems.Count; i++)
            {
                var printItem = printItems[i];
                // Each new print is subscribed directly because the collection handler is detached
                // while the list is rebuilt.
                printItem.PropertyChanged += OnItemPropertyChanged;
                // Prints sharing a photo with an existing print are slotted by size through
                // InsertPrintItem; the rest go to the end of the print span.
                if (currentPrintItems.Any(x => x is MobilePrint && ViewModel.ArePhotosTheSame(((MobilePrint)x).FirstPhoto, printItem.FirstPhoto)))
                {
                    this.InsertPrintItem(printItem, currentPrintItems);
                }
                else
                {
                    currentPrintItems.Add(printItem);
                }
            }

            head = head.Concat(currentPrintItems).ToList();
            head = head.Concat(tail).ToList();

            _cartCells.Clear();

            // Re-attaching before AddRange means every re-added cell passes through
            // OnCollectionChanged and gets its unit price recomputed. Totals and quantity rows are
            // not refreshed here.
            _cartCells.CollectionChanged += OnCollectionChanged;
            _cartCells.AddRange(head);
        }

        /// <summary>
        ///  This method is is used to add an item of the type. If this is the first item of the type, then the appropriate
        ///  placement is used based on the type. For example, all print items are placed below the page by page from file item
        ///  and the other types are added after the last item of the respective type from other types
        /// </summary>
        /// <param name="item"></param>
        public void AddItemOfType(MobilePrint item)
        {
            AddItemOfType(item, null);
        }

        public void AddItemOfType(MobilePrint item, MobilePrint insertAfter)
        {
            //if the product is multipage then replace existing multipage products of same type with new product/items
            //this is done to make sure multipage products are not counted "additively" in cart, which will lead to an unexpected result
            if (item is MobileMultipagePrint && item.Templates.Count > 0)
            {
                string itemTemplateName = item.Template.Name;

                for (int i = 0; i < this._cartCells.Count; i++)
                {
                    MobilePrint checkItem = this._cartCells[i] as MobilePrint;

                    if (checkItem != null && checkItem.Template.Name == itemTemplateName)
                    {
                        item.RelativeQuantity = checkItem.RelativeQuantity;
                        // Assigning by index raises a replace notification, so OnCollectionChanged
                        // unsubscribes the old cell and subscribes the new one.
                        this._cartCells[i] = item;
                        this.RefreshTotals();
                        return;
                    }
                }
            }
            // Insert right after insertAfter when it is in the cart; otherwise fall back to the
            // type-based placement of AppendItemsOfType.
            int insertPosition = GetInsertIndex(insertAfter);

            if (insertPosition >= 0)
            {
                this._cartCells.Insert(insertPosition, item);
            }
            else
            {
                var items = new ObservableRangeCollection<MobilePrint>();
                items.Add(item);
                this.AppendItemsOfType(items);
            }

            RefreshTotals();
        }

        private int GetInsertIndex(MobilePrint insertAfter)
        {
            //find the index of this item.
            if (insertAfter != null)
            {
                CartCell itemToInsertAfter = insertAfter as CartCell;
                // Looks the item up by equality in the whole cell list; a miss or a null argument
                // yields -1.
                int checkIndex = _cartCells.IndexOf(itemToInsertAfter);

                if (checkIndex != -1)
                {
                    return checkIndex + 1;
                }
            }

            return -1;
        }

        /// <summary>
        /// Method that adds a set of items of a type
        /// </summary>
        /// <param name="items"></param>
        public void AddItemsToCart(List<MobilePrint> items, string productTypeName)
        {
            if (items == null || items.Count == 0)
            {
                return;
            }

            // All items must share one product type, or AppendItemsOfType throws
            // ArgumentException.
            var observableItems = new ObservableRangeCollection<MobilePrint>(items);

            this.AppendItemsOfType(observableItems);
        }

        public void RemoveAllItemsOfType(Product product)
        {
            // Matches on the product's Type object. The query is deferred, and RemoveMultipleItems
            // copies it into a list before the cart changes.
            RemoveMultipleItems(_cartCells
            .Where(p => p is MobilePrint && ((MobilePrint)p).Product.Type == product.Type)
            .Cast<MobilePrint>());
        }

        public void RemoveAllPrintsBySku(Product product)
        {
            // Matches on the SKU string, so every cell of that SKU goes in one removal.
            RemoveMultipleItems(_cartCells
            .Where(p => p is MobilePrint && ((MobilePrint)p).Product.Sku.Equals(product.Sku))
            .Cast<MobilePrint>());
        }

        public void RemoveItemsForPhotoAndProducts(Photo photo, List<Product> products)
        {
            foreach (var product in products)
            {
                // run on main thread previously for printItems
                var itemForPhotoAndProduct = _cartCells
                    .Where(v => v is MobilePrint
                    && ((MobilePrint)v).Product == product
                    && ViewModel.ArePhotosTheSame(((MobilePrint)v).FirstPhoto, photo)
                ).Cast<MobilePrint>().ToList();


                if(itemForPhotoAndProduct.Any())
                {
                    Device.BeginInvokeOnMainThread(() => {
                        RemoveMultipleItems(itemForPhotoAndProduct);
                    });
                }
            }
        }

        public void RemoveItemsForPhotosAndProduct(List<Photo> photos, Product product)
        {
            // Gathers matches for all photos first, so a single queued removal runs on the main
            // thread once this method has returned.
            var itemsForPhotosAndProduct = new List<MobilePrint>();
            foreach (var photo in photos)
            {
                // run on main thread previously for printItems
                var itemForPhotosAndProduct = _cartCells.Where(v => v is MobilePrint
                    && ((MobilePrint)v).Product == product
                    && ViewModel.ArePhotosTheSame( ((MobilePrint)v).FirstPhoto , photo)
                ).Cast<MobilePrint>();

                if(itemForPhotosAndProduct.Any())
                {
                    itemsForPhotosAndProduct.AddRange(itemForPhotosAndProduct);
                }
            }
            if (itemsForPhotosAndProduct.Count > 0)
            {
                Device.BeginInvokeOnMainThread(() => {
                    RemoveMultipleItems(itemsForPhotosAndProduct);
                });
            }
        }

        public void RemoveSingleItem(MobilePrint print)
        {
            // Goes through the batch path so headers, quantity rows and totals are handled the
            // same way.
            RemoveMultipleItems(new List<MobilePrint>() { print });
        }

        public void RemoveMultipleItems(IEnumerable<MobilePrint> prints)
        {
            // Starts with the items themselves; headers of emptied groups are added next.
            var cellsForRemoval = new List<CartCell>(prints);
            var productTypes = prints.Select(p => p.ProductType).Distinct().ToList();

            // find header of product types of the items being removed (possible to have different product types in one call)
            foreach (var productType in productTypes)
            {
                // Several product types may be removed in one call, so each type's header is
                // checked separately.
                cellsForRemoval.AddRange(GetHeadersToRemove(productType, prints));
            }

            // remove header node if cart is empty
            if (cellsForRemoval.Count == CartCells.Count - 1 && CartCells[0] is CartTopHeader)
            {
                cellsForRemoval.Add(CartCells[0]);
            }

            _cartCells.RemoveRange(cellsForRemoval);

            // Removing any print re-runs SetupPrintGlobalQuantities, which drops or rebuilds the
            // size rows.
            if (productTypes.ToList().Contains(ProductType.Print))
            {
                SetupPrintGlobalQuantities();
            }

            RefreshTotals();
        }

        /// <summary>
        /// Removes all items in cart that have the specified sku value.
        /// </summary>
        /// <param name="productSku"></param>
        public void RemoveAllItemsBySku(string productSku)
        {
            // Compares Product.Sku, so it catches cells of that SKU whatever their product type.
            RemoveMultipleItems(_cartCells
            .Where(p => p is MobilePrint && ((MobilePrint)p).Product.Sku.Equals(productSku))
            .Cast<MobilePrint>());
        }

        /// <summary>
        /// Check if the cart has an item for the photo and product
        /// </summary>
        /// <param name="photo"></param>
        /// <param name="product"></param>
        /// <returns></returns>
        public bool HasItemForPhotoAndProduct(Photo photo, Product product)
        {
            foreach (var p in _cartCells)
            {
                if (p is MobilePrint)
                {
                    MobilePrint mp = p as MobilePrint;
                    // Asks the item through HasPhoto rather than comparing FirstPhoto as the
                    // removal methods do, and compares the product by ==.
                    if (mp.HasPhoto(photo) && mp.Product == product)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        public void CertifyItemsInCart()
        {
            int i = 0;
            // i is advanced only when the cell stays, because a removal shifts later cells down
            // into position i.
            while (i < _cartCells.Count)
            {
                var currItem = _cartCells[i];
                if (!(currItem is MobilePrint))
                {
                    i++;
                    continue;
                }
                var prItem = currItem as MobilePrint;

                // Items are matched to the tenant catalog by SKU. With a null or empty catalog no
                // match is found, so every item is removed.
                var currentItems = App.TenantContext.Products;
                Product product = null;
                if (currentItems != null && currentItems.Count > 0)
                {
                    foreach (var current in currentItems)
                    {
                        if (current.Sku == prItem.Product.Sku)
                        {
                            product = current;
                            break;
                        }
                    }
                }

                if( product == null) {
                    // item no longer exist
                    RemoveSingleItem(prItem);
                } else {
                    // outdated item only the price changed. Set the new product with new pricing.
                    prItem.Product = product;
                    prItem.UpdatePricing();
                    i++;
                }
            }
        }

        internal async Task<byte[]> GetPreviewPhoto()
        {
            // Only the first item cell decides the result; both branches return, and null means
            // the cart has no items.
            foreach (CartCell cell in _cartCells)
            {
                if(!(cell is MobilePrint))
                    continue;
                
                MobilePrint mp = cell as MobilePrint;

                // check if first item is PhotoBook
                if (mp.ProductType.Equals(ProductType.PhotoBook))
                {
                    // first page
                    byte[] imageBytes = System.IO.File.ReadAllBytes(mp.PreviewPath);

                    // An empty preview file falls back to the first photo's thumbnail bytes, then
                    // to that photo's file on disk.
                    if (imageBytes.Count() == 0)
                    {
                        imageBytes = mp.FirstPhoto.ThumbnailBytes;
                        if (imageBytes == null) { imageBytes = System.IO.File.ReadAllBytes(mp.FirstPhoto.Path); }
                    }
                    return imageBytes;
                }
                else
                {
                    // For other types the cropped thumbnail is produced first and then returned
                    // from the item.
                    await ViewModel.SetCroppedThumbnailBytes(mp);

                    return mp.CroppedThumbnailBytes;
                }
            }

            return null;
        }

        /// <summary>
        /// Get number of photos that has path on the local device
        /// </summary>
        /// <returns></returns>
        public int GetDevicePhotosCount()
        {
            // All preview photos
            var previewPhotos = new List<Photo>();

            // Counts photos per item without de-duplicating, so a photo used by two items counts
            // twice.
            foreach (CartCell cell in _cartCells)
            {
                if (!(cell is MobilePrint))
                    continue;

                MobilePrint mp = cell as MobilePrint;

                // Get all device photos and add to collection
                previewPhotos.AddRange(mp.Templates.GetDevicePhotos());
            }

            return previewPhotos.Count;
        }

        public void Clear()
        {
            // Items go first; then order progress, payment flag, discounts, promo flag, shipping
            // and print options are reset. RefreshTotals then brings SubTotal and TotalItemsInCart
            // to zero.
            ClearProducts();
            this.StartOrderResult = null;
            this.OrderVerified = false;
            this.OrderPaymentAuth = false;
            SaveAppliedDiscount(new List<DiscountModel>());
            this.PromoCodeApplied = false;
            ClearShippingInfo();
            ResetPrintOptions();
            RefreshTotals();
        }

        public void ClearShippingInfo( bool clearBillTo = true )
        {
            // Passing false keeps the billing customer and resets only shipping data.
            if(clearBillTo){
                this.BillTo = new JALVIBEXOrderCustomer();
            }
            this.ShipTo = new JALVIBEXOrderCustomer();
            if (ShippingCosts != null)
                ShippingCosts.Clear();
            this.ShippingMethod = 0;
            this.ShippingMethodDescription = string.Empty;
            this.ShippingMethodTime = string.Empty;
            // Writes the backing field directly, so no change notification is raised for
            // ShippingCost or Tax.
            _shippingCost = 0.0m;
        }

        public void ClearProducts()
        {
            _cartCells.Clear();
        }

        public void Clear(ProductType type)
        {
            // Removes cart items for each tenant product of the type; when the tenant lists none,
            // nothing is removed.
            var products = App.TenantContext.GetProducts(type.Name);

            foreach (var product in products)
            {
                RemoveAllItemsOfType(product);
            }
        }

        public void ResetPrintOptions()
        {
            this.PrintFinish = FinishType.Glossy;
            this.PrintBorder = false;
            this.PrintAutoCorrect = true;
        }

        public void RefreshTotals()
        {
            decimal subTotal = 0.0m;
            int totalItems = 0;

            // Sums price and quantity over item cells only. Example: ship-to-home 0.25 × 40 =
            // 10.00 and 1.50 × 2 = 3.00 give SubTotal 13.00 and 42 items.
            foreach (CartCell cell in _cartCells)
            {
                if (!(cell is MobilePrint))
                {
                    continue;
                }

                var mp = cell as MobilePrint;

                subTotal += GetTotalPrice(mp);
                totalItems += mp.RelativeQuantity;
            }

            SubTotal = subTotal;
            TotalItemsInCart = totalItems;
        }

        public async Task<bool> StartOrder()
        {
            // An order already started is reused without calling the service again.
            if (this.StartOrderResult != null)
            {
                return true;
            }

            IOrderUploadService orderUploadService = App.Container.GetInstance<IOrderUploadService>();
            StartOrderResult sor = await orderUploadService.Start();

            // A null result leaves StartOrderResult unset, so a later call tries again.
            if (sor == null)
            {
                return false;
            }

            this.StartOrderResult = sor;

            return true;
        }

        public void AddCartCollectionChangedHandlers()
        {
            // Each call adds another subscription; SetupPrintGlobalQuantities and InsertPrintItems
            // detach and re-attach this same handler.
            _cartCells.CollectionChanged += this.OnCollectionChanged;
        }

        private void OnCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                // New item cells are watched for quantity changes and re-priced, since their
                // quantity shifts the combined price tier of their product.
                foreach (CartCell item in e.NewItems)
                {
                    if (item is MobilePrint)
                    {
                        item.PropertyChanged += this.OnItemPropertyChanged;
                        UpdateUnitPrice(item as MobilePrint);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (CartCell item in e.OldItems)
                {
                    // Removed items stop being watched. UpdateUnitPrice then recounts only the
                    // cells still in the cart, re-tiering the remaining cells of that product.
                    if (item is MobilePrint)
                    {
                        item.PropertyChanged -= this.OnItemPropertyChanged;
                        UpdateUnitPrice(item as MobilePrint);
                    }
                }
            }

            this.OnCartCountChanged?.Invoke();
        }

        private void OnItemPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            var item = sender as MobilePrint;

            // Only RelativeQuantity changes on an item matter; they re-price the product and
            // report the count change.
            if (!(item is null))
                if (!(e is null))
                    if (e.PropertyName == nameof(MobilePrint.RelativeQuantity))
                    {
                        UpdateUnitPrice(item);
                        this.OnCartCountChanged?.Invoke();
                    }
        }

        public int CalculateTotalQuantity(MobilePrint item)
        {
            // Get the total number of prints
            return _cartCells
                .Where(x => x is MobilePrint && ((MobilePrint)x).Product.Id == item.Product.Id)
                .Sum(p => ((MobilePrint)p).RelativeQuantity);
        }

        public void UpdateUnitPrice(MobilePrint item)
        {
            int totalQuantity = CalculateTotalQuantity(item);

            // Looks up the local unit price for the product's combined quantity, which is the tier
            // for the whole product rather than for one cell.
            decimal unitPrice = PriceCalculator.GetCost(item.Product, CostQueryType.Local, totalQuantity, false);

            // Only the given item's current price is compared. When it already matches the tier,
            // the other cells of the product are not touched.
            if (unitPrice == item.UnitPrice)
            {
                return;
            }

            foreach (CartCell cell in _cartCells)
            {
                if (!(cell is MobilePrint))
                {
                    continue;
                }

                var mp = cell as MobilePrint;

                if(mp.Product.Id != item.Product.Id)
                {
                    continue;
                }

                // The lab SKU depends on combined quantity and ship-to-home mode. Each matching
                // cell receives the same value before UpdatePricing recomputes its price.
                item.Product.LabSku = SkuCalculator.GetLabSku(mp.Product, totalQuantity, IsShipToHome());
                mp.Product.LabSku = item.Product.LabSku;

                mp.UpdatePricing();
            }
        }

        /// <summary>
        /// Checks that all items currently in the cart are valid.
        /// Used when entering the cart view page.
        /// </summary>
        public void Validate(ITelemetryService telemetryService)
        {
            try
            {
                foreach (var item in _cartCells)
                {
                    if (item is MobilePrint)
                    {
                        var mp = item as MobilePrint;
                        // Each item is re-linked to this cart and re-subscribed before its product
                        // values are initialized, then the whole cart is checked against the
                        // catalog.
                        mp.SetCart(this);
                        mp.PropertyChanged += this.OnItemPropertyChanged;

                        mp.InitializeProductValues();
                    }
                }

                CertifyItemsInCart();
            }
            catch (Exception ex)
            {
                // Any failure is reported to telemetry and swallowed, so items processed before it
                // keep their changes.
                telemetryService.TrackError(
                    ex, new Dictionary<string, string> { { "Error" , $"MobileCart::ValidateCart" } });
            }
        }

        public async Task<bool> LoadTemplates(ITelemetryService telemetryService)
        {
            foreach (var item in _cartCells)
            {
                if (item is MobilePrint)
                {
                    var mp = item as MobilePrint;
                    // Runs items one at a time and stops at the first failure; items loaded before
                    // it stay loaded.
                    if(!await mp.LoadTemplates(telemetryService))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        public async Task<bool> UpdateTemplateIds(ITelemetryService telemetryService)
        {
            foreach (var item in _cartCells)
            {
                if (item is MobilePrint)
                {
                    var mp = item as MobilePrint;
                    // Same contract as LoadTemplates: sequential, and false at the first item that
                    // fails.
                    if(!await mp.UpdateTemplateIds(telemetryService))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        public IList<ItemSummary> GetItemSummaries()
        {
            var summaries = new List<ItemSummary>();
            foreach (var item in GetAllItems())
            {
                // Prints collapse to one summary per SKU with the combined product quantity.
                // Example: cells of 10, 5 and 5 give one line of 20. Other types get one line per
                // cell with its own quantity and theme modifier.
                if (item.IsProductTypePrint())
                {
                    var existing = summaries.Where(s => s.Sku == item.ProductSku);
                    if (existing.Any())
                    {
                        continue;
                    }
                    summaries.Add(new ItemSummary
                    {
                        Sku = item.ProductSku,
                        Quantity = this.CalculateTotalQuantity(item),
                        SkuModifier = string.Empty,
                    });
                }
                else
                {
                    summaries.Add(new ItemSummary
                    {
                        Sku = item.ProductSku,
                        Quantity = item.RelativeQuantity,
                        SkuModifier = item.ProductThemeSkuModifier,
                    });
                }
            }
            return summaries;
        }

        public decimal GetUnitPrice(MobilePrint item)
        {
            return GetUnitPrice(item, IsShipToHome());
        }

        public static decimal GetUnitPrice(MobilePrint item, bool shipToHome)
        {
            // Pickup mode uses RegionalUnitPrice, which stays 0 until SetRegionalPriceDetails
            // supplies an override for the SKU.
            return shipToHome ? item.ShipToHomeUnitPrice : item.RegionalUnitPrice;
        }

        public decimal GetTotalPrice(MobilePrint item)
        {
            return GetTotalPrice(item, IsShipToHome());
        }

        public static decimal GetTotalPrice(MobilePrint item, bool shipToHome)
        {
            decimal unitPrice = GetUnitPrice(item, shipToHome);
            // Line total is the stored unit price times the cell's quantity. Example: 0.30 × 12 =
            // 3.60.
            return unitPrice * item.RelativeQuantity;
        }

        public string GetUnitPriceString(MobilePrint item)
        {
            return GetUnitPriceString(item, IsShipToHome());
        }

        public static string GetUnitPriceString(MobilePrint item, bool shipToHome)
        {
            return App.TenantContext.FormatPrice(GetUnitPrice(item, shipToHome));
        }

        public string GetTotalPriceString(MobilePrint item)
        {
            return GetTotalPriceString(item, IsShipToHome());
        }

        public static string GetTotalPriceString(MobilePrint item, bool shipToHome)
        {
            return App.TenantContext.FormatPrice(GetTotalPrice(item, shipToHome));
        }

        public static string GetUnitPriceString(Product product, bool shipToHome)
        {
            // Prices one unit straight from the calculator at quantity 1 for the given mode,
            // instead of reading a price stored on a cart item.
            return App.TenantContext.FormatPrice(PriceCalculator.GetCost(product, CostQueryType.Local, 1, shipToHome));
        }


        /// <summary>
        /// Reset to false by Clear along with the other order state.
        /// </summary>
        public bool OrderPaymentAuth { get; set; }=false;


        /// <summary>
        /// Raised after every collection change handled by OnCollectionChanged and after any item's
        /// RelativeQuantity changes.
        /// </summary>
        public event CartCountChanged OnCartCountChanged;
    }
}

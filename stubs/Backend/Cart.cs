// Stand-in for the retailer's backend (not rebuilt): the cart's functions (store prices, fulfilment, store search,
// promo codes), computed from data.json and the request.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Bradetec.Libraries.Common.Enumerations;
using Bradetec.Libraries.Common.Helpers;
using Bradetec.Libraries.Common.Models;
using Bradetec.Libraries.Common.Models.Order;
using Bradetec.Libraries.Common.Models.Product;
using Bradetec.Libraries.Common.Models.Promo;
using Bradetec.Libraries.Common.Models.Shipping;
using Newtonsoft.Json.Linq;

namespace Backend
{
    public partial class RetailerData
    {
        /// <summary>
        /// Ship-to-home services, each priced and timed for the cart (see Fulfillment).
        /// </summary>
        public List<ShippingOption> ShippingOptions { get; set; } = new List<ShippingOption>();

        /// <summary>
        /// Days of making before an item of the product type leaves for the customer.
        /// </summary>
        public Dictionary<string, int> ProductionDays { get; set; } = new Dictionary<string, int>();

        /// <summary>
        /// Store short id to the product types the store makes, with the hours until pickup.
        /// </summary>
        public Dictionary<string, Dictionary<string, int>> StorePickup { get; set; } = new Dictionary<string, Dictionary<string, int>>();

        /// <summary>
        /// Places a store search can name (a city or a postal code prefix) with where they are.
        /// </summary>
        public List<Place> Places { get; set; } = new List<Place>();

        /// <summary>
        /// How far from the searched place a store is still listed.
        /// </summary>
        public double StoreSearchRadiusKm { get; set; } = 250;

        public List<PromoCode> PromoCodes { get; set; } = new List<PromoCode>();
    }

    /// <summary>
    /// A ship-to-home service: Cost plus CostPerItem for each item, free when the goods come to
    /// FreeFrom or more (0: never); it arrives MinDays to MaxDays after the items are made.
    /// </summary>
    public class ShippingOption
    {
        public ShippingOptionType Type { get; set; }

        public string Title { get; set; }

        public decimal Cost { get; set; }

        public decimal CostPerItem { get; set; }

        public decimal FreeFrom { get; set; }

        public int MinDays { get; set; }

        public int MaxDays { get; set; }
    }

    public class Place
    {
        public string Name { get; set; }

        public string StateProvince { get; set; }

        /// <summary>
        /// The leading digits of the postal codes of the place ("981").
        /// </summary>
        public string PostalPrefix { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }
    }

    /// <summary>
    /// A promo code: Percent off the goods of ProductType (all goods when empty), or Amount off;
    /// only when those goods come to MinSubtotal or more.
    /// </summary>
    public class PromoCode
    {
        public string Code { get; set; }

        public string Description { get; set; }

        public string ProductType { get; set; }

        public decimal Percent { get; set; }

        public decimal Amount { get; set; }

        public decimal MinSubtotal { get; set; }
    }

    public partial class Functions
    {
        /// <summary>
        /// RegionalPricing { StoreId, Items } → { Overrides: SKU → price text }: the regional
        /// prices of the store's state or province for the SKUs asked; none for a store the
        /// retailer does not have or a region without its own prices.
        /// </summary>
        public object RegionalPricing(JObject request)
        {
            RetailerData retailer = Retailer(request);
            Store store = FindStore(retailer, request.Value<string>("StoreId"));
            var overrides = new Dictionary<string, string>();
            if (store != null && retailer.RegionalPrices.TryGetValue(store.StateProvince ?? string.Empty, out Dictionary<string, string> prices))
            {
                foreach (ItemSummary item in Items(request))
                {
                    if (item.Sku != null && prices.TryGetValue(item.Sku, out string price))
                    {
                        overrides[item.Sku] = price;
                    }
                }
            }
            return new RegionalPricingResponse { Overrides = overrides };
        }

        /// <summary>
        /// Fulfillment { PickupLocation, PostalCode, Country, Items } → FulfillmentResponse. At a
        /// store: each SKU the store makes is picked up there (ready the hours its data says from
        /// now), any other is not available (None). Shipped home ("ShipToHome"): every SKU the
        /// retailer sells ships; each service costs its price for the items (free over its
        /// threshold, priced at the catalogue's tiers) and arrives its days after the longest
        /// making time of the items.
        /// </summary>
        public FulfillmentResponse Fulfillment(JObject request, DateTime now)
        {
            RetailerData retailer = Retailer(request) ?? throw new FunctionException(400, "The retailer is not known.");
            string location = request.Value<string>("PickupLocation");
            List<ItemSummary> items = Items(request);
            var response = new FulfillmentResponse
            {
                PickupDetails = new PickupFulfillment { Details = new FulfillmentDetails() }
            };

            if (string.Equals(location, BFSOrderHelper.ShipToHome, StringComparison.OrdinalIgnoreCase))
            {
                var products = items.Select(i => retailer.Products.FirstOrDefault(p => string.Equals(p.Sku, i.Sku, StringComparison.OrdinalIgnoreCase))).ToList();
                foreach (ItemSummary item in items)
                {
                    response.Fulfillment[item.Sku] = products.Any(p => p != null && p.Sku.Equals(item.Sku, StringComparison.OrdinalIgnoreCase)) ? FulfillmentType.ShipToHome : FulfillmentType.None;
                }
                decimal goods = items.Zip(products, (i, p) => p == null ? 0 : PriceCalculator.GetCost(p, CostQueryType.Local, i.Quantity, true) * i.Quantity).Sum();
                int count = items.Sum(i => i.Quantity);
                foreach (ShippingOption option in retailer.ShippingOptions)
                {
                    var details = new FulfillmentDetails();
                    for (int n = 0; n < items.Count; n++)
                    {
                        if (products[n] == null) continue;
                        int making = retailer.ProductionDays.TryGetValue(products[n].Type.Name, out int days) ? days : 0;
                        details.Items[items[n].Sku] = new FulfillmentInfo
                        {
                            DateType = option.MinDays == option.MaxDays ? FulfillmentDate.DeliverOn : FulfillmentDate.Range,
                            MinDate = now.Date.AddDays(making + option.MinDays),
                            MaxDate = now.Date.AddDays(making + option.MaxDays)
                        };
                    }
                    bool free = option.FreeFrom > 0 && goods >= option.FreeFrom;
                    response.ShippingDetails.ShippingCosts[option.Type.ToString()] = new ShippingCostAndTime
                    {
                        Cost = free ? 0 : (double)(option.Cost + option.CostPerItem * count),
                        Titles = new List<LocalizedValue> { new LocalizedValue { Key = "Title", Culture = retailer.Culture, Value = option.Title } },
                        Details = details
                    };
                }
                return response;
            }

            Store store = FindStore(retailer, location) ?? throw new FunctionException(404, $"There is no store '{location}'.");
            retailer.StorePickup.TryGetValue(store.ShortId.ToString(), out Dictionary<string, int> makes);
            foreach (ItemSummary item in items)
            {
                Product product = retailer.Products.FirstOrDefault(p => string.Equals(p.Sku, item.Sku, StringComparison.OrdinalIgnoreCase));
                KeyValuePair<string, int> hours = (makes ?? new Dictionary<string, int>()).FirstOrDefault(m => product != null && product.IsType(m.Key));
                if (hours.Key == null)
                {
                    response.Fulfillment[item.Sku] = FulfillmentType.None;
                    continue;
                }
                response.Fulfillment[item.Sku] = FulfillmentType.PickupLocation;
                DateTime ready = new DateTime(now.Year, now.Month, now.Day, now.Hour, 0, 0, now.Kind).AddHours(hours.Value + 1);
                response.PickupDetails.Details.Items[item.Sku] = new FulfillmentInfo { DateType = FulfillmentDate.DeliverOn, MinDate = ready, MaxDate = ready };
            }
            return response;
        }

        /// <summary>
        /// GetStoresByAddress { Address, CountryRegion } → { Stores }: the typed text is placed
        /// by a postal code in it (the data's place with the longest matching prefix), else by a
        /// place, store city or state named in it; the stores within the search radius of there,
        /// nearest first. None when the text names no known place.
        /// </summary>
        public object GetStoresByAddress(JObject request)
        {
            RetailerData retailer = Retailer(request);
            string text = (request.Value<string>("Address") ?? string.Empty).Trim();
            var stores = new List<Store>();
            (double Latitude, double Longitude)? at = retailer == null ? null : Locate(retailer, text);
            if (at != null)
            {
                stores = retailer.Stores
                    .Select(s => (Store: s, Km: DistanceKm(at.Value.Latitude, at.Value.Longitude, s.Latitude, s.Longitude)))
                    .Where(s => s.Km <= retailer.StoreSearchRadiusKm)
                    .OrderBy(s => s.Km)
                    .Select(s => s.Store)
                    .ToList();
            }
            return new { Stores = stores };
        }

        /// <summary>
        /// ApplyPromoCode { PromoCode, AppliedCodes, Items } → { Discounts }: each code (the
        /// applied ones and the new one) that the data has and whose goods reach its minimum,
        /// with what it takes off the goods at the catalogue's prices. Empty when the new code is
        /// not one of them.
        /// </summary>
        public object ApplyPromoCode(JObject request)
        {
            RetailerData retailer = Retailer(request);
            List<ItemSummary> items = Items(request);
            var codes = (request["AppliedCodes"]?.ToObject<List<string>>() ?? new List<string>())
                .Append(request.Value<string>("PromoCode") ?? string.Empty)
                .Select(c => c.Trim())
                .Distinct(StringComparer.OrdinalIgnoreCase);
            var discounts = new List<DiscountModel>();
            foreach (string code in codes)
            {
                PromoCode promo = retailer?.PromoCodes.FirstOrDefault(p => string.Equals(p.Code, code, StringComparison.OrdinalIgnoreCase));
                if (promo == null) continue;
                decimal goods = items.Sum(i =>
                {
                    Product product = retailer.Products.FirstOrDefault(p => string.Equals(p.Sku, i.Sku, StringComparison.OrdinalIgnoreCase));
                    bool counts = product != null && (string.IsNullOrEmpty(promo.ProductType) || product.IsType(promo.ProductType));
                    return counts ? PriceCalculator.GetCost(product, CostQueryType.Local, i.Quantity, false) * i.Quantity : 0;
                });
                if (goods == 0 || goods < promo.MinSubtotal) continue;
                decimal off = Math.Min(goods, Math.Round(goods * promo.Percent, 2) + promo.Amount);
                discounts.Add(new DiscountModel { Code = promo.Code, Description = promo.Description, TotalDiscount = (double)off });
            }
            bool newCodeApplies = discounts.Any(d => string.Equals(d.Code, request.Value<string>("PromoCode")?.Trim(), StringComparison.OrdinalIgnoreCase));
            return new { Discounts = newCodeApplies ? discounts : new List<DiscountModel>() };
        }

        private static List<ItemSummary> Items(JObject request)
        {
            return (request["Items"]?.ToObject<List<ItemSummary>>() ?? new List<ItemSummary>()).Where(i => i?.Sku != null && i.Quantity > 0).ToList();
        }

        private static Store FindStore(RetailerData retailer, string shortId)
        {
            return retailer?.Stores.FirstOrDefault(s => s.ShortId.ToString() == shortId?.Trim());
        }

        private static (double, double)? Locate(RetailerData retailer, string text)
        {
            Match postal = Regex.Match(text, @"\b\d{5}\b");
            if (postal.Success)
            {
                Place place = retailer.Places.Where(p => !string.IsNullOrEmpty(p.PostalPrefix) && postal.Value.StartsWith(p.PostalPrefix))
                    .OrderByDescending(p => p.PostalPrefix.Length).FirstOrDefault();
                Store store = retailer.Stores.FirstOrDefault(s => s.PostalCode == postal.Value);
                if (store != null) return (store.Latitude, store.Longitude);
                if (place != null) return (place.Latitude, place.Longitude);
            }
            string[] words = Regex.Split(text.ToUpperInvariant(), @"[^A-Z]+").Where(w => w.Length > 0).ToArray();
            string joined = " " + string.Join(" ", words) + " ";
            Place named = retailer.Places.FirstOrDefault(p => joined.Contains(" " + p.Name.ToUpperInvariant() + " "));
            if (named != null) return (named.Latitude, named.Longitude);
            Store inCity = retailer.Stores.FirstOrDefault(s => joined.Contains(" " + s.City.ToUpperInvariant() + " "));
            if (inCity != null) return (inCity.Latitude, inCity.Longitude);
            Store inState = retailer.Stores.FirstOrDefault(s => words.Contains(s.StateProvince?.ToUpperInvariant()));
            return inState == null ? null : (inState.Latitude, inState.Longitude);
        }

        /// <summary>
        /// The great-circle distance between two points.
        /// </summary>
        private static double DistanceKm(double lat1, double lon1, double lat2, double lon2)
        {
            double rad = Math.PI / 180;
            double a = Math.Pow(Math.Sin((lat2 - lat1) * rad / 2), 2)
                       + Math.Cos(lat1 * rad) * Math.Cos(lat2 * rad) * Math.Pow(Math.Sin((lon2 - lon1) * rad / 2), 2);
            return 6371 * 2 * Math.Asin(Math.Min(1, Math.Sqrt(a)));
        }
    }
}

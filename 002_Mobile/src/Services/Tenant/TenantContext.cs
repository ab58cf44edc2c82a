/*
 * Holds the active retailer code, that tenant's product list and a display culture, and answers
 * product lookups and price formatting from them. The product queries all read the shared Products
 * list: GetProductTypes returns an empty list when Products is null, but the other lookups expect
 * it to be set first. FormatPrice reads Culture, so Culture must be assigned before any price is
 * formatted. Clear resets the code and culture and empties the product list in place.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Bradetec.Libraries.Common.Models.Extensions;
using Bradetec.Libraries.Common.Models.Product;

namespace Mobile.Services.Tenant
{

    public class TenantContext : ITenantContext
    {
        //This service will keep track of the tenant code we are currently using.

        public RetailerCode Code { get; set; }

        public List<Product> Products { get; set; } //These are the products specific to the tenant we are using.

        private CultureInfo defaultCulture = new CultureInfo("en-US");
        public CultureInfo Culture { get; set; }

        public List<ProductType> GetProductTypes()
        {
            var retVal = new List<ProductType>();

            if (Products == null)
            {
                return retVal;
            }

            // Distinct keeps the first product of each group the comparer treats as equal, so the
            // types come out in first-seen order.
            var productTypes = Products.Distinct(new Product.ProductTypeComparer());

            foreach (var product in productTypes)
            {
                retVal.Add(product.Type);
            }

            return retVal;
        }

        public List<Product> GetProducts(string productType)
        {
            return Products.FindAll(p => p.IsType(productType));
        }

        public List<Product> GetProducts(int productType)
        {
            return Products.FindAll(p => p.Type.Id == productType);
        }

        public Bradetec.Libraries.Common.Models.Product.Product GetProductBySku(string sku)
        {
            return Products.Find(p => p.Sku.EqualsIgnoreCase(sku));
        }

        public string FormatPrice(decimal amount)
        {
            var formatted = amount;

            var isNegative = false;

            if(amount < 0)
            {
                isNegative = true;
                formatted = amount * -1;
            }

            // The absolute value is formatted here, and if the culture's currency symbol is not
            // "$" it is reformatted with en-US so the dollar symbol is used.
            var retVal = formatted.ToString("c", Culture);

            if (Culture.NumberFormat.CurrencySymbol != "$")
                retVal = formatted.ToString("c", defaultCulture);

            if (formatted < 1.0m && formatted > 0)
            {
                // Amounts strictly between 0 and 1 become whole cents: 0.456 gives
                // Math.Round(45.6) = 46, shown as "46¢" or "46 ¢" for cultures whose name contains
                // "fr". Default banker's rounding turns 0.125 into 12, not 13.
                var cents = (int)Math.Round(formatted * 100);
                if (Culture.Name.Contains("fr"))
                {
                    retVal = string.Format("{0} ¢", cents);
                }
                else {
                    retVal = string.Format("{0}¢", cents);
                }
            }

            // The sign is added after formatting, so -2.50 gives "-$2.50" and -0.5 gives "-50¢",
            // not the culture's own negative pattern.
            if (isNegative)
            {
                retVal = "-" + retVal;
            }

            return retVal;
        }

        public void Clear()
        {
            Code = RetailerCode.Unknown;
            // The existing list is emptied in place rather than replaced, so any other holder of
            // this list sees it emptied too.
            Products.Clear();
            // default
            Culture = new CultureInfo("en-US");
        }
    }
}

using System.Collections.Generic;
using System.Globalization;
using Bradetec.Libraries.Common.Models.Product;

namespace Mobile.Services.Tenant
{
    /// <summary>
    /// The retailer the app runs for: its code, culture and product catalogue.
    /// </summary>
    public interface ITenantContext
    {
        RetailerCode Code { get; set; }

        /// <summary>
        /// The retailer's catalogue; null until it has been loaded.
        /// </summary>
        List<Product> Products { get; set; }

        CultureInfo Culture { get; set; }

        /// <summary>
        /// One entry per product type, in catalogue order.
        /// </summary>
        List<ProductType> GetProductTypes();

        List<Product> GetProducts(string productType);

        List<Product> GetProducts(int productType);

        Product GetProductBySku(string sku);

        /// <summary>
        /// The amount as the customer sees it ("$4.99", "46¢").
        /// </summary>
        string FormatPrice(decimal amount);

        void Clear();
    }
}

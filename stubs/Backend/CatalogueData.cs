// Stand-in for the retailer's backend (not rebuilt): the contents of data.json, the plain data file it answers from.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Bradetec.Libraries.Common.Models;
using Bradetec.Libraries.Common.Models.Content;
using Bradetec.Libraries.Common.Models.Product;
using Newtonsoft.Json;

namespace Backend
{
    /// <summary>
    /// data.json: the retailers with their catalogues, the design categories and themes, sales
    /// tax rates and the photo-centre account. Read once at start.
    /// </summary>
    public partial class CatalogueData
    {
        /// <summary>
        /// The x-functions-key every call must carry; empty accepts any key (or none).
        /// </summary>
        public string FunctionsKey { get; set; }

        /// <summary>
        /// The retailer a request that names none is answered for.
        /// </summary>
        public string DefaultRetailer { get; set; }

        public List<RetailerData> Retailers { get; set; } = new List<RetailerData>();

        public List<Category> Categories { get; set; } = new List<Category>();

        public List<ThemeEntry> Themes { get; set; } = new List<ThemeEntry>();

        public List<SalesTax> SalesTaxes { get; set; } = new List<SalesTax>();

        public List<PhotoCenterAccount> PhotoCenterAccounts { get; set; } = new List<PhotoCenterAccount>();

        /// <summary>
        /// Reads the file and gives each product the full product type its Type names.
        /// </summary>
        public static CatalogueData Load(string path)
        {
            var data = JsonConvert.DeserializeObject<CatalogueData>(File.ReadAllText(path))
                       ?? throw new InvalidDataException(path + " is empty.");
            data.Folder = Path.GetDirectoryName(Path.GetFullPath(path));
            foreach (RetailerData retailer in data.Retailers)
            {
                foreach (Product product in retailer.Products)
                {
                    string typeName = product.Type?.Name;
                    product.Type = retailer.ProductTypes.FirstOrDefault(t => t.IsType(typeName))
                                   ?? throw new InvalidDataException($"{path}: product {product.Sku} names an unknown product type '{typeName}'.");
                }
            }
            return data;
        }

        /// <summary>
        /// The retailer by its RetailerCode name, ignoring case; null when the file has none.
        /// </summary>
        public RetailerData FindRetailer(string code)
        {
            return Retailers.FirstOrDefault(r => string.Equals(r.Code, code, StringComparison.OrdinalIgnoreCase));
        }
    }

    /// <summary>
    /// One retailer: its product types and products (each product's Type names a product type by
    /// Name), stores, regional prices (region code to SKU to price text) and content catalogue.
    /// </summary>
    public partial class RetailerData
    {
        public string Code { get; set; }

        public string Country { get; set; }

        public string Culture { get; set; }

        /// <summary>
        /// The product catalogue the retailer sells from (GetProducts' CatalogueId; 0 means it).
        /// </summary>
        public int CatalogueId { get; set; }

        /// <summary>
        /// The content catalogue a request with CatalogueId 0 means.
        /// </summary>
        public int ContentCatalogueId { get; set; }

        public List<ProductType> ProductTypes { get; set; } = new List<ProductType>();

        public List<Product> Products { get; set; } = new List<Product>();

        public List<Store> Stores { get; set; } = new List<Store>();

        public Dictionary<string, Dictionary<string, string>> RegionalPrices { get; set; } = new Dictionary<string, Dictionary<string, string>>();
    }

    /// <summary>
    /// A theme with where it is filed: its content catalogue, category and sub-category codes.
    /// Offered false marks a theme the retailer has withdrawn (saved carts may still name it).
    /// </summary>
    public class ThemeEntry
    {
        public int Catalogue { get; set; }

        public int Category { get; set; }

        public int SubCategory { get; set; }

        public bool Offered { get; set; } = true;

        public Theme Theme { get; set; }
    }

    /// <summary>
    /// The sales tax of a country's region (state or province) as rates: 0.08 is 8 %. An empty
    /// Region is the country's rate for regions not listed.
    /// </summary>
    public class SalesTax
    {
        public string Country { get; set; }

        public string Region { get; set; }

        public float Tax { get; set; }

        public float ShippingTax { get; set; }
    }

    /// <summary>
    /// The one photo-centre account the stand-in accepts.
    /// </summary>
    public class PhotoCenterAccount
    {
        public string Email { get; set; }

        public string Password { get; set; }

        public string DisplayName { get; set; }
    }
}

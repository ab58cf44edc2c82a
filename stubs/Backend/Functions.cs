// Stand-in for the retailer's backend (not rebuilt): the functions the app's API client calls, answered from data.json.
using System;
using System.Collections.Generic;
using System.Linq;
using Bradetec.Libraries.Common.Enumerations;
using Bradetec.Libraries.Common.Models.Content;
using Bradetec.Libraries.Common.Models.Product;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Backend
{
    /// <summary>
    /// A request the function cannot answer: the HTTP status and the reason.
    /// </summary>
    public class FunctionException : Exception
    {
        public FunctionException(int statusCode, string message) : base(message)
        {
            StatusCode = statusCode;
        }

        public int StatusCode { get; }
    }

    /// <summary>
    /// Each function reads the request's JSON (the app's request classes, by property name) and
    /// computes its answer from the data file. siteUrl is this server's own address, which
    /// relative addresses in the data (template pages, images) are resolved against.
    /// </summary>
    public partial class Functions
    {
        private readonly CatalogueData _data;

        public Functions(CatalogueData data)
        {
            _data = data;
        }

        /// <summary>
        /// The function names, as the app's request type names without "Request".
        /// </summary>
        public static readonly string[] Names =
        {
            "GetProducts", "GetContent", "GetContentThemes", "ValidateThemes", "VerifyAddress", "PhotoCenterSignIn", "GetPhotoCenterAlbums",
            "RegionalPricing", "Fulfillment", "GetStoresByAddress", "ApplyPromoCode", "StartOrder", "GetDetailsForOrder",
            "GetOrders", "CancelOrders"
        };

        public object Answer(string function, JObject request, string siteUrl)
        {
            switch (Names.FirstOrDefault(n => string.Equals(n, function, StringComparison.OrdinalIgnoreCase)))
            {
                case "GetProducts": return GetProducts(request, siteUrl);
                case "GetContent": return GetContent(request, siteUrl);
                case "GetContentThemes": return GetContentThemes(request, siteUrl);
                case "ValidateThemes": return ValidateThemes(request);
                case "VerifyAddress": return AddressCheck.Verify(request.ToObject<AddressCheck.Address>(), _data.SalesTaxes);
                case "PhotoCenterSignIn": return PhotoCenterSignIn(request);
                case "GetPhotoCenterAlbums": return GetPhotoCenterAlbums(request, siteUrl);
                case "RegionalPricing": return RegionalPricing(request);
                case "Fulfillment": return Fulfillment(request, DateTime.Now);
                case "GetStoresByAddress": return GetStoresByAddress(request);
                case "ApplyPromoCode": return ApplyPromoCode(request);
                case "StartOrder": return StartOrder(request);
                case "GetDetailsForOrder": return GetDetailsForOrder(request);
                case "GetOrders": return GetOrders(request);
                case "CancelOrders": return CancelOrders(request);
                default: throw new FunctionException(404, $"There is no function '{function}'. Functions: {string.Join(", ", Names)}.");
            }
        }

        /// <summary>
        /// GetProducts { Retailer, CatalogueId, ... } → the retailer's products (List&lt;Product&gt;),
        /// each with its full product type, in product type order; none for another catalogue
        /// than the retailer's (CatalogueId 0 means the retailer's).
        /// </summary>
        public List<Product> GetProducts(JObject request, string siteUrl)
        {
            RetailerData retailer = Retailer(request);
            int catalogue = request.Value<int?>("CatalogueId") ?? 0;
            if (retailer == null || (catalogue != 0 && catalogue != retailer.CatalogueId))
            {
                return new List<Product>();
            }
            List<Product> products = Copy(retailer.Products
                .OrderBy(p => retailer.ProductTypes.IndexOf(p.Type))
                .ThenBy(p => p.Id)
                .ToList());
            foreach (Product product in products)
            {
                ResolveImages(product.Images, siteUrl);
                ResolveImages(product.Type.Images, siteUrl);
            }
            return products;
        }

        /// <summary>
        /// GetContent { Products, CatalogueId } → { Categories }: the categories that hold a
        /// theme offered for one of the products in the catalogue, each with only such
        /// sub-categories.
        /// </summary>
        public object GetContent(JObject request, string siteUrl)
        {
            List<ThemeEntry> themes = OfferedThemes(request).ToList();
            var categories = new List<Category>();
            foreach (Category category in _data.Categories.Where(c => themes.Any(t => t.Category == c.Code)))
            {
                Category copy = Copy(category);
                copy.ProductShot = Resolve(copy.ProductShot, siteUrl);
                copy.SubCategories = copy.SubCategories
                    .Where(s => themes.Any(t => t.Category == category.Code && t.SubCategory == s.Code))
                    .ToList();
                foreach (Category subCategory in copy.SubCategories)
                {
                    subCategory.ProductShot = Resolve(subCategory.ProductShot, siteUrl);
                }
                categories.Add(copy);
            }
            return new { Categories = categories };
        }

        /// <summary>
        /// GetContentThemes { Products, Category, SubCategory, CatalogueId } → { Themes }: the
        /// offered themes filed there (SubCategory 0, or the category's own code as the app sends
        /// for a category without sub-categories: the whole category), template page addresses
        /// made absolute.
        /// </summary>
        public object GetContentThemes(JObject request, string siteUrl)
        {
            int category = request.Value<int?>("Category") ?? 0;
            int subCategory = request.Value<int?>("SubCategory") ?? 0;
            List<Theme> themes = Copy(OfferedThemes(request)
                .Where(t => t.Category == category && (subCategory == 0 || subCategory == category || t.SubCategory == subCategory))
                .Select(t => t.Theme)
                .ToList());
            foreach (Theme theme in themes)
            {
                theme.PageUrls = theme.PageUrls.Select(u => Resolve(u, siteUrl)).ToArray();
                foreach (ThemeOptions options in theme.Types)
                {
                    options.CoverImages = options.CoverImages.Select(u => Resolve(u, siteUrl)).ToArray();
                }
            }
            return new { Themes = themes };
        }

        /// <summary>
        /// ValidateThemes { Themes: SKU → theme ids (or the themes' SKU modifiers, as the cart sends them) } → { Themes: SKU → theme id → still offered }.
        /// A theme is still offered for a SKU when the data has it, not withdrawn, for that
        /// product (or its product type).
        /// </summary>
        public object ValidateThemes(JObject request)
        {
            RetailerData retailer = Retailer(request);
            var asked = request["Themes"]?.ToObject<Dictionary<string, List<string>>>() ?? new Dictionary<string, List<string>>();
            var answer = new Dictionary<string, Dictionary<string, bool>>();
            foreach (KeyValuePair<string, List<string>> entry in asked)
            {
                HashSet<string> skus = ProductSkus(retailer, new[] { entry.Key });
                var results = new Dictionary<string, bool>();
                foreach (string themeId in (entry.Value ?? new List<string>()).Where(id => id != null).Distinct())
                {
                    results[themeId] = _data.Themes.Any(t => t.Offered && (t.Theme.Id == themeId || t.Theme.SkuModifier == themeId) && skus.Contains(t.Theme.Product));
                }
                answer[entry.Key] = results;
            }
            return new { Themes = answer };
        }

        /// <summary>
        /// PhotoCenterSignIn { Email, Password } → { Success, Email, DisplayName, Token, Message }.
        /// Accepts only the account the data file names (email ignoring case, password exactly).
        /// </summary>
        public object PhotoCenterSignIn(JObject request)
        {
            string email = (request.Value<string>("Email") ?? string.Empty).Trim();
            string password = request.Value<string>("Password") ?? string.Empty;
            if (email.Length == 0 || password.Length == 0)
            {
                return new { Success = false, Email = email, DisplayName = (string)null, Token = (string)null, Message = "Email and password are required." };
            }
            PhotoCenterAccount account = _data.PhotoCenterAccounts.FirstOrDefault(a =>
                string.Equals(a.Email, email, StringComparison.OrdinalIgnoreCase) && a.Password == password);
            if (account == null)
            {
                return new { Success = false, Email = email, DisplayName = (string)null, Token = (string)null, Message = "The email or password is not correct." };
            }
            return new { Success = true, Email = account.Email, DisplayName = account.DisplayName, Token = Guid.NewGuid().ToString("N"), Message = string.Empty };
        }

        /// <summary>
        /// The request's retailer: its Retailer field (a RetailerCode name), or the default one
        /// when it names none. Null for a retailer the data file does not carry.
        /// </summary>
        private RetailerData Retailer(JObject request)
        {
            string code = request.Value<string>("Retailer");
            if (string.IsNullOrWhiteSpace(code))
            {
                code = _data.DefaultRetailer;
            }
            if (!Enum.TryParse(code.Trim(), true, out RetailerCode retailerCode) || !Enum.IsDefined(typeof(RetailerCode), retailerCode))
            {
                throw new FunctionException(400, $"'{code}' is not a retailer code.");
            }
            return _data.FindRetailer(retailerCode.ToString());
        }

        /// <summary>
        /// The offered themes of the request's catalogue (0: the retailer's content catalogue)
        /// for its products (none named: all the retailer's products).
        /// </summary>
        private IEnumerable<ThemeEntry> OfferedThemes(JObject request)
        {
            RetailerData retailer = Retailer(request);
            if (retailer == null)
            {
                return Enumerable.Empty<ThemeEntry>();
            }
            int catalogue = request.Value<int?>("CatalogueId") ?? 0;
            if (catalogue == 0)
            {
                catalogue = retailer.ContentCatalogueId;
            }
            string[] products = request["Products"]?.ToObject<string[]>();
            HashSet<string> skus = ProductSkus(retailer, products == null || products.Length == 0 ? retailer.Products.Select(p => p.Sku) : products);
            return _data.Themes.Where(t => t.Offered && t.Catalogue == catalogue && t.Theme != null && skus.Contains(t.Theme.Product));
        }

        /// <summary>
        /// The retailer's SKUs that the names stand for: a SKU stands for itself, a product type
        /// name for the SKUs of that type.
        /// </summary>
        private static HashSet<string> ProductSkus(RetailerData retailer, IEnumerable<string> names)
        {
            var skus = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            if (retailer == null)
            {
                return skus;
            }
            foreach (string name in names.Where(n => !string.IsNullOrWhiteSpace(n)))
            {
                foreach (Product product in retailer.Products.Where(p => string.Equals(p.Sku, name, StringComparison.OrdinalIgnoreCase) || p.IsType(name)))
                {
                    skus.Add(product.Sku);
                }
            }
            return skus;
        }

        private static void ResolveImages(List<ProductImage> images, string siteUrl)
        {
            foreach (ProductImage image in images)
            {
                image.Url = Resolve(image.Url, siteUrl);
            }
        }

        /// <summary>
        /// An address of the data file made absolute: a relative one (e.g. "templates/x.json")
        /// is taken under this server's address; empty stays empty.
        /// </summary>
        public static string Resolve(string address, string siteUrl)
        {
            if (string.IsNullOrWhiteSpace(address) || Uri.IsWellFormedUriString(address, UriKind.Absolute))
            {
                return address ?? string.Empty;
            }
            return siteUrl.TrimEnd('/') + "/" + address.TrimStart('/');
        }

        /// <summary>
        /// A deep copy, so that answers never change the loaded data.
        /// </summary>
        private static T Copy<T>(T value)
        {
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(value));
        }
    }
}

using System.Collections.Generic;
using System.Text;
using Bradetec.Libraries.Common.Models;
using Bradetec.Libraries.Common.Models.Order;

namespace Mobile.Services.Order
{
    /// <summary>
    /// Text forms of an order's customers, and the pickup location of a home delivery.
    /// </summary>
    public static class JALVIBEXOrderHelper
    {
        /// <summary>
        /// The pickup location of an order shipped to the customer's home.
        /// </summary>
        public const string ShipToHome = BFSOrderHelper.ShipToHome;

        /// <summary>
        /// The customer as text: the name, then with includeAddress the street lines, "City,
        /// Province PostalCode" and the country, then the phone. Parts that are empty are left
        /// out. multiLine puts each part on its own line; otherwise they are joined with ", ".
        /// </summary>
        public static string Summary(JALVIBEXOrderCustomer customer, bool includeAddress, bool multiLine)
        {
            if (customer == null)
            {
                return string.Empty;
            }

            var parts = new List<string>();
            AddPart(parts, Join(" ", customer.FirstName, customer.LastName));

            if (includeAddress)
            {
                AddPart(parts, customer.Street);
                AddPart(parts, customer.Street2);
                string cityLine = Join(", ", customer.City, Join(" ", customer.Province, customer.PostalCode));
                AddPart(parts, cityLine);
                AddPart(parts, customer.Country);
            }

            AddPart(parts, customer.HomePhone);

            return string.Join(multiLine ? System.Environment.NewLine : ", ", parts);
        }

        private static void AddPart(List<string> parts, string part)
        {
            if (!string.IsNullOrWhiteSpace(part))
            {
                parts.Add(part.Trim());
            }
        }

        private static string Join(string separator, params string[] values)
        {
            var builder = new StringBuilder();
            foreach (string value in values)
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    continue;
                }
                if (builder.Length > 0)
                {
                    builder.Append(separator);
                }
                builder.Append(value.Trim());
            }
            return builder.ToString();
        }
    }
}

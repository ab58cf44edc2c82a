/*
 * Turns a store into an order customer for a pickup ship-to address. The place name fills
 * LastName, and the store's two-letter ISO code fills Country. Any null, empty or whitespace-only
 * source field becomes an empty string, so these customer fields are never null.
 */
using Bradetec.Libraries.Common.Models.Order;
using Mobile.Models;

namespace Mobile.Helpers
{
	public static class MobileStoreHelper
	{
		public static BFSOrderCustomer ToCustomer(this MobileStore store)
		{
			// CountryRegion is dereferenced directly, so it must be set; a PostalCode of "  "
			// becomes "".
			return new BFSOrderCustomer()
			{
				LastName = string.IsNullOrWhiteSpace(store.PlaceName) ? string.Empty : store.PlaceName,
				Street = string.IsNullOrWhiteSpace(store.AddressLine1) ? string.Empty : store.AddressLine1,
				Street2 = string.IsNullOrWhiteSpace(store.AddressLine2) ? string.Empty : store.AddressLine2,
				City = string.IsNullOrWhiteSpace(store.City) ? string.Empty : store.City,
				Country = string.IsNullOrWhiteSpace(store.CountryRegion.IsoCode2) ? string.Empty : store.CountryRegion.IsoCode2,
				Province = string.IsNullOrWhiteSpace(store.StateProvince) ? string.Empty : store.StateProvince,
				PostalCode = string.IsNullOrWhiteSpace(store.PostalCode) ? string.Empty : store.PostalCode,
				HomePhone = string.IsNullOrWhiteSpace(store.Phone) ? string.Empty : store.Phone
			};
		}
	}
}

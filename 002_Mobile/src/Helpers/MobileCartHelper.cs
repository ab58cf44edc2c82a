/*
 * Switches a cart to pickup at a given store. Existing shipping info is cleared first. Then the
 * ship-to customer, pickup location, tax rate and pickup time are taken from the store and the
 * supplied time.
 */
using Bradetec.Libraries.Telemetry;
using Mobile.Helpers;
using Mobile.Localization.Resx;
using Mobile.Models;

namespace Mobile.Helpers
{
	public static class MobileCartHelper
	{
		public static void SetShipToWarehouse(this MobileCart cart, MobileStore store, string warehousePickupTime)
		{
			cart.ClearShippingInfo(false);
			cart.ShipTo = store.ToCustomer();
			// The pickup location is the store's short id as text.
			cart.PickupLocation = store.ShortId.ToString();
			cart.TaxRate = System.Convert.ToDecimal(store.TaxPercentage);
			cart.ShippingMethodTime = warehousePickupTime;
		}
	}
}

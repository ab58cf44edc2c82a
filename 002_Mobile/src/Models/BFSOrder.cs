using System;
using System.Collections.Generic;
using Bradetec.Libraries.Common.Enumerations;
using Bradetec.Libraries.Common.Models.Order;
using Newtonsoft.Json;

namespace Mobile.Models
{
    /// <summary>
    /// The order as it is sent to the lab: who pays, where it goes, the lines and where its files
    /// were uploaded.
    /// </summary>
    public class BFSOrder
    {
        public string OrderId { get; set; }

        public string PickupLocation { get; set; }

        public JALVIBEXOrderCustomer BillTo { get; set; } = new JALVIBEXOrderCustomer();

        public JALVIBEXOrderCustomer ShipTo { get; set; } = new JALVIBEXOrderCustomer();

        public string Email { get; set; }

        public string MembershipNumber { get; set; }

        public int ShippingMethod { get; set; }

        public List<ItemSummary> Items { get; set; } = new List<ItemSummary>();

        /// <summary>
        /// The promo codes applied to the order.
        /// </summary>
        public List<string> PromoCodes { get; set; } = new List<string>();

        /// <summary>
        /// Storage paths of the uploaded templates, photos and preview.
        /// </summary>
        public List<string> Assets { get; set; } = new List<string>();

        /// <summary>
        /// The upload state the lab reads, e.g. "Uploading" or "Uploaded".
        /// </summary>
        public string Status { get; set; }

        public DateTime CreationDate { get; set; } = DateTime.UtcNow;

        /// <summary>
        /// The order as text in the given format (JPX2 is the order as JSON).
        /// </summary>
        public string Serialize(OrderFormat format)
        {
            switch (format)
            {
                case OrderFormat.JPX2:
                    return JsonConvert.SerializeObject(this, Formatting.Indented);
                default:
                    throw new ArgumentOutOfRangeException(nameof(format));
            }
        }
    }
}

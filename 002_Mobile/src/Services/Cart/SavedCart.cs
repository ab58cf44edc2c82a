using System.Collections.Generic;
using Bradetec.Libraries.Common.Enumerations;
using Bradetec.Libraries.Common.Models.Order;
using Mobile.Models;

namespace Mobile.Services.Cart
{
    /// <summary>
    /// The cart as saved in its file: the items in cart order, the print options and the customer
    /// details. The rows around the items (headers, print grid) are built again when it is read.
    /// </summary>
    public class SavedCart
    {
        public List<MobilePrint> Items { get; set; } = new List<MobilePrint>();

        public FinishType PrintFinish { get; set; } = FinishType.Glossy;

        public bool PrintBorder { get; set; }

        public bool PrintAutoCorrect { get; set; } = true;

        public JALVIBEXOrderCustomer BillTo { get; set; }

        public JALVIBEXOrderCustomer ShipTo { get; set; }

        public string Name { get; set; }

        public string Email { get; set; }

        public string MembershipNumber { get; set; }

        public string PickupLocation { get; set; }
    }
}

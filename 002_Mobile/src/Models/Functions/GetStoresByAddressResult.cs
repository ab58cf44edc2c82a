using System.Collections.Generic;
using Bradetec.Libraries.Common.Models;

namespace Mobile.Models.Functions
{
    /// <summary>
    /// The stores found for the address, nearest first.
    /// </summary>
    public class GetStoresByAddressResult
    {
        public ICollection<Store> Stores { get; set; }
    }
}

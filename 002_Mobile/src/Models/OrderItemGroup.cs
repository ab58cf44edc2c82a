/*
 * Holds one collection of item details as a single group.
 */
using System.Collections.Generic;

namespace Mobile.Models
{
    public class OrderItemGroup
    {
        public ICollection<ItemDetails> Items { get; set; }
    }
}

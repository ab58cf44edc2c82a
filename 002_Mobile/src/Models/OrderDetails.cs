/*
 * Order record with identifiers, a numeric status, creation time, a preview path, order and
 * payment data held as strings, and grouped item collections.
 */
using System;
using System.Collections.Generic;

namespace Mobile.Models
{
    public class OrderDetails
    {
        public string OrderId { get; set; }
        public string RollId { get; set; }
        public Guid ClientId { get; set; }
        public long TenantId { get; set; }
        public int Status { get; set; }
        public DateTime CreationDateTime { get; set; }
        public string PreviewPath { get; set; }
        public string OrderData { get; set; }
        public string PaymentData { get; set; }
        public ICollection<OrderItemGroup> ItemGroup { get; set; }
    }
}

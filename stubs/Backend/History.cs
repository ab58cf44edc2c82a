// Stand-in for the retailer's backend (not rebuilt): a client's order history and the cancelling of items of an order,
// worked out from the orders this backend started and their uploaded order files.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Backend
{
    public partial class Functions
    {
        /// <summary>
        /// GetOrders { ClientId, Retailer } → { Orders: [OrderDetails] }: the orders this client placed
        /// with the retailer (those whose order file was uploaded), each as GetDetailsForOrder gives it.
        /// </summary>
        public object GetOrders(JObject request)
        {
            Guid client = ClientOf(request);
            string retailer = Retailer(request)?.Code;
            var orders = new List<JToken>();
            foreach (PlacedOrder order in Orders.Values.Where(o => o.ClientId == client && o.Retailer == retailer).OrderBy(o => o.CreationDateTime))
            {
                JToken details = Details(order);
                if (details.Value<int>("Status") != 1)
                {
                    orders.Add(details);
                }
            }
            return new { Orders = orders };
        }

        /// <summary>
        /// CancelOrders { ClientId, OrderID, OrderItemsIDs } → the order's details with those items
        /// cancelled; the order is cancelled when all its items are. Only the client that placed the
        /// order may, only once it is placed, and only items of the order that are not cancelled yet.
        /// </summary>
        public object CancelOrders(JObject request)
        {
            string orderId = (request.Value<string>("OrderID") ?? string.Empty).Trim();
            if (!Orders.TryGetValue(orderId, out PlacedOrder order) || order.ClientId != ClientOf(request))
            {
                throw new FunctionException(404, $"There is no order '{orderId}' of this client.");
            }
            List<string> ids = request["OrderItemsIDs"]?.ToObject<List<string>>() ?? new List<string>();
            if (ids.Count == 0)
            {
                throw new FunctionException(400, "No items to cancel.");
            }
            JToken details = Details(order);
            if (details.Value<int>("Status") != 2)
            {
                throw new FunctionException(409, $"The order '{orderId}' cannot be cancelled.");
            }
            List<string> open = details["ItemGroup"].SelectMany(g => g["Items"]).Where(i => i.Value<int>("Status") != 7).Select(i => i.Value<string>("ItemId")).ToList();
            string unknown = ids.FirstOrDefault(id => !open.Contains(id));
            if (unknown != null)
            {
                throw new FunctionException(400, $"The order '{orderId}' has no item '{unknown}' to cancel.");
            }
            lock (order.CancelledItems)
            {
                order.CancelledItems.UnionWith(ids);
            }
            return new { Order = Details(order) };
        }

        private JToken Details(PlacedOrder order) =>
            JObject.FromObject(GetDetailsForOrder(new JObject { ["OrderID"] = order.OrderId }))["Order"];

        private static Guid ClientOf(JObject request) =>
            Guid.TryParse(request.Value<string>("ClientId"), out Guid client) ? client : Guid.Empty;
    }
}

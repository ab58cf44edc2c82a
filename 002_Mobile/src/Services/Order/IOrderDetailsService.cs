using System.Threading.Tasks;
using Mobile.Models.Functions;

namespace Mobile.Services.Order
{
    /// <summary>
    /// Reads a placed order's details from the backend.
    /// </summary>
    public interface IOrderDetailsService
    {
        /// <summary>
        /// The order with its payment data; null when it cannot be read.
        /// </summary>
        Task<GetDetailsForOrderResult> GetPaymentDetailsForOrder(string orderId);
    }
}

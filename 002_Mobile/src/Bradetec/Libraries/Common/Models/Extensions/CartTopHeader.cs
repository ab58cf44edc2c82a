using Mobile.Models;

namespace Bradetec.Libraries.Common.Models.Extensions
{
    /// <summary>
    /// The first row of a cart that has items (the clear-cart header).
    /// </summary>
    public class CartTopHeader : CartCell
    {
    }
}

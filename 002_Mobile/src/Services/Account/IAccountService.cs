using System.Threading.Tasks;

namespace Mobile.Services.Account
{
    /// <summary>
    /// The customer's name and address kept on the device.
    /// </summary>
    public interface IAccountService
    {
        /// <summary>
        /// The saved account, or null when none was saved. Completes at once, so
        /// callers may read Result.
        /// </summary>
        Task<Mobile.Models.Account> GetAccountInfo();

        /// <summary>
        /// Saves the account; the file is written before this returns.
        /// </summary>
        Task SaveAccountInfo(Mobile.Models.Account account);
    }
}

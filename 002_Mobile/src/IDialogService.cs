using System.Threading.Tasks;
using Xamarin.Forms;

namespace Mobile
{
    /// <summary>
    /// Messages to the customer: alerts, confirmations and bubbles pointing at a view.
    /// </summary>
    public interface IDialogService
    {
        /// <summary>
        /// Shows an alert. With a cancel text it is a question: true when the customer chose
        /// accept. Without one, true once the alert is closed. It shows on the page given, or on
        /// the main page.
        /// </summary>
        Task<bool> ShowMessage(string message, string title, string accept = null, string cancel = null, Page page = null);

        /// <summary>
        /// Shows an alert with one button, without waiting for it to close.
        /// </summary>
        void ShowMessageBox(string message, string title, string button);

        /// <summary>
        /// Shows the text in a bubble pointing at the view; ends when the bubble is closed.
        /// </summary>
        Task BubblePopUp(string message, View target);

        /// <summary>
        /// Asks the customer to agree to the copyright statement: true for proceed.
        /// </summary>
        Task<bool> ShowCopyrightMessage(string title, string message, string proceed, string cancel);
    }
}

/*
 * Read-only cart cell that exposes the current cart's print finish, border and auto-correct
 * settings, each with an inverted twin for binding. The cart service is resolved from the app
 * container when the cell is created. Every getter reads the current cart again, so values follow
 * cart changes, but no change notification is raised for them.
 */
using Bradetec.Libraries.Common.Enumerations;
using Mobile.Services.Cart;
using MvvmHelpers;
using Xamarin.Forms;

namespace Mobile.Models
{
    public class PrintOptions : CartCell
    {
        ICartService _cartService = App.Container.GetInstance<ICartService>();
        public bool Glossy
        {
            get { return _cartService.CurrentCart.PrintFinish == FinishType.Glossy; }
        }
        public bool NotGlossy
        {
            get { return !Glossy; }
        }

        public bool Border
        {
            get { return _cartService.CurrentCart.PrintBorder; }
        }
        public bool NotBorder
        {
            get { return !Border; }
        }

        public bool AutoCorrect
        {
            get { return _cartService.CurrentCart.PrintAutoCorrect; }
        }
        public bool NotAutoCorrect
        {
            get { return !AutoCorrect; }
        }
    }
}

/*
 * Observable summary line for a product, with its quantity, preformatted unit and total prices,
 * SKU, cancellation flag and estimated-time texts. Only the estimated-time body text raises a
 * change notification when set; every other property notifies nothing.
 */
using Bradetec.Libraries.TemplateRender;
using Mobile.Localization.Resx;
using MvvmHelpers;
using Xamarin.Forms;

namespace Mobile.Models
{
    public class SummaryItem : ObservableObject
    {
        public string Product { get; set; }
        public int Quantity { get; set; }
        public string UnitPrice { get; set; }
        public string TotalPrice { get; set; }
        public string ProductSku { get; set; }
        public bool IsCancelled { get; set; }
		public string EstimatedTimeHeaderText { get; set; }
		private string estimatedTimeBodyText;
		public string EstimatedTimeBodyText
        {
			get
			{
				return this.estimatedTimeBodyText;
			}
			set
            {
				this.estimatedTimeBodyText = value;
				OnPropertyChanged("EstimatedTimeBodyText");
			}
        }

	}
}

namespace Mobile.Views
{
    /// <summary>
    /// Makes the rows of OrderSummaryView's applied discounts: each call builds one discount view
    /// with its help icon and Remove link.
    /// </summary>
    public class DiscountItemTemplate
    {
        /// <summary>The summary view the rows belong to.</summary>
        public OrderSummaryView root;

        /// <summary>The template, list and layouts around the rows, outermost last.</summary>
        public object[] parentValues;

        public object LoadDataTemplate()
        {
            return root.CreateOrderItemView();
        }
    }
}

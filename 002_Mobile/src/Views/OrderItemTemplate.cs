namespace Mobile.Views
{
    /// <summary>
    /// Makes the rows of OrderSummaryView's order list: each call builds one order line cell.
    /// </summary>
    public class OrderItemTemplate
    {
        /// <summary>The summary view the rows belong to.</summary>
        public OrderSummaryView root;

        /// <summary>The template, list and layouts around the rows, outermost last.</summary>
        public object[] parentValues;

        public object LoadDataTemplate()
        {
            return root.CreateOrderLineCell();
        }
    }
}

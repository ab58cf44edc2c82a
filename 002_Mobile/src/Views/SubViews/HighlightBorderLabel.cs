using Xamarin.Forms;

namespace Mobile.Views.SubViews
{
    /// <summary>
    /// The title of a product-builder tab (a ProductOperationTab): its TabTitle in its TextColor
    /// on its BackgroundColor, so the selected tab shows highlighted.
    /// </summary>
    public class HighlightBorderLabel : Label
    {
        public HighlightBorderLabel()
        {
            HorizontalTextAlignment = TextAlignment.Center;
            VerticalTextAlignment = TextAlignment.Center;
            FontSize = 14;
            Padding = new Thickness(5, 8);
            AutomationProperties.SetIsInAccessibleTree(this, true);
            this.SetBinding(TextProperty, "TabTitle");
            this.SetBinding(TextColorProperty, "TextColor");
            this.SetBinding(BackgroundColorProperty, "BackgroundColor");
            this.SetBinding(AutomationProperties.NameProperty, "TabTitle");
        }
    }
}

/*
 * Shows one product size as a selectable option: binds the control to the ProductSelect, shows its
 * short description, shows a price unless the product is a mug, and sets screen-reader help text.
 * SetProduct must run after construction, since it writes to the named XAML elements.
 */
using Mobile.Localization.Resx;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Bradetec.Libraries.Common.Models;

namespace Mobile.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ChangeSizeControlView : ContentView
	{
		public ChangeSizeControlView()
		{
			InitializeComponent();
		}

		internal void SetProduct(ProductSelect ps, int nProductCount)
		{
			BindingContext = ps;
			SizeLabel.Text = ps.product.GetDescription("ShortDescription", App.CultureInfo.Name);
			// for mugs you don't want prices in the subdescription
			if (ps.product.Type.Name.Equals(ProductType.Mug) == false)
			{
				PriceLabel.Text = Mobile.Models.MobileCart.GetUnitPriceString(ps.product, false);

				// The size label moves one tab position later here, and again for 5 or 6 products,
				// so it can end up two positions later.
				SizeLabel.TabIndex++;
			}
			AutomationProperties.SetHelpText(sizeRadioButton, SizeLabel.Text + AppResources.VoiceoverButton + AppResources.VoiceoverRadio);

			// Put Size and Price into help text
			if (nProductCount <= 6 && nProductCount > 4)
			{
				// Only 5 or 6 products reach this branch; 4 and 7 do not.
				MainLayout.WidthRequest = 90;
				AutomationProperties.SetHelpText(MainLayout, "ChangeSizeControl-RadioButton" + SizeLabel.Text + "-" + PriceLabel.Text);
				SizeLabel.TabIndex++;
			}
		}
	}
}

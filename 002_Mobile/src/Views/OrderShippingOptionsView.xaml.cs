/*
 * Lists the current cart's shipping options as buttons and records which one the user picks.
 * SetupButtons must run once the cart's ShippingCosts are filled: it binds each option to the
 * button named after its key, captions and shows that button, then selects the first one it
 * matched. A click passes the bound option to any ShippingOptionButtonClicked subscriber, then
 * stores it on App.CartLandingPage.CurrentCart and redraws the highlight.
 */
using System;
using Bradetec.Libraries.Common.Models.Extensions;
using Bradetec.Libraries.Common.Models.Shipping;
using Mobile.Controls;
using Mobile.Localization.Resx;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OrderShippingOptionsView : ContentView
    {
        public delegate void ShippingOptionButtonClickedDelegate(ShippingCostAndTime shippingCostAndTime);
        public ShippingOptionButtonClickedDelegate ShippingOptionButtonClicked;
        public Label MinTimeLbl { get; set; }
        public Label MaxTimeLbl { get; set; }
        public Label MaxLbl { get; set; }
        public Label MinLbl { get; set; }
        /// <summary>
        /// Looked up when the view is built, so the "ColorPrimary" resource must already exist and
        /// hold a Color, or construction fails.
        /// </summary>
        readonly Color _buttonColor = (Color)Application.Current.Resources["ColorPrimary"];

        public OrderShippingOptionsView()
        {
            InitializeComponent();
        }

        void ShippingButton_Clicked(object sender, EventArgs e)
        {
            var sender1 = (Button)sender;

            if (sender1.BindingContext is ShippingCostAndTime shippingCostAndTime)
            {
                // The subscriber is told before the cart changes; a button without a
                // ShippingCostAndTime context skips this but still reaches SetCartShipping.
                ShippingOptionButtonClicked?.Invoke(sender1.BindingContext as ShippingCostAndTime);
            }

            SetCartShipping(sender1);
        }


        void SetButtonLook(Button btn, bool selected = false)
        {
            if (selected)
            {
                // Selected and unselected styles swap the same two colours: a filled button with
                // white text, or a transparent button with primary text.
                btn.BackgroundColor = _buttonColor;
                btn.TextColor = Color.White;
            }
            else
            {
                btn.BackgroundColor = Color.Transparent;
                btn.TextColor = _buttonColor;
            }
        }

        void SetCartShipping(Button btn)
        {
            if (btn == null)
                return;

            var cart = App.CartLandingPage.CurrentCart;

            var shipTime = btn.BindingContext as ShippingCostAndTime;

            // The button's StyleId serves as the option key; shipTime is null for a button that
            // was never bound.
            cart.SetShippingInformation(btn.StyleId, shipTime);

            // Buttons are found by x:Name (ground by "Standard"); other keys are skipped. Exactly
            // one matching button ends up highlighted, all others reset.
            foreach (var k in cart.ShippingCosts.Keys)
            {
                var b = FindButton(k);

                if (b != null)
                    SetButtonLook(b, btn == b);
            }
        }

        string GetButtonCaption(ShippingCostAndTime sc)
        {
            var title = sc.GetTitle(App.TenantContext.Culture.Name);
            var cost = GetLocalizedShippingCost(sc.Cost);

            return title + Environment.NewLine + cost;
        }

        private string GetLocalizedShippingCost(double cost)
        {
            // Only an exact zero shows the localized free text; 4.5, for example, is turned into a
            // decimal and formatted with the tenant's price format.
            return cost == 0 ? AppResources.Free : App.TenantContext.FormatPrice((decimal) cost);
        }


        /// <summary>
        /// The button of a cart shipping key (a ShippingOptionType name): ground's is "Standard".
        /// </summary>
        Button FindButton(string key)
        {
            return ShippingOptionsGroup.FindByName<Button>(key == ShippingOptionType.Default.ToString() ? Standard.StyleId : key);
        }

        internal void SetupButtons()
        {
            var cart = App.CartLandingPage.CurrentCart;

            Button shippingBtn = null;

            foreach (var k in cart.ShippingCosts.Keys)
            {
                var b = FindButton(k);

                if (b != null)
                {
                    var sc = cart.ShippingCosts[k];
                    // Clicks and SetCartShipping read the option back from this binding context.
                    b.BindingContext = sc;
                    b.Text = GetButtonCaption(sc);
                    b.IsVisible = true;
                    // The first key matched, in the dictionary's enumeration order, becomes the
                    // initial selection; with no match this stays null and SetCartShipping returns
                    // without touching the cart.
                    if (shippingBtn == null) shippingBtn = b;
                }
            }


            SetCartShipping(shippingBtn);
        }
    }
}

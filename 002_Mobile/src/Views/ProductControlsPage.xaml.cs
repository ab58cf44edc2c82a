/*
 * Builds a strip of product editing controls that shows only the operations listed for the current
 * product type and culture, and routes each tap to the hosting edit page. The constructor reads a
 * localized list of operations from the working product's type. It then hides every control stack,
 * reveals each listed stack and sets that stack's label text from the list. Tap handlers cast the
 * BindingContext to ProductEditPage, so that context must be set to the edit page before any tap
 * arrives. SetupForPrintCropping can later hide most controls again.
 */
using Bradetec.Libraries.Common.Models.Extensions;
using Bradetec.Libraries.Common.Models.Product;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProductControlsPage : ContentView
    {
        /// <summary>
        /// Exposes the XAML stacks so the edit page can toggle them; SizeControlStack and
        /// ChangeSizeControl both return the same SizeStack.
        /// </summary>
        public StackLayout RotateControlStack { get { return this.RotateStack; } }
        public StackLayout ReplaceControlStack { get { return this.ReplacePhotoStack; } }
        public StackLayout OrientationControlStack { get { return this.OrientationStack; } }
        public StackLayout ColorControlStack { get { return this.ColorStack; } }
        public StackLayout WrapControlStack { get { return this.WrapStack; } }
        public StackLayout SizeControlStack { get { return this.SizeStack; } }
        public FlexLayout ControlStacks { get { return this.MasterStackOwner; } }
        public StackLayout ChangeSizeControl { get { return this.SizeStack; } }

        public ProductControlsPage()
        {
            InitializeComponent();

            // App.WorkingProduct must be set before this view is built, since its type supplies
            // the control list.
            ProductType productType = App.WorkingProduct.Type;

            // The lookup uses the enum name of the key and the current culture name, so each
            // language can carry its own labels.
            var productOpJSON =
                productType.Attributes.GetLocalizations(
                    LocalizationKey.ProductControlsDisabled.ToString(),
                    App.CultureInfo.Name);

            Dictionary<ProductOperation, string> disabledOperations =
                ProductOperationMethods.ConvertToProductOperations(productOpJSON);

            // Start by disabling all operations, then enable individually below
            DisableAllOperations();

            // Operations missing from the dictionary keep the hidden state set above, and keys
            // with no matching case are skipped because the switch has no default.
            foreach (var op in disabledOperations)
            {
                switch (op.Key)
                {
                    // Each matched operation becomes visible, and its wrapper label takes the
                    // dictionary value as its text.
                    case ProductOperation.RotatePhoto:
                        RotateControlStack.IsVisible = true;
                        RotateControlWrapper.Text = op.Value;
                        break;
                    case ProductOperation.ReplacePhoto:
                        ReplaceControlStack.IsVisible = true;
                        ReplaceControlWrapper.Text = op.Value;
                        break;
                    case ProductOperation.Orientation:
                        OrientationControlStack.IsVisible = true;
                        OrientationControlWrapper.Text = op.Value;
                        break;
                    case ProductOperation.Colors:
                        ColorControlStack.IsVisible = true;
                        ColorControlWrapper.Text = op.Value;
                        break;
                    case ProductOperation.WrapColorOnly:
                        WrapControlStack.IsVisible = true;
                        WrapControlWrapper.Text = op.Value;
                        break;
                    case ProductOperation.ReplaceSize:                  
                        SizeControlStack.IsVisible = true;
                        SizeControlWrapper.Text = op.Value;
                        break;
                }
            }

            // ColorStack's ClassId depends on the retailer; Mirefen gets its own value, and every
            // other retailer keeps the XAML value.
            if (App.TenantContext.Code == RetailerCode.Mirefen)
            {
                ColorStack.ClassId = "MugColorToolTipMessageCA";
            }
            else
            {
                ColorStack.ClassId = "MugColorToolTipMessage";
            }
        }

        private void AddSize_Tapped(object sender, System.EventArgs e)
        {
            ((ProductEditPage)BindingContext).AddSize_Tapped(sender, e);
        }

        private void ChangeOrientation_Tapped(object sender, System.EventArgs e)
        {
            ((ProductEditPage)BindingContext).ChangeTemplateOrientation();
        }

        private void ColorControl_Tapped(object sender, System.EventArgs e)
        {
            ((ProductEditPage)BindingContext).ToggleTemplateWrap();
        }

        private void RotateControl_Tapped(object sender, System.EventArgs e)
        {
            ((ProductEditPage)BindingContext).RotateImage(true);
        }

        private async void ReplacePhoto_Tapped(object sender, System.EventArgs e)
        {
            // Maps every page on the main navigation stack to whether its type equals the type of
            // the cart landing page.
            var NavStackIsCartPage = App.MainNavgation.NavigationStack
                                                .Select(p => p.GetType().Equals(App.CartLandingPage.GetType())).ToList();

            // True when any page matched; for a stack holding only a home page and an edit page it
            // is false.
            var indexOfCartPage = NavStackIsCartPage.Exists(n => n); 

            // With no cart page on the stack, this view pops back instead of asking the edit page
            // to replace the photo.
            if (!indexOfCartPage)
            {
                await Navigation.PopAsync();
            }
            else
            {
                ((ProductEditPage)BindingContext).ReplacePhoto_Tapped(sender, e);
            }
        }

        /// <summary>
        /// Routes to the same size-adding handler as AddSize_Tapped.
        /// </summary>
        private void MugColorControl_Tapped(object sender, System.EventArgs e)
        {
            ((ProductEditPage)BindingContext).AddSize_Tapped(sender, e);
        }

        private void DisableAllOperations()
        {
            this.ReplacePhotoStack.IsVisible = false;
            this.RotateStack.IsVisible = false;
            this.OrientationStack.IsVisible = false;
            this.ColorStack.IsVisible = false;
            this.WrapStack.IsVisible = false;
            this.SizeStack.IsVisible = false;
        }

        /// <summary>
        /// Leaves the orientation stack as it was and hides the other five stacks, including the
        /// size and color controls.
        /// </summary>
        public void SetupForPrintCropping()
        {
            this.ReplacePhotoStack.IsVisible = false;
            this.RotateControlStack.IsVisible = false;
            this.ColorStack.IsVisible = false;
            this.WrapStack.IsVisible = false;
            this.SizeStack.IsVisible = false;
        }
    }
}

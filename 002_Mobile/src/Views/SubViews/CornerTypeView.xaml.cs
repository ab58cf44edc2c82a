/*
 * Corner-shape picker whose two tap handlers mark the tapped option as selected and the other as
 * not selected for screen readers, then run the matching corner-type command on the bound view
 * model.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Mobile.ViewModels;

namespace Mobile.Views.SubViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CornerTypeView : ContentView
    {
        public CornerTypeView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The cast throws if BindingContext is not a MultiSurfaceProductBuilderViewModel.
        /// </summary>
        private void SquareButtonTap_Tapped(object sender, EventArgs e)
        {
            // Both options are updated on every tap, so only one reads as selected.
            SquareCorner.SetValue(AutomationProperties.HelpTextProperty, Localization.Resx.AppResources.AccessibilitySelected);
            RoundCorner.SetValue(AutomationProperties.HelpTextProperty, Localization.Resx.AppResources.AccessibilityNotSelected);

            ((MultiSurfaceProductBuilderViewModel)BindingContext).SetCornerTypeToSquareCommand.Execute(null);
        }

        /// <summary>
        /// Mirrors the square handler with the roles swapped.
        /// </summary>
        private void RoundButtonTap_Tapped(object sender, EventArgs e)
        {
            RoundCorner.SetValue(AutomationProperties.HelpTextProperty, Localization.Resx.AppResources.AccessibilitySelected);
            SquareCorner.SetValue(AutomationProperties.HelpTextProperty, Localization.Resx.AppResources.AccessibilityNotSelected);
            ((MultiSurfaceProductBuilderViewModel)BindingContext).SetCornerTypeToRoundCommand.Execute(null);
        }
    }
}

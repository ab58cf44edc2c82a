/*
 * Builder state for editing, with value 3 and the name "Edit". It labels its action buttons
 * Continue, reports itself as the edit state, skips the initial template text load, and goes to
 * the cart page by popping back to it or pushing it.
 */
using System;
using System.Linq;
using System.Windows.Input;
using Mobile.Extensions;
using Xamarin.Forms;

namespace Mobile.Enumerations.MultiSurfaceBuilderEnums
{
    public class EditState : MultiSurfaceBuilderState
    {
        public static EditState CreateEditState()
        {
            return new EditState();
        }

        #region Contructor
        /// <summary>
        /// Private, so instances come only from CreateEditState.
        /// </summary>
        EditState() : base(3, "Edit") { }
        #endregion

        public override bool IsEditState => true;

        public override bool IsInitialLoadOfTemplateTextPropertyRequired => false;

        /// <summary>
        /// Each read builds a new Command whose parameter must be an INavigation. If the shared
        /// cart page instance is already on that stack, it pops back to it; otherwise it pushes it.
        /// </summary>
        public override ICommand GotoCartLandingPage => new Command(async navigation =>
        {
            var Navigation = (INavigation)navigation;
            if (Navigation.NavigationStack.Contains(App.CartLandingPage))
            {
                await App.PopToPage(typeof(Mobile.Views.CartLandingPage));
            }
            else
            {
                await Navigation.PushAsync(App.CartLandingPage);
            }
        });

        public override string MultiSurfaceNavigationSingleText => Mobile.Localization.Resx.AppResources.Continue;

        public override string EnvelopeFormActionButtonText => Mobile.Localization.Resx.AppResources.Continue;

        public override bool IsReviewState => false;
    }
}

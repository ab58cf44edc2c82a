/*
 * Default builder state, with value 0 and the name "Normal". It labels its action buttons
 * Continue, is neither review nor edit state, and requires the initial load of template text. Its
 * cart command pops back to the cart page if it is already stacked, or pushes it.
 */
using System;
using System.Linq;
using System.Windows.Input;
using Mobile.Extensions;
using Xamarin.Forms;

namespace Mobile.Enumerations.MultiSurfaceBuilderEnums
{
    public class NormalState : MultiSurfaceBuilderState
    {
        public static NormalState CreateNormalState()
        {
            return new NormalState();
        }

        #region Contructor
        NormalState() : base(0, "Normal") { }

        /// <summary>
        /// Lets callers pass their own value and name instead of 0 and "Normal".
        /// </summary>
        public NormalState(int value, string stateName) : base(value, stateName)
        {
        }
        #endregion

        public override string MultiSurfaceNavigationSingleText => Mobile.Localization.Resx.AppResources.Continue;

        public override string EnvelopeFormActionButtonText => Mobile.Localization.Resx.AppResources.Continue;

        public override bool IsReviewState => false;

        public override bool IsEditState => false;

        /// <summary>
        /// The parameter must be an INavigation; each read returns a new Command.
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

        /// <summary>
        /// Only this state asks for the template text to be loaded at first.
        /// </summary>
        public override bool IsInitialLoadOfTemplateTextPropertyRequired => true;
    }
}

using System;
using System.Windows.Input;
using Mobile.Extensions;
using Xamarin.Forms;

namespace Mobile.Enumerations.MultiSurfaceBuilderEnums
{
    public class ReviewState : MultiSurfaceBuilderState
    {
        public static ReviewState CreateReviewState()
        {
            return new ReviewState();
        }

        #region Contructor
        ReviewState() : base(1, "Review") { }
        #endregion
        
        /// <summary>
        /// Review shows Save where the other states show Continue.
        /// </summary>
        public override string MultiSurfaceNavigationSingleText => Mobile.Localization.Resx.AppResources.Save;

        public override string EnvelopeFormActionButtonText => Mobile.Localization.Resx.AppResources.Save;

        public override bool IsReviewState => true;

        public override bool IsEditState => false;

        /// <summary>
        /// Goes to the cart as Normal does: back to the cart page if it is already on the stack,
        /// otherwise pushed.
        /// </summary>
        public override ICommand GotoCartLandingPage => Normal.GotoCartLandingPage;

        public override bool IsInitialLoadOfTemplateTextPropertyRequired => false;
    }
}

using System;
using System.Windows.Input;

namespace Mobile.Enumerations.MultiSurfaceBuilderEnums
{
    /// <summary>
    /// The phase a multi-surface product (card) is in: Normal while it is first built, Review
    /// while a finished one is changed from its review pages, Edit when it is opened again from
    /// the cart or a saved project. Each state is a single shared instance, so states compare by
    /// reference; the state decides the texts and the way to the cart.
    /// </summary>
    public abstract class MultiSurfaceBuilderState
    {
        public static readonly MultiSurfaceBuilderState Normal = NormalState.CreateNormalState();
        public static readonly MultiSurfaceBuilderState Review = ReviewState.CreateReviewState();
        public static readonly MultiSurfaceBuilderState Edit = EditState.CreateEditState();

        protected MultiSurfaceBuilderState(int value, string stateName)
        {
            Value = value;
            StateName = stateName;
        }

        public int Value { get; }

        public string StateName { get; }

        /// <summary>
        /// Text of the builder's single navigation button on the last surface.
        /// </summary>
        public abstract string MultiSurfaceNavigationSingleText { get; }

        /// <summary>
        /// Text of the envelope form's action button.
        /// </summary>
        public abstract string EnvelopeFormActionButtonText { get; }

        public abstract bool IsReviewState { get; }

        public abstract bool IsEditState { get; }

        /// <summary>
        /// Whether the builder fills the template's text placeholders from the theme on load.
        /// </summary>
        public abstract bool IsInitialLoadOfTemplateTextPropertyRequired { get; }

        /// <summary>
        /// Opens the cart; the command parameter is the INavigation to use.
        /// </summary>
        public abstract ICommand GotoCartLandingPage { get; }

        public override string ToString()
        {
            return StateName;
        }
    }
}

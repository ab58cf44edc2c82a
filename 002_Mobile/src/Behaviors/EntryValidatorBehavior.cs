using Xamarin.Forms;

namespace Mobile.Behaviors
{
    /// <summary>
    /// Base of the entry validators of the address and account forms: IsValid follows the entry's
    /// text as it changes, and CheckOnRequest checks a text on demand (for example a prefilled
    /// value). Blank text is valid only when IsOptional is set.
    /// </summary>
    public abstract class EntryValidatorBehavior : Behavior<Entry>
    {
        public static readonly BindableProperty IsValidProperty =
            BindableProperty.Create(nameof(IsValid), typeof(bool), typeof(EntryValidatorBehavior), false);

        /// <summary>
        /// Whether the last checked text passed.
        /// </summary>
        public bool IsValid
        {
            get => (bool)GetValue(IsValidProperty);
            private set => SetValue(IsValidProperty, value);
        }

        /// <summary>
        /// Whether a blank field passes.
        /// </summary>
        public bool IsOptional { get; set; }

        /// <summary>
        /// Checks <paramref name="text"/> and stores the result in IsValid.
        /// </summary>
        public bool CheckOnRequest(string text)
        {
            var trimmed = text?.Trim();
            IsValid = string.IsNullOrEmpty(trimmed) ? IsOptional : Validate(trimmed);
            return IsValid;
        }

        /// <summary>
        /// Whether a non-blank, trimmed text is acceptable.
        /// </summary>
        protected abstract bool Validate(string text);

        protected override void OnAttachedTo(Entry bindable)
        {
            base.OnAttachedTo(bindable);
            bindable.TextChanged += OnEntryTextChanged;
            CheckOnRequest(bindable.Text);
        }

        protected override void OnDetachingFrom(Entry bindable)
        {
            bindable.TextChanged -= OnEntryTextChanged;
            base.OnDetachingFrom(bindable);
        }

        private void OnEntryTextChanged(object sender, TextChangedEventArgs e)
        {
            CheckOnRequest(e.NewTextValue);
        }
    }
}

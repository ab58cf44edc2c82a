using System.Collections.Generic;
using System.Text;
using Xamarin.Forms;

namespace Mobile.Behaviors
{
    /// <summary>
    /// Shapes an entry's text to Mask as it is typed: each "X" of the mask takes one typed
    /// character, any other mask character is put in by itself, and text longer than the mask is
    /// cut off. A mask of forty X's therefore only limits the text to forty characters.
    /// </summary>
    public class MaskedEntryBehavior : Behavior<Entry>
    {
        private const char Placeholder = 'X';

        private string _mask = string.Empty;
        private IDictionary<int, char> _literals = new Dictionary<int, char>();

        public string Mask
        {
            get => _mask;
            set
            {
                _mask = value ?? string.Empty;
                _literals = new Dictionary<int, char>();
                for (int i = 0; i < _mask.Length; i++)
                {
                    if (_mask[i] != Placeholder)
                        _literals.Add(i, _mask[i]);
                }
            }
        }

        protected override void OnAttachedTo(Entry bindable)
        {
            base.OnAttachedTo(bindable);
            bindable.TextChanged += OnEntryTextChanged;
        }

        protected override void OnDetachingFrom(Entry bindable)
        {
            bindable.TextChanged -= OnEntryTextChanged;
            base.OnDetachingFrom(bindable);
        }

        private void OnEntryTextChanged(object sender, TextChangedEventArgs e)
        {
            var entry = sender as Entry;
            var text = entry?.Text;
            if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(_mask))
                return;

            // Deleting is left alone, so a literal can be removed with the character before it.
            if (e.OldTextValue != null && text.Length < e.OldTextValue.Length && text.Length <= _mask.Length)
                return;

            var shaped = ApplyMask(text);
            if (shaped != text)
                entry.Text = shaped;
        }

        /// <summary>
        /// The text with the mask's literals at their places, cut to the mask's length.
        /// </summary>
        public string ApplyMask(string text)
        {
            var builder = new StringBuilder();
            foreach (char c in text)
            {
                if (builder.Length >= _mask.Length)
                    break;
                // Put in the literals due before this character, unless the user typed them.
                while (builder.Length < _mask.Length && _literals.TryGetValue(builder.Length, out char literal))
                {
                    if (c == literal)
                        break;
                    builder.Append(literal);
                }
                if (builder.Length < _mask.Length)
                    builder.Append(c);
            }
            return builder.ToString();
        }
    }
}

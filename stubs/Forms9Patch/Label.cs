// Replaces Forms9Patch.Label (the Forms9Patch NuGet library, not served here). A small
// replacement written from this app's callers (tooltip messages: new Forms9Patch.Label { Text,
// FontSize, WidthRequest, AutoFit = AutoFit.Width }): a Xamarin.Forms Label that works out the
// font size its text needs to fit its width (FittedFontSize), estimated from the text (about 0.55
// em per character, 1.2 em per line) since no platform measures text here.
using System;
using System.Linq;
using Xamarin.Forms;

namespace Forms9Patch
{
    public class Label : Xamarin.Forms.Label
    {
        private const double CharacterWidthEm = 0.55;
        private const double LineHeightEm = 1.2;

        public static readonly BindableProperty AutoFitProperty =
            BindableProperty.Create(nameof(AutoFit), typeof(AutoFit), typeof(Label), Forms9Patch.AutoFit.None,
                propertyChanged: (b, o, n) => ((Label)b).UpdateFittedFontSize());

        public static readonly BindableProperty MinFontSizeProperty =
            BindableProperty.Create(nameof(MinFontSize), typeof(double), typeof(Label), 6d,
                propertyChanged: (b, o, n) => ((Label)b).UpdateFittedFontSize());

        private static readonly BindablePropertyKey FittedFontSizePropertyKey =
            BindableProperty.CreateReadOnly(nameof(FittedFontSize), typeof(double), typeof(Label), -1d);

        /// <summary>The font size the text is shown at: FontSize, or less when AutoFit shrinks it.</summary>
        public static readonly BindableProperty FittedFontSizeProperty = FittedFontSizePropertyKey.BindableProperty;

        public AutoFit AutoFit
        {
            get => (AutoFit)GetValue(AutoFitProperty);
            set => SetValue(AutoFitProperty, value);
        }

        /// <summary>AutoFit shrinks the font no further than this.</summary>
        public double MinFontSize
        {
            get => (double)GetValue(MinFontSizeProperty);
            set => SetValue(MinFontSizeProperty, value);
        }

        public double FittedFontSize => (double)GetValue(FittedFontSizeProperty);

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == TextProperty.PropertyName || propertyName == FontSizeProperty.PropertyName
                || propertyName == WidthRequestProperty.PropertyName || propertyName == HeightRequestProperty.PropertyName)
                UpdateFittedFontSize();
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            UpdateFittedFontSize();
        }

        private void UpdateFittedFontSize()
        {
            var fontSize = FontSize > 0 ? FontSize : 14;
            var fitted = fontSize;
            var text = Text ?? string.Empty;
            var width = Width > 0 ? Width : WidthRequest;
            var height = Height > 0 ? Height : HeightRequest;

            if (AutoFit != AutoFit.None && text.Length > 0 && width > 0)
            {
                // The longest word must fit on one line.
                var longestWord = text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries).Select(w => w.Length).DefaultIfEmpty(0).Max();
                if (longestWord > 0)
                    fitted = Math.Min(fitted, width / (longestWord * CharacterWidthEm));

                if (AutoFit == AutoFit.Lines && height > 0)
                {
                    // All of the text must fit in the height: lines needed at a size times line height.
                    while (fitted > MinFontSize)
                    {
                        var charactersPerLine = Math.Max(1, Math.Floor(width / (fitted * CharacterWidthEm)));
                        var lines = Math.Ceiling(text.Length / charactersPerLine);
                        if (lines * fitted * LineHeightEm <= height)
                            break;
                        fitted -= 0.5;
                    }
                }
                fitted = Math.Max(MinFontSize, Math.Min(fontSize, fitted));
            }
            SetValue(FittedFontSizePropertyKey, fitted);
        }
    }
}

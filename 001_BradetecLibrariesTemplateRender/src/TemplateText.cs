/*
 * Draws a text object onto a SkiaSharp canvas. DrawObject first loads color, typeface and pixel
 * size into the static _paint, then fills and outlines the pixel rectangle, draws the text, and
 * puts a translucent orange rectangle over the object when IsTextCropped reports overflow. The
 * text is UserText, or a sample or placeholder when UserText is null. Single-line mode draws only
 * the first wrapped line, while multiline mode word-wraps to the rectangle width and stacks the
 * lines using font metrics. IsTextCropped repeats that layout without drawing, and
 * DecreaseFontSizeToPreventCropping uses it to shrink the font. Because both paints are static,
 * all instances share them, so font attributes must be set before any measuring.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using SkiaSharp;

namespace Bradetec.Libraries.TemplateRender
{
    public class TemplateText : TemplateObject
    {
        /// <summary>
        /// Last crop result, written by DrawTextArea and by IsTextCropped.
        /// </summary>
        private bool _isTextCropped;
        public int CurrentFontColorIndex { get; set; }

        public TemplateColor FontColor { get; set; }

        public string Typeface { get; set; }    // of the form "fontface/style" for eg. "Arial/Bold"

        public string FontFile { get; set; }

        public float FontSize { get; set; }


        public bool MultiLine { get; set; }

        /// <summary>
        /// Null means nothing has been typed: DrawText then shows the sample or placeholder, and
        /// IsTextCropped returns false.
        /// </summary>
        public string UserText { get; set; }

        public string SampleText { get; set; }

        public string DefaultPlaceHolderText { get; set; }

        /// <summary>
        /// In CalculateTextStartPosition, values other than TOP and BOTTOM center the text
        /// vertically. In the multiline layouts, values other than VCENTER and BOTTOM place it at
        /// the top.
        /// </summary>
        public TemplateTextAlignment VerticalJustify { get; set; } = TemplateTextAlignment.VCENTER;

        public TemplateTextAlignment HorizontalJustify { get; set; } = TemplateTextAlignment.CENTER;

        /// <summary>
        /// This paint is shared by every instance and changed on each draw (color, typeface, size,
        /// TextAlign). The 42 here is the same fallback size SetFontAttributes uses when FontSize
        /// gives zero pixels.
        /// </summary>
        static SKPaint _paint = new SKPaint() { TextSize = 42.0f, IsAntialias = true, LcdRenderText = true, Color = SKColors.White, IsStroke = false, TextAlign = SKTextAlign.Center };

        /// <summary>
        /// Three default colour slots filled by InitText from Name. Slots stay null when Name lists
        /// fewer colours.
        /// </summary>
        public string[] schemeDefaultFontColor = new string[3];

        static SKPaint _paintForTextCrop = new SKPaint()
        {
            Color = SKColors.Orange,
            Style = SKPaintStyle.Fill
        };

        public bool IsEdited { get; set; }

        public TemplateText()
        {
            Type = ObjectType.TOT_TEXT;
            // Alpha 96 of 255 leaves the overlay about 38% opaque. The paint is static, so each
            // constructor call rewrites the same value on the shared instance.
            _paintForTextCrop.Color=_paintForTextCrop.Color.WithAlpha(96); //60%transparency
        }

        /// <summary>
        /// The order matters: the font is set before measuring, the fill and border go under the
        /// text, and the crop overlay is drawn last, on top. Because IsTextCropped is false for a
        /// null UserText, placeholder text never gets the overlay. The method always returns true.
        /// </summary>
        public override bool DrawObject(ref SKCanvas canvas)
        {
            SetFontAttributes();

            DrawBrush(canvas);
            DrawPen(canvas);
            DrawText(canvas);

            if (IsTextCropped())
            {
                canvas.DrawRect(GetPixelRect(), _paintForTextCrop);
            }

            return true;
        }

        private SKTypeface GetFontFromMappedDictionary(string fontfileName)
        {
            //dictionary contains a mapping of fontfile name (either font file name without extension OR the name of the font in the font file)

            if (!String.IsNullOrEmpty(fontfileName))
            {
                // The parent's loaded fonts are checked only when a font file name is given and a
                // parent exists. Otherwise, or when nothing matches, the font is built from
                // Typeface.
                var retVal = _parent?.GetLoadedFont(fontfileName);
                if (retVal != null)
                    return retVal;
            }

            //Default usecase and backup for mislabled fonts.
            return FromTypefaceName(this.Typeface);
        }

        private static SKTypeface FromTypefaceName(string typeface)
        {
            // A null typeface becomes a one-element array holding null, so parts[0] can still be
            // read without an index error.
            var parts = typeface?.Split('/') ?? new string[] { null };
            // For example, "Arial/Bold Italic" gives the family "Arial" and the style "bold
            // italic", so the result is Bold weight and Italic slant. Contains also matches
            // "semibold".
            var style = parts.Length > 1 ? parts[1].ToLowerInvariant() : "";
            var weight = style.Contains("bold") ? SKFontStyleWeight.Bold : SKFontStyleWeight.Normal;
            var slant = style.Contains("italic") ? SKFontStyleSlant.Italic : SKFontStyleSlant.Upright;
            return SKTypeface.FromFamilyName(parts[0], weight, SKFontStyleWidth.Normal, slant);
        }

        /// <summary>
        /// Splits the text at U+2028 and '\n', wraps each piece with SplitLine, and draws the lines
        /// one baseline apart. In multiline mode, the first baseline is chosen from
        /// VerticalJustify. x stays fixed; the TextAlign set by CalculateTextStartPosition decides
        /// which way each line extends from it.
        /// </summary>
        private void DrawTextArea(SKCanvas canvas, SKPaint paint, float x, float y, float maxWidth, string text)
        {
            var r = GetPixelRect();

            // for my platforms
            if (text == null)
            {
                text = "";
            }

            // search line break (for Android, Windows, iOS, Linux, OSX)
            var lines = text.Split(new char[] { '\u2028', '\n' }).SelectMany(l => SplitLine(paint, maxWidth, l)).ToArray();

            // The metrics come from the static _paint rather than the paint argument, so both must
            // carry the same font for the heights to match the drawn glyphs.
            _paint.GetFontMetrics(out var metrics);
            var singleLineHeight = metrics.Descent - metrics.Ascent;
            var lineSpace = metrics.Leading;
            // Example: 3 lines of height 50 with leading 5 give 3*50 + 2*5 = 160.
            var lineAreaHeight = lines.Length > 1 ? (lines.Length) * singleLineHeight + ((lines.Length - 1) * lineSpace) : singleLineHeight;
            // Example: a rectangle 200 high holding a 160-high block gives an offset of 20. The
            // offset turns negative when the block is taller than the rectangle.
            var offsetCentered = (r.Height - lineAreaHeight) / 2;
            if (MultiLine)
            {
                switch (VerticalJustify)
                {
                    case TemplateTextAlignment.VCENTER:
                        // Skia ascent is negative, so adding its absolute value moves from the
                        // block's top edge down to the first baseline.
                        y = r.Top + offsetCentered + Math.Abs(metrics.Ascent);
                        break;
                    case TemplateTextAlignment.BOTTOM:
                        y = r.Bottom - lineAreaHeight + Math.Abs(metrics.Ascent);
                        break;
                    default:
                        y = r.Top + Math.Abs(metrics.Ascent);
                        break;
                }
            }
            // The longest line is picked by character count, not by measured width. On a tie, the
            // later line wins.
            var longestString = lines.Aggregate((max, cur) => max.Length > cur.Length ? max : cur);
            var longestLineRect = new SKRect();
            _paint.MeasureText(longestString, ref longestLineRect);
            for (var i = 0; i < lines.Length; i++)
            {
                var l = lines[i];
                //check if any text is cropped
                _isTextCropped = longestLineRect.Width > r.Width || (y < r.Top || y > r.Bottom);

                canvas.DrawText(l, x, y, paint);
                y += singleLineHeight;
                // Leading is added only between lines, which matches the lineAreaHeight formula.
                if (i != lines.Length - 1) y += lineSpace;
            }

            // to feedback text since it contains vertical tab
            if (UserText != null)
            {
                // Writes the typed line breaks back as U+2028; the text itself is kept as typed.
                UserText = String.Join(new string('\u2028', 1), UserText.Split(new char[] { '\u2028', '\n' }));
            }
        }

        /// <summary>
        /// Wraps one paragraph to maxWidth. BreakText gives how many characters fit, and the words
        /// are then regrouped by a running character index. Example: "hello big world" with a break
        /// at 8. In multiline mode this yields "hello" and then re-wraps "big world". In
        /// single-line mode it yields "hello bi": only the first overflowing word is cut, and the
        /// rest is dropped.
        /// </summary>
        private string[] SplitLine(SKPaint paint, float maxWidth, string text)
        {
            var lines = new List<string>();
            if (String.IsNullOrEmpty(text))
            {
                // Null or empty input returns a one-element array holding that same value.
                lines.Add(text);
                return lines.ToArray();
            }

            SKRect lineBounds = new SKRect();
            // BreakText returns a long, so the break index is compared as a long.
            long breakIndex = 0;

            // measure whole text width
            paint.MeasureText(text, ref lineBounds);
            // if less than target width then break
            if (lineBounds.Width > maxWidth)
            {
                // if text width over the tartget then break
                while ((breakIndex = paint.BreakText(text, maxWidth)) != text.Length)
                {
                    // split by {breakIndex}
                    var words = text.Split(null);
                    var indexCount = 0;
                    var lineTexts = new List<string>();
                    var nextTexts = new List<string>();
                    foreach (var word in words)
                    {
                        indexCount += word.Length;
                        if (indexCount <= breakIndex)
                        {
                            lineTexts.Add(word);
                        }
                        else
                        {
                            if (!MultiLine)
                            {
                                // over is the number of this word's characters that fit before the
                                // break index. A later word gives a negative value and is skipped.
                                var over = word.Length - (indexCount - (int)breakIndex);
                                if (over > 0)
                                {
                                    lineTexts.Add(word.Substring(0, over));
                                }
                            }
                            else
                            {
                                nextTexts.Add(word);
                            }

                        }
                        // Counts one separator character after each word, so the running index
                        // tracks positions in the original text.
                        indexCount = indexCount + 1; // add whitespace length
                    }

                    // When not even the first word fits in multiline mode, all remaining words are
                    // emitted together as one line. text is then cleared, which ends the loop.
                    if (lineTexts.Count != 0)
                    {
                        lines.Add(string.Join(" ", lineTexts));
                        text = string.Join(" ", nextTexts);
                    }
                    else
                    {
                        lines.Add(string.Join(" ", nextTexts));
                        text = string.Empty;
                    }

                }
            }

            // Adds the text that fit from the start, or what is left after wrapping; a cleared
            // remainder adds nothing.
            if (!String.IsNullOrEmpty(text))
            {
                lines.Add(text);
            }

            return lines.ToArray();
        }


        /// <summary>
        /// Chooses the text to draw and sends it either to the multiline layout or to a single draw
        /// call on the first wrapped line.
        /// </summary>
        private void DrawText(SKCanvas canvas)
        {
            // Set our text position, anchored by the imageStartPosition and offsetted by the
            // text Offsets.

            string SampleUserText;
            if (UserText == null)
            {
                if (DefaultPlaceHolderText == null )
                {
                    // The empty default is written back to the property, so the change persists
                    // after this draw.
                    DefaultPlaceHolderText = "";
                }
                // A null SampleText counts as empty. Any non-blank SampleText overrides the choice
                // on this line.
                SampleUserText = (SampleText?.Length > 1) ? DefaultPlaceHolderText : "A";
                if (!string.IsNullOrWhiteSpace(SampleText)) SampleUserText = SampleText;
            }
            else SampleUserText = UserText;

            SKPoint textStartPosition = CalculateTextStartPosition();
            TemplateRect rect = GetPixelRect();
            if (MultiLine)
            {
                DrawTextArea(canvas, _paint, textStartPosition.X, textStartPosition.Y, rect.Width, SampleUserText);
            }
            else
            {
                // The single-line path splits only on U+2028, not on '\n'. Because SplitLine
                // truncates in single-line mode, lines[0] is at most one cut-down line.
                var lines = SampleUserText.Split(new char[] { '\u2028' }).SelectMany(l => SplitLine(_paint, rect.Width, l)).ToArray();
                if (lines.Length > 0)
                {
                    canvas.DrawText(lines[0], textStartPosition.X, textStartPosition.Y, _paint);
                }
            }
        }

        /// <summary>
        /// Returns the first baseline anchor for the current justification. It also sets
        /// _paint.TextAlign, so it must run before the text is drawn.
        /// </summary>
        private SKPoint CalculateTextStartPosition()
        {
            TemplateRect rect = GetPixelRect();

            _paint.GetFontMetrics(out var metrics);
            var textHeight = metrics.Descent - metrics.Ascent;
            //Measurement from SKPaint seem to be completely wrong
            //which means we'll have to do this ourselves by measuring the actual font
            //the center of the font's height is the middle of our rectangle
            var halfHeightWithDescent = (metrics.Bottom - metrics.Top) / 2;
            var distanceToBottom = metrics.Bottom;
            var halfHeightWithoutDescent = halfHeightWithDescent - distanceToBottom;

            SKPoint position = new SKPoint(rect.MidX, rect.MidY + halfHeightWithoutDescent);
                                                        
            //Init vertical position
            switch (VerticalJustify)
            {
                case TemplateTextAlignment.TOP:
                    position.Y = rect.Top + Math.Abs(metrics.Ascent);
                    break;
                case TemplateTextAlignment.BOTTOM:
                    // Places the baseline so the descent ends exactly at the rectangle's bottom.
                    position.Y = rect.Bottom - textHeight + Math.Abs(metrics.Ascent);
                    break;
                default:
                    // Example: top 100, height 200, ascent -40, descent 10. The text height is 50,
                    // so y = (200-50)/2 + 100 + 40 = 215.
                    position.Y = (rect.Height - textHeight) / 2 + rect.Top + Math.Abs(metrics.Ascent);
                    break;
            }

            // Init horizontal position
            switch (HorizontalJustify)
            {
                case TemplateTextAlignment.LEFT:
                    _paint.TextAlign = SKTextAlign.Left;
                    position.X = rect.Left;
                    break;
                case TemplateTextAlignment.RIGHT:
                    _paint.TextAlign = SKTextAlign.Right;
                    position.X = rect.Right;
                    break;
                default:
                    _paint.TextAlign = SKTextAlign.Center;
                    position.X = rect.MidX;
                    break;
            }
            return position;
        }


        private void DrawBrush(SKCanvas canvas)
        {
            // _brush and _pen may each be null; a missing one is simply skipped. The fill is drawn
            // before the outline, so the border sits on top.
            if (_brush != null)
            {
                canvas.DrawRect(this.GetPixelRect(), _brush);
            }
        }

        private void DrawPen(SKCanvas canvas)
        {
            if (_pen != null)
            {
                canvas.DrawRect(this.GetPixelRect(), _pen);
            }
        }

        /// <summary>
        /// Sets the text color to color in string format               
        /// </summary>
        /// <param name="color">A hex value without # prefix. (eg) FF6152</param>
        public virtual void SetFontColor(string color)
        {
            // Blank input returns early, without marking the object dirty.
            if(String.IsNullOrWhiteSpace(color)) return;
            SetDirty();
            FontColor = new TemplateColor(color);
            
        }

        public int SetCurrentFontColorIndex(int index)
        {
            SetDirty();
            // Returns the index just assigned.
            return CurrentFontColorIndex = index;
        }


        public virtual float SetFontSize(float fontSize)
        {
            
            SetDirty();
            return this.FontSize = fontSize;
        }

        /// <summary>
        /// It is of the form fontface/fontstyle. eg: "Arial/Bold"
        /// </summary>
        /// <param name="typeFace"></param>
        /// <returns></returns>
        public virtual string SetFontTypeface(string typeFace)
        {
            SetDirty();
            return Typeface = typeFace;
        }

        /// <summary>
        /// Specified if the text can wrap to multiple lines, or must fit on one line.
        /// </summary>
        /// <param name="multiline"></param>
        /// <returns></returns>
        public bool IsMultiline(bool multiline)
        {
            SetDirty();
            return MultiLine = multiline;
        }

        /// <summary>
        /// On saving event, we should save the template with this text
        /// </summary>
        /// <param name="userText"></param>
        /// <returns></returns>
        public virtual string SetUserText(string userText)
        {
            SetDirty();
            IsEdited = true;
            return UserText = userText;
        }


        /// <summary>
        /// SKRect is a struct, so the method measures into its own copy and returns it; the
        /// caller's rectangle is unchanged.
        /// </summary>
        private SKRect CalculateTextSize(string text, SKRect boundingRect)
        {
            _paint.MeasureText(text, ref boundingRect);
            return boundingRect;
        }


        private void SetFontAttributes()
        {
            _paint.Color = this.FontColor;
            _paint.Typeface = GetFontFromMappedDictionary(FontFile);

            // Converts points to pixels: for example, 12 pt at DPI.Y 300 gives 50 px. A zero size
            // falls back to 42.
            float textSizeInPixel = FontSize * DPI.Y / 72;
            _paint.TextSize = textSizeInPixel == 0 ? 42f : textSizeInPixel;
        }

        /// <summary>
        /// Measures UserText on a clone, leaving the shared paint untouched. It uses DEFAULT_DPI
        /// rather than DPI.Y, so the result matches the bounding width IsTextCropped computes with
        /// that same constant.
        /// </summary>
        private SKRect getTextBounds()
        {
            SKRect textBounds = new SKRect();
            SKPaint clonedPaint = _paint.Clone();
            float textSizeInPixel = FontSize * DEFAULT_DPI / 72;
            clonedPaint.TextSize = (textSizeInPixel == 0 ? 42f : textSizeInPixel);
            clonedPaint.MeasureText(UserText, ref textBounds);

            return textBounds;
        }

        /// <summary>
        /// Runs SetFontAttributes, which changes the shared paint. The multiline branch repeats
        /// DrawTextArea's wrapping and baseline math without drawing; the single-line branch
        /// compares only widths.
        /// </summary>
        public bool IsTextCropped()
        {
            if (UserText == null)
            {
                return false;
            }

            SetFontAttributes();


            if (MultiLine)
            {
                // based on DrawTextArea
                TemplateRect r = GetPixelRect();
                string text = (string)UserText.Clone();
                var textStartPosition = CalculateTextStartPosition();
                var y = textStartPosition.Y;

                var lines = text.Split(new char[] { '\u2028', '\n' }).SelectMany(l => SplitLine(_paint, r.Width, l)).ToArray();
                bool isTextOverflow = false;

                _paint.GetFontMetrics(out var metrics);
                var singleLineHeight = metrics.Descent - metrics.Ascent;
                var lineSpace = metrics.Leading;
                var lineAreaHeight = lines.Length > 1 ? (lines.Length) * singleLineHeight + ((lines.Length - 1) * lineSpace) : singleLineHeight;
                var offsetCentered = (r.Height - lineAreaHeight) / 2;
                switch (VerticalJustify)
                {
                    case TemplateTextAlignment.VCENTER:
                        y = r.Top + offsetCentered + Math.Abs(metrics.Ascent);
                        break;
                    case TemplateTextAlignment.BOTTOM:
                        y = r.Bottom - lineAreaHeight + Math.Abs(metrics.Ascent);
                        break;
                    default:
                        y = r.Top + Math.Abs(metrics.Ascent);
                        break;
                }
                var longestString = lines.Aggregate((max, cur) => max.Length > cur.Length ? max : cur);
                var longestLineRect = new SKRect();
                _paint.MeasureText(longestString, ref longestLineRect);

                for (var i = 0; i < lines.Length; i++)
                {
                    var l = lines[i];
                    //check if any text is cropped
                    isTextOverflow = longestLineRect.Width > r.Width || (y < r.Top || y > r.Bottom);
                    y += singleLineHeight;
                    if (i != lines.Length - 1) y += lineSpace;
                }

                _isTextCropped = isTextOverflow;
                return isTextOverflow;
            }

            else
            {
                SKRect textBounds = getTextBounds();
                // Twips divided by TWIPS_PER_INCH give inches, and multiplying by DEFAULT_DPI
                // gives pixels at the DPI that getTextBounds measured with.
                var boundingWidth = BoundingRect.Width / TWIPS_PER_INCH * DEFAULT_DPI;
                var boundingHeight = BoundingRect.Height / TWIPS_PER_INCH * DEFAULT_DPI;

                //When not multiline we can only ever check for horizontal cropping
                _isTextCropped = textBounds.Width > boundingWidth;
                return (textBounds.Width > boundingWidth);
            }
        }


        /// <summary>
        /// Walks fontSizes from the last entry toward the first, assigning each size while the text
        /// is still cropped. It stops at a zero entry, at the start of the array, or once the text
        /// fits. Example: [8,10,12,14] tries 14, then 12, and so on. FontSize is set directly, so
        /// SetDirty is not called. An empty array or a null UserText changes nothing.
        /// </summary>
        public void DecreaseFontSizeToPreventCropping(int[] fontSizes)
        {
            int temp = fontSizes.Length - 1;
            while (temp >= 0 && IsTextCropped() && fontSizes[temp] != 0)
            {
                FontSize = fontSizes[temp];
                temp--;
            }
        }

        /// <summary>
        /// Reads default scheme colours from the part of Name after the first ':' as a comma list.
        /// Entries beyond the length of schemeDefaultFontColor are ignored.
        /// </summary>
        public void InitText()
        {
            // Runs only when the parent has more than one scheme. Example: the Name
            // "Title:FF0000,00FF00" fills the first two slots and leaves the third null.
            if (Parent.NumberOfSchemes > 1)
            {
                int index = Name.IndexOf(":");
                if (index > -1)
                {
                    // A Name that ends with ':' is skipped, so the slots stay unchanged.
                    if (Name.Length > index + 1)
                    {
                        string nameWithDefaultColour = Name.Substring(index + 1);
                        string[] arryDefColor = nameWithDefaultColour.Split(',');
                        for (int i = 0; i < arryDefColor.Count() && i < schemeDefaultFontColor.Length; i++)
                        {
                            schemeDefaultFontColor[i] = arryDefColor[i];
                        }

                    }

                }

            }
        }

    }
}

/*
 * Wraps an SKColor in a struct with implicit conversions both ways, so Skia colours and this type
 * can be assigned to each other freely. Code round-trips through SKColor's string form and its
 * TryParse.
 */
using SkiaSharp;

namespace Bradetec.Libraries.TemplateRender
{
    public struct TemplateColor
    {
        private SKColor _color;

        public TemplateColor(uint value)
        {
            _color = new SKColor(value);
        }

        /// <summary>
        /// Starts from SKColor.Empty, then parses the code; the parse result is not checked here.
        /// </summary>
        public TemplateColor(string code)
        {
            _color = SKColor.Empty;
            Parse(code);
        }

        public TemplateColor(byte red, byte green, byte blue)
        {
            _color = new SKColor(red, green, blue);
        }

        public TemplateColor(byte red, byte green, byte blue, byte alpha)
        {
            _color = new SKColor(red, green, blue, alpha);
        }

        public byte Green
        {
            get
            {
                return _color.Green;
            }
        }

        public byte Red
        {
            get
            {
                return _color.Red;
            }
        }

        public byte Alpha
        {
            get
            {
                return _color.Alpha;
            }
        }

        public byte Blue
        {
            get
            {
                return _color.Blue;
            }
        }

        public string Code
        {
            get
            {
                return this.ToString();
            }
            set
            {
                this.Parse(value);
            }
        }
        public override string ToString()
        {
            return _color.ToString();
        }

        /// <summary>
        /// Returns whether the code parsed; because TryParse writes its out argument, _color is
        /// replaced even when parsing fails.
        /// </summary>
        public bool Parse(string code)
        {
            return SKColor.TryParse(code, out _color);
        }

        /// <summary>
        /// Copies all four channels, alpha included, so transparency survives the conversion.
        /// </summary>
        public static implicit operator SKColor(TemplateColor color)
        {
            return new SKColor(color.Red, color.Green, color.Blue, color.Alpha);
        }
        
        public static implicit operator TemplateColor(SKColor color)
        {
            return new TemplateColor(color.Red, color.Green, color.Blue, color.Alpha);
        }
        

    }
}

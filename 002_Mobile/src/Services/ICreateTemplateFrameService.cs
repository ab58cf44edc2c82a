using Bradetec.Libraries.TemplateRender;
using SkiaSharp;

namespace Mobile.Services
{
    /// <summary>
    /// Draws the frame that marks a template object (the selected placeholder) in the editor.
    /// </summary>
    public interface ICreateTemplateFrameService
    {
        /// <summary>
        /// Draws a frame of the colour and stroke width around rect (canvas pixels), turned with
        /// the object when it is a turned image. With xor the frame inverts what is under it, so
        /// it shows on any colour.
        /// </summary>
        void CreateFrame(TemplateObject templateObject, SKCanvas canvas, SKColor color, SKRect rect, int strokeWidth, bool xor);
    }
}

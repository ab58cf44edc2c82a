/*
 * Three paint styles, numbered 0 to 2: Fill, Stroke, and StrokeAndFill.
 */
namespace Bradetec.Libraries.TemplateRender
{
    public enum TemplatePaintStyle
    {
        Fill = 0,
        Stroke = 1,
        StrokeAndFill = 2
    }
}

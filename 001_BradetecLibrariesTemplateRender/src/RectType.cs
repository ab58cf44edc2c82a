/*
 * Two rectangle kinds with explicit values: Bounding is 0, Pixel is 1.
 */
namespace Bradetec.Libraries.TemplateRender
{
    public enum RectType
    {
        Bounding = 0,
        Pixel = 1
    }
}

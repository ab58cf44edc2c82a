/*
 * Horizontal values LEFT, CENTER and RIGHT (0 to 2) share one enum with the vertical values TOP,
 * BOTTOM and VCENTER (3 to 5).
 */
namespace Bradetec.Libraries.TemplateRender
{
    public enum TemplateTextAlignment
    {
        LEFT = 0,
        CENTER = 1,
        RIGHT = 2,
        TOP = 3,
        BOTTOM = 4,
        VCENTER = 5,

    }
}

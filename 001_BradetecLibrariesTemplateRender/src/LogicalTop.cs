/*
 * Lists the four sides, numbered 0 to 3 clockwise from TOP, plus DONTCARE as 4.
 */
namespace Bradetec.Libraries.TemplateRender
{
    public enum LogicalTop
    {
        BTFIMAGE_LOGICALTOP_TOP = 0,
        BTFIMAGE_LOGICALTOP_RIGHT = 1,
        BTFIMAGE_LOGICALTOP_BOTTOM = 2,
        BTFIMAGE_LOGICALTOP_LEFT = 3,
        BTFIMAGE_LOGICALTOP_DONTCARE = 4,
    }
}

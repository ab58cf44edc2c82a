/*
 * Four object names with explicit values 0 to 3, starting from Default.
 */
namespace Bradetec.Libraries.TemplateRender
{
    public enum ObjectName
    {
        Default = 0,
        ImageWrapOverlay = 1,
        WrapColor = 2,
        ColorWrapOverlay = 3
    }
}

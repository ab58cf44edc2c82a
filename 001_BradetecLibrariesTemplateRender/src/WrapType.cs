/*
 * Five wrap kinds with implicit values, from None = 0 to CustomColor = 4.
 */
namespace Bradetec.Libraries.TemplateRender
{
    public enum WrapType
    {
        None,
        Image,
        White,
        Black,
        CustomColor
    }
}

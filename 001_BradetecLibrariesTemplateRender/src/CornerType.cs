/*
 * Two corner styles with explicit values: Round is 0, Square is 1.
 */
namespace Bradetec.Libraries.TemplateRender
{
    public enum CornerType
    {
        Round = 0,
        Square = 1
    }
}

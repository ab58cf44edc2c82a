namespace Bradetec.Libraries.TemplateRender
{
    /// <summary>
    /// Template object kinds; explicit values start at 1, and DONTCARE is -1, outside that range.
    /// Undefined (no object) and Design (the design as a whole) name the builder's tabs.
    /// </summary>
    public enum ObjectType
    {
        TOT_TEMPLATE = 1,
        TOT_IMAGE = 2,
        TOT_TEXT = 3,
        TOT_CALENDAR = 4,
        TOT_LINE = 5,
        TOT_SHAPE = 6,
        TOT_METAFILE = 7,
        TOT_RENDER_REGION = 8,
        TOT_COLLAGE = 9,
        TOT_3DMESH = 10,
        TOT_DONTCARE = -1,
        Undefined = 0,
        Design = 11,
    }
}

namespace Bradetec.Libraries.TemplateRender
{
    /// <summary>
    /// A width and height: a photo's pixel size, or a move in ten-thousandths of a frame.
    /// </summary>
    public struct TemplateSize
    {
        public TemplateSize(float width, float height)
        {
            Width = width;
            Height = height;
        }

        public float Width { get; set; }

        public float Height { get; set; }
    }
}

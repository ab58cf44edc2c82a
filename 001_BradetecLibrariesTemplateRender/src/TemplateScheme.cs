namespace Bradetec.Libraries.TemplateRender
{
    /// <summary>
    /// One colour scheme of a template; objects whose SchemeId is this Id draw only under it.
    /// </summary>
    public class TemplateScheme
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}

namespace Bradetec.Libraries.TemplateRender
{
    /// <summary>
    /// Set while the builder moves focus itself, so focus events it causes are not taken as the
    /// user's.
    /// </summary>
    public static class AndroidFlags
    {
        public static bool IgnoreFocusChanges { get; set; }
    }
}

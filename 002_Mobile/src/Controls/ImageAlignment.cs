namespace Mobile.Controls
{
    /// <summary>
    /// Side of an ImageEntry its icon sits on. Left and Right are the same as Start and End.
    /// </summary>
    public enum ImageAlignment
    {
        Start,
        End,
        Left = Start,
        Right = End
    }
}

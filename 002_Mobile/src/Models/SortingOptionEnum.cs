namespace Mobile.Models
{
    /// <summary>
    /// How themes are sorted; the values are the positions of the sort options in the list
    /// (SortOptionOne, SortOptionTwo).
    /// </summary>
    public enum SortingOptionEnum
    {
        MostPopular = 0,
        Newest = 1
    }
}

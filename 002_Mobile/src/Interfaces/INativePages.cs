namespace Mobile.Interfaces
{
    /// <summary>
    /// The platform's own photobook maker pages (Android activities), got through DependencyService.
    /// </summary>
    public interface INativePages
    {
        /// <summary>Opens the list of the customer's books.</summary>
        void ViewMyBookActivity();

        /// <summary>Starts a new book.</summary>
        void CreateNewBookActivity();

        /// <summary>Opens the book with this id for editing.</summary>
        void EditPhotobook(int bookId);

        /// <summary>True when the book with this id no longer exists in the maker.</summary>
        bool IsPhotobookDeleted(int bookId);
    }
}

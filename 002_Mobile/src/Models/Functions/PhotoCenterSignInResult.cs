namespace Mobile.Models.Functions
{
    /// <summary>
    /// Whether the photo centre took the account.
    /// </summary>
    public class PhotoCenterSignInResult
    {
        public bool Success { get; set; }
    }
}

namespace Mobile.Services.Auth
{
    /// <summary>
    /// Raised when the customer has signed in to a photo service.
    /// </summary>
    public delegate void AuthLoginComplete();
}

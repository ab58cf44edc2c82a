namespace Mobile.Services.Auth
{
    /// <summary>
    /// Raised when the customer leaves a photo service's sign-in without signing in.
    /// </summary>
    public delegate void AuthenticationCanceledEventHandler();
}

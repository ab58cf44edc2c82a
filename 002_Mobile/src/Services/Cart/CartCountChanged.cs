namespace Mobile.Services.Cart
{
    /// <summary>
    /// Raised by the cart when its items or their quantities change.
    /// </summary>
    public delegate void CartCountChanged();
}

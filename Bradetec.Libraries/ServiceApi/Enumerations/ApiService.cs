namespace Bradetec.Libraries.ServiceApi.Enumerations
{
    /// <summary>
    /// A backend the app calls. Function is the functions API (address verification, orders,
    /// content ...).
    /// </summary>
    public enum ApiService
    {
        Function = 0
    }
}

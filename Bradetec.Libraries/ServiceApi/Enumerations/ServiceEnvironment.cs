namespace Bradetec.Libraries.ServiceApi.Enumerations
{
    /// <summary>
    /// The backend environment: the live one or the test one.
    /// </summary>
    public enum ServiceEnvironment
    {
        Production = 0,
        Staging = 1
    }
}

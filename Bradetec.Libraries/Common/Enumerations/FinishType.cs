namespace Bradetec.Libraries.Common.Enumerations
{
    /// <summary>
    /// The paper surface of a print.
    /// </summary>
    public enum FinishType
    {
        Glossy = 0,
        Lustre = 1,
        Matte = 2
    }
}

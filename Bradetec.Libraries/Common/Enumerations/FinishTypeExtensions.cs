namespace Bradetec.Libraries.Common.Enumerations
{
    /// <summary>
    /// Codes of a finish for the lab order. The code is a single bit, so it can be combined with a
    /// product media type by a bitwise OR.
    /// </summary>
    public static class FinishTypeExtensions
    {
        public static int GetFinishCode(this FinishType finishType)
        {
            switch (finishType)
            {
                case FinishType.Lustre:
                    return 2;
                case FinishType.Matte:
                    return 4;
                default:
                    return 1;
            }
        }

        public static string GetFinishString(this FinishType finishType)
        {
            switch (finishType)
            {
                case FinishType.Lustre:
                    return "Lustre";
                case FinishType.Matte:
                    return "Matte";
                default:
                    return "Glossy";
            }
        }
    }
}

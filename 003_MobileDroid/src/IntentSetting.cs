/*
 * Named integer settings: Region 0, Staging 1, InitOnly 2.
 */
namespace Mobile.Droid
{
    public enum IntentSetting
    {
        Region = 0,
        Staging = 1,
        InitOnly = 2,
    }
}

using Mobile.Models;

namespace Bradetec.Libraries.Common.Models.Extensions
{
    /// <summary>
    /// The row under the prints' quantity grid that adds or removes print sizes for all photos.
    /// </summary>
    public class GlobalPrintAddRemoveSizeButton : CartCell
    {
    }
}

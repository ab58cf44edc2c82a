using System.Collections.Generic;
using Bradetec.Libraries.Common.Models;

namespace Bradetec.Libraries.Common.Enumerations.Configurations.V2
{
    /// <summary>
    /// The states or provinces an address can be in.
    /// </summary>
    public interface IRegionService
    {
        List<Region> Get();
    }
}

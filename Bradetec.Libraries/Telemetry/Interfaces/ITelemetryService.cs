using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Bradetec.Libraries.Telemetry.Interfaces
{
    /// <summary>
    /// Records what the app does and the errors it meets, with optional named properties.
    /// </summary>
    public interface ITelemetryService
    {
        Task TrackEvent(string name, Dictionary<string, string> properties);

        Task TrackError(Exception exception, Dictionary<string, string> properties = null);
    }
}

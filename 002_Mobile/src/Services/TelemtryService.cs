using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradetec.Libraries.Telemetry.Interfaces;

namespace Mobile.Services
{
    /// <summary>
    /// Static shortcuts to the registered ITelemetryService (the name's spelling is the callers').
    /// </summary>
    public static class TelemtryService
    {
        /// <summary>
        /// Sends the event without waiting; a failure to send is dropped, never thrown.
        /// </summary>
        public static void TrackEvent(string name, Dictionary<string, string> properties)
        {
            try
            {
                Task task = App.Container.GetInstance<ITelemetryService>().TrackEvent(name, properties);
                task.ContinueWith(t => { _ = t.Exception; }, TaskContinuationOptions.OnlyOnFaulted);
            }
            catch (Exception)
            {
                // Telemetry must never break the screen that reports.
            }
        }

        public static Task TrackError(Exception exception, Dictionary<string, string> properties)
        {
            return App.Container.GetInstance<ITelemetryService>().TrackError(exception, properties);
        }
    }
}

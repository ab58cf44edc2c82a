/*
 * Formats each event or error as one text line and writes it to a TextWriter, which is standard
 * error unless another is given. Each line starts with the UTC time in round-trip ("o") format.
 * Both Track methods write synchronously and return an already completed task.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Bradetec.Libraries.Telemetry.Interfaces;

namespace Bradetec.Libraries.Telemetry
{
    /// <summary>
    /// Writes each event and error as one line to a text writer (standard error by default).
    /// Writing never throws to the caller.
    /// </summary>
    public class TelemetryService : ITelemetryService
    {
        private readonly TextWriter _writer;
        private readonly object _lock = new object();

        public TelemetryService()
            : this(Console.Error)
        {
        }

        public TelemetryService(TextWriter writer)
        {
            // A null writer becomes TextWriter.Null, so lines are then discarded instead of
            // failing on every write.
            _writer = writer ?? TextWriter.Null;
        }

        public Task TrackEvent(string name, Dictionary<string, string> properties)
        {
            Write("event " + name + Format(properties));
            return Task.CompletedTask;
        }

        public Task TrackError(Exception exception, Dictionary<string, string> properties = null)
        {
            string text = exception == null ? "(none)" : exception.GetType().Name + ": " + exception.Message;
            Write("error " + text + Format(properties));
            return Task.CompletedTask;
        }

        private static string Format(Dictionary<string, string> properties)
        {
            if (properties == null || properties.Count == 0)
            {
                return string.Empty;
            }
            // Properties a=1 and b=2 give " {a=1, b=2}", in the dictionary's enumeration order; a
            // null value prints as nothing after '='.
            return " {" + string.Join(", ", properties.Select(p => p.Key + "=" + p.Value)) + "}";
        }

        private void Write(string line)
        {
            try
            {
                // The lock keeps WriteLine and Flush together, so that lines from different
                // threads do not interleave.
                lock (_lock)
                {
                    _writer.WriteLine(DateTime.UtcNow.ToString("o") + " " + line);
                    _writer.Flush();
                }
            }
            catch (Exception)
            {
                // Telemetry must not break the app.
            }
        }
    }
}

/*
 * Defines a type built from a log message string; it holds no fields.
 */
namespace Mobile.Helpers
{
	public class LogTime
	{
		public LogTime(string logMessage)
		{
		}
	}
}

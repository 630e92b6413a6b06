/*
 * Holds a fixed level set and writer given at construction, with no further behavior.
 */
namespace Sellerix.Logger {
	public class Logger : ILog {
		public Logger(LogLevel logLevel, ILogWriter writer) {
			Level = logLevel;
			Writer = writer;
		}

		public LogLevel Level { get; }

		public ILogWriter Writer { get; }
	}
}

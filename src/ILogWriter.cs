/*
 * Defines one write method per severity, plus an extension that picks among them from a LogLevel
 * value so callers can log by level without their own switch.
 */
namespace Sellerix.Logger {
	public interface ILogWriter {
		void LogDebug(string format, params object[] list);
		void LogInfo(string format, params object[] list);
		void LogWarning(string format, params object[] list);
		void LogError(string format, params object[] list);
		void LogFatal(string format, params object[] list);
	}
	
	public static class ILogWriterExt {
		public static void Log(this ILogWriter logWriter, LogLevel logLevel, string text, params object[] args) {
			switch (logLevel) {
				case LogLevel.Debug:
					logWriter.LogDebug(text, args);
					break;
				case LogLevel.Info:
					logWriter.LogInfo(text, args);
					break;
				case LogLevel.Warn:
					logWriter.LogWarning(text, args);
					break;
				case LogLevel.Error:
					logWriter.LogError(text, args);
					break;
				case LogLevel.Fatal:
					logWriter.LogFatal(text, args);
					break;
				// Combined or unnamed values, such as None, ErrorFatal or All, match no single
				// case and are written as errors.
				default:
					logWriter.LogError(text, args);
					break;
			}
		}
	}
}

/*
 * Gives a static entry point to logging: the Logger setter installs the logger that one shared
 * InternalLog checks, and each short method sends a formatted text or an object's string at one
 * fixed level.
 */
namespace Sellerix.Logger {
	public static class Log {
		private static readonly InternalLog InternalLog = new InternalLog();

		public static ILog Logger {
			// Write-only; assigning null turns logging off, since ShouldLog then returns false and
			// every call returns early.
			set => InternalLog.Init(value);
		}

		public static bool ShouldLog(LogLevel logLevel) => InternalLog.ShouldLog(logLevel);

		public static void d(string format, params object[] list) {
			InternalLog.ByLevel(LogLevel.Debug, format, list);
		}

		/// <summary>
		/// Object overloads write obj.ToString() with no format arguments.
		/// </summary>
		public static void d(object list) {
			InternalLog.ByLevel(LogLevel.Debug, list);
		}

		public static void i(string format, params object[] list) {
			InternalLog.ByLevel(LogLevel.Info, format, list);
		}

		public static void i(object list) {
			InternalLog.ByLevel(LogLevel.Info, list);
		}

		public static void w(string format, params object[] list) {
			InternalLog.ByLevel(LogLevel.Warn, format, list);
		}

		public static void w(object list) {
			InternalLog.ByLevel(LogLevel.Warn, list);
		}

		public static void e(string format, params object[] list) {
			InternalLog.ByLevel(LogLevel.Error, format, list);
		}

		public static void e(object list) {
			InternalLog.ByLevel(LogLevel.Error, list);
		}

		public static void Fatal(string format, params object[] list) {
			InternalLog.ByLevel(LogLevel.Fatal, format, list);
		}

		public static void Fatal(object list) {
			InternalLog.ByLevel(LogLevel.Fatal, list);
		}
	}
}

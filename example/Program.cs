/*
 * Builds a logger that passes Info, Warning, Error and Fatal to a console writer and installs it
 * as the static Log target. It then sends messages through both the static Log calls and the
 * logger's own short methods. ConsoleWriter puts the severity in front of each message and fills
 * in the format only when arguments came with it.
 */
using System;
using Sellerix.Logger;

/// <summary>
/// The caller's own writer: prints each message with its severity in front.
/// </summary>
class ConsoleWriter : ILogWriter {
	private static void Write(string severity, string format, object[] list) {
		// With an empty list the format prints as is, so braces in text without arguments need no
		// escaping and raise no format error.
		Console.WriteLine(severity + ": " + (list.Length > 0 ? string.Format(format, list) : format));
	}

	public void LogDebug(string format, params object[] list) => Write("Debug", format, list);
	public void LogInfo(string format, params object[] list) => Write("Info", format, list);
	public void LogWarning(string format, params object[] list) => Write("Warning", format, list);
	public void LogError(string format, params object[] list) => Write("Error", format, list);
	public void LogFatal(string format, params object[] list) => Write("Fatal", format, list);
}

static class Program {
	static void Main() {
		var logger = new Logger(LogLevel.InfoWarnError, new ConsoleWriter());
		Log.Logger = logger;
		Log.d("dropped: Debug is not in InfoWarnError");
		Log.i("started with {0} levels", logger.Level);
		Log.w("braces {kept} without arguments");
		Log.e(new InvalidOperationException("an object, written as its ToString()"));
		Log.Fatal("fatal {0}", 42);
		logger.i("through ILogExt: {0}", "formatted");
		logger.w("through ILogExt");
		Console.WriteLine("Log.ShouldLog(LogLevel.Debug): " + Log.ShouldLog(LogLevel.Debug));
	}
}

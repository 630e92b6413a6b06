/*
 * Records each writer call as the severity method name, the untouched format and the arguments
 * joined by commas after a bar, so tests can compare exact calls.
 */
using System.Collections.Generic;

namespace Sellerix.Logger.Tests {
	/// <summary>
	/// Stands in for a caller's writer: records each call as "Method:format|args", untouched.
	/// </summary>
	public class RecordingWriter : ILogWriter {
		public readonly List<string> Lines = new List<string>();

		private void Add(string method, string format, object[] list) {
			// An empty list leaves nothing after the bar, as in "Error:e|".
			Lines.Add(method + ":" + format + "|" + string.Join(",", list));
		}

		public void LogDebug(string format, params object[] list) => Add("Debug", format, list);
		public void LogInfo(string format, params object[] list) => Add("Info", format, list);
		public void LogWarning(string format, params object[] list) => Add("Warning", format, list);
		public void LogError(string format, params object[] list) => Add("Error", format, list);
		public void LogFatal(string format, params object[] list) => Add("Fatal", format, list);
	}
}

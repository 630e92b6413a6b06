/*
 * Checks the static Log front end: which severities reach the installed logger's writer, that
 * format and arguments arrive unformatted, and what happens when the target is replaced or
 * cleared.
 */
using Xunit;

namespace Sellerix.Logger.Tests {
	/// <summary>
	/// Every test that touches the static Log lives in this class, so none runs in parallel.
	/// </summary>
	public class LogTests {
		[Fact]
		public void LogSendsAllowedSeveritiesToTheWriterAsGiven() {
			var writer = new RecordingWriter();
			Log.Logger = new Logger(LogLevel.InfoWarnError, writer);
			Log.d("d {0}", 1);
			Log.d(2);
			Log.i("i {0}", 3);
			Log.w(5);
			Log.e("e");
			Log.Fatal("f {0} {1}", "a", 6);
			Log.Fatal(7);
			// Debug calls are filtered out, and the other calls keep the raw format with their
			// arguments listed after the bar.
			Assert.Equal(new[] { "Info:i {0}|3", "Warning:5|", "Error:e|", "Fatal:f {0} {1}|a,6", "Fatal:7|" }, writer.Lines);
			Assert.True(Log.ShouldLog(LogLevel.Warn));
			Assert.False(Log.ShouldLog(LogLevel.Debug));
		}

		[Fact]
		public void AssignmentReplacesTheTargetAndNullDropsEverything() {
			var first = new RecordingWriter();
			var second = new RecordingWriter();
			Log.Logger = new Logger(LogLevel.All, first);
			Log.Logger = new Logger(LogLevel.All, second);
			Log.e("x");
			Assert.Empty(first.Lines);
			Assert.Single(second.Lines);

			// Clearing the target drops every later call, including a null object, and makes
			// ShouldLog false even for None.
			Log.Logger = null;
			Log.e("y");
			Log.Fatal((object)null);
			Assert.Single(second.Lines);
			Assert.False(Log.ShouldLog(LogLevel.None));

			// A fresh InternalLog behaves the same way, because nothing has been assigned to it.
			var unassigned = new InternalLog();
			unassigned.ByLevel(LogLevel.Error, "z");
			Assert.False(unassigned.ShouldLog(LogLevel.Error));
		}
	}
}

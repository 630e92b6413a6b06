/*
 * Checks the logger's own short methods, the level test and the writer's Log extension. Unlike the
 * static Log calls, the short methods format the message themselves and pass no arguments on. They
 * skip formatting entirely when the level filters the message out.
 */
using Xunit;

namespace Sellerix.Logger.Tests {
	public class LoggerTests {
		[Fact]
		public void ILogExtWritesFormattedMessagesForAllowedSeverities() {
			var writer = new RecordingWriter();
			var logger = new Logger(LogLevel.All, writer);
			logger.d("d {0}", 1);
			logger.i(2);
			logger.w("w {0} {1}", "a", 3);
			logger.e(4);
			Assert.Equal(new[] { "Debug:d 1|", "Info:2|", "Warning:w a 3|", "Error:4|" }, writer.Lines);
		}

		[Fact]
		public void ILogExtFormatsOnlyAllowedMessagesWithArguments() {
			var writer = new RecordingWriter();
			var logger = new Logger(LogLevel.WarnError, writer);
			// Either call throws if the filtered message were formatted or turned into a string.
			logger.i("{bad", 1);
			logger.d((object)null);
			logger.w("{literal}");
			Assert.Equal(new[] { "Warning:{literal}|" }, writer.Lines);
		}

		[Fact]
		public void ShouldLogNeedsEveryBitOfTheLevel() {
			var logger = new Logger(LogLevel.WarnError, new RecordingWriter());
			Assert.True(logger.ShouldLog(LogLevel.Warn));
			Assert.False(logger.ShouldLog(LogLevel.Info));
			// Contains needs every bit of its argument, so a combined level holds a smaller one
			// but not a larger one, and any level holds None.
			Assert.True(LogLevel.WarnError.Contains(LogLevel.ErrorFatal));
			Assert.False(LogLevel.Error.Contains(LogLevel.ErrorFatal));
			Assert.True(LogLevel.Debug.Contains(LogLevel.None));
		}

		[Fact]
		public void WriterLogPicksTheSingleSeverityAndSendsTheRestToError() {
			var writer = new RecordingWriter();
			writer.Log(LogLevel.Fatal, "f {0}", 1);
			writer.Log(LogLevel.Debug, "d");
			// A level made of several severities, or of none, falls back to LogError.
			writer.Log(LogLevel.ErrorFatal, "ef");
			writer.Log(LogLevel.None, "n");
			Assert.Equal(new[] { "Fatal:f {0}|1", "Debug:d|", "Error:ef|", "Error:n|" }, writer.Lines);
		}
	}
}

/*
 * Defines single-bit severities, named combinations of them, and a subset test.
 */
using System;

namespace Sellerix.Logger {
	[Flags]
	public enum LogLevel {
		None = 0,
		Debug = 1 << 0,
		Info = 1 << 1,
		Warn = 1 << 2,
		Error = 1 << 3,
		Fatal = 1 << 4,
		ErrorFatal = Error | Fatal,
		WarnError = Warn | ErrorFatal,
		InfoWarnError = Info | WarnError,
		All = Debug | Info | Warn | Error | Fatal
	}

	public static class LogLevelExt {
		public static bool Contains(this LogLevel innerLogLevel, LogLevel logLevel) {
			// Example: WarnError is 28, and 28 & Error (8) equals 8, so it contains Error; None is
			// contained in every value.
			return (innerLogLevel & logLevel) == logLevel;
		}
	}
}

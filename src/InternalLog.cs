/*
 * Holds the configured logger and forwards a message to its writer only when a logger is set and
 * its level flags include the requested level.
 */
using System;

namespace Sellerix.Logger {
	public class InternalLog {
		private ILog _logger;

		public void Init(ILog logger) {
			_logger = logger;
		}

		public bool ShouldLog(LogLevel logLevel) {
			return _logger?.Level.Contains(logLevel) ?? false;
		}

		public void ByLevel(LogLevel level, string format, params object[] args) {
			// Read once so the check and the write use the same logger.
			var logger = _logger;
			if (logger == null || !logger.ShouldLog(level)) return;
			logger.Writer.Log(level, format, args);
		}

		public void ByLevel(LogLevel level, object obj) {
			var logger = _logger;
			if (logger == null || !logger.ShouldLog(level)) return;
			logger.Writer.Log(level, obj.ToString());
		}
	}
}

/*
 * Describes a logger as its enabled level flags plus the writer that receives messages.
 */
namespace Sellerix.Logger {
	public interface ILog {
		LogLevel Level { get; }
		ILogWriter Writer { get; }
	}
}

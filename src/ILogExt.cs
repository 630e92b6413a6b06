/*
 * Extension methods on ILog that pass a message to log.Writer only when log.Level contains the
 * matching LogLevel; d, i, w and e cover Debug, Info, Warn and Error, each with a
 * format-plus-arguments overload and a single-object overload.
 */
using System;
namespace Sellerix.Logger
{
    public static class ILogExt
    {
        /// <summary>
        /// Uses Contains on log.Level rather than an ordering comparison between levels.
        /// </summary>
        public static bool ShouldLog(this ILog log, LogLevel logLevel)
        {
            return log.Level.Contains(logLevel);
        }
        public static void d(this ILog log, string format, params object[] list)
        {
            if(!log.ShouldLog(LogLevel.Debug))
                return;
            // Without arguments the format is passed through as is, so text with literal braces
            // such as "{x}" avoids string.Format, which would throw FormatException.
            log.Writer.LogDebug(list.Length > 0 ? string.Format(format, list) : format);
        }
        public static void d(this ILog log, object list)
        {
            if(!log.ShouldLog(LogLevel.Debug))
                return;
            // ToString runs only after the level check, so it is skipped when Debug is off; a null
            // argument throws NullReferenceException.
            log.Writer.LogDebug(list.ToString());
        }

        public static void i(this ILog log, string format, params object[] list)
        {
            if(!log.ShouldLog(LogLevel.Info))
                return;
            log.Writer.LogInfo(list.Length > 0 ? string.Format(format, list) : format);
        }
        public static void i(this ILog log, object list)
        {
            if(!log.ShouldLog(LogLevel.Info))
                return;
            log.Writer.LogInfo(list.ToString());
        }

        public static void w(this ILog log, string format, params object[] list)
        {
            if(!log.ShouldLog(LogLevel.Warn))
                return;
            log.Writer.LogWarning(list.Length > 0 ? string.Format(format, list) : format);
        }
        public static void w(this ILog log, object list)
        {
            if(!log.ShouldLog(LogLevel.Warn))
                return;
            log.Writer.LogWarning(list.ToString());
        }

        public static void e(this ILog log, string format, params object[] list)
        {
            if(!log.ShouldLog(LogLevel.Error))
                return;
            // Same pattern as d, reported through LogError.
            log.Writer.LogError(list.Length > 0 ? string.Format(format, list) : format);
        }
        public static void e(this ILog log, object list)
        {
            if(!log.ShouldLog(LogLevel.Error))
                return;
            log.Writer.LogError(list.ToString());
        }
    }
}

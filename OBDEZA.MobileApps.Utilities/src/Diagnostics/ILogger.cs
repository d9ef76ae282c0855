/*
 * Contract for a log sink. Five Log overloads take a level, a message and optionally an exception,
 * plus either positional arguments or named key-value data.
 */
using System;
using System.Collections.Generic;

namespace OBDEZA.MobileApps.Utilities.Diagnostics
{
    public interface ILogger
    {
        /// <summary>
        /// Logger.Initialize writes this flag, and Logger drops Diagnostic entries while it is
        /// true.
        /// </summary>
        bool IsReleaseBuild { get; set; }

        void Log(LoggerLevel level, string message);

        void Log(LoggerLevel level, string message, params object[] args);

        void Log(LoggerLevel level, Exception exception, string message, params object[] args);

        void Log(LoggerLevel level, string message, Dictionary<string, object> args);

        void Log(LoggerLevel level, Exception exception, string message, Dictionary<string, object> args);
    }
}

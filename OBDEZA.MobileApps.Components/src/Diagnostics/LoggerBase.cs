using System;
using System.Collections.Generic;
using System.Linq;
using OBDEZA.MobileApps.Utilities.Diagnostics;

namespace OBDEZA.MobileApps.Components.Diagnostics
{
    /// <summary>
    /// Base of the loggers that report an entry as an exception with a set of properties: every
    /// <see cref="ILogger"/> overload ends in one call with the exception (one made from the
    /// message when there is none), the message, the level and the arguments as text.
    /// </summary>
    public abstract class LoggerBase : ILogger
    {
        public bool IsReleaseBuild { get; set; }

        public void Log(LoggerLevel level, string message)
        {
            Log(level, null, message, (Dictionary<string, object>)null);
        }

        public void Log(LoggerLevel level, string message, params object[] args)
        {
            Log(level, null, message, args);
        }

        public void Log(LoggerLevel level, Exception exception, string message, params object[] args)
        {
            // A lone dictionary argument is taken as the properties themselves; other arguments
            // are numbered, e.g. "arg0", "arg1".
            var properties = args != null && args.Length == 1 && args[0] is Dictionary<string, object> dictionary
                ? dictionary
                : (args ?? new object[0]).Select((arg, index) => new { arg, index }).ToDictionary(a => "arg" + a.index, a => a.arg);

            Log(level, exception, message, properties);
        }

        public void Log(LoggerLevel level, string message, Dictionary<string, object> args)
        {
            Log(level, null, message, args);
        }

        public void Log(LoggerLevel level, Exception exception, string message, Dictionary<string, object> args)
        {
            var errorInformation = (args ?? new Dictionary<string, object>()).ToDictionary(a => a.Key, a => a.Value?.ToString());
            errorInformation["Level"] = level.ToString();
            errorInformation["Message"] = message;

            Log(level, exception ?? new Exception(message), errorInformation);
        }

        protected abstract void Log(LoggerLevel level, Exception exception, Dictionary<string, string> errorInformation);
    }
}

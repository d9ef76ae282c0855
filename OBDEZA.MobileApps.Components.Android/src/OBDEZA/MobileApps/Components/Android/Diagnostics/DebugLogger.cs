/*
 * Writes messages to the Android log under a fixed tag, always at Info priority whatever the
 * level. When IsReleaseBuild is true, Debug-level messages are dropped and other levels still
 * pass. The overloads that take arguments turn them into text, escape braces in the message, and
 * pass the result to Log.Info as a format string. If that formatting throws a FormatException,
 * they fall back to the plain message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBDEZA.MobileApps.Utilities.Diagnostics;

namespace OBDEZA.MobileApps.Components.Android.Diagnostics
{
    public class DebugLogger : ILogger
    {
        /// <summary>
        /// Every entry carries this tag, which is what logcat filters on.
        /// </summary>
        private const string _defaultTag = "OBDEZA";
        /// <summary>
        /// Defaults to false, so Debug messages are written until the host sets it.
        /// </summary>
        public bool IsReleaseBuild { get; set; }

        public void Log(LoggerLevel level, string message)
        {
            if (IsReleaseBuild && level == LoggerLevel.Debug)
            {
                return;
            }

            global::Android.Util.Log.Info(_defaultTag, message);
        }

        public void Log(LoggerLevel level, string message, params object[] args)
        {
            // Passes a null exception to the full params overload.
            Log(level, null, message, args);
        }

        public void Log(LoggerLevel level, Exception exception, string message, params object[] args)
        {
            try
            {
                if (IsReleaseBuild && level == LoggerLevel.Debug)
                {
                    return;
                }

                // Message braces are escaped, but braces in the argument text are not, so an
                // argument rendering as {x} makes the format call throw; the catch below handles
                // that.
                global::Android.Util.Log.Info(_defaultTag, $"Logging args: {ConvertArgsToText(args)} - {SanitizeMessage(message)}", args);
                if (exception != null)
                {
                    global::Android.Util.Log.Info(_defaultTag, exception.ToString());
                }
            }
            catch (FormatException exception2)
            {
                // Both fallback calls go through the single-string overload, which does no
                // formatting; the second still obeys the Debug filter.
                Log(LoggerLevel.Error, "Exception during log : " + exception2.Message);
                Log(level, message);
            }
        }

        public void Log(LoggerLevel level, string message, Dictionary<string, object> args)
        {
            // Resolves to the dictionary overload below, not the params one, because the argument
            // type matches exactly.
            Log(level, null, message, args);
        }

        public void Log(LoggerLevel level, Exception exception, string message, Dictionary<string, object> args)
        {
            try
            {
                if (IsReleaseBuild && level == LoggerLevel.Debug)
                {
                    return;
                }

                // Here the argument text follows the message. The dictionary becomes the only
                // format argument, so braces in its text are still parsed: a value of {x} throws,
                // and {0} prints the dictionary's type name.
                global::Android.Util.Log.Info(_defaultTag, $"{SanitizeMessage(message)} {ConvertArgsToText(args)}", args);
                if (exception != null)
                {
                    global::Android.Util.Log.Info(_defaultTag, exception.ToString());
                }
            }
            catch (FormatException)
            {
                // Same fallback as the params overload, but the exception's message is not
                // included.
                Log(LoggerLevel.Error, "Exception during log");
                // fallback to message
                Log(level, message);
            }
        }

        /// <summary>
        /// A single dictionary passed through params is unwrapped and shown as key=value pairs;
        /// anything else is joined with a trailing space each, so {1, "a"} gives "1 a ".
        /// </summary>
        private string ConvertArgsToText(object[] args)
        {
            if (args != null && args.Length == 1 && args[0] is Dictionary<string, object>)
            {
                return ConvertArgsToText((Dictionary<string, object>)args[0]);
            }

            if (args != null && args.Length == 1 && args[0] is Dictionary<string, string>)
            {
                return ConvertArgsToText((Dictionary<string, string>)args[0]);
            }

            var returnValue = string.Empty;
            if (args != null && args.Any())
            {
                // Null elements add no text, so {null, 2} yields " 2 ".
                returnValue = args.Aggregate(returnValue, (current, obj) => current + obj + " ");
            }

            return returnValue;
        }

        private string ConvertArgsToText(Dictionary<string, object> args)
        {
            var returnValue = string.Empty;
            if (args != null && args.Any())
            {
                // Pairs follow dictionary enumeration order, so {a:1, b:null} gives "a=1 b= ".
                returnValue = args.Aggregate(returnValue,
                    (current, obj) => current + obj.Key + "=" + obj.Value?.ToString() + " ");
            }

            return returnValue;
        }

        private string ConvertArgsToText(Dictionary<string, string> args)
        {
            var returnValue = string.Empty;
            if (args != null && args.Any())
            {
                returnValue = args.Aggregate(returnValue, (current, obj) => current + obj.Key + "=" + obj.Value + " ");
            }

            return returnValue;
        }

        private string SanitizeMessage(string message)
        {
            // Doubling braces keeps the message intact as a format string: "x{y}" becomes "x{{y}}"
            // and prints as "x{y}". The message must not be null, because the
            // NullReferenceException from Replace is not among the caught exceptions.
            return message.Replace("{", "{{").Replace("}", "}}");
        }
    }
}

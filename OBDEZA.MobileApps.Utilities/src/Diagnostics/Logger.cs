/*
 * Static logging facade that forwards every call to one ILogger registered through Initialize, and
 * turns error codes into LogMessage objects. Until Initialize receives a non-null logger, each
 * static Log call returns without logging. Diagnostic entries are dropped while the registered
 * logger's IsReleaseBuild is true. The Error and Warning overloads that take an exception fold its
 * message and stack trace into the text before forwarding. The error-code helpers first resolve
 * the code through two optional converter functions held in static fields.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace OBDEZA.MobileApps.Utilities.Diagnostics
{
    public class Logger : ILogger
    {
        /// <summary>
        /// Maps an error code to the user-facing text. When unset, GetLogMessage substitutes a
        /// fixed not-found sentence.
        /// </summary>
        private static Func<string, string> _getUserMessage;
        /// <summary>
        /// Does the same for the developer-facing text. Both converters are static, so the last Set
        /// call wins for every caller.
        /// </summary>
        private static Func<string, string> _getDevMessage;

        /// <summary>
        /// ApplicationLogger actual implementation of the Log
        /// </summary>
        private static ILogger _loggerImplementation;

        /// <summary>
        /// Logger has to know if we are running the release build
        /// </summary>
        /// <value>If true, won't log anything below warning level. Default false</value>
        public bool IsReleaseBuild { get; set; }

        public static void Error(string message, params object[] args)
        {
            Log(LoggerLevel.Error, message, args);
        }

        public static void Error(string message, Dictionary<string, object> args)
        {
            Log(LoggerLevel.Error, message, args);
        }

        /// <summary>
        /// exception must not be null, since its Message and StackTrace are read here. The text
        /// becomes three lines: the message, then Exception: plus the exception message, then the
        /// stack trace.
        /// </summary>
        public static void Error(Exception exception, string message, params object[] args)
        {
            var builder = new StringBuilder();

            builder.AppendLine(message);
            builder.AppendLine("Exception: " + exception.Message);
            builder.AppendLine(exception.StackTrace);

            Log(LoggerLevel.Error, exception, builder.ToString(), args);
        }

        public static void Error(Exception exception, string message, Dictionary<string, object> args)
        {
            var builder = new StringBuilder();

            builder.AppendLine(message);
            builder.AppendLine("Exception: " + exception.Message);
            builder.AppendLine(exception.StackTrace);

            Log(LoggerLevel.Error, exception, builder.ToString(), args);
        }

        /// <summary>
        /// With no format arguments, this goes through the params overload with an empty array.
        /// </summary>
        public static void Error(Exception exception)
        {
            var builder = new StringBuilder();

            builder.AppendLine("Exception: " + exception.Message);
            builder.AppendLine(exception.StackTrace);

            Log(LoggerLevel.Error, exception, builder.ToString());
        }

        /// <summary>
        /// Initializes the specified logger.
        /// </summary>
        /// <param name="logger">The logger.</param>
        /// <param name="releaseBuild">if set to <c>true</c> [release build].</param>
        public static ILogger Initialize(ILogger logger = null, bool releaseBuild = false)
        {
            // A null logger leaves the registered logger and its flag unchanged and ignores
            // releaseBuild. So Initialize() with no arguments just returns the current logger,
            // possibly null.
            if (logger != null)
            {
                _loggerImplementation = logger;
                _loggerImplementation.IsReleaseBuild = releaseBuild;
            }

            return _loggerImplementation;
        }

        public static void Log(LoggerLevel level, string message, params object[] args)
        {
            // These guards repeat in all four static Log overloads. Nothing happens before
            // initialization, and Diagnostic is the only level filtered in release builds. Debug,
            // Trace and Info share the value of Diagnostic, so they are filtered too.
            if (_loggerImplementation == null || (_loggerImplementation.IsReleaseBuild && level == LoggerLevel.Diagnostic)) return;

            _loggerImplementation.Log(level, message, args);
        }

        public static void Log(LoggerLevel level, string message, Dictionary<string, object> args)
        {
            if (_loggerImplementation == null || (_loggerImplementation.IsReleaseBuild && level == LoggerLevel.Diagnostic)) return;

            _loggerImplementation.Log(level, message, args);
        }

        public static void Log(LoggerLevel level, Exception exception, string message, params object[] args)
        {
            if (_loggerImplementation == null || (_loggerImplementation.IsReleaseBuild && level == LoggerLevel.Diagnostic)) return;

            _loggerImplementation.Log(level, exception, message, args);
        }

        public static void Log(LoggerLevel level, Exception exception, string message, Dictionary<string, object> args)
        {
            if (_loggerImplementation == null || (_loggerImplementation.IsReleaseBuild && level == LoggerLevel.Diagnostic)) return;

            _loggerImplementation.Log(level, exception, message, args);
        }

        /// <summary>
        /// Every Trace overload logs at Diagnostic, so all of them are dropped in a release build.
        /// </summary>
        public static void Trace(string message, params object[] args)
        {
            Log(LoggerLevel.Diagnostic, message, args);
        }

        /// <summary>
        /// Unlike Error and Warning, Trace passes the message unchanged and leaves the exception
        /// object for the sink to format.
        /// </summary>
        public static void Trace(Exception exception, string message, params object[] args)
        {
            Log(LoggerLevel.Diagnostic, exception, message, args);
        }

        public static void Trace(string message, Dictionary<string, object> args)
        {
            Log(LoggerLevel.Diagnostic, message, args);
        }

        public static void Warning(string message, params object[] args)
        {
            Log(LoggerLevel.Warning, message, args);
        }

        public static void Warning(string message, Dictionary<string, object> args)
        {
            Log(LoggerLevel.Warning, message, args);
        }

        /// <summary>
        /// Unlike the other exception overloads, this one forwards no args; the call binds to the
        /// params overload with an empty array.
        /// </summary>
        public static void Warning(Exception exception, string message)
        {
            StringBuilder builder = new StringBuilder();

            builder.AppendLine(message);
            builder.AppendLine("Exception: " + exception.Message);
            builder.AppendLine(exception.StackTrace);

            Log(LoggerLevel.Warning, exception, builder.ToString());
        }

        public static void Warning(Exception exception, string message, params object[] args)
        {
            StringBuilder builder = new StringBuilder();

            builder.AppendLine(message);
            builder.AppendLine("Exception: " + exception.Message);
            builder.AppendLine(exception.StackTrace);

            Log(LoggerLevel.Warning, exception, builder.ToString(), args);
        }

        public static void Trace(Exception exception, string message, Dictionary<string, object> args)
        {
            Log(LoggerLevel.Diagnostic, exception, message, args);
        }

        public static void Warning(Exception exception, string message, Dictionary<string, object> args)
        {
            var builder = new StringBuilder();

            builder.AppendLine(message);
            builder.AppendLine("Exception: " + exception.Message);
            builder.AppendLine(exception.StackTrace);

            Log(LoggerLevel.Warning, exception, builder.ToString(), args);
        }

        /// <summary>
        /// Logs the code-prefixed developer text and returns the LogMessage, whose UserMessage the
        /// caller can show. ex may be null here, because the method branches to the matching Error
        /// overload.
        /// </summary>
        public static LogMessage ErrorWithErrorCode(string errorCode, Exception ex = null)
        {
            var message = GetLogMessage(errorCode, ex);

            if (ex != null)
            {
                Error(ex, message.DeveloperMessage);
            }
            else
            {
                Error(message.DeveloperMessage);
            }

            return message;
        }

        public static LogMessage ErrorWithErrorCode(string errorCode, params object[] args)
        {
            var message = GetLogMessage(errorCode, null);

            Error(message.DeveloperMessage, args);

            return message;
        }

        /// <summary>
        /// In this dictionary variant, the named values travel beside the developer text unchanged.
        /// </summary>
        public static LogMessage ErrorWithErrorCode(string errorCode, Dictionary<string, object> args)
        {
            var message = GetLogMessage(errorCode, null);

            Error(message.DeveloperMessage, args);

            return message;
        }
        /// <summary>
        /// ex must be non-null, because Error reads ex.Message and ex.StackTrace.
        /// </summary>
        public static LogMessage ErrorWithErrorCode(string errorCode, Exception ex, params object[] args)
        {
            var message = GetLogMessage(errorCode, ex);

            Error(ex, message.DeveloperMessage, args);

            return message;
        }

        public static LogMessage ErrorWithErrorCode(string errorCode, Exception ex, Dictionary<string, object> args)
        {
            var message = GetLogMessage(errorCode, ex);

            Error(ex, message.DeveloperMessage, args);

            return message;
        }

        /// <summary>
        /// Warning counterpart of ErrorWithErrorCode. The two-argument Warning overload handles the
        /// exception case.
        /// </summary>
        public static LogMessage WarningWithErrorCode(string errorCode, Exception ex = null)
        {
            var message = GetLogMessage(errorCode, ex);

            if (ex != null)
            {
                Warning(ex, message.DeveloperMessage);
            }
            else
            {
                Warning(message.DeveloperMessage);
            }

            return message;
        }

        public static LogMessage WarningWithErrorCode(string errorCode, params object[] args)
        {
            var message = GetLogMessage(errorCode, null);

            Warning(message.DeveloperMessage, args);

            return message;
        }

        public static LogMessage WarningWithErrorCode(string errorCode, Dictionary<string, object> args)
        {
            var message = GetLogMessage(errorCode, null);

            Warning(message.DeveloperMessage, args);

            return message;
        }

        /// <summary>
        /// Example: with converters returning Timed out and Please retry for code NET01,
        /// DeveloperMessage is NET01: Timed out and UserMessage is Please retry (NET01). A
        /// converter that returns null leaves only the code with its separators.
        /// </summary>
        private static LogMessage GetLogMessage(string errorCode, Exception ex)
        {
            var devMessage = _getDevMessage != null ? _getDevMessage(errorCode) : "errorcode to developer message converter not found";
            var userMessage = _getUserMessage != null ? _getUserMessage(errorCode) : "errorcode to user message converter not found";

            devMessage = errorCode + ": " + devMessage;
            userMessage = CreateUserMessage(userMessage, errorCode);

            return new LogMessage(errorCode, devMessage, userMessage, ex);
        }
       
        /// <summary>
        /// Public. It appends a space and the code in parentheses, exactly as GetLogMessage does
        /// for the user text.
        /// </summary>
        public static string CreateUserMessage(string message, string errorCode)
        {
            return message + " (" + errorCode + ")";
        }
        public static void SetCodeToDevMessageConverter(Func<string, string> converter)
        {
            _getDevMessage = converter;
        }

        public static void SetCodeToUserMessageConverter(Func<string, string> converter)
        {
            _getUserMessage = converter;
        }

        /// <summary>
        /// The explicit ILogger members forward to the static registered logger, not to this
        /// instance. The filter reads the registered logger's IsReleaseBuild, so this instance's
        /// own IsReleaseBuild has no effect here. There is no null check, so Initialize must
        /// already have received a logger before these members are called.
        /// </summary>
        void ILogger.Log(LoggerLevel level, Exception exception, string message, Dictionary<string, object> args)
        {
            if (_loggerImplementation.IsReleaseBuild && level == LoggerLevel.Diagnostic) return;

            _loggerImplementation.Log(level, exception, message, args);
        }

        void ILogger.Log(LoggerLevel level, string message, Dictionary<string, object> args)
        {
            if (_loggerImplementation.IsReleaseBuild && level == LoggerLevel.Diagnostic) return;

            _loggerImplementation.Log(level, message, args);
        }

        void ILogger.Log(LoggerLevel level, string message)
        {
            if (_loggerImplementation.IsReleaseBuild && level == LoggerLevel.Diagnostic) return;

            _loggerImplementation.Log(level, message);
        }

        void ILogger.Log(LoggerLevel level, string message, params object[] args)
        {
            if (_loggerImplementation.IsReleaseBuild && level == LoggerLevel.Diagnostic) return;

            _loggerImplementation.Log(level, message, args);
        }

        void ILogger.Log(LoggerLevel level, Exception exception, string message, params object[] args)
        {
            if (_loggerImplementation.IsReleaseBuild && level == LoggerLevel.Diagnostic) return;

            _loggerImplementation.Log(level, exception, message, args);
        }
    }
}

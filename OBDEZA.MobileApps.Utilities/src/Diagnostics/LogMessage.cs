/*
 * Carries one coded error: its code, a developer text, a user text and an optional exception, as
 * built by Logger from an error code.
 */
using System;

namespace OBDEZA.MobileApps.Utilities.Diagnostics
{
    public class LogMessage
    {
        public string ErrorCode { get; private set; }
        public string DeveloperMessage { get; }

        /// <summary>
        /// Gets a user-friendly message describing the error.
        /// </summary>
        public string UserMessage { get; private set; }

        public Exception Exception { get; private set; }

        public LogMessage(string errorCode, string developerMessage, string userMessage, Exception ex)
        {
            ErrorCode = errorCode;
            DeveloperMessage = developerMessage;
            UserMessage = userMessage;
            Exception = ex;
        }

        /// <summary>
        /// Hands this message and its stored exception, which may be null, to a new LogException.
        /// </summary>
        public LogException ToLogException()
        {
            return new LogException(this, Exception);
        }


    }
}

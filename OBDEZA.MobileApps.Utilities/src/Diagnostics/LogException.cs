/*
 * Wraps a LogMessage in an exception. Its DeveloperMessage becomes the exception's Message, the
 * inner exception is kept, and the whole LogMessage stays readable on the exception.
 */
using System;

namespace OBDEZA.MobileApps.Utilities.Diagnostics
{
    /// <summary>
    /// A <see cref="LogMessage"/> made throwable.
    /// </summary>
    public class LogException : Exception
    {
        public LogException(LogMessage message, Exception inner)
            : base(message.DeveloperMessage, inner)
        {
            LogMessage = message;
        }

        public LogMessage LogMessage { get; }
    }
}

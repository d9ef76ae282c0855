/*
 * Holds one authentication failure as a message for the user, a technical message and two category
 * enums, and renders all four as text for logging.
 */
using System.Text;

namespace OBDEZA.MobileApps.Services.Authentication
{
    public class AuthenticationErrorInfo
    {
        /// <summary>
        /// Overwrites all four fields and returns the same instance so calls can be chained; a call
        /// without the last two arguments sets an empty technical message and
        /// TechnicalErrorType.Unknown.
        /// </summary>
        public AuthenticationErrorInfo SetError(string message, ErrorMessageType type, string technicalMessage = "", TechnicalErrorType errorType = TechnicalErrorType.Unknown)
        {
            UserMessage = message;
            TechnicalMessage = technicalMessage;
            Type = type;
            ErrorType = errorType;
            return this;
        }
        public string UserMessage { get; set; }
        public string TechnicalMessage { get; set; }

        public ErrorMessageType Type { get; set; }

        public TechnicalErrorType ErrorType { get; set; }

        /// <summary>
        /// Writes one line per field; a null message shows as nothing after its label.
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.AppendLine("User Message: " + UserMessage);
            sb.AppendLine("Technical Message: " + TechnicalMessage);
            sb.AppendLine($"Error Message Type: {Type}");
            sb.AppendLine($"Technical ErrorMessage Type: {ErrorType}");
            return sb.ToString();
        }

    }
}

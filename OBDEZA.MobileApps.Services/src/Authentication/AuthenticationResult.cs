/*
 * Carries the outcome of one authentication attempt: an account, an error, or neither when the
 * state could not be determined.
 */
namespace OBDEZA.MobileApps.Services.Authentication
{
    public class AuthenticationResult
    {
        public bool HasErrors => Error != null;

        public UserAccount UserAccount { get; set; }

        public AuthenticationErrorInfo Error { get; set; }

        /// <summary>
        /// True only when there is no error and an account is present; an empty result is neither
        /// authenticated nor in error.
        /// </summary>
        public bool IsAuthenticated
            => !HasErrors && this.UserAccount != null;

        /// <summary>
        /// Reuses an existing error object, overwriting its fields, and its ErrorType falls back to
        /// Unknown.
        /// </summary>
        public void SetError(string userMessage, ErrorMessageType messageType, string technicalMessage)
        {
            if (Error == null)
            {
                Error = new AuthenticationErrorInfo();
            }

            Error.SetError(userMessage, messageType, technicalMessage);
        }
    }
}

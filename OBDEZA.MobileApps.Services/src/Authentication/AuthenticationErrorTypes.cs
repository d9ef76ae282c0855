/*
 * Authentication error categories, with technical kinds matched by name against service error
 * keys.
 */
namespace OBDEZA.MobileApps.Services.Authentication
{
    public enum TechnicalErrorType
    {
        Unknown,
        INVALID_GRANT,
        URL_NOT_FOUND
    }
    public enum ErrorMessageType
    {
        User = 1,
        Technical = 2
    }
}

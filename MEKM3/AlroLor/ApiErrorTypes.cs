/*
 * Enumerates eleven API error kinds numbered 1 to 11, so the default value 0 matches no member.
 */
namespace AlroLor
{
    public enum ApiErrorTypes
    {
        Message = 1,
        DriverMessage,
        Warning,
        DriverWarning,
        ErrorBox,
        Error,
        DriverError,
        CriticalError,
        DriverCriticalError,
        GlobalCriticalError,
        ErrorInError
    }
}

/*
 * Carries a password-reset request's user name, language ID, reset code and new password, with
 * private setters.
 */
namespace EvvaRex
{
    public class Api2Auth_ResetPassword
    {
        public string userName { get; private set; }
        public string languageID { get; private set; }
        public string resetCode { get; private set; }

        public string newPassword { get; private set; }
    }
}

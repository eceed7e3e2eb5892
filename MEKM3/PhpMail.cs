using System;

namespace MEKM3
{
    /// <summary>
    /// E-mail helpers of the mail dialogs.
    /// </summary>
    public static class PhpMail
    {
        /// <summary>
        /// True when the text is one plain address ("name@domain"); a display name, a list or an
        /// empty text is not valid.
        /// </summary>
        public static bool IsEmailValid(string Email)
        {
            if (string.IsNullOrWhiteSpace(Email))
                return false;
            try
            {
                var addr = new System.Net.Mail.MailAddress(Email.Trim());
                return addr.Address == Email.Trim();
            }
            catch (FormatException)
            {
                return false;
            }
        }
    }
}

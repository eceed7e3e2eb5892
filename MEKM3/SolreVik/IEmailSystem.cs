namespace SolreVik
{
    /// <summary>
    /// The running mail worker (MekmWorkerMailer or MekmWorkerMailerLegacy) as the hardware
    /// manager hands it out: the sender the alarm e-mails and reports go out with.
    /// </summary>
    public interface IEmailSystem
    {
        /// <summary>The sender address (SmtpFromAddress of the mailer configuration).</summary>
        string FromMailAddressString { get; }

        /// <summary>The sender name (SmtpFromName of the mailer configuration).</summary>
        string FromMailName { get; }
    }
}

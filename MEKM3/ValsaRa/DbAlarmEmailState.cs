namespace ValsaRa
{
    /// <summary>The state of an alarm e-mail (DbAlarmEmail.State) on its way to the recipient.</summary>
    public enum DbAlarmEmailState : byte
    {
        pendingForSending = 0,
        sending = 1,
        sent_WithoutReturnReceipt = 2,
        sent_WithReturnReceipt = 3,
        read = 4,
        error = 5,
        pendingForResend = 6,
    }
}

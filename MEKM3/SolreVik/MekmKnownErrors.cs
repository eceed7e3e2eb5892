/*
 * Holds fixed user-facing texts for known errors, each as a German (De) and English (En) pair: a
 * COM port that does not exist, a COM port already opened by another program or driver, and a
 * missing activation code. Lines are separated with "\r\n".
 */
namespace SolreVik
{
    public static class MekmKnownErrors
    {
        /// <summary>
        /// Asks the user to reconnect the table reader, or else unplug it and plug it in again
        /// after a few seconds, before restarting the driver.
        /// </summary>
        public static readonly string TablereaderComPortNotFoundDe = 
              "Der angegebene Com-Port existiert nicht.\r\n"
            + "Wurde der Tischleser entfernt?\r\n"
            + "\r\n"
            + "Wenn ja, dann schließen Sie den Tischleser wieder an und versuchen Sie erneut den Treiber zu starten.\r\n"
            + "\r\n"
            + "Andernfalls ziehen Sie den Tischleser ab und stecken Sie ihn nach ein paar Sekunden wieder an.";

        /// <summary>
        /// Asks the user to close the other program or stop the other driver, then start this
        /// driver again.
        /// </summary>
        public static readonly string TablereaderComPortAlreadyOpendDe =
              "Der verwendete Com-Port ist bereits von einem anderen Programm (oder einem anderen Treiber) geöffnet.\r\n"
            + "\r\n"
            + "Schließen Sie das andere Programm oder stoppen Sie den anderen Treiber und versuchen Sie danach erneut den Treiber zu starten.";

        /// <summary>
        /// Begins with a bold tag, so it must be shown by a control that renders that markup; it
        /// ends with a contact link in parentheses.
        /// </summary>
        public static readonly string NoLicenseDe =
              "<b>Für diese Funktion wird ein spezieller Freischaltcode benötigt.</b>\r\n"
            + "\r\n"
            + "Die Mobile Easykey Software kann durch verschiedene Softwaremodule (Freischaltcodes) erweitert werden. "
            + "Zum Erwerb solcher Softwaremodule wenden Sie sich bitte an Ihren Mobile Easykey Händler oder an den Kundenhelpdesk "
            + "("
            + "mailto:helpdesk@support.example"
            + ")";

        /// <summary>
        /// The English texts keep the same wording order and line breaks as their German
        /// counterparts, so each pair lays out alike.
        /// </summary>
        public static readonly string TablereaderComPortNotFoundEn =
              "The specified COM port does not exist.\r\n"
            + "Was the table reader removed?\r\n"
            + "\r\n"
            + "If so, reconnect the table reader and try to start the driver again.\r\n"
            + "\r\n"
            + "Otherwise, remove the table reader and reconnect it after a few seconds.";

        public static readonly string TablereaderComPortAlreadyOpendEn =
              "The COM port you are using is already in use by another program (or another driver).\r\n"
            + "\r\n"
            + "Close the other program or stop the other driver and then try to start this driver again.";

        public static readonly string NoLicenseEn =
              "<b>A special activation code is required for this function.</b>\r\n"
            + "\r\n"
            + "The Mobile Easykey software can be extended by various software modules (activation codes). "
            + "To purchase such software modules, please contact your Mobile Easykey dealer or the customer helpdesk "
            + "("
            + "mailto:helpdesk@support.example"
            + ")";
    }

}

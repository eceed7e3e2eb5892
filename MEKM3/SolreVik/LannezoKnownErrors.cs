/*
 * Holds fixed user-facing error texts for a table reader whose COM port is missing or already in
 * use, and for a function that needs an activation code. Each message exists as a German (De) and
 * English (En) static readonly string, so callers pick the language by field suffix.
 */
namespace SolreVik {
	public static class LannezoKnownErrors {
		/// <summary>
		/// Verbatim string, so its line breaks and blank lines appear as written in the displayed
		/// message.
		/// </summary>
		public static readonly string TablereaderComPortNotFoundDe = @"Der angegebene Com-Port existiert nicht.
Wurde der Tischleser entfernt?

Wenn ja, dann schließen Sie den Tischleser wieder an und versuchen Sie erneut den Treiber zu starten.

Andernfalls ziehen Sie den Tischleser ab und stecken Sie ihn nach ein paar Sekunden wieder an.";

		/// <summary>
		/// For a port held open by another program or driver.
		/// </summary>
		public static readonly string TablereaderComPortAlreadyOpendDe = @"Der verwendete Com-Port ist bereits von einem anderen Programm (oder einem anderen Treiber) geöffnet.

Schließen Sie das andere Programm oder stoppen Sie den anderen Treiber und versuchen Sie danach erneut den Treiber zu starten.";

		/// <summary>
		/// The leading bold tag needs a view that renders markup; plain text would show it
		/// literally.
		/// </summary>
		public static readonly string NoLicenseDe = @"<b>Für diese Funktion wird ein spezieller Freischaltcode benötigt.</b>

Die Mobile Easykey Software kann durch verschiedene Softwaremodule (Freischaltcodes) erweitert werden. Zum Erwerb solcher Softwaremodule wenden Sie sich bitte an Ihren Mobile Easykey Händler oder an den Kundenhelpdesk (mailto:helpdesk@support.example)";

		/// <summary>
		/// English counterpart of TablereaderComPortNotFoundDe.
		/// </summary>
		public static readonly string TablereaderComPortNotFoundEn = @"The specified COM port does not exist.
Was the table reader removed?

If so, reconnect the table reader and try to start the driver again.

Otherwise, remove the table reader and reconnect it after a few seconds.";

		/// <summary>
		/// English counterpart of TablereaderComPortAlreadyOpendDe.
		/// </summary>
		public static readonly string TablereaderComPortAlreadyOpendEn = @"The COM port you are using is already in use by another program (or another driver).

Close the other program or stop the other driver and then try to start this driver again.";

		/// <summary>
		/// Carries the same bold markup as NoLicenseDe.
		/// </summary>
		public static readonly string NoLicenseEn = @"<b>A special activation code is required for this function.</b>

The Mobile Easykey software can be extended by various software modules (activation codes). To purchase such software modules, please contact your Mobile Easykey dealer or the customer helpdesk (mailto:helpdesk@support.example)";

	}
}

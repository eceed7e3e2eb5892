using System;

namespace IxleRia.RwDataGridView
{
	/// <summary>
	/// Byte-backed. The order sets the numeric values, so new members go at the end.
	/// </summary>
	public enum XViewTypes : Byte
	{
		AllowAll,			// feld wird angezeigt 
		AllowNothing,		// einfach ignorieren
		AllowIDOnly,		// nur eigener Kunde/role darf eigene dinge ändern
		ServiceMode,		// nur der xMASTER darf ändern
		ServiceModeID,		// nur der xMASTER und der besagte Kunde darf ändern...
	};

}

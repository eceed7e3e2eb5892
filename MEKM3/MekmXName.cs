/*
 * Exposes two static change events, XUsersChanged and XAdminsChanged; each is raised with a null
 * sender and empty arguments by its On… method.
 */
using System;

namespace MEKM3
{
	public static class MekmXName
	{
		public static event EventHandler XUsersChanged;

		public static void OnXUsersChanged()
		{
			if (XUsersChanged != null)
				XUsersChanged(null, EventArgs.Empty);
		}

		public static event EventHandler XAdminsChanged;

		public static void OnXAdminsChanged()
		{
			if (XAdminsChanged != null)
				XAdminsChanged(null, EventArgs.Empty);
		}
	}
}

/*
 * Keeps a static set of tab pages and makes their icons blink: each change of Blink flips every
 * registered page's ImageKey between a base key and that key with "Blink" appended.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IxleRia.SolreLin
{
	public static class RwTabPageBlink 
	{
		private static Dictionary<TabPage, bool> tabPages = new Dictionary<TabPage, bool>();

		private static bool blink = true;

		public static void AddTabPage(TabPage tabPage)
		{
			tabPages[tabPage] = true;
		}

		public static void RemoveTabPage(TabPage tabPage)
		{
			try
			{
				if (tabPages.ContainsKey(tabPage))
					tabPages.Remove(tabPage);
			}
			catch { }
		}

		public static bool Blink 
		{
			get
			{
				return blink;
			}
			set
			{
				// Setting the same value does nothing; e.g. "Mail" becomes "MailBlink" and turns
				// back on the next change. Registered pages stay referenced until RemoveTabPage is
				// called.
				if (blink == value) return;
				blink = value;
				foreach (TabPage tabPage in tabPages.Keys)
				{
					// each toggle from normal -> message and from message -> normal
					if (tabPage.ImageKey.Length > "Blink".Length && tabPage.ImageKey.EndsWith("Blink"))
						tabPage.ImageKey = tabPage.ImageKey.Substring(0, tabPage.ImageKey.Length - "Blink".Length);
					else
						tabPage.ImageKey = tabPage.ImageKey + "Blink";
				}
			}
		}

	}
}

/*
 * Holds a read-only description of a module class, built either from values passed in directly or
 * from a DataSetDsys.ModulClassesRow. The row constructor copies the ID, name and description and
 * turns the icon into a string. It passes the packed integer default date and the caller's
 * language to FormatDefaultexpirationdate, which turns it into a readable "Today + N unit" text.
 */
using System.Text;
using ValsaRa;
using MEKM3;

namespace EvvaRex
{
	public class SettingsModulclass
	{
		public readonly System.Guid id;
		public readonly string name;
		public readonly string icon;
		public readonly string description;
		public readonly string defaultexpirationdate;

		public SettingsModulclass(System.Guid Id, string Name, string Icon, string Description, string Defaultexpirationdate)
		{
			id = Id;
			name = Name;
			icon = Icon;
			description = Description;
			defaultexpirationdate = Defaultexpirationdate;
		}

		public SettingsModulclass(DataSetDsys.ModulClassesRow row, string language)
		{
			id = row.ID;
			name = row.Name;
			// Icon is stored as text through ToString, whatever type the row column has, so
			// consumers always get a string here.
			icon = row.Icon.ToString();
			description = row.Description;
			defaultexpirationdate = FormatDefaultexpirationdate(row.DefaultDate, language);
		}

		/// <summary>
		/// The low 16 bits of DefaultDate give the count and bits 16 to 19 give the unit: 0x10000
		/// is days, 0x20000 is months, and any other value, including 0, falls to years. Bits above
		/// 19 are ignored by both masks. A language starting with "de", in any letter case, gives
		/// German words and anything else gives English. The singular form is used only when the
		/// count is exactly 1. Example: 0x20003 with "de-AT" gives "Heute + 3 Monate", and 0x00001
		/// with "en" gives "Today + 1 year". language must not be null, because ToLowerInvariant is
		/// called on it.
		/// </summary>
		private string FormatDefaultexpirationdate(int DefaultDate, string language)
		{
			StringBuilder b = new StringBuilder();
			if (language.ToLowerInvariant().StartsWith("de"))
			{
				// german
				b?.Append("Heute + ");
			}
			else
			{
				// default english
				b?.Append("Today + ");
			}
			int v = DefaultDate & 0xFFFF;
			b?.Append(v.ToString());
			b?.Append(" ");
			switch (DefaultDate & 0xF0000)
			{
				case 0x10000:
					// days
					if (language.ToLowerInvariant().StartsWith("de"))
					{
						// german
						if (v == 1)
						{
							b?.Append("Tag");
						}
						else
						{
							b?.Append("Tage");
						}
					}
					else
					{
						// default english
						if (v == 1)
						{
							b?.Append("day");
						}
						else
						{
							b?.Append("days");
						}
					}
					break;
				case 0x20000:
					// months
					if (language.ToLowerInvariant().StartsWith("de"))
					{
						// german
						if (v == 1)
						{
							b?.Append("Monat");
						}
						else
						{
							b?.Append("Monate");
						}
					}
					else
					{
						// default english
						if (v == 1)
						{
							b?.Append("month");
						}
						else
						{
							b?.Append("months");
						}
					}
					break;
				default:
					// years
					if (language.ToLowerInvariant().StartsWith("de"))
					{
						// german
						if (v == 1)
						{
							b?.Append("Jahr");
						}
						else
						{
							b?.Append("Jahre");
						}
					}
					else
					{
						// default english
						if (v == 1)
						{
							b?.Append("year");
						}
						else
						{
							b?.Append("years");
						}
					}
					break;
			}
			return b.ToString();
		}
	}
}

/*
 * Describes one editable data field for API clients: its id, display name, value type, length
 * limit, optional list of allowed values and a help note. The note is German when the language
 * starts with "de" and English otherwise. The constructor first copies the given values and builds
 * the selection list. It then picks type, limit, list and note by the lower-cased id. Ids it does
 * not know fall back to the MaxLength of the matching column in the given table.
 */
using System;
using System.Data;
using System.Text;
using ValsaRa;
using static ValsaRa.DataSetDsys;
using MEKM3;

namespace EvvaRex
{
	public class DataField
	{
		/// <summary>
		/// no leaves both id flags false, id sets only isIdField, and id_CaseSensitive sets
		/// isIdField and isIdFieldCaseSensitive.
		/// </summary>
		public enum Api2IdFieldTypes
		{
			no,
			id,
			id_CaseSensitive
		}

		internal readonly int pos;

		public readonly string id;

		public readonly string name;

		/// <summary>
		/// Stays "string" unless the id switch names another type, such as "int64", "boolean",
		/// "guid" or the localized "int or string".
		/// </summary>
		public readonly string type = "string";

		public readonly bool isIdField;

		public readonly bool isIdFieldCaseSensitive;

		/// <summary>
		/// -1 marks fields whose length is not limited by characters, such as booleans, numbers and
		/// enum names. The column fallback can also give -1, which DataColumn reports for columns
		/// without a limit.
		/// </summary>
		public readonly int maxLenght = 40;

		public readonly string[] selectionList;

		public string value;

		public readonly string note;

		public DataField()
		{
		}

		/// <summary>
		/// language must be non-null for the ids whose note is localized. table is read only for
		/// ids that reach the default case.
		/// </summary>
		public DataField(string language, DataTable table, int pos, string value, string id, string name, Api2IdFieldTypes isIdField, string list = null)
		{
			this.pos = pos;
			this.id = id;
			this.name = name;
			switch (isIdField)
			{
			case Api2IdFieldTypes.id:
				this.isIdField = true;
				break;
			case Api2IdFieldTypes.id_CaseSensitive:
				this.isIdField = true;
				isIdFieldCaseSensitive = true;
				break;
			}
			// A blank list, or one whose first line is just "+", gives no selection list.
			// Otherwise each line becomes one entry, whether lines end in CRLF or LF, so "a\r\nb"
			// gives {"a", "b"}.
			if (string.IsNullOrWhiteSpace(list) || list.StartsWith("+\n") || list.StartsWith("+\r\n"))
			{
				selectionList = null;
			}
			else
			{
				selectionList = list.Replace("\r\n", "\n").Split('\n');
			}
			this.value = value;
			// Matching ignores case. Several cases below replace the selection list built above
			// with their own fixed or enum-derived list.
			switch (id.ToLowerInvariant())
			{
			case "firstname":
			{
				maxLenght = 40;
				if (language.ToLowerInvariant().StartsWith("de"))
				{
					note = "Entspricht dem firstName bei 'GET users'";
				}
				else
				{
					note = "Corresponds to the firstName for 'GET users'";
				}
				break;
			}
			case "lastname":
			{
				maxLenght = 40;
				if (language.ToLowerInvariant().StartsWith("de"))
				{
					note = "Entspricht dem lastName bei 'GET users'";
				}
				else
				{
					note = "Corresponds to the lastName for 'GET users'";
				}
				break;
			}
			case "idnumber":
				maxLenght = 20;
				break;
			case "pknumber":
				maxLenght = 20;
				break;
			case "transponder":
			{
				maxLenght = -1;
				if (language.ToLowerInvariant().StartsWith("de"))
				{
					type = "int64";
					note = "Entspricht der transponderId bei 'GET users', nur wird die ID hier in hex angegeben. Zum Schreiben kann die TransponderId als Dezimalzahl oder, mit vorangestelltem '0X', als Hexadezimalzahl angegeben werden. Achtung! Wird einem Benutzer ein Transponder zugeordnet, der bereits einem anderen Benutzer zugeordnet ist, wird er dadurch diesem anderen Benutzer entzogen.";
				}
				else
				{
					type = "int64";
					note = "Corresponds to the transponderId for 'GET users', only the ID is given here in hex. To write, the TransponderId may be specified as a decimal number or, preceded by '0X', as a hexadecimal number.. Attention! If a transponder is assigned to a user and that transponder is already assigned to a another user, it is removed from that other user.";
				}
				break;
			}
			case "isstateuser":
			case "isstatelocked":
			case "isstatemaster":
			case "isstaterepair":
			{
				maxLenght = -1;
				if (language.ToLowerInvariant().StartsWith("de"))
				{
					type = "boolean";
					note = "Entspricht dem jeweiligen status bei 'GET users'. Erlaubte Werte sind 'true', 'false', '1' oder '0'.";
				}
				else
				{
					type = "boolean";
					note = "Corresponds to the respective status of 'GET users'. Allowed values are 'true', 'false', '1' or '0'.";
				}
				// Boolean fields get a fixed list of the four accepted spellings, whatever list
				// was passed in.
				selectionList = new string[4] { "true", "false", "1", "0" };
				break;
			}
			case "language":
			{
				maxLenght = -1;
				StringBuilder stringBuilder = new StringBuilder();
				// Appends each non-blank configured language name, trimmed and quoted with a
				// leading space. For names "A", "" and " B " the note ends in " 'A' 'B'".
				for (int i = 0; i < MekmDatabaseSettings.DatabaseSettins.Language.LanguageNames.Length; i++)
				{
					if (!string.IsNullOrWhiteSpace(MekmDatabaseSettings.DatabaseSettins.Language.LanguageNames[i]))
					{
						stringBuilder.Append(" '" + MekmDatabaseSettings.DatabaseSettins.Language.LanguageNames[i].Trim() + "'");
					}
				}
				if (language.ToLowerInvariant().StartsWith("de"))
				{
					type = "int oder string";
					note = "langueageNr von 'departurecontrol/languages' oder einer dieser Texte:" + stringBuilder.ToString();
				}
				else
				{
					type = "int or string";
					note = "langueageNr from 'departurecontrol/languages' or one of these strings:" + stringBuilder.ToString();
				}
				break;
			}
			case "disconnected":
			case "locked":
			case "vdimode":
				type = "boolean";
				maxLenght = -1;
				selectionList = new string[4] { "true", "false", "1", "0" };
				break;
			case "loadsensormac":
				if (language.ToLowerInvariant().StartsWith("de"))
				{
					note = "Die MAC-Adresse des Beladungssensors im Format 'XX:XX:XX:XX:XX:XX'. Um 'keinen' Beladungssensor zuzuweisen verwenden Sie einen Leerstring oder '00:00:00:00:00:00'";
				}
				else
				{
					note = "The MAC address of the load sensor in the format 'XX:XX:XX:XX:XX:XX:XX'. To assign 'no' load sensor, use an empty string or '00:00:00:00:00:00'";
				}
				maxLenght = 17;
				break;
			case "loadsensorfork":
				maxLenght = -1;
				// The allowed values are the member names of the enum, so a client writes the name
				// rather than the number.
				selectionList = Enum.GetNames(typeof(ModuleSettings.Api2LoadSensorTypes));
				break;
			case "modultype":
				maxLenght = -1;
				selectionList = Enum.GetNames(typeof(ModuleSettings.Api2Modultypes));
				break;
			case "drivetype":
				selectionList = Enum.GetNames(typeof(ModuleSettings.Api2DriveTypes));
				maxLenght = -1;
				break;
			case "moduleprofile":
			case "crashprofile":
			case "financeprofile":
			case "servicepartner":
			case "shiftmodel":
			case "modulclass":
			case "kpiprofile":
			case "departurecontrol":
				type = "guid";
				if (language.ToLowerInvariant().StartsWith("de"))
				{
					note = "Die Guid des entsprechenden Elements, z.B. '7C423F79-E040-40B9-8B98-DD5623E89038'. Um 'kein' Element zuzuordnen, verwenden Sie einen Leerstring oder '00000000-0000-0000-0000-000000000000'";
				}
				else
				{
					note = "The guid of the corresponding element e.g. '7C423F79-E040-40B9-8B98-DD5623E89038'. To assign 'no' element, use an empty string or '00000000-0000-0000-0000-000000000000'";
				}
				// 36 is the length of a Guid in its hyphenated form, as in the example within the
				// note.
				maxLenght = 36;
				break;
			default:
			{
				// Ids of two or three characters starting with "b" or "B" take their limit from
				// the column named "U" plus the rest of the id, so "b12" reads column "U12". Every
				// other id reads its own column, which must exist in table.
				int num = ((id.Length == 2 || id.Length == 3) && id.ToLowerInvariant().StartsWith("b")) ? table.Columns["U" + id.Substring(1)].MaxLength : table.Columns[id].MaxLength;
				// Very large column limits are reported as 500 instead, so a column with MaxLength
				// 4000 yields 500.
				if (num >= 2700)
				{
					num = 500;
				}
				maxLenght = num;
				break;
			}
			}
		}
	}
}

/*
 * Manages the set of licence codes that unlock software modules and answers whether each feature
 * may be used. The constructor builds the state in a fixed order: it moves codes from an older
 * file location, reads the persisted XML key table, parses each key into a MekmAutoSum, absorbs
 * any dropped *.mekmkey files, and finally loads the '|'-separated codes passed in from the
 * database. Local codes live in one dictionary and are mirrored to disk. Database codes live in a
 * second dictionary kept only in memory. Every feature property funnels into SoftwareModulValid,
 * which tries the module's own codes, then the demo, Wartungsvertrag and reseller umbrella codes,
 * before reporting expired or invalid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;
using MekmTranslator;

namespace MEKM3
{
	public class MekmAutoSums : MekmTranslator.TransObject
	{
		/// <summary>
		/// Set once by the constructor; within this class only ValidHardwareConnections reads it,
		/// granting every hardware connection when it is false.
		/// </summary>
		public readonly bool IsDatabaseOpen;
		/// <summary>
		/// In-memory copy of the key table stored in SoftwareModulesFilename; each add or remove on
		/// it below is followed by WriteAndGrantSoftwaremodules so the file stays in step.
		/// </summary>
		private DataSetSoftwareModules.SoftwareModulKeysDataTable SoftwareModulKeys;

		#region "Translation"
		/// <summary>
		/// Registers both message texts up front so they exist in the language table before either
		/// dialog is shown.
		/// </summary>
		public static void PreTranslate()
		{
			Translate("ReadCodeError", "Fehler beim Lesen der Freischaltcodes!\nBitte geben Sie die Freischaltcodes erneut ein.");
			Translate("LicenseRunOut", "Die Lizenz für das Modul '{0}'\nist inzwischen abgelaufen!");

		}


		/// <summary>
		/// Looks up a text under a key made from the MekmSoftwareModulesObject type name, "\@" and
		/// Name, passing the German Text along with the key.
		/// </summary>
		public static string Translate(string Name, string Text)
		{
			return MekmLanguages.Translate(typeof(MekmSoftwareModulesObject).ToString() + "\\@" + Name, Text);
		}
		#endregion

		#region "public members"
		public static bool IsService = false;
		/// <summary>
		/// Starts as true, so a module unlocked only through a reseller code yields
		/// invalid_reseller until other code sets this to false.
		/// </summary>
		public static bool IsResellerInactive = true;

		public enum SoftwareModulValidTypes
		{
			invalid = 0x1,
			expired = 0x2,
			valid = 0x3,
			valid_demo = 0x4,
			valid_reseller = 0x5,
			invalid_reseller = 0x6,
			valid_wartungsvertrag = 0x7,
		}

		public class SoftwareModulState
		{
			public readonly SoftwareModulValidTypes ValidType;
			public SoftwareModulState(SoftwareModulValidTypes ValidType) { this.ValidType = ValidType; }

			/// <summary>
			/// Collapses the seven states to a yes/no: valid, valid_demo, valid_reseller and
			/// valid_wartungsvertrag are usable; invalid, expired and invalid_reseller are not.
			/// </summary>
			public bool Valid
			{
				get
				{
					switch (ValidType)
					{
						case SoftwareModulValidTypes.invalid:
							return false;
						case SoftwareModulValidTypes.expired:
							return false;
						case SoftwareModulValidTypes.valid:
							return true;
						case SoftwareModulValidTypes.valid_demo:
							return true;
						case SoftwareModulValidTypes.valid_reseller:
							return true;
						case SoftwareModulValidTypes.invalid_reseller:
							return false;
						case SoftwareModulValidTypes.valid_wartungsvertrag:
							return true;
					}
					// Reached only for a value outside the declared members, which is then treated
					// as not usable.
					return false;
				}
			}
		}
		/// <summary>
		/// Floor for SoftwareModulValidUntil; it is returned unchanged when no code applies to the
		/// requested module.
		/// </summary>
		private static readonly DateTime NullDate = new DateTime(2000, 1, 1);
		#endregion


		#region "public Structure"
		/// <summary>
		/// Passes an empty database string, which splits into one empty entry;
		/// LoadDatabaseSoftwareModules skips any entry whose parsing throws.
		/// </summary>
		public MekmAutoSums() : this("", false) { }

		/// <summary>
		/// Codes from the local key file and dropped key files, keyed by KeyCode so the same code
		/// is held only once.
		/// </summary>
		Dictionary<string, MekmAutoSum> localSoftwareModules = new Dictionary<string, MekmAutoSum>();
		/// <summary>
		/// Codes supplied from the database; never written to the local key file.
		/// </summary>
		Dictionary<string, MekmAutoSum> databaseSoftwareModules = new Dictionary<string, MekmAutoSum>();
		
		/// <param name="CodesFromDatabase">mit | getrennt</param>
		public MekmAutoSums(string CodesFromDatabase, bool DatabaseOpen)
		{
			// Stored before any loading so the value is fixed for the life of the instance.
			IsDatabaseOpen = DatabaseOpen;

			localSoftwareModules.Clear();


			SoftwareModulKeys = new DataSetSoftwareModules.SoftwareModulKeysDataTable();
			// Holds codes read from the old file location until they can be merged into
			// SoftwareModulKeys further down.
			DataSetSoftwareModules.SoftwareModulKeysDataTable Keys2 = new DataSetSoftwareModules.SoftwareModulKeysDataTable();

			#region "SoftwareModules laden"

			#region "alte Freischaltcodes verschieben"
			// The two paths differ only when the executable is one of the service names, because
			// otherwise both are built from the same GetCommonApplicationFolder() call.
			if (SoftwareModulesFilename != OldSoftwareModulesFilename && File.Exists(OldSoftwareModulesFilename))
			{
				if (!File.Exists(SoftwareModulesFilename))
				{
					try
					{
						// With no file at the new location the old file is simply moved; if the
						// copy throws, the delete is skipped and the old file remains.
						File.Copy(OldSoftwareModulesFilename, SoftwareModulesFilename);
						File.Delete(OldSoftwareModulesFilename);
					}
					catch { }
				}
				else
				{
					try
					{
						FileInfo fi = new FileInfo(OldSoftwareModulesFilename);
						// Files of two bytes or less are not read, so a near-empty file leaves the
						// table empty instead of failing in ReadXml.
						if (fi.Length > 2)
							Keys2.ReadXml(OldSoftwareModulesFilename);
					}
					catch { }
					SoftwareModulKeys.Clear();
				}
			}
			#endregion


			if (File.Exists(SoftwareModulesFilename))
			{
				try
				{
					FileInfo fi = new FileInfo(SoftwareModulesFilename);
					if (fi.Length > 2)
						SoftwareModulKeys.ReadXml(SoftwareModulesFilename);

					#region "Keys2 auslesen/einlesen"
					try
					{
						// Adds only keys not already present, saves the merged table and removes
						// the old file so the merge runs once; errors here leave the old file for
						// the next start.
						if (Keys2.Count > 0)
						{
							foreach (DataSetSoftwareModules.SoftwareModulKeysRow r in Keys2.Rows)
							{
								if (SoftwareModulKeys.FindBySoftwareModulKey(r.SoftwareModulKey) == null)
								{
									SoftwareModulKeys.AddSoftwareModulKeysRow(r.SoftwareModulKey);
								}
							}
							WriteAndGrantSoftwaremodules();
							File.Delete(OldSoftwareModulesFilename);
						}
					}
					catch { }
					#endregion
				}
				catch (DirectoryNotFoundException)
				{
					// The key directory is created so a later WriteAndGrantSoftwaremodules call
					// has somewhere to write.
					Directory.CreateDirectory(Path.GetDirectoryName(SoftwareModulesFilename));
				}
				catch (FileNotFoundException)
				{
				}
				catch (ConstraintException ex)
				{
					// After the user is told, the unreadable file is deleted so the same error
					// does not repeat at every start; the user must re-enter the codes.
					frmErrorBox.ShowDialog(null, ErrorNums.SwCodeReadError, "Mobile Easykey Manager", Translate("ReadCodeError", "Fehler beim Lesen der Freischaltcodes!\nBitte geben Sie die Freischaltcodes erneut ein.") + "\n\n" + MekmTools.GetExceptionMessage(ex, "\n"), ex);
					try
					{
						File.Delete(SoftwareModulesFilename);
					}
					catch { }
				}
				catch (Exception ex)
				{
					frmErrorBox.ShowDialog(null, ErrorNums.SwCodeReadError, "Mobile Easykey Manager", Translate("ReadCodeError", "Fehler beim Lesen der Freischaltcodes!\nBitte geben Sie die Freischaltcodes erneut ein.") + "\n\n" + MekmTools.GetExceptionMessage(ex, "\n"), ex);
					try
					{
						File.Delete(SoftwareModulesFilename);
					}
					catch { }
				}
			}
			#endregion


			// Keys whose parsing raises AutoSumException are dropped, and so are codes for modules
			// not in InstalledModulesList; a repeated KeyCode overwrites the earlier entry.
			foreach (DataSetSoftwareModules.SoftwareModulKeysRow r in SoftwareModulKeys.Rows)
			{
				try
				{
					MekmAutoSum AutoSum = new MekmAutoSum(r.SoftwareModulKey);
					if (MekmAutoSum.InstalledModulesList.Contains(AutoSum.SoftwareModul))
						localSoftwareModules[AutoSum.KeyCode] = AutoSum;
				}
				catch (AutoSumException)
				{
				}
			}

			#region "neue Softwaremodule laden"
			// Each line of a dropped *.mekmkey file goes through AddSoftwareModul, which also
			// stores accepted codes in the persisted key table.
			if (Directory.Exists(SoftwareModulesDirectory))
			{
				foreach (string fileName in Directory.GetFiles(SoftwareModulesDirectory, "*.mekmkey", SearchOption.TopDirectoryOnly))
				{
					using (StreamReader sr = new StreamReader(fileName))
					{
						string SoftwareModulKey;
						while ((SoftwareModulKey = sr.ReadLine()) != null)
						{
							AddSoftwareModul(SoftwareModulKey);
						}
					}
					// Renaming to .bak stops the file being imported again on the next start; an
					// older .bak is deleted first so the move can succeed.
					try
					{
						if (File.Exists(fileName + ".bak"))
							File.Delete(fileName + ".bak");
						File.Move(fileName, fileName + ".bak");
					}
					catch
					{
						// When the plain .bak name cannot be used, names .bak1 to .bak99 are tried
						// in turn and the first successful move stops the loop.
						for (int i = 1; i < 100; i++)
						{
							try
							{
								string FN = fileName + ".bak" + i.ToString();
								if (File.Exists(FN))
									File.Delete(FN);
								File.Move(fileName, FN);
								break;
							}
							catch { }
						}
					}

				}
			}
			#endregion


			// Runs last, after all local codes are loaded; database codes then sit beside them.
			LoadDatabaseSoftwareModules(CodesFromDatabase.Split('|'));
		}
		/// <summary>
		/// Writes the whole key table and, only when the file did not exist before the write, adds
		/// a Modify rule for the built-in Users group; any failure in setting the rule is ignored.
		/// </summary>
		private void WriteAndGrantSoftwaremodules()
		{
			bool FileExists = File.Exists(SoftwareModulesFilename);
			SoftwareModulKeys.WriteXml(SoftwareModulesFilename);

			if (!FileExists)
			{
				try
				{
					// Set a new access control entry for the file.   
					DirectoryInfo fi = new DirectoryInfo(SoftwareModulesFilename);
					DirectorySecurity fs = fi.GetAccessControl();
					// Add the FileSystemAccessRule to the security settings. 
					fs.AddAccessRule(new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null), FileSystemRights.Modify, InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit, PropagationFlags.NoPropagateInherit, AccessControlType.Allow));
					// Set the new access settings.  
					fi.SetAccessControl(fs);
				}
				catch { }
			}
		}

		/// <summary>
		/// Joins the database codes with '|' and trims the trailing separator, e.g. codes A and B
		/// give "A|B"; with no codes the result is an empty string.
		/// </summary>
		public string DatabaseCodes
		{
			get
			{
				StringBuilder sb = new StringBuilder();
				foreach (KeyValuePair<string, MekmAutoSum> p in databaseSoftwareModules)
				{
					sb.Append(p.Value.KeyCode + "|");
				}
				return sb.ToString().TrimEnd('|');
			}
		}

		/// <summary>
		/// Lists local codes first and then database codes, both separated by '|'; a code held in
		/// both dictionaries appears twice.
		/// </summary>
		public string RunningCodes
		{
			get
			{
				StringBuilder sb = new StringBuilder();
				foreach (KeyValuePair<string, MekmAutoSum> p in localSoftwareModules)
				{
					sb.Append(p.Value.KeyCode + "|");
				}
				foreach (KeyValuePair<string, MekmAutoSum> p in databaseSoftwareModules)
				{
					sb.Append(p.Value.KeyCode + "|");
				}
				return sb.ToString().TrimEnd('|');
			}
		}

		/// <summary>
		/// Parses a '|'-separated string without filtering by installed modules; entries that throw
		/// are skipped and the first occurrence of a KeyCode wins, so "X|X|bad" yields one entry
		/// for X.
		/// </summary>
		public static Dictionary<string, MekmAutoSum> GetAutoSumArray(string codes)
		{
			Dictionary<string, MekmAutoSum> DbAutoSum = new Dictionary<string, MekmAutoSum>();
			var k = codes.Split('|');
			foreach (string s in k)
			{
				MekmAutoSum AutoSum;
				try { AutoSum = new MekmAutoSum(s); }
				catch { continue; }
				if (!DbAutoSum.ContainsKey(AutoSum.KeyCode))
					DbAutoSum.Add(AutoSum.KeyCode, AutoSum);
			}
			return DbAutoSum;
		}
		/// <summary>
		/// lädt die Freischaltcodes aus der Datenbank, diese werden zusätzlich zu den lokalen geprüft.
		/// Die lokalen Codes tabu
		/// </summary>
		/// <param name="codes">Codes getrennt mit |</param>
		private void LoadDatabaseSoftwareModules(string[] codes)
		{
			// Replaces the previous database codes rather than merging with them.
			databaseSoftwareModules.Clear();

			foreach (string s in codes)
			{
				MekmAutoSum AutoSum;
				try { AutoSum = new MekmAutoSum(s); }
				catch { continue; }
				// Only codes for modules in InstalledModulesList are kept, the same filter the
				// local codes get.
				if (MekmAutoSum.InstalledModulesList.Contains(AutoSum.SoftwareModul))
					databaseSoftwareModules[AutoSum.KeyCode] = AutoSum;
			}
		}

		public void ClearDatabaseSoftwareModules()
		{
			databaseSoftwareModules.Clear();
		}
		#endregion

		public IEnumerable<MekmAutoSum> LocalSoftwareModules { get { return localSoftwareModules.Values; } }
		public IEnumerable<MekmAutoSum> DatabaseSoftwareModules { get { return databaseSoftwareModules.Values; } }

		#region "Add"
		/// <summary>
		/// Stores the code in the persisted key table even if it is already loaded, then returns
		/// false when the KeyCode was already in memory and true when it was newly added.
		/// </summary>
		public bool AddLocalSoftwareModul(MekmAutoSum AutoSum)
		{
			// The directory must exist before WriteAndGrantSoftwaremodules writes the key file
			// into it.
			if (!Directory.Exists(SoftwareModulesDirectory))
				Directory.CreateDirectory(SoftwareModulesDirectory);

			if (SoftwareModulKeys.FindBySoftwareModulKey(AutoSum.KeyCode) == null)
			{
				SoftwareModulKeys.AddSoftwareModulKeysRow(AutoSum.KeyCode);
				WriteAndGrantSoftwaremodules();
			}
			if (localSoftwareModules.ContainsKey(AutoSum.KeyCode))
				return false;

			localSoftwareModules.Add(AutoSum.KeyCode, AutoSum);
			return true;
		}

		/// <summary>
		/// Adds only to memory, with no installed-module filter and nothing written to disk;
		/// returns false for a KeyCode already present.
		/// </summary>
		public bool AddDatabaseSoftwareModul(MekmAutoSum AutoSum)
		{
			if (databaseSoftwareModules.ContainsKey(AutoSum.KeyCode))
				return false;

			databaseSoftwareModules.Add(AutoSum.KeyCode, AutoSum);
			return true;
		}

		public bool LocalSoftwareModulExists(MekmAutoSum AutoSum)
		{
			return (localSoftwareModules.ContainsKey(AutoSum.KeyCode));
		}

		public bool DatabaseSoftwareModulExists(MekmAutoSum AutoSum)
		{
			return (databaseSoftwareModules.ContainsKey(AutoSum.KeyCode));
		}
		#endregion

		/// <summary>
		/// Silently ignores keys that fail to parse or belong to modules that are not installed;
		/// everything else goes through AddLocalSoftwareModul and is persisted.
		/// </summary>
		public void AddSoftwareModul(string key)
		{
			MekmAutoSum AutoSum;
			try
			{
				AutoSum = new MekmAutoSum(key);
			}
			catch (AutoSumException)
			{
				return;
			}

			if (MekmAutoSum.InstalledModulesList.Contains(AutoSum.SoftwareModul))
				AddLocalSoftwareModul(AutoSum);
		}

		#region "Remove"
		/// <summary>
		/// Looks up by KeyCode, drops the matching row from the key table, rewrites the file and
		/// returns the removed entry; returns null when the code is not loaded locally.
		/// </summary>
		public MekmAutoSum RemoveLocalSoftwareModul(string SoftwareModulKey)
		{
			MekmAutoSum ret = null;
			if (localSoftwareModules.ContainsKey(SoftwareModulKey))
			{
				ret = localSoftwareModules[SoftwareModulKey];
				DataSetSoftwareModules.SoftwareModulKeysRow r = SoftwareModulKeys.FindBySoftwareModulKey(ret.KeyCode);
				if (r != null)
				{
					SoftwareModulKeys.RemoveSoftwareModulKeysRow(r);
					WriteAndGrantSoftwaremodules();
				}
				localSoftwareModules.Remove(SoftwareModulKey);
			}
			return ret;
		}

		/// <summary>
		/// Removes from memory only and returns the removed entry, or null when the code is absent.
		/// </summary>
		public MekmAutoSum RemoveDatabaseSoftwareModul(string SoftwareModulKey)
		{
			MekmAutoSum ret = null;
			if (databaseSoftwareModules.ContainsKey(SoftwareModulKey))
			{
				ret = databaseSoftwareModules[SoftwareModulKey];
				databaseSoftwareModules.Remove(SoftwareModulKey);
			}
			return ret;
		}
		#endregion


		#region "Pfad"
		/// <summary>
		/// Chooses the folder from the running executable's name, compared without regard to case,
		/// and always ends the path with a backslash.
		/// </summary>
		private string SoftwareModulesDirectory
		{
			get
			{
				string exeName = Path.GetFileNameWithoutExtension(Application.ExecutablePath);
				string Directory;
				if (exeName.ToLowerInvariant() == "mekmservice" || exeName.ToLowerInvariant() == "mekmserviceconfig")
					Directory = Branding.GetCommonApplicationFolder(Branding.MEKM_Key);
				else
					Directory = Branding.GetCommonApplicationFolder();

				return Directory + "\\";
			}
		}

		/// <summary>
		/// Der Pfad für die seit V2.1.1.60 verwendeten SoftwareModule
		/// </summary>
		private string SoftwareModulesFilename
		{
			get { return SoftwareModulesDirectory + "SoftwareModules.xml"; }
		}

		/// <summary>
		/// Der Pfad für die vor MEKM V2.1.1.60 verwendeten SoftwareModule
		/// </summary>
		private string OldSoftwareModulesFilename
		{
			// Always built from GetCommonApplicationFolder() without a key, whichever executable
			// is running.
			get { return Branding.GetCommonApplicationFolder() + "\\" + "SoftwareModules.xml"; }
		}
		#endregion


		#region "Prüfung"
		/// <summary>
		/// Turns the module state into a yes/no; only the expired case also shows a message box
		/// naming the module, using owner as the dialog parent.
		/// </summary>
		public bool TestAutoSum(IWin32Window owner, MekmSoftwareModules SoftwareModul)
		{
			switch (SoftwareModulValid(SoftwareModul).ValidType)
			{
				case SoftwareModulValidTypes.invalid:
					return false;

				case SoftwareModulValidTypes.expired:
					{
						MessageBox.Show(owner, string.Format(Translate("LicenseRunOut", "Die Lizenz für das Modul '{0}'\nist inzwischen abgelaufen!"),
							MekmAutoSum.GetSoftwareModulName(SoftwareModul)), "Mobile Easykey Manager", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						return false;
					}

				case SoftwareModulValidTypes.valid:
					return true;

				case SoftwareModulValidTypes.valid_demo:
					return true;

				case SoftwareModulValidTypes.valid_reseller:
					return true;

				case SoftwareModulValidTypes.invalid_reseller:
					return false;

				case SoftwareModulValidTypes.valid_wartungsvertrag:
					return true;
			}
			return false;
		}

		/// <summary>
		/// Returns the latest ValidUntilFormatted among all codes that cover the module, from both
		/// dictionaries.
		/// </summary>
		public DateTime SoftwareModulValidUntil(MekmSoftwareModules SoftwareModul)
		{
			DateTime max = NullDate;
			// In demo mode a module not on DisallowDemoList gets a far-future date without looking
			// at any code.
			if (GlobalVersion.DemoMode && !MekmAutoSum.DisallowDemoList.Contains(SoftwareModul))
				return new DateTime(2999, 12, 31);

			foreach (KeyValuePair<string, MekmAutoSum> p in localSoftwareModules)
			{
				// A code counts when it is for this module or is one of the umbrella codes
				// (demo-all, Wartungsvertrag, reseller) and the module is not on the disallow list
				// tested for that umbrella.
				if (p.Value.SoftwareModul == SoftwareModul || (p.Value.SoftwareModul == MekmSoftwareModules.DM1_DemoAll && !MekmAutoSum.DisallowDemoList.Contains(SoftwareModul)) || (p.Value.SoftwareModul == MekmSoftwareModules.WW1_Wartungsvertrag && !MekmAutoSum.DisallowDemoList.Contains(SoftwareModul)) || (p.Value.SoftwareModul == MekmSoftwareModules.HH3_Reseller && !MekmAutoSum.DisallowResellerList.Contains(SoftwareModul)))
				{
					if (p.Value.ValidUntilFormatted > max)
						max = p.Value.ValidUntilFormatted;
				}
			}

			foreach (KeyValuePair<string, MekmAutoSum> p in databaseSoftwareModules)
			{
				if (p.Value.SoftwareModul == SoftwareModul || (p.Value.SoftwareModul == MekmSoftwareModules.DM1_DemoAll && !MekmAutoSum.DisallowDemoList.Contains(SoftwareModul)) || (p.Value.SoftwareModul == MekmSoftwareModules.WW1_Wartungsvertrag && !MekmAutoSum.DisallowDemoList.Contains(SoftwareModul)) || (p.Value.SoftwareModul == MekmSoftwareModules.HH3_Reseller && !MekmAutoSum.DisallowResellerList.Contains(SoftwareModul)))
				{
					if (p.Value.ValidUntilFormatted > max)
						max = p.Value.ValidUntilFormatted;
				}
			}
			return max;
		}

		/// <summary>
		/// Checks in a fixed order and returns the first match: the module's own code, then demo,
		/// then Wartungsvertrag, then reseller; only after all four fail is expired preferred over
		/// invalid.
		/// </summary>
		private SoftwareModulState SoftwareModulValid(MekmSoftwareModules SoftwareModul)
		{
			// Modules that are not installed count as valid, so features outside
			// InstalledModulesList are never blocked here.
			if (!MekmAutoSum.InstalledModulesList.Contains(SoftwareModul))
				return new SoftwareModulState(SoftwareModulValidTypes.valid);

			// Kept in a variable because its expired result is needed again in the final fallback.
			SoftwareModulValidTypes SingleCheck = SingleSoftwareModulValid(SoftwareModul);
			if (SingleCheck == SoftwareModulValidTypes.valid)
				return new SoftwareModulState(SoftwareModulValidTypes.valid);

			SoftwareModulValidTypes DemoCheck;
			// Disallowed modules cannot be unlocked by demo; in demo mode every other module
			// passes, and otherwise a valid demo-all code is needed.
			if (MekmAutoSum.DisallowDemoList.Contains(SoftwareModul))
				DemoCheck = SoftwareModulValidTypes.invalid;
			else if (GlobalVersion.DemoMode)
				DemoCheck = SoftwareModulValidTypes.valid;
			else
				DemoCheck = SingleSoftwareModulValid(MekmSoftwareModules.DM1_DemoAll);
			if (DemoCheck == SoftwareModulValidTypes.valid)
				return new SoftwareModulState(SoftwareModulValidTypes.valid_demo);

			SoftwareModulValidTypes WartungsvertragCheck;
			// A module on DisallowWartungsvertragList skips the Wartungsvertrag code, which is
			// otherwise checked like any single module.
			if (MekmAutoSum.DisallowWartungsvertragList.Contains(SoftwareModul))
				WartungsvertragCheck = SoftwareModulValidTypes.invalid;
			else
				WartungsvertragCheck = SingleSoftwareModulValid(MekmSoftwareModules.WW1_Wartungsvertrag);
			if (WartungsvertragCheck == SoftwareModulValidTypes.valid)
				return new SoftwareModulState(SoftwareModulValidTypes.valid_wartungsvertrag);


			SoftwareModulValidTypes ResellerCheck;
			if (MekmAutoSum.DisallowResellerList.Contains(SoftwareModul))
			{
				ResellerCheck = SoftwareModulValidTypes.invalid;
			}
			else
				ResellerCheck = SingleSoftwareModulValid(MekmSoftwareModules.HH3_Reseller);
			// A valid reseller code still yields an unusable state while IsResellerInactive is
			// true.
			if (ResellerCheck == SoftwareModulValidTypes.valid)
			{
				if (IsResellerInactive)
					return new SoftwareModulState(SoftwareModulValidTypes.invalid_reseller);
				else
					return new SoftwareModulState(SoftwareModulValidTypes.valid_reseller);
			}

			// Example: an expired module code with no other valid code returns expired, which
			// TestAutoSum reports with a message; with no codes at all the result is invalid.
			if (SingleCheck == SoftwareModulValidTypes.expired || DemoCheck == SoftwareModulValidTypes.expired || WartungsvertragCheck == SoftwareModulValidTypes.expired || ResellerCheck == SoftwareModulValidTypes.expired)
				return new SoftwareModulState(SoftwareModulValidTypes.expired);

			return new SoftwareModulState(SoftwareModulValidTypes.invalid);
		}

		/// <summary>
		/// Scans local codes and then database codes for exactly this module, with no umbrella
		/// codes; any code valid through today returns valid at once.
		/// </summary>
		public SoftwareModulValidTypes SingleSoftwareModulValid(MekmSoftwareModules SoftwareModul)
		{
			bool Found = false;
			foreach (KeyValuePair<string, MekmAutoSum> p in localSoftwareModules)
			{
				if (p.Value.SoftwareModul == SoftwareModul)
				{
					// Example: a local code that ended yesterday sets Found, and a database code
					// that runs until tomorrow then returns valid; if every match has ended, the
					// result is expired.
					if (p.Value.ValidUntilFormatted >= DateTime.Today)
						return SoftwareModulValidTypes.valid;
					Found = true;
				}
			}

			foreach (KeyValuePair<string, MekmAutoSum> p in databaseSoftwareModules)
			{
				if (p.Value.SoftwareModul == SoftwareModul)
				{
					if (p.Value.ValidUntilFormatted >= DateTime.Today)
						return SoftwareModulValidTypes.valid;
					Found = true;
				}
			}

			if (Found)
				return SoftwareModulValidTypes.expired;
			return SoftwareModulValidTypes.invalid;
		}

		/// <summary>
		/// welche Berechtgungen liegen dem Server vor
		/// </summary>
		public ForwardConnectionTypes ValidForwardConnections
		{
			get
			{
				return ForwardConnectionTypes.ForwardToFile;
			}
		}

		/// <summary>
		/// welche Berechtgungen liegen dem Server vor
		/// </summary>
		public StdHardwareType ValidStdHardwares
		{
			get
			{
				return StdHardwareType.TableReader | StdHardwareType.Mailer;
			}
		}

		/// <summary>
		/// welche Berechtgungen liegen dem Server vor
		/// </summary>
		public HardwareConnectionTypes ValidHardwareConnections
		{
			get
			{
				// Without an open database every connection type is allowed; otherwise Direct and
				// Infrared are always present and the rest depend on module states.
				if (!IsDatabaseOpen)
					return HardwareConnectionTypes._All;
				HardwareConnectionTypes ret = HardwareConnectionTypes.Direct;
				ret |= HardwareConnectionTypes.Infrared;

				if (DriverSerialPoll.Valid)
					ret |= HardwareConnectionTypes.SerialPoll;
				if (DriverBluetooth.Valid)
					ret |= HardwareConnectionTypes.Bluetooth;
				if (DriverBluetooth2.Valid)
					ret |= HardwareConnectionTypes.ModularPro;
				if (DriverWlan.Valid)
					ret |= HardwareConnectionTypes.WLAN;
				if (Driver3G.Valid)
					ret |= HardwareConnectionTypes.G3;
				if (DriverEvroLin.Valid)
					ret |= HardwareConnectionTypes.EvroLin;
                if (IndoorLocator.Valid)
                    ret |= HardwareConnectionTypes.IndoorLocator;
				return ret;
			}
		}

		/// <summary>
		/// welche Verbindungstreiber liegen dem Server vor
		/// </summary>
		public ConnectionDrivers ValidConnections
		{
			get
			{
				// Direct, Infrared, ForwardToFile and Auto are always included; this does not
				// depend on IsDatabaseOpen.
				ConnectionDrivers conDriver = ConnectionDrivers.Direct | ConnectionDrivers.Infrared | ConnectionDrivers.ForwardToFile | ConnectionDrivers.Auto;

				if (DriverSerialPoll.Valid)
					conDriver |= ConnectionDrivers.SerialPoll;
				if (DriverBluetooth.Valid)
					conDriver |= ConnectionDrivers.Bluetooth;
				if (DriverBluetooth2.Valid)
					conDriver |= ConnectionDrivers.ModularPro;
				if (DriverWlan.Valid)
					conDriver |= ConnectionDrivers.WLAN;
				if (Driver3G.Valid)
					conDriver |= ConnectionDrivers.G3;
				if (DriverEvroLin.Valid)
					conDriver |= ConnectionDrivers.EvroLin;
				return conDriver;
			}
		}

		public bool IsDemoVersion
		{
			get
			{
				// Demo mode counts as demo even without any demo code.
				if (GlobalVersion.DemoMode)
					return true;
				return SingleSoftwareModulValid(MekmSoftwareModules.DM1_DemoAll) == SoftwareModulValidTypes.valid;
			}
		}

		public bool IsWartungsvertragVersion
		{
			get
			{
				return SingleSoftwareModulValid(MekmSoftwareModules.WW1_Wartungsvertrag) == SoftwareModulValidTypes.valid;
			}
		}

		public bool IsResellerVersion
		{
			get
			{
				return SingleSoftwareModulValid(MekmSoftwareModules.HH3_Reseller) == SoftwareModulValidTypes.valid;
			}
		}

		/// <summary>
		/// Light mode gives no limit, demo mode 3 and reseller mode 50, in that priority; otherwise
		/// the limit comes from the valid M10, M20 and M30 codes.
		/// </summary>
		public int MaxModulCount
		{
			get
			{
				if (GlobalVersion.LightMode)
					return int.MaxValue;
				if (GlobalVersion.DemoMode)
					return 3;
				if (GlobalVersion.ResellerMode)
					return 50;
				// Records the KeyCodes already counted, so a code present both locally and in the
				// database adds to the count once.
				Dictionary<string, string> CodesFromDb = new Dictionary<string, string>();

				int cnt = 0;
				foreach (KeyValuePair<string, MekmAutoSum> p in localSoftwareModules)
				{
					if (p.Value.ValidUntilFormatted >= DateTime.Today && !CodesFromDb.ContainsKey(p.Value.KeyCode))
					{
						switch (p.Value.SoftwareModul)
						{
							case MekmSoftwareModules.M10_100Modules: cnt++; CodesFromDb.Add(p.Value.KeyCode, ""); break;
							case MekmSoftwareModules.M20_500Modules: cnt += 5; CodesFromDb.Add(p.Value.KeyCode, ""); break;
							case MekmSoftwareModules.M30_1000Modules: cnt += 10; CodesFromDb.Add(p.Value.KeyCode, ""); break;
						}
					}
				}

				foreach (KeyValuePair<string, MekmAutoSum> p in databaseSoftwareModules)
				{
					if (p.Value.ValidUntilFormatted >= DateTime.Today && !CodesFromDb.ContainsKey(p.Value.KeyCode))
					{
						switch (p.Value.SoftwareModul)
						{
							case MekmSoftwareModules.M10_100Modules: cnt++; CodesFromDb.Add(p.Value.KeyCode, ""); break;
							case MekmSoftwareModules.M20_500Modules: cnt += 5; CodesFromDb.Add(p.Value.KeyCode, ""); break;
							case MekmSoftwareModules.M30_1000Modules: cnt += 10; CodesFromDb.Add(p.Value.KeyCode, ""); break;
						}
					}
				}
				// Adds a base of 100 on top of the codes; example: one valid M10 and one valid M20
				// give cnt = 1 + 5 = 6, so 6 * 100 + 100 = 700.
				return cnt * 100 + 100;
			}
		}

		/// <summary>
		/// Prefers the first usable state, then the first expired one, and otherwise returns a;
		/// example: a expired and b invalid returns a, so the expired message is shown.
		/// </summary>
		public SoftwareModulState SoftwareModulValidOr(SoftwareModulState a, SoftwareModulState b)
		{
			if (a.Valid)
				return a;
			if (b.Valid)
				return b;
			if (a.ValidType == SoftwareModulValidTypes.expired)
				return a;
			if (b.ValidType == SoftwareModulValidTypes.expired)
				return b;
			return a;
		}

		/// <summary>
		/// Same order over three states: any usable one in a, b, c order, then the first expired,
		/// otherwise a.
		/// </summary>
		public SoftwareModulState SoftwareModulValidOr(SoftwareModulState a, SoftwareModulState b, SoftwareModulState c)
		{
			if (a.Valid)
				return a;
			if (b.Valid)
				return b;
			if (c.Valid)
				return c;
			if (a.ValidType == SoftwareModulValidTypes.expired)
				return a;
			if (b.ValidType == SoftwareModulValidTypes.expired)
				return b;
			if (c.ValidType == SoftwareModulValidTypes.expired)
				return c;
			return a;
		}

		#endregion


		#region "Freischaltbare Features abfragen"
		#region "Backup"
		public SoftwareModulState Backup_FTP
		{
			get { return SoftwareModulValid(MekmSoftwareModules.BF1_Backup_FTP); }
		}

		public SoftwareModulState Backup_Cloud
		{
			// Reports invalid without consulting any code.
			get { return new SoftwareModulState(SoftwareModulValidTypes.invalid); }
		}
        #endregion


        #region "feature"
        public SoftwareModulState IndoorLocator
        {
            get { return SoftwareModulValid(MekmSoftwareModules.IL1_IndoorLocator); }
        }

        public SoftwareModulState OutdoorLocator
		{
			get { return SoftwareModulValid(MekmSoftwareModules.OL1_OutdoorLocator); }
		}

		public SoftwareModulState CO2
		{
			get { return SoftwareModulValid(MekmSoftwareModules.C21_CO2_Anzeige); }
		}
		public SoftwareModulState AktivCall
		{
			get { return SoftwareModulValid(MekmSoftwareModules.A11_AktivCall); }
		}
		public SoftwareModulState SoftwareRights
		{
			get { return SoftwareModulValid(MekmSoftwareModules.SR1_SoftwareRights); }
		}

		public SoftwareModulState Maintenance
		{
			get { return SoftwareModulValid(MekmSoftwareModules.MA1_Maintenance); }
		}
		#endregion


		#region "Treiber"
		public SoftwareModulState DriverBluetooth
		{
			get { return SoftwareModulValid(MekmSoftwareModules.BT1_DriverBluetooth); }
		}

		public SoftwareModulState DriverBluetooth2
		{
			// Reports valid without consulting any code, so ModularPro is always included in both
			// connection sets.
			get { return new SoftwareModulState(SoftwareModulValidTypes.valid); }
		}

		public SoftwareModulState DriverWlan
		{
			get { return SoftwareModulValid(MekmSoftwareModules.WL1_DriverWlan); }
		}

		public SoftwareModulState Driver3G
		{
			get { return SoftwareModulValid(MekmSoftwareModules.G31_Driver3G); }
		}

		public SoftwareModulState DriverEvroLin
		{
			get { return SoftwareModulValid(MekmSoftwareModules.A11_AktivCall); }
		}

		public SoftwareModulState DriverSerialPoll
		{
			get { return SoftwareModulValid(MekmSoftwareModules.SP1_DriverSerialPoll); }
		}
		#endregion


		#region "Verwaltung"
		#region "Finanz"
		public SoftwareModulState Finance
		{
			// Usable with either a finance code or the combined statistic and finance code.
			get { return SoftwareModulValidOr(SoftwareModulValid(MekmSoftwareModules.FI1_Finance), SoftwareModulValid(MekmSoftwareModules.SF1_Statistic_Finance)); }
		}

		public SoftwareModulState UserImportDriver
		{
			// Reports valid without consulting any code, as do the two import driver states below.
			get { return new SoftwareModulState(SoftwareModulValidTypes.valid); }
	}

		public SoftwareModulState StatImportDriver
		{
			get { return new SoftwareModulState(SoftwareModulValidTypes.valid); }
		}

		public SoftwareModulState BtrImportDriver
		{
			get { return new SoftwareModulState(SoftwareModulValidTypes.valid); }
		}

		public SoftwareModulState ModulGroups
		{
			get { return SoftwareModulValid(MekmSoftwareModules.MG1_ModulGroups); }
		}

		public SoftwareModulState Battery
		{
			get { return SoftwareModulValid(MekmSoftwareModules.BY1_Battery); }
		}

		public SoftwareModulState Polling
		{
			get { return SoftwareModulValid(MekmSoftwareModules.P01_Polling); }
		}

		public SoftwareModulState Service
		{
			// A maintenance code unlocks this as well as a service code.
			get { return SoftwareModulValidOr(SoftwareModulValid(MekmSoftwareModules.SV1_Service), SoftwareModulValid(MekmSoftwareModules.MA1_Maintenance)); }
		}

		public SoftwareModulState Sheduler
		{
			get { return SoftwareModulValid(MekmSoftwareModules.GA1_Sheduler); }
		}
		#endregion



		#region "Statistik"
		public SoftwareModulState OfflineStatistic
		{
			// The first usable of the three codes wins; the ST1 and SF1 codes also count toward
			// OnlineStatistic below.
			get { return SoftwareModulValidOr(SoftwareModulValid(MekmSoftwareModules.ST2_OfflineStatistic), SoftwareModulValid(MekmSoftwareModules.ST1_OfflineStatistic), SoftwareModulValid(MekmSoftwareModules.SF1_Statistic_Finance)); }
		}


		public SoftwareModulState OnlineStatistic
		{
			get { return SoftwareModulValidOr(SoftwareModulValid(MekmSoftwareModules.OS1_OnlineStatistic), SoftwareModulValid(MekmSoftwareModules.ST1_OfflineStatistic), SoftwareModulValid(MekmSoftwareModules.SF1_Statistic_Finance)); }
		}

		public SoftwareModulState OnlineStatisticCalc
		{
			// Both inputs are already combinations, so any code that unlocks online statistic or
			// finance unlocks this too.
			get { return SoftwareModulValidOr(OnlineStatistic, Finance); }
		}
		#endregion

		public SoftwareModulState TraceLog
		{
			get { return SoftwareModulValid(MekmSoftwareModules.AP1_TraceLog); }
		}
		#endregion


		#region "Stammdaten"
		public SoftwareModulState UserBtr
		{
			get { return SoftwareModulValid(MekmSoftwareModules.BB1_UserBtr); }
		}

		public SoftwareModulState UserGroups
		{
			get { return SoftwareModulValid(MekmSoftwareModules.BG1_UserGroups); }
		}
		#endregion


		public SoftwareModulState Tesma
		{
			// A developer-version code also unlocks this feature.
			get { return SoftwareModulValidOr(SoftwareModulValid(MekmSoftwareModules.TS1_Tesma), SoftwareModulValid(MekmSoftwareModules.EV1_EntwicklerVersion)); }
		}
		#endregion

		public SoftwareModulState DevEnv
		{
			get { return SoftwareModulValid(MekmSoftwareModules.EV1_EntwicklerVersion); }
		}

		/// <summary>
		/// Uses only the single-code check, so demo, Wartungsvertrag and reseller codes and the
		/// installed-module rule do not affect these four flags.
		/// </summary>
		public bool Dev_Test0
		{
			get { return SingleSoftwareModulValid(MekmSoftwareModules.ET0_DevTest0) == SoftwareModulValidTypes.valid; }
		}
		public bool Dev_Test1
		{
			get { return SingleSoftwareModulValid(MekmSoftwareModules.ET1_DevTest1) == SoftwareModulValidTypes.valid; }
		}
		public bool Dev_Test2
		{
			get { return SingleSoftwareModulValid(MekmSoftwareModules.ET2_DevTest2) == SoftwareModulValidTypes.valid; }
		}
		public bool Dev_Test3
		{
			get { return SingleSoftwareModulValid(MekmSoftwareModules.ET3_DevTest3) == SoftwareModulValidTypes.valid; }
		}
	}
}

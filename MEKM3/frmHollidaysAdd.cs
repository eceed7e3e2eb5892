/*
 * A dialog that collects holiday dates with optional descriptions and parses them into a
 * date-to-text dictionary. The dates are either typed into a multiline text box or loaded from a
 * text or iCal file. Import reads the chosen file with the selected encoding into that same text
 * box, where the user can still edit it. For iCal files, each all-day event becomes one line per
 * day in the selected date order. On OK, parse splits the text into lines, cuts each into a
 * leading date and a description, and matches the date against four patterns for the chosen order.
 * The Importing flag tells the text-change handler when text comes from a file rather than from
 * the keyboard.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace MEKM3
{
	public class frmHollidaysAdd : MekmTranslator.TransForm
	{
		/// <summary>
		/// Set while Import writes into the text box, so txtHolidays_TextChanged leaves the control
		/// states and ImportFilename alone.
		/// </summary>
		private bool Importing = false;

		public frmHollidaysAdd()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			this.InitializeComponent();

			this.Translate();

			// Item order is relied on elsewhere: index 0 is day.month.year, 1 is month/day/year
			// and 2 is year/month/day, and both parse and Import switch on these indices.
			this.cmbFormat.ItemsAdd(
				MekmTranslator.CommonTranslations.Day
				+ "." + MekmTranslator.CommonTranslations.Month 
				+ "." + MekmTranslator.CommonTranslations.Year 
				+ " " + MekmTranslator.CommonTranslations.Name, true);

			this.cmbFormat.ItemsAdd(
				MekmTranslator.CommonTranslations.Month
				+ "/" + MekmTranslator.CommonTranslations.Day
				+ "/" + MekmTranslator.CommonTranslations.Year
				+ " " + MekmTranslator.CommonTranslations.Name, true);

			this.cmbFormat.ItemsAdd(
				MekmTranslator.CommonTranslations.Year
				+ "/" + MekmTranslator.CommonTranslations.Month 
				+ "/" + MekmTranslator.CommonTranslations.Day 
				+ " " + MekmTranslator.CommonTranslations.Name, true);

			// Picks the order from the first letter of DDMMYYYY_Format: "M" selects month first,
			// "y" selects year first, and anything else selects day first; the resulting
			// SelectedIndexChanged calls Import, which does nothing yet because ImportFilename is
			// still empty.
			if (MekmTranslator.CommonTranslations.DDMMYYYY_Format.StartsWith("M"))
				this.cmbFormat.SelectedIndex = 1;
			else if (MekmTranslator.CommonTranslations.DDMMYYYY_Format.StartsWith("y"))
				this.cmbFormat.SelectedIndex = 2;
			else
				this.cmbFormat.SelectedIndex = 0;


			// Order must match ActualEncoding: 0 is UTF-8, 1 is code page 1252 and 2 is code page
			// 1250.
			this.cmbEncoding.ItemsAdd(MekmTranslator.CommonTranslations.UTF8, true);
			this.cmbEncoding.ItemsAdd(MekmTranslator.CommonTranslations.Latin1252, true);
			this.cmbEncoding.ItemsAdd(MekmTranslator.CommonTranslations.Latin1250, true);
			this.cmbEncoding.SelectedIndex = 0;
		}

		/// <summary>
		/// Each date appears once; for a repeated date the first description is kept and later ones
		/// are reported as errors.
		/// </summary>
		Dictionary<DateTime, string> holidays = new Dictionary<DateTime, string>();

		/// <summary>
		/// Path of the last imported file; Import does nothing while it is empty, and typing by
		/// hand empties it.
		/// </summary>
		string ImportFilename = "";

		/// <summary>
		/// Erhält die geparsten Peitertage
		/// </summary>
		public Dictionary<DateTime, string> Holidays
		{
			get {return holidays;}
		}

		/// <summary>
		/// Closes with OK when every line parsed, or when some failed and the user agrees to keep
		/// the rest; if nothing parsed, an error box is shown and the dialog stays open.
		/// </summary>
		private void parse()
		{
			string[] formats;
			switch (this.cmbFormat.SelectedIndex)
			{
				// Separators are turned into '-' before matching, so "d-M-yy" accepts 24.12.14,
				// 24/12/14 and 24-12-14; the digit-only patterns need two-digit day and month,
				// e.g. 24122014 matches "ddMMyyyy".
				case 0: formats = new string[] {"d-M-yy", "d-M-yyyy", "ddMMyy", "ddMMyyyy"}; break;
				case 1: formats = new string[] {"M-d-yy", "M-d-yyyy", "MMddyy", "MMddyyyy"}; break;
				case 2: formats = new string[] {"yy-M-d", "yyyy-M-d", "yyMMdd", "yyyyMMdd"}; break;
				default: formats = new string[] {"d-M-yy", "d-M-yyyy", "ddMMyy", "ddMMyyyy"}; break;
			}

			StringBuilder errors = new StringBuilder();

			int i = 0;
			// Cleared on every call, so a second OK after a failed attempt starts from scratch.
			holidays.Clear();
			// Splitting CRLF on both characters yields empty strings between them; the length
			// check below skips those.
			foreach (string rawentry in this.txtHolidays.Text.Split(new char[] {'\r', '\n'}))
			{
				string entry = rawentry.Trim();
				if (entry.Length > 0)
				{
					int idx = 0;
					// The date is the leading run of digits, '.', '/' and '-'. For example,
					// "25.12.2014 1. Weihnachtsfeiertag" splits into "25.12.2014" and "1.
					// Weihnachtsfeiertag", because the space ends the run.
					while (idx < entry.Length)
					{
						char c = entry[idx];
						if (!char.IsDigit(c) && c != '.' && c != '/' && c != '-')
							break;
						idx++;
					}
					string strdate = entry.Substring(0, idx);
					// Also strips CSV-style separators, so "01012015;Neujahr" yields the
					// description "Neujahr".
					string desc = entry.Substring(idx).Trim(new char[] {' ', ';', ',', '\t'});

					DateTime dt;
					if (DateTime.TryParseExact(strdate.Replace('.', '-').Replace('/', '-'), formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out dt))
					{
						try
						{
							if (!holidays.ContainsKey(dt))
								holidays.Add(dt, desc);
							else
							{
								// i counts every error, but only the first ten get a message line
								// and the eleventh adds a single "..."; e.g. 15 bad lines show 10
								// messages plus "...".
								if (i < 10)
									errors.AppendLine(entry + ": " + MekmTranslator.CommonTranslations.DuplicateDateError);
								else if (i == 10)
									errors.AppendLine("...");
								i++;
							}
						}
						catch (Exception ex)
						{
							if (i < 10)
								errors.AppendLine(entry + ": " + ex.Message);
							else if (i == 10)
								errors.AppendLine("...");
							i++;
						}
					}
					else
					{
						if (i < 10)
							errors.AppendLine(entry + ": " + MekmTranslator.CommonTranslations.FormatError);
						else if (i == 10)
							errors.AppendLine("...");
						i++;
					}
				}
			}

			// An empty text box produces no errors, so the dialog closes with OK and an empty
			// dictionary.
			if (errors.Length == 0)
			{
				this.DialogResult = DialogResult.OK; 
				this.Close(); 
			}
			else if (holidays.Count > 0)
			{
				// On No the dialog stays open, though holidays already holds the valid dates.
				if (frmQuestionBox.ShowYesNoDialog(this, this.Text,
					this.Translate("ParseErrors", "Fehler beim Lesen folgender Datumswerte:") + "\r\n" + errors.ToString()
					+ "\r\n\r\n" + string.Format(this.Translate("ParseAnyway", "Sollen die übrigen {0} korrekten Datumswerte jetzt importiert werden?"), holidays.Count),
					frmQuestionBox.QuestionPictures.Error) == DialogResult.Yes)
				{
					this.DialogResult = DialogResult.OK; 
					this.Close(); 
				}
			}
			else
				frmErrorBox.ShowDialog(this, ErrorNums.DataValidError, this.Text,
					this.Translate("ParseErrors", "Fehler beim Lesen folgender Datumswerte:") + "\r\n" + errors.ToString());
		}

		/// <summary>
		/// No selection (-1) and any index above 2 fall back to UTF-8.
		/// </summary>
		private Encoding ActualEncoding
		{
			get
			{
				if (this.cmbEncoding.SelectedIndex <= 0)
					return Encoding.UTF8;
				else if (this.cmbEncoding.SelectedIndex == 1)
					return Encoding.GetEncoding(1252);
				else if (this.cmbEncoding.SelectedIndex == 2)
					return Encoding.GetEncoding(1250);
				return Encoding.UTF8;
			}
		}
		
		/// <summary>
		/// Typed text disables format, encoding and Import, enables Clear and forgets the file
		/// name; emptying the box reverses the control states.
		/// </summary>
		private void txtHolidays_TextChanged(object sender, EventArgs e)
		{
			if (!Importing)
			{
				if (this.txtHolidays.Text.Length == 0)
				{
					this.cmbFormat.Enabled = true;
					this.cmbEncoding.Enabled = true;
					this.btnImport.Enabled = true;
					this.btnClear.Enabled = false;
				}
				else
				{
					this.cmbFormat.Enabled = false;
					this.cmbEncoding.Enabled = false;
					this.btnImport.Enabled = false;
					this.btnClear.Enabled = true;
					ImportFilename = "";
				}
			}
			// Runs even during Importing so imported text gets scroll bars too.
			SetScrollBars();
		}

		private void txtHolidays_ClientSizeChanged(object sender, EventArgs e)
		{
			SetScrollBars();
		}

		/// <summary>
		/// Reentry guard: changing ScrollBars can change the client size, which raises
		/// ClientSizeChanged and would call SetScrollBars again.
		/// </summary>
		bool busy = false;
		void SetScrollBars()
		{
			if (busy) return;
			busy = true;
			Size sz = TextRenderer.MeasureText(txtHolidays.Text, txtHolidays.Font);
			// The font size, rounded to an integer, is added to the measured height as a margin
			// before comparing.
			bool needvscrollbar = txtHolidays.ClientSize.Height < sz.Height + Convert.ToInt32(txtHolidays.Font.Size);
			bool needhscrollbar = txtHolidays.ClientSize.Width < sz.Width; 
			if (needvscrollbar & needhscrollbar)
				this.txtHolidays.ScrollBars = ScrollBars.Both;
			else if (!needvscrollbar & !needhscrollbar)
				this.txtHolidays.ScrollBars = ScrollBars.None;
			else if (needvscrollbar & !needhscrollbar)
				this.txtHolidays.ScrollBars = ScrollBars.Vertical;
			else if (!needvscrollbar & needhscrollbar)
				this.txtHolidays.ScrollBars = ScrollBars.Horizontal;
			busy = false;
		}

		/// <summary>
		/// Reloads the remembered file so its dates are shown in the new order; this has no effect
		/// when no file is remembered.
		/// </summary>
		private void cmbFormat_SelectedIndexChanged(object sender, EventArgs e)
		{
			Import();
		}

		private void cmbEncoding_SelectedIndexChanged(object sender, EventArgs e)
		{
			Import();
		}

		/// <summary>
		/// Konvertiert ein Datum aus einem iCal Feld (yyyyMMdd) in ein .NET Datum
		/// </summary>
		/// <param name="strDate">Datum als String im ICS Format (yyyyMMdd)</param>
		/// <returns>Konvertiertes .NET Datum</returns>
		private DateTime? ConvertIcalDate(string strDate)
		{
			DateTime dt;
			// Only the eight-digit form parses; any extra characters, such as a time part, make it
			// return null.
			if (DateTime.TryParseExact(strDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out dt))
				return dt;
			else
				return null;
		}

		/// <summary>
		/// Replaces the text box contents with the file's lines; iCal dates are written back in the
		/// selected order so that parse can read them with the same selection.
		/// </summary>
		private void Import()
		{
			if (ImportFilename != "" && File.Exists(ImportFilename))
			{
				this.Importing = true;
				try
				{
					// The final true lets a byte order mark in the file override the selected
					// encoding.
					using (StreamReader sr = new StreamReader(ImportFilename, this.ActualEncoding, true))
					{
						// Turns bare LF line ends into CRLF so the text box shows separate lines,
						// while existing CRLF pairs are left unchanged; it is used only on the
						// plain-text path.
						Regex rex = new Regex("(?<!\r)\n");

						if (ImportFilename.ToLowerInvariant().EndsWith(".ics"))
						{
							string dtformat;
							// These patterns use separators that parse accepts; e.g. with index 1,
							// 24 Dec 2014 becomes "12/24/2014".
							switch (this.cmbFormat.SelectedIndex)
							{
								case 0: 
									dtformat = "dd.MM.yyyy";
									break;
								case 1: 
									dtformat = "MM/dd/yyyy";
									break;
								case 2: 
									dtformat = "yyyy/MM/dd";
									break;
								default:
									dtformat = "dd.MM.yyyy";
									break;
							}
							StringBuilder sb = new StringBuilder();

							bool isevent = false;
							DateTime? dtstart = null;
							DateTime? dtend = null;
							string evdescr = "";

							string line;
							// Event state is reset on BEGIN:VEVENT and written out on END:VEVENT;
							// lines outside an event are ignored. Inside an event, only DTSTART
							// and DTEND written with ";VALUE=DATE:" and SUMMARY are read.
							do
							{
								line = sr.ReadLine();
								if (isevent && line != null)
								{
									if (string.Compare(line, "END:VEVENT", true) == 0)
									{
										// EVENT-Ende, einzelne Tage aufschreiben 
										if (dtstart != null)
										{
											if (dtend != null)
											{
												// DTEND is exclusive: a start of 20141224 and an end
												// of 20141227 give 24, 25 and 26 Dec; an end on or
												// before the start gives no lines.
												for (DateTime dt = dtstart.Value.Date; dt.Date < dtend.Value.Date; dt = dt.AddDays(1))
												{
													if (evdescr.Length > 0)
														sb.AppendLine(dt.ToString(dtformat, CultureInfo.InvariantCulture) + " " + evdescr);
													else
														sb.AppendLine(dt.ToString(dtformat, CultureInfo.InvariantCulture));
												}
											}
											else
											{
												// Without a usable DTEND, the event covers its start
												// day only.
												if (evdescr.Length > 0)
													sb.AppendLine(dtstart.Value.ToString(dtformat, CultureInfo.InvariantCulture) + " " + evdescr);
												else
													sb.AppendLine(dtstart.Value.ToString(dtformat, CultureInfo.InvariantCulture));
											}
										}

										isevent = false;
									}
									else if (line.StartsWith("DTSTART;VALUE=DATE:", StringComparison.InvariantCultureIgnoreCase))
										dtstart = ConvertIcalDate(line.Substring("DTSTART;VALUE=DATE:".Length));
									else if (line.StartsWith("DTEND;VALUE=DATE:", StringComparison.InvariantCultureIgnoreCase))
										dtend = ConvertIcalDate(line.Substring("DTEND;VALUE=DATE:".Length));
									else if (line.StartsWith("SUMMARY:", StringComparison.InvariantCultureIgnoreCase))
										evdescr = line.Substring("SUMMARY:".Length);
								}
								else if (string.Compare(line, "BEGIN:VEVENT", true) == 0)
								{
									isevent = true;
									dtstart = null;
									dtend = null;
									evdescr = "";
								}
							} while (line != null);

							// Importing is still true here, so this assignment leaves the controls
							// and file name alone; the return skips the plain-text path, and the
							// finally block still runs.
							this.txtHolidays.Text = sb.ToString();
							return;
						}
						this.txtHolidays.Text = rex.Replace(sr.ReadToEnd(), "\r\n");
					}
				}
				finally
				{
					// Reset in finally, so a read error propagating out of Import does not leave
					// the text-change handling suppressed.
					this.Importing = false;
				}
			}
		}

		/// <summary>
		/// The picker starts in LogExportCsvLastDir; after a file is chosen it is loaded at once
		/// with the current format and encoding.
		/// </summary>
		private void btnImport_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog dlg = new OpenFileDialog())
			{
                dlg.CheckFileExists = true;
                dlg.Filter = "(*.txt;*.csv;*.ics)|*.txt;*.csv;*.ics|" + MekmTranslator.CommonTranslations.AllFiles + "|*.*";
				dlg.FilterIndex = 0;
				dlg.InitialDirectory = MekmUserSettings.UserSettings.LogExportCsvLastDir;
				if (dlg.ShowDialog(this) == DialogResult.OK)
				{
					this.cmbEncoding.Enabled = true;
					ImportFilename = dlg.FileName;
					Import();
				}
			}
		}

		/// <summary>
		/// btnOK has no DialogResult of its own; parse sets it and closes only on success, so
		/// failures keep the dialog open.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			parse();
		}

		private void picHelp_Click(object sender, EventArgs e)
		{
			frmInfoBox.ShowDialog(this, this.Text,
				this.Translate("HelpImportManual", 
					  "Manuelle Eingabe:\r\nWählen Sie das gewünschte Datumsformat aus (Reigenfolge von Tag, Monat und Jahr)\r\n"
					+ "und geben sie die Feiertage einfach zeilenweise ein. Immer zuerst das Datum und\r\n"
					+ "(wenn gewünscht) getrennt durch ein Leerzeichen einen Beschreibungstext.\r\n"
					+ "Als Trennzeichen für das Datum kann ein Punkt, ein Schrägstrich oder\r\n"
					+ "ein Bindestrich verwendet werden. Z.B.:\r\n"
					+ "24.12.2014 Weihnachten\r\n"
					+ "25.12.2014 1. Weihnachtsfeiertag\r\n"
					+ "26.12.2014 2. Weihnachtsfeiertag")
				+ "\n\n" +
				this.Translate("HelpImportText", 
					  "Import einer Textdatei:\r\nSie können Textdateien importieren, die für jeden Feiertag eine eigene Zeile enthalten.\r\n"
					+ "Die Zeile muss mit dem Datum beginnen und kann optional einen Beschreibungszext enthalten.\r\n"
					+ "Klicken Sie auf Import und wählen Sie die zu importierende Datei aus. Wenn die Datei\r\n"
					+ "Umlaute (für den Beschreibungstext) enthält und diese nicht richtig dargestellt werden,\r\n"
					+ "können Sie versuchen, die Codepage zu ändern.\r\n"
					+ "Wählen Sie nun noch das Datumsformat der zu importierenden Datei aus. Das Trennzeichne für\r\n"
					+ "das Datum kann dabei ein Punkt, ein Schrägstrich oder ein Bindestrich sein.\r\n"
					+ "Das Trennzeichen kann auch komplett weggelassen werden, dann müssen Tag und Monat jedoch\r\n"
					+ "immer zweistellig (mit führender 0) vorliegen (z.B. 01012015 Neujahr).\r\n"
					+ "Sie können die angezeigten Daten jetzt noch manuell editieren.\r\n"
					+ "Klicken Sie auf OK um die angezeigten Daten zu importieren.")
				+ "\n\n" +
				this.Translate("HelpImportIcal", 
					  "Import einer iCal-Datei:\r\nWählen Sie das Datumsformat aus, in dem Sie die Daten anzeigen möchten.\r\n"
					+ "Klicken Sie auf Import und wählen Sie die zu importierende iCal-Datei (*.ics) aus.\r\n"
					+ "Wenn die Datei Umlaute (für den Beschreibungstext) enthält und diese nicht richtig\r\n"
					+ "dargestellt werden, können Sie versuchen, die Codepage zu ändern.\r\n"
					+ "Sie können die angezeigten Daten jetzt noch manuell editieren.\r\n"
					+ "Klicken Sie auf OK um die angezeigten Daten zu importieren."),
				frmInfoBox.InfoIcons.Info);
		}

		private void btnClear_Click(object sender, EventArgs e)
		{
			if (this.txtHolidays.Text.Length > 0 && frmQuestionBox.ShowYesNoDialog(this, this.Text,
				this.Translate("Delete", "Alles löschen?"), frmQuestionBox.QuestionPictures.Question) == DialogResult.Yes)
			{
				// This raises TextChanged, which re-enables the import controls; a file name not
				// cleared by typing is kept, so a later format or encoding change reloads that
				// file.
				this.txtHolidays.Text = "";
			}
		}
        
        #region Klassencode

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// components holds designer-created components such as toolTip1.
			if (disposing && components != null) 
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHollidaysAdd));
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.txtHolidays = new System.Windows.Forms.TextBox();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.txtHint = new IxleRia.SolreLin.RwLabel();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.cmbFormat = new IxleRia.SolreLin.ctrlDropDownAutoSize();
			this.lblDateFormat = new System.Windows.Forms.Label();
			this.cmbEncoding = new IxleRia.SolreLin.ctrlDropDownAutoSize();
			this.lblCodepage = new System.Windows.Forms.Label();
			this.btnImport = new System.Windows.Forms.Button();
			this.picHelp = new System.Windows.Forms.PictureBox();
			this.lblHelp = new System.Windows.Forms.Label();
			this.btnClear = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.tableLayoutPanel1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.tableLayoutPanel4.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picHelp)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.txtHint, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.btnClear, 0, 3);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 4;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.Size = new System.Drawing.Size(429, 565);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.Window;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.tableLayoutPanel1.SetColumnSpan(this.panel1, 2);
			this.panel1.Controls.Add(this.txtHolidays);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(3, 110);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.panel1.Size = new System.Drawing.Size(423, 413);
			this.panel1.TabIndex = 1;
			// 
			// txtHolidays
			// 
			this.txtHolidays.AcceptsReturn = true;
			this.txtHolidays.AcceptsTab = true;
			this.txtHolidays.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtHolidays.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtHolidays.Location = new System.Drawing.Point(4, 2);
			this.txtHolidays.Multiline = true;
			this.txtHolidays.Name = "txtHolidays";
			this.txtHolidays.Size = new System.Drawing.Size(411, 405);
			this.txtHolidays.TabIndex = 6;
			this.txtHolidays.WordWrap = false;
			this.txtHolidays.ClientSizeChanged += new System.EventHandler(this.txtHolidays_ClientSizeChanged);
			this.txtHolidays.TextChanged += new System.EventHandler(this.txtHolidays_TextChanged);
			// 
			// tableLayoutPanel4
			// 
			this.tableLayoutPanel4.AutoSize = true;
			this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel4.ColumnCount = 2;
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel4.Controls.Add(this.btnCancel, 1, 0);
			this.tableLayoutPanel4.Controls.Add(this.btnOK, 0, 0);
			this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Right;
			this.tableLayoutPanel4.Location = new System.Drawing.Point(260, 529);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			this.tableLayoutPanel4.RowCount = 1;
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel4.Size = new System.Drawing.Size(166, 33);
			this.tableLayoutPanel4.TabIndex = 4;
			// 
			// btnCancel
			// 
			this.btnCancel.AutoSize = true;
			this.btnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnCancel.Location = new System.Drawing.Point(86, 3);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.btnCancel.Size = new System.Drawing.Size(77, 27);
			this.btnCancel.TabIndex = 0;
			this.btnCancel.Text = "Abbrechen";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// btnOK
			// 
			this.btnOK.AutoSize = true;
			this.btnOK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnOK.Location = new System.Drawing.Point(3, 3);
			this.btnOK.Name = "btnOK";
			this.btnOK.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.btnOK.Size = new System.Drawing.Size(77, 27);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// txtHint
			// 
			this.txtHint.AutoSize = true;
			this.tableLayoutPanel1.SetColumnSpan(this.txtHint, 2);
			this.txtHint.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtHint.Location = new System.Drawing.Point(7, 8);
			this.txtHint.Margin = new System.Windows.Forms.Padding(7, 8, 7, 7);
			this.txtHint.Name = "txtHint";
			this.txtHint.Size = new System.Drawing.Size(415, 28);
			this.txtHint.TabIndex = 5;
			this.txtHint.Text = "Wählen Sie das gewünschte Format aus und geben Sie die Feiertage manuell ein oder" +
    " importieren Sie diese aus einer Text- oder iCal Datei.";
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.AutoSize = true;
			this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel2.ColumnCount = 4;
			this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 2);
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.Controls.Add(this.cmbFormat, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.lblDateFormat, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.cmbEncoding, 1, 1);
			this.tableLayoutPanel2.Controls.Add(this.lblCodepage, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.btnImport, 2, 1);
			this.tableLayoutPanel2.Controls.Add(this.picHelp, 3, 0);
			this.tableLayoutPanel2.Controls.Add(this.lblHelp, 2, 0);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 46);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 2;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(423, 58);
			this.tableLayoutPanel2.TabIndex = 7;
			// 
			// cmbFormat
			// 
			this.cmbFormat.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cmbFormat.AutoSizeing = true;
			this.cmbFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFormat.FormattingEnabled = true;
			this.cmbFormat.ItemHeight = 13;
			this.cmbFormat.Location = new System.Drawing.Point(84, 3);
			this.cmbFormat.Name = "cmbFormat";
			this.cmbFormat.Size = new System.Drawing.Size(22, 21);
			this.cmbFormat.TabIndex = 1;
			this.cmbFormat.SelectedIndexChanged += new System.EventHandler(this.cmbFormat_SelectedIndexChanged);
			// 
			// lblDateFormat
			// 
			this.lblDateFormat.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblDateFormat.AutoSize = true;
			this.lblDateFormat.Location = new System.Drawing.Point(3, 7);
			this.lblDateFormat.Name = "lblDateFormat";
			this.lblDateFormat.Size = new System.Drawing.Size(75, 13);
			this.lblDateFormat.TabIndex = 5;
			this.lblDateFormat.Text = "Datumsformat:";
			// 
			// cmbEncoding
			// 
			this.cmbEncoding.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cmbEncoding.AutoSizeing = true;
			this.cmbEncoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbEncoding.FormattingEnabled = true;
			this.cmbEncoding.Location = new System.Drawing.Point(84, 32);
			this.cmbEncoding.Name = "cmbEncoding";
			this.cmbEncoding.Size = new System.Drawing.Size(22, 21);
			this.cmbEncoding.TabIndex = 4;
			this.cmbEncoding.SelectedIndexChanged += new System.EventHandler(this.cmbEncoding_SelectedIndexChanged);
			// 
			// lblCodepage
			// 
			this.lblCodepage.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblCodepage.AutoSize = true;
			this.lblCodepage.Location = new System.Drawing.Point(3, 36);
			this.lblCodepage.Name = "lblCodepage";
			this.lblCodepage.Size = new System.Drawing.Size(59, 13);
			this.lblCodepage.TabIndex = 6;
			this.lblCodepage.Text = "Codepage:";
			// 
			// btnImport
			// 
			this.btnImport.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.btnImport.AutoSize = true;
			this.btnImport.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel2.SetColumnSpan(this.btnImport, 2);
			this.btnImport.Image = global::MEKM3.Properties.Resources.Import16;
			this.btnImport.Location = new System.Drawing.Point(343, 30);
			this.btnImport.Name = "btnImport";
			this.btnImport.Padding = new System.Windows.Forms.Padding(5, 1, 10, 1);
			this.btnImport.Size = new System.Drawing.Size(77, 25);
			this.btnImport.TabIndex = 2;
			this.btnImport.Text = "Import";
			this.btnImport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnImport.UseVisualStyleBackColor = true;
			this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
			// 
			// picHelp
			// 
			this.picHelp.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.picHelp.Image = global::MEKM3.Properties.Resources.Help24;
			this.picHelp.Location = new System.Drawing.Point(398, 1);
			this.picHelp.Margin = new System.Windows.Forms.Padding(1);
			this.picHelp.Name = "picHelp";
			this.picHelp.Size = new System.Drawing.Size(24, 24);
			this.picHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picHelp.TabIndex = 3;
			this.picHelp.TabStop = false;
			this.picHelp.Click += new System.EventHandler(this.picHelp_Click);
			// 
			// lblHelp
			// 
			this.lblHelp.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.lblHelp.AutoSize = true;
			this.lblHelp.Location = new System.Drawing.Point(366, 7);
			this.lblHelp.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.lblHelp.Name = "lblHelp";
			this.lblHelp.Size = new System.Drawing.Size(31, 13);
			this.lblHelp.TabIndex = 7;
			this.lblHelp.Text = "Hilfe:";
			this.lblHelp.Click += new System.EventHandler(this.picHelp_Click);
			// 
			// btnClear
			// 
			this.btnClear.AutoSize = true;
			this.btnClear.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnClear.Enabled = false;
			this.btnClear.Location = new System.Drawing.Point(3, 526);
			this.btnClear.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(58, 23);
			this.btnClear.TabIndex = 8;
			this.btnClear.Text = "Löschen";
			this.btnClear.UseVisualStyleBackColor = true;
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// frmHollidaysAdd
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(429, 565);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmHollidaysAdd";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Feiertage hinzufügen";
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.tableLayoutPanel4.ResumeLayout(false);
			this.tableLayoutPanel4.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picHelp)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		System.ComponentModel.IContainer components;
		TableLayoutPanel tableLayoutPanel1;
		TableLayoutPanel tableLayoutPanel4;
		Button btnCancel;
		Button btnOK;
		IxleRia.SolreLin.RwLabel txtHint;
		/// <summary>
		/// Shared by manual entry and Import output; parse reads from it.
		/// </summary>
		TextBox txtHolidays;
		TableLayoutPanel tableLayoutPanel2;
		/// <summary>
		/// Its index chooses the parse patterns in parse and the output pattern in Import.
		/// </summary>
		IxleRia.SolreLin.ctrlDropDownAutoSize cmbFormat;
		Panel panel1;
		ToolTip toolTip1;
		Button btnImport;
		PictureBox picHelp;
        /// <summary>
        /// Its index is read through ActualEncoding.
        /// </summary>
        IxleRia.SolreLin.ctrlDropDownAutoSize cmbEncoding;
        Label lblDateFormat;
        Label lblCodepage;
        Label lblHelp;
		/// <summary>
		/// Starts disabled; txtHolidays_TextChanged enables it while the box has text.
		/// </summary>
		Button btnClear;
		#endregion
	}
}

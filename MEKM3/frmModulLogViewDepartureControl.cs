/*
 * Shows one departure-control log entry: a header with module, user and the language the check was
 * done in, and a grid of questions with their answers in up to four languages. The constructor
 * fills the header and starts tmrStart, whose tick builds the grid columns, fills the language
 * dropdown, looks up each question's texts in Database and adds one row per question. The
 * dropdown's selection decides which question/answer column pair is visible. CellFormatting
 * colours rows whose answer was not OK, turns flags into words and, when chkMultiline is
 * unchecked, collapses line breaks and repeated blanks in text cells.
 */
using ValsaRa;
using IxleRia.RwDataGridView;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace MEKM3
{
	public partial class frmModulLogViewDepartureControl : MekmTranslator.TransForm
	{
		/// <summary>
		/// Source of the question texts, read through DsysConfig.DepartureControl_GetText during
		/// the timer tick.
		/// </summary>
		private Mekm3Sql Database;
		/// <summary>
		/// Keys are the question numbers shown in the first column; each value packs a text id in
		/// its low 15 bits and a not-OK flag in bit 15 (see the tick handler).
		/// </summary>
		private Dictionary<int, int> Questions = new Dictionary<int, int>();
		/// <summary>
		/// Index of the language the check was executed in; used directly as an index into
		/// LanguageNames.
		/// </summary>
		private int lng;
		/// <summary>
		/// The grid columns are built in code by AddColumns during the first timer tick, not by the
		/// designer.
		/// </summary>
		private DataGridViewTextBoxColumn colQuestionNr;
		private DataGridViewTextBoxColumn colVital;
		private DataGridViewTextBoxColumn colOK;
		private DataGridViewTextBoxColumn colText1;
		private DataGridViewTextBoxColumn colAnswer1;
		private DataGridViewTextBoxColumn colText2;
		private DataGridViewTextBoxColumn colAnswer2;
		private DataGridViewTextBoxColumn colText3;
		private DataGridViewTextBoxColumn colAnswer3;
		private DataGridViewTextBoxColumn colText4;
		private DataGridViewTextBoxColumn colAnswer4;
		private DataGridViewTextBoxColumn colDummy;
		/// <summary>
		/// Monospaced font that SetTextColumn applies to every question and answer column.
		/// </summary>
		private Font Lucida = new Font("Lucida Console", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
		private Font Bold;
		/// <summary>
		/// Matches runs of two or more spaces, CRs or LFs; a single line break on its own is not
		/// matched.
		/// </summary>
		private Regex regex = new Regex("[ \\r\\n]{2,}", RegexOptions.None);
		/// <summary>
		/// True while the constructor loads the saved checkbox state, so
		/// chkMultiline_CheckedChanged neither writes the setting back nor restyles columns.
		/// </summary>
		private bool initializing;
		/// <summary>
		/// CellFormatting fires once per cell, so remembering the last row lets FormatRow run once
		/// per run of consecutive cells from the same row; -1 means no row yet.
		/// </summary>
		private int lastFormattedRow = -1;

		/// <summary>
		/// Only builds and translates the controls and registers the Headline text; no data is
		/// loaded and the timer is not started.
		/// </summary>
		public frmModulLogViewDepartureControl()
		{
			InitializeComponent();
			Translate();
			Translate("Headline", "Abfahrtskontrolle vom {0}");
		}

		public frmModulLogViewDepartureControl(Mekm3Sql Database, Image ModulImage, string ModulName, DateTime date, Guid UserID, Image ActualUserImage, string ActualUserName, bool Dataprotection, int Language, Dictionary<int, int> Questions)
		{
			InitializeComponent();
			Translate();
			Bold = new Font(dgvData.DefaultCellStyle.Font, FontStyle.Bold);
			// The date is shown as short date plus long time, inserted into the translated
			// headline at {0}.
			lblDepartureControlHead.Text = string.Format(Translate("Headline", "Abfahrtskontrolle vom {0}"), date.ToShortDateString() + " " + date.ToLongTimeString());
			this.Database = Database;
			lng = Language;
			this.Questions = Questions;
			initializing = true;
			picModul.Image = ModulImage;
			lblModul.Text = ModulName;
			// An empty user id hides the user picture and shows "?" in place of a name.
			if (UserID == Guid.Empty)
			{
				picUser.Visible = false;
				lblUser.Text = "?";
			}
			else
			{
				picUser.Image = ActualUserImage;
				lblUser.Text = ActualUserName;
			}
			// Set while initializing is still true, so the resulting CheckedChanged event is
			// ignored.
			chkMultiline.Checked = MekmUserSettings.UserSettings.ModulLogViewDepartureControl_ViewMultiline;
			initializing = false;
			// Loading is deferred to the timer tick so it runs after construction; the tick stops
			// the timer first, so it runs only once.
			tmrStart.Start();
			MekmUserSettings.UserSettings.RestoreWindowSize(this);
		}

		private void frmModulLogViewDepartureControl_ResizeEnd(object sender, EventArgs e)
		{
			MekmUserSettings.UserSettings.SaveWindowPosition(this);
		}

		/// <summary>
		/// Sets both headers to the translated question/answer word plus the language name; a blank
		/// name falls back to the word for language plus the 1-based number, e.g. lngNr 2 gives
		/// "Language 3".
		/// </summary>
		private void SetTextColumn(DataGridViewTextBoxColumn colText, DataGridViewTextBoxColumn colAnswer, string lngName, int lngNr)
		{
			string text = lngName;
			if (string.IsNullOrWhiteSpace(text))
			{
				text = MekmTranslator.CommonTranslations.Language + " " + (lngNr + 1);
			}
			colText.HeaderText = MekmTranslator.CommonTranslations.DepartureControlQuestion + " " + text;
			colAnswer.HeaderText = MekmTranslator.CommonTranslations.DepartureControlAnswer + " " + text;
			// colText starts hidden; cmbViewLanguage_SelectedIndexChanged decides the visible pair
			// once a language is selected.
			colText.Visible = (colAnswer1.Visible = false);
			DataGridViewCellStyle defaultCellStyle = colText.DefaultCellStyle;
			bool @checked = chkMultiline.Checked;
			defaultCellStyle.WrapMode = (@checked ? DataGridViewTriState.True : DataGridViewTriState.False);
			colText.DefaultCellStyle.Font = Lucida;
			colAnswer.DefaultCellStyle.Font = Lucida;
		}

		/// <summary>
		/// Column order matches the argument order of the Rows.Add calls in the tick handler:
		/// number, vital, OK, then four question/answer pairs.
		/// </summary>
		private void AddColumns()
		{
			colQuestionNr = new DataGridViewTextBoxColumn();
			colVital = new DataGridViewTextBoxColumn();
			colOK = new DataGridViewTextBoxColumn();
			colText1 = new DataGridViewTextBoxColumn();
			colAnswer1 = new DataGridViewTextBoxColumn();
			colText2 = new DataGridViewTextBoxColumn();
			colAnswer2 = new DataGridViewTextBoxColumn();
			colText3 = new DataGridViewTextBoxColumn();
			colAnswer3 = new DataGridViewTextBoxColumn();
			colText4 = new DataGridViewTextBoxColumn();
			colAnswer4 = new DataGridViewTextBoxColumn();
			colDummy = new DataGridViewTextBoxColumn();
			colQuestionNr.HeaderText = MekmTranslator.CommonTranslations.DepartureControlQuestionNr;
			colVital.HeaderText = MekmTranslator.CommonTranslations.DepartureControlVital;
			colOK.HeaderText = MekmTranslator.CommonTranslations.DepartureControlAnswerOK;
			// Expects LanguageNames to have at least four entries, one per column pair.
			SetTextColumn(colText1, colAnswer1, MekmDatabaseSettings.DatabaseSettins.Language.LanguageNames[0], 0);
			SetTextColumn(colText2, colAnswer2, MekmDatabaseSettings.DatabaseSettins.Language.LanguageNames[1], 1);
			SetTextColumn(colText3, colAnswer3, MekmDatabaseSettings.DatabaseSettins.Language.LanguageNames[2], 2);
			SetTextColumn(colText4, colAnswer4, MekmDatabaseSettings.DatabaseSettins.Language.LanguageNames[3], 3);
			colDummy.HeaderText = "";
			colDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			dgvData.Columns.Add(colQuestionNr);
			dgvData.Columns.Add(colVital);
			dgvData.Columns.Add(colOK);
			dgvData.Columns.Add(colText1);
			dgvData.Columns.Add(colAnswer1);
			dgvData.Columns.Add(colText2);
			dgvData.Columns.Add(colAnswer2);
			dgvData.Columns.Add(colText3);
			dgvData.Columns.Add(colAnswer3);
			dgvData.Columns.Add(colText4);
			dgvData.Columns.Add(colAnswer4);
			foreach (DataGridViewColumn column in dgvData.Columns)
			{
				column.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
			}
			// colDummy is added after the loop so it keeps its Fill mode and takes up the
			// remaining width while all other columns size to their displayed cells.
			dgvData.Columns.Add(colDummy);
		}

		/// <summary>
		/// Shows only the pair for the selected language index; index 0 and any value above 3 fall
		/// to the default and show pair 1.
		/// </summary>
		private void cmbViewLanguage_SelectedIndexChanged(object sender, EventArgs e)
		{
			switch (((Language)cmbViewLanguage.SelectedItem).lng)
			{
				case 1:
					colText1.Visible = (colAnswer1.Visible = false);
					colText2.Visible = (colAnswer2.Visible = true);
					colText3.Visible = (colAnswer3.Visible = false);
					colText4.Visible = (colAnswer4.Visible = false);
					break;
				case 2:
					colText1.Visible = (colAnswer1.Visible = false);
					colText2.Visible = (colAnswer2.Visible = false);
					colText3.Visible = (colAnswer3.Visible = true);
					colText4.Visible = (colAnswer4.Visible = false);
					break;
				case 3:
					colText1.Visible = (colAnswer1.Visible = false);
					colText2.Visible = (colAnswer2.Visible = false);
					colText3.Visible = (colAnswer3.Visible = false);
					colText4.Visible = (colAnswer4.Visible = true);
					break;
				default:
					colText1.Visible = (colAnswer1.Visible = true);
					colText2.Visible = (colAnswer2.Visible = false);
					colText3.Visible = (colAnswer3.Visible = false);
					colText4.Visible = (colAnswer4.Visible = false);
					break;
			}
		}

		private async void tmrStart_Tick(object sender, EventArgs e)
		{
			tmrStart.Stop();
			try
			{
				Cursor = Cursors.WaitCursor;
				System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
				AddColumns();
				// Executed language name, with the same numbered fallback as SetTextColumn when
				// blank.
				lblExecutedLanguage.Text = MekmDatabaseSettings.DatabaseSettins.Language.LanguageNames[lng];
				if (string.IsNullOrWhiteSpace(lblExecutedLanguage.Text))
				{
					lblExecutedLanguage.Text = MekmTranslator.CommonTranslations.Language + " " + (lng + 1);
				}
				// Lists every language with a non-blank name, plus the executed language under its
				// fallback name if its own name is blank. A language whose assigned code matches
				// the current UI language, ignoring case, is preselected; if several match, the
				// last one wins.
				for (int i = 0; i < MekmDatabaseSettings.DatabaseSettins.Language.LanguageNames.Length; i++)
				{
					if (!string.IsNullOrWhiteSpace(MekmDatabaseSettings.DatabaseSettins.Language.LanguageNames[i]))
					{
						cmbViewLanguage.ItemsAdd(new Language(i, MekmDatabaseSettings.DatabaseSettins.Language.LanguageNames[i]), true);
						if (MekmDatabaseSettings.DatabaseSettins.Language.AssignedLanguageCode[i].ToLowerInvariant() == MekmTranslator.MekmLanguages.LanguageID.ToLowerInvariant())
						{
							cmbViewLanguage.SelectedIndex = cmbViewLanguage.Items.Count - 1;
						}
					}
					else if (i == lng)
					{
						cmbViewLanguage.ItemsAdd(new Language(i, MekmTranslator.CommonTranslations.Language + " " + (i + 1)), true);
					}
				}
				// Without a UI-language match, preselect the executed language, then the first
				// entry.
				if (cmbViewLanguage.SelectedIndex == -1)
				{
					for (int j = 0; j < cmbViewLanguage.Items.Count; j++)
					{
						if (((Language)cmbViewLanguage.Items[j]).lng == lng)
						{
							cmbViewLanguage.SelectedIndex = j;
							break;
						}
					}
				}
				if (cmbViewLanguage.SelectedIndex == -1)
				{
					cmbViewLanguage.SelectedIndex = 0;
				}
				// Hands control back to the message loop briefly before the rows are loaded;
				// execution then continues on the UI thread.
				await Task.Delay(10);
				foreach (KeyValuePair<int, int> question in Questions)
				{
					// Example: value 0x8005 gives text id 5 and, since bit 15 is set, flag false,
					// so the OK column holds false and the negative answers are shown. Ids of 0
					// are skipped.
					int textID = question.Value & 0x7FFF;
					if (textID <= 0)
					{
						continue;
					}
					bool flag = (question.Value & 0x8000) == 0;
					DataSetDsys.DsysDepartureControlTextRow dsysDepartureControlTextRow = Database.DsysConfig.DepartureControl_GetText(textID);
					if (dsysDepartureControlTextRow == null)
					{
						// An unknown text id still gets a row, with null vital/OK cells; FormatRow
						// leaves such rows uncoloured because OK is not a bool.
						dgvData.Rows.Add(question.Key, null, null, MekmTranslator.CommonTranslations.DepartureControlUnknownQuestion, "", MekmTranslator.CommonTranslations.DepartureControlUnknownQuestion, "", MekmTranslator.CommonTranslations.DepartureControlUnknownQuestion, "", MekmTranslator.CommonTranslations.DepartureControlUnknownQuestion, "");
					}
					else
					{
						// Trailing whitespace is trimmed from question texts; each answer cell
						// takes the positive or negative text of its language according to the
						// flag.
						dgvData.Rows.Add(question.Key, dsysDepartureControlTextRow.Vital, flag, dsysDepartureControlTextRow.FormattedText1.TrimEnd(), flag ? dsysDepartureControlTextRow.FormattedPositiv1 : dsysDepartureControlTextRow.FormattedNegativ1, dsysDepartureControlTextRow.FormattedText2.TrimEnd(), flag ? dsysDepartureControlTextRow.FormattedPositiv2 : dsysDepartureControlTextRow.FormattedNegativ2, dsysDepartureControlTextRow.FormattedText3.TrimEnd(), flag ? dsysDepartureControlTextRow.FormattedPositiv3 : dsysDepartureControlTextRow.FormattedNegativ3, dsysDepartureControlTextRow.FormattedText4.TrimEnd(), flag ? dsysDepartureControlTextRow.FormattedPositiv4 : dsysDepartureControlTextRow.FormattedNegativ4);
					}
				}
			}
			catch (Exception ex)
			{
				// Any failure while loading is reported in the error box; the finally block
				// restores the cursor either way.
				frmErrorBox.ShowDialog(this, ErrorNums._245_Err_Fenvebex_IniDepartureControl, MekmTranslator.CommonTranslations.DepartureControl, ex);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Only rows with OK set to false are coloured: yellow when vital is false, red when vital
		/// is true or not a bool. The selection colour is set to match, so selecting a row does not
		/// hide the colour.
		/// </summary>
		private void FormatRow(int index)
		{
			DataGridViewRow dataGridViewRow = dgvData.Rows[index];
			object okValue = dataGridViewRow.Cells[colOK.Index].Value;
			if (okValue != null && okValue.GetType() == typeof(bool) && !(bool)okValue)
			{
				object vitalValue = dataGridViewRow.Cells[colVital.Index].Value;
				if (vitalValue != null && vitalValue.GetType() == typeof(bool) && !(bool)vitalValue)
				{
					dataGridViewRow.DefaultCellStyle.BackColor = Color.Yellow;
					dataGridViewRow.DefaultCellStyle.SelectionBackColor = Color.Yellow;
				}
				else
				{
					dataGridViewRow.DefaultCellStyle.BackColor = Color.Red;
					dataGridViewRow.DefaultCellStyle.SelectionBackColor = Color.Red;
				}
			}
		}

		private void dgvData_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if (e.RowIndex >= 0 && lastFormattedRow != e.RowIndex)
			{
				FormatRow(e.RowIndex);
				lastFormattedRow = e.RowIndex;
			}
			// Null and DBNull cells keep their default display.
			if (e.RowIndex >= 0 && e.Value != null && e.Value.GetType() != typeof(DBNull))
			{
				if (e.ColumnIndex == colQuestionNr.Index)
				{
					e.Value = MekmTranslator.CommonTranslations.DepartureControlQuestion + " " + e.Value.ToString();
					e.FormattingApplied = true;
				}
				else if (e.ColumnIndex == colVital.Index)
				{
					// Assumes every non-null value in the vital and OK columns is a bool.
					e.Value = ((bool)e.Value) ? MekmTranslator.CommonTranslations.Yes : MekmTranslator.CommonTranslations.No;
					e.FormattingApplied = true;
				}
				else if (e.ColumnIndex == colOK.Index)
				{
					e.Value = (((bool)e.Value) ? MekmTranslator.CommonTranslations.OK : MekmTranslator.CommonTranslations.NotOK);
					e.FormattingApplied = true;
				}
				else if (!chkMultiline.Checked)
				{
					e.Value = regex.Replace(e.Value.ToString(), " ").TrimEnd();
					e.FormattingApplied = true;
				}
			}
		}

		/// <summary>
		/// Saves the choice and switches wrapping on the four question text columns; Invalidate
		/// repaints the grid so CellFormatting runs again in the new mode.
		/// </summary>
		private void chkMultiline_CheckedChanged(object sender, EventArgs e)
		{
			if (!initializing)
			{
				MekmUserSettings.UserSettings.ModulLogViewDepartureControl_ViewMultiline = chkMultiline.Checked;
				DataGridViewCellStyle text1Style = colText1.DefaultCellStyle;
				bool @checked = chkMultiline.Checked;
				text1Style.WrapMode = (@checked ? DataGridViewTriState.True : DataGridViewTriState.False);
				DataGridViewCellStyle text2Style = colText2.DefaultCellStyle;
				@checked = chkMultiline.Checked;
				text2Style.WrapMode = (@checked ? DataGridViewTriState.True : DataGridViewTriState.False);
				DataGridViewCellStyle text3Style = colText3.DefaultCellStyle;
				@checked = chkMultiline.Checked;
				text3Style.WrapMode = (@checked ? DataGridViewTriState.True : DataGridViewTriState.False);
				DataGridViewCellStyle text4Style = colText4.DefaultCellStyle;
				@checked = chkMultiline.Checked;
				text4Style.WrapMode = (@checked ? DataGridViewTriState.True : DataGridViewTriState.False);
				dgvData.Invalidate();
			}
		}
	}
}

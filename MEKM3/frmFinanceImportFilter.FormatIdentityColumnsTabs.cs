/*
 * Builds the format, identity and column-mapping pages of the finance import filter editor from
 * the shared settings `row`. TabFormatInit copies the stored format options into the radio buttons
 * while `initializing` is set, then ReLoadTable parses the sample file, or the saved column list,
 * through Csv2DataTable and SplitQuoted. That fills `table` and DestinationColumnsArray, which
 * TrySetCmb uses to fill the mapping combos in TabIdentityInit and TabColumnsInit. Each format
 * handler updates `Quote`, `separator` or `columnNamesInFirstLine`, then calls ReLoadTable and
 * ReInitFormat in that order, so the combos are refilled from the new column names.
 */
using ValsaRa;
using MEKM3;
using MekmTranslator;
using IxleRia.SolreLin;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace MEKM3
{
	public partial class frmFinanceImportFilter : TransForm
	{
		private void picHelpCodePage_Click(object sender, EventArgs e)
		{
			// The Replace calls run on the translated text, so a translation must keep the {0}
			// placeholder; the text joined after Translate stays untranslated.
			frmInfoBoxRtf.ShowDialog(this,lblEncoding.Text,
							Translate("HelpCodePage",
							"Über die Codierung wird das Format festgelegt in dem z.B. Umlaute in einer Datei gespeichert werden. Ist die falsche Codierung eingestellt, werden einige Zeichen eventuell nicht korrekt dargestellt bzw. importiert!\r\nSie können eine der vorgegebenen Codierungen aus der Auswahl-Liste verwenden oder Sie wählen <b><i>{0}</i></b> aus und geben die gewünschte CodePage direkt als 3 bis 5-stellige Nummer ein.\r\nEine Liste möglicher CodePages finden Sie z.B. unter").Replace("\n","\n\n").Replace("{0}",CommonTranslations.EnterCodePage)+"\nhttps://msdn.microsoft.com/de-de/library/windows/desktop/dd317756(v=vs.85).aspx."
				,530);
			
		}


		/// <summary>
		/// `table` includes the blank filler column added in ReLoadTable, so three columns means at
		/// least two parsed ones. ReLoadTable uses the same threshold to enable the other page
		/// labels.
		/// </summary>
		private bool TabFormatValid()
		{
			return ( table!=null && table.Columns.Count >=3 );
		}

		private void TabFormatInit()
		{
			try
			{
				// While this is set, the CheckedChanged handlers still update `separator` and
				// `Quote`, but ReLoadTable and ReInitFormat return early. The table is then parsed
				// once, at the end.
				initializing=true;
				
				chkColumnNamesInFirstLine.Checked=row.UseColumnNames;
				// Set directly because chkColumnNamesInFirstLine_CheckedChanged ignores changes
				// while initializing, and Csv2DataTable reads this field rather than the checkbox.
				columnNamesInFirstLine=row.UseColumnNames;

				switch ( row.Separator )
				{
					case ","	:	optComma.Checked=true;break;
					case ";"	:	optSemicolon.Checked=true;break;
					case "\t"	:	optTab.Checked=true;break;
					// Any other separator, including one longer than one character, goes to the
					// custom box. The text is set before the option is checked so that
					// optCustom_CheckedChanged reads the stored value.
					default		:	txtSeparator.Text=row.Separator;optCustom.Checked=true;break;
				}
				
				// A null decimal separator means automatic detection; any stored value other than
				// "." selects comma.
				if ( row.IsDecimalSeparatorNull() )
					optDecimalSeparatorAuto.Checked = true;
				else if ( row.DecimalSeparator == "." )
					optDecimalSeparatorDot.Checked=true;
				else 
					optDecimalSeparatorComma.Checked=true;

				switch ( row.Quotes)
				{
					case "\""	:	optDoubleQuote.Checked=true;break;
					case "'"	:	optSingleQuote.Checked=true;break;
					// Any stored quote other than a double or single quote selects no quoting.
					default		:	optNoQuote.Checked=true;break;
				}
			}
			finally
			{
				// Reset in finally so an exception cannot leave the handlers permanently
				// suppressed.
				initializing=false;
			}

			ReLoadTable();

			// Without a sample file the hint is shown and the format groups are disabled, since
			// their effect could not be previewed.
			lblFormatNeedExampleFileHint.Visible=
			picFormatNeedExampleFileHint.Visible=(lblFilename.Text.Trim()=="");

			grmColumnnames.Enabled =
			grpSeparator.Enabled =
			grpQuote.Enabled=(lblFilename.Text.Trim()!="");

		}
		/// <summary>
		/// Parses only when the sample file exists or a column list was saved earlier; otherwise
		/// DestinationColumnsArray is cleared so the mapping combos offer only their fixed entries.
		/// </summary>
		private void ReLoadTable()
		{
			if ( initializing ) return;

			if ( (lblFilename.Text.Length>0 && File.Exists(lblFilename.Text) ) || row.ColumnsList!="")
			{
				dgvCsvFile.DataSource=null;
				table=Csv2DataTable();
				// Blank-named filler column: it is set to Fill below to take the spare width, and
				// it is skipped as a destination because its trimmed name is empty. Csv2DataTable
				// saved ColumnsList before this column was added, so the filler is not stored.
				table.Columns.Add(" ");

				dgvCsvFile.DataSource=table;

				// Only the columns between the first and the filler get AutoSizeMode None.
				// AutoResizeColumns below then sizes them to their content a single time.
				for ( int c = 1 ; c < dgvCsvFile.ColumnCount-1 ; c++)
					dgvCsvFile.Columns[c].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;

				dgvCsvFile.Columns[dgvCsvFile.ColumnCount-1].MinimumWidth=2;
				dgvCsvFile.Columns[dgvCsvFile.ColumnCount-1].AutoSizeMode=DataGridViewAutoSizeColumnMode.Fill;

				dgvCsvFile.AutoResizeColumns();

				DestinationColumns.Clear();
				foreach ( DataColumn c in table.Columns )
					if ( c.ColumnName.Trim().Length > 0 ) DestinationColumns.Add(c.ColumnName);
				
				// Cached array read by TrySetCmb when the identity and mapping combos are
				// refilled.
				DestinationColumnsArray=DestinationColumns.ToArray();

				lblTabID.Enabled =
					lblTabColumns.Enabled =
					lblTabSupply.Enabled =
					lblTabCostTypes.Enabled =
					lblTabDoNotInvoice.Enabled=(table.Columns.Count >= 3);

				EnableOK();

			}
			else
			{
				// With no file and no saved list, the other pages cannot be mapped, so their
				// labels are disabled.
				DestinationColumnsArray=null;
				lblTabID.Enabled =
					lblTabColumns.Enabled =
					lblTabSupply.Enabled =
					lblTabCostTypes.Enabled =
					lblTabDoNotInvoice.Enabled=false;
			}
		}
		/// <summary>
		/// Works in two modes. Without a readable file it returns an empty table whose columns come
		/// from the tab-separated row.ColumnsList. Otherwise it reads the file and saves the
		/// resulting column names back to row.ColumnsList.
		/// </summary>
		private DataTable Csv2DataTable()
		{
			DataTable ret;
			string columnName=Translate("Column","Spalte")+" ";

			if ( lblFilename.Text.Trim()=="" || !File.Exists(lblFilename.Text) )
			{
				ret=new DataTable("columntable");

				if ( row.ColumnsList!="" )
				{
					int i = 0;
					foreach ( string fieldName in row.ColumnsList.Split('\t') )
					{
						i++;

						// Duplicate names get their 1-based position appended. For example,
						// "Amount\tAmount" gives "Amount" and "Amount (Spalte 2)", using the
						// untranslated default.
						if ( ret.Columns.Contains(fieldName.Trim()) )
							ret.Columns.Add(fieldName.Trim()+" ("+columnName+i.ToString()+")");
						else
							ret.Columns.Add(fieldName.Trim());

					}
				}

				return ret;
			}

			ret=new DataTable(lblFilename.Text);

			StreamReader reader;
			string line;
                
			string[] values;

			try
			{
				bool firstLineRead = false;
				// When the first item or no precompiler is selected, an empty precompiler name is
				// passed; the file is then read through pfr.Reader using the chosen CodePage.
				using ( FilterReader pfr = new FilterReader(lblFilename.Text
					,(cmbPrecompiler.SelectedIndex <= 0?"":cmbPrecompiler.SelectedItem.ToString())
					,CodePage)
					)
				{
					reader=pfr.Reader;
					while ( (line=reader.ReadLine()) != null )
					{
						// With a precompiler, a line starting with "@@@" carries an error text
						// after those three characters. Parsing stops and the partial table is
						// returned without updating row.ColumnsList.
						if ( pfr.IsPrecompiler && line.StartsWith("@@@") )
						{
							frmErrorBox.ShowDialog(this,ErrorNums.SubClassNotFound+28,
								Translate("FinanceImportPrecompilerError","Fehler im Precompiler"),
								line.Substring(3)
								);
							return ret;
						}

						values = SplitQuoted(line);

						// Only applies when a quote character is set.
						if ( IgnorDoubleQuotes && Quote.Length>0 )
						{
							// Collapses each doubled quote in a value to a single quote once the
							// line is split, so an empty quoted field stays empty and an escaped
							// quote before the closing quote is kept.
							for ( int i = 0 ; i < values.Length ; i++ )
							{
								values[i] = values[i].Replace(Quote+Quote,Quote);
							}
						}

						// The first line fixes the initial columns. As a header, its values become
						// names, with duplicates suffixed by position, and `continue` keeps it out
						// of the data rows. Otherwise the columns are named "Spalte 1".."Spalte
						// n", and the line falls through as data.
						if ( !firstLineRead )
						{

							firstLineRead = true;

							if ( columnNamesInFirstLine )
							{
								int column = 0;
								foreach( var value in values )
								{
									column++;
									if ( ret.Columns.Contains(value.Trim()) )
										ret.Columns.Add(value.Trim()+" ("+columnName+column.ToString()+")");
									else
										ret.Columns.Add(value.Trim());
								}

								continue;
							}
							else
							{
								for ( int column = 1 ; column <= values.Length; column++ )
									ret.Columns.Add(columnName+column.ToString());
							}
						}

						// Later lines with more values add generic columns numbered after the
						// existing ones. For example, 3 columns and a 5-value line add "Spalte 4"
						// and "Spalte 5". Lines with fewer values leave the remaining fields at
						// their defaults.
						if ( values.Length > ret.Columns.Count )
						{
							int i = ret.Columns.Count+1;
							for ( ; i <= values.Length ; i++ )
							{
								ret.Columns.Add(columnName+i.ToString());
							}
						}

						ret.Rows.Add(values);
					}
				}
			}
			catch ( FileNotFoundException  fnfe )
			{
				frmErrorBox.ShowDialog(this,ErrorNums.SubClassNotFound+27,
					this.Text,
					Translate("FinanceImportPrecompilerNotFound","Precompiler wurde nicht gefunden!"),
					fnfe
					);
			}
			catch( Exception  ex )
			{
				frmErrorBox.ShowDialog(this,ErrorNums.SubClassNotFound+29,
					this.Text
					,ex);
			}


			// Names are stored tab-joined, for example "Date\tAmount". Because the stored names
			// are already unique, rebuilding from this list later adds no further suffixes.
			StringBuilder sb = new StringBuilder();
			foreach ( DataColumn column in ret.Columns )
			{
				if ( sb.Length > 0 ) sb.Append("\t");
				sb.Append(column.ColumnName);
			}
			row.ColumnsList=sb.ToString();

			return ret;
		}

		private void picHelpDecimalSeparator_Click(object sender, EventArgs e)
		{
			frmInfoBoxRtf.ShowDialog(this,grpQuote.Text,
				Translate("HelpDecimalSeparator",
				"Im Modus <i>Automatisch</i> wird versucht, das Dezimaltrennzeichen automatisch zu ermitteln.\r\n\r\n<b>Achtung!</b>\r\nDer Moduls <i>Automatisch</i> funktioniert nur, wenn die Zahlen <b>kein Tausender-Trennzeichen</b> enthalten!\r\n"
				).Replace("'",@"""")
				,530
				);
		}

		private void picHelpQuoting_Click(object sender, EventArgs e)
		{
			frmInfoBoxRtf.ShowDialog(this,grpQuote.Text,
				Translate("HelpQuoting",
				"Ein <i>Texterkennungszeichen</i>  ist erforderlich, wenn das <i>Trennzeichen</i> auch innerhalb eines Wertes vorkommen kann.\r\nKommt z.B. der Wert <i>27,13 EUR</i>  in einer Datei vor, die mit einem Komma als Trennzeichen arbeitet, dann muss dieser Wert von <i>Texterkennungszeichen</i>  eingefasst sein (z.B. in der Form <i>'27,13 EUR'</i> ), damit das Komma in diesem Wert nicht fälschlicherweise als <i>Trennzeichen</i>  interpretiert wird.").Replace("'",@"""").Replace("\n","\n\n")
				,530
				);
		}
		/// <summary>
		/// Splits on `separator` first, then rejoins the pieces of quoted values. For example, with
		/// comma and double quote, a,"27,13 EUR",b splits into a | "27 | 13 EUR" | b. The second
		/// piece is carried over with a comma appended until the third closes it, giving a | 27,13
		/// EUR | b.
		/// </summary>
		private string[] SplitQuoted(string inputStr)
		{
			// Without a quote character it is a plain split; empty fields are kept, so column
			// positions stay stable.
			if ( Quote == "" ) return inputStr.Split(separator , StringSplitOptions.None);

			List<String> list = new List<string>();
			string[] items = inputStr.Split(separator,System.StringSplitOptions.None);

			string current="";
			for ( int i = 0 ; i < items.Length ; i++ )
			{
				current+=items[i];

				if ( current.StartsWith(Quote) )
				{
					// The length check keeps a lone quote from counting as both opening and
					// closing. "" is long enough and yields an empty value.
					if ( current.EndsWith(Quote) && current.Length >= Quote.Length*2 )
					{
						list.Add(current.Substring(Quote.Length,current.Length-Quote.Length*2));
						current="";
					}
					else
					{
						// Restores the separator that Split removed, since it belonged to the
						// quoted value.
						current+=separator[0]; //continue search for closing quote in next item
					}
				}
				else if ( current.EndsWith(Quote) ) //item has closing quote but no opening quote
				{
					list.Add(current.Substring(0,current.Length-Quote.Length));
					current="";
				}
				else
				{
					list.Add(current);
					current="";
				}
			}

			// An unterminated quoted value at the end of the line is still kept, with only its
			// opening quote removed.
			if ( current != "" )
				list.Add(current.Substring(Quote.Length,current.Length-Quote.Length));

			return list.ToArray();
		}


		private void chkColumnNamesInFirstLine_CheckedChanged(object sender, EventArgs e)
		{
			if ( initializing ) return;
			columnNamesInFirstLine=chkColumnNamesInFirstLine.Checked;
			// The table must be rebuilt first so that ReInitFormat refills the combos from the new
			// column names.
			ReLoadTable();
			ReInitFormat();
		}

		private void oprDoubleQuote_CheckedChanged(object sender, EventArgs e)
		{
			// Radio-button handlers fire for both the button being cleared and the one being set;
			// acting only when Checked gives one reload per switch.
			if ( optDoubleQuote.Checked ) 
			{
				Quote=@"""";
				ReLoadTable();
				ReInitFormat();
			}
		}

		private void optSingleQuote_CheckedChanged(object sender, EventArgs e)
		{
			if ( optSingleQuote.Checked ) 
			{
				Quote="'";
				ReLoadTable();
				ReInitFormat();
			}
		}

		private void optNoQuote_CheckedChanged(object sender, EventArgs e)
		{
			if ( optNoQuote.Checked ) 
			{
				Quote="";
				ReLoadTable();
				ReInitFormat();
			}
		}

		private void optComma_CheckedChanged(object sender, EventArgs e)
		{
			if ( optComma.Checked ) 
			{
				// A one-element array, because SplitQuoted splits with string[] and rejoins using
				// separator[0].
				separator = new string[]{","};
				ReLoadTable();
				ReInitFormat();
			}
		}

		private void optSemicolon_CheckedChanged(object sender, EventArgs e)
		{
			if ( optSemicolon.Checked ) 
			{
				separator = new string[]{";"};
				ReLoadTable();
				ReInitFormat();
			}
		}

		private void optTab_CheckedChanged(object sender, EventArgs e)
		{
			if ( optTab.Checked ) 
			{
				separator = new string[]{"\t"};
				ReLoadTable();
				ReInitFormat();
			}
		
		}

		private void optCustom_CheckedChanged(object sender, EventArgs e)
		{
			// Runs for both states, so the custom text box is editable only while the custom
			// option is chosen.
			txtSeparator.Enabled = optCustom.Checked;

			if ( optCustom.Checked ) 
			{
				separator = new string[]{txtSeparator.Text};
				ReLoadTable();
				ReInitFormat();
			}
		}

		private void txtSeparator_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Takes the box content as the separator and rebuilds the table and mapping pages with
			// it.
			separator = new string[]{txtSeparator.Text};
			ReLoadTable();
			ReInitFormat();
		}
		/// <summary>
		/// The validity results are not used here; the calls matter for the label colours they set
		/// before EnableOK.
		/// </summary>
		private void ReInitFormat()
		{
			if ( initializing ) return;

			TabIdentityInit();
			TabColumnsInit();

			TabIdentityValid();
			TabColumnMappingValid();
			EnableOK();
		
		}



		/// <summary>
		/// Invalid, shown in red, only when there is no import ID column, no scope column and
		/// unknown IDs are set not to be imported, since then no invoice could be assigned. A
		/// missing ID column alone gives an orange warning. Index 0 is the NotAssigned entry.
		/// </summary>
		private bool TabIdentityValid()
		{
			if ( cmbImportIDColumn.SelectedIndex <= 0 &&
				cmbImportScope.SelectedIndex <= 0 &&
				optDontImportScope.Checked )
			{
				lblTabID.ForeColor=Red;
				return false;
			}
			else
			{
				lblTabID.ForeColor=( cmbImportIDColumn.SelectedIndex <= 0 ? Orange : SystemColors.ControlText );
				return true;
			}

		}

		/// <summary>
		/// Runs with `initializing` set, so selection changes made here trigger no table reloads.
		/// </summary>
		private void TabIdentityInit()
		{
			try
			{
				initializing=true;

				TrySetCmb(cmbImportIDColumn,row.ImportIdField,NotAssigned);
				chkIDCaseSensitive.Checked=row.IdCaseSensitive;

				for ( int i = 0 ; i < cmbMekmIDColumn.Items.Count ; i++ )
				{
					if ( ((IdentityField)cmbMekmIDColumn.Items[i]).FieldName == row.MekmIdField )
					{
						cmbMekmIDColumn.SelectedIndex=i;
						break;
					}
				}

				// Falls back to the first MEKM field when the stored field name matches no item.
				if ( cmbMekmIDColumn.SelectedIndex==-1 ) 
					cmbMekmIDColumn.SelectedIndex=0;
				
				TrySetCmb(cmbImportScope,row.UnknownIdImportField,NotAssigned);

				// Both options come from one flag, so exactly one of them ends up checked.
				optFixedRange.Checked=row.UnknownIdUseFixedScope;
				optDontImportScope.Checked=!row.UnknownIdUseFixedScope;

				try
				{
					cmbTreeFixedRange.SelectedID=row.UnknownIdFixedScope;
				}
				catch{cmbTreeFixedRange.SelectedID=Guid.Empty;} //never should happen 
			}
			finally
			{
				initializing=false;
			}
		}

		/// <summary>
		/// Items are the fixed entries first, then the file's column names. "" and " &lt;0&gt;"
		/// select index 0. " &lt;n&gt;" selects fixed entry n when n is within the fixed list. Any
		/// other value is matched against item texts. For example, fixed (ConstValue, Auto) with "
		/// &lt;1&gt;" selects Auto, while " &lt;5&gt;" falls through to name matching and, finding
		/// nothing, ends at index 0.
		/// </summary>
		private void TrySetCmb(ctrlDropDownAutoSize cmb,string value,params string[] fixedStrings)
		{
			cmb.Items.Clear();
			cmb.Items.AddRange(fixedStrings);

			if ( DestinationColumnsArray!=null ) cmb.ItemsAddRange(DestinationColumnsArray);
				
			if ( value=="" || value == " <0>" ) //Auswählen / ' <0>'', hack! es muss geschaut werden warum manchmal der wert ''ausgewählt'' in der datenbank steht 
			{
				cmb.SelectedIndex=0;
				return;
			}

			if ( value.StartsWith(" <") && value.EndsWith(">") )
			{
				int idx=0;

				if ( int.TryParse(value.Substring(2,value.Length-3),out idx) 
					&&
					idx <= fixedStrings.Length-1 )
				{
					cmb.SelectedIndex=idx;
					return;
				}
			}

			// Each miss selects index 0, so the loop ends either on the matching item or on the
			// first entry.
			for ( int i = 0 ; i < cmb.Items.Count ; i++ )
			{
				if ( cmb.Items[i].ToString()==value )
				{
					cmb.SelectedIndex=i;
					return;
				}
				else
				{
					cmb.SelectedIndex=0;
				}
			}
		}



		private void cmbImportIDColumn_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 0 is NotAssigned, so the MEKM-side ID controls stay disabled until there is an
			// import column to compare against.
			lblImportIDColumn.ForeColor = ( cmbImportIDColumn.SelectedIndex <= 0  ? Orange : SystemColors.ControlText);

			cmbMekmIDColumn.Enabled=
			picHelpMekmIDColumn.Enabled =
			lblMekmIDColumn.Enabled =
			chkIDCaseSensitive.Enabled=
			lblEqualsHint.Enabled=
				(cmbImportIDColumn.SelectedIndex > 0);

			EnableNextPage();
		
		}

		private void ImportRange_Changed(object sender, EventArgs e)
		{
			// Red under the same condition as the red case of TabIdentityValid, apart from the ID
			// column check: no scope column and no import of unknown IDs.
			optDontImportScope.ForeColor=
				(optDontImportScope.Checked  && cmbImportScope.SelectedIndex <= 0 )?
				Red
				:SystemColors.ControlText;

			cmbTreeFixedRange.Enabled = optFixedRange.Checked;

			EnableNextPage();
		}

		private void picHelpID_Click(object sender, EventArgs e)
		{
			frmInfoBoxRtf.ShowDialog(this,Translate("Identity","Rechnungszuordnung"),
				Translate("HelpIdentity",
				"Jede Rechnung muss eindeutig einem Modul (oder bei Verwendung von Bedienrechten einem Bereich) zugeordnet werden.\r\nKann die importierte Rechnung nicht eindeutig einem Modul zugeordnet werden (oder ist <i><< nicht zugeordnet >></i> ausgewählt), wird sie statt dessen einem Bereich zugeordnet.").Replace("\n","\n\n")
				,530
				);
		}

		private void picHelpImportIDColumn_Click(object sender, EventArgs e)
		{
			frmInfoBoxRtf.ShowDialog(this,lblImportIDColumn.Text,
				Translate("HelpImportIDColumn",
				"Wählen Sie hier das Feld aus der zu importierenden Datei aus,\r\nwelches eine Identifikation des Moduls ermöglicht.")
				);
		}

		private void picHelpMekmIDColumn_Click(object sender, EventArgs e)
		{
			frmInfoBoxRtf.ShowDialog(this,lblMekmIDColumn.Text,
				Translate("HelpMekmIDColumn",
				"Wählen Sie hier das Feld aus der MEKM Datenbank aus,\r\nwelches dem Identifikationsfeld aus der zu importierenden\r\nDatei entspricht.")
				);
		}

		private void picHelpVarScope_Click(object sender, EventArgs e)
		{
			frmInfoBoxRtf.ShowDialog(this,Translate("Identity","Rechnungszuordnung"),
				Translate("HelpVarScope",
				"Enthält die zu importierende Datei den Namen eines Bereichs, können Rechnungen (die keinem Modul zugewiesen werden konnten) statt dessen diesem Bereich zugeordnet werden.\r\nKann der Bereich aus der importierten Datei jedoch keinem Bereich in der Datenbank zugeordnet werden (oder ist <i><< nicht zugeordnet >></i> ausgewählt), wird die Rechnung entweder dem unten stehenden festen Bereich zugeordnet oder es wird eine Fehlermeldung generiert und diese Rechnung wird nicht importiert.").Replace("\n","\n\n")
				,530
				);
		}




		/// <summary>
		/// Fills each mapping combo with its own fixed entries, so index 0 is ConstValue, Auto,
		/// TodayValue or NotAssigned depending on the field. Stored constant values go into the
		/// text boxes beside them. Layout is suspended during the many changes and resumed in
		/// finally.
		/// </summary>
		private void TabColumnsInit()
		{
			try
			{
				initializing=true;
				tableLayoutColumnOrder.SuspendLayout();

				TrySetCmb(cmbInvoicingCompany,row.ImportCompanyField,ConstValue);
				txtInvoicingCompany.Text=row.FixedCompany;
				TrySetCmb(cmbInvoicingPerson,row.ImportPersonNameField,ConstValue);
				txtInvoicingPerson.Text=row.FixedPersonName;
				TrySetCmb(cmbInvoiceNumber,row.ImportInvoiceNrField,"[ "+Translate("AutoValue","Automatisch")+" ]");
				TrySetCmb(cmbInvoiceDate,row.ImportInvoiceDateField,TodayValue);
				try
				{
					// A stored value outside the list makes the setter throw; the first date order
					// is used instead.
					cmbMonthDayYearOrder.SelectedIndex=row.InvoiceDateFormat;
				}
				catch{cmbMonthDayYearOrder.SelectedIndex=0;}

				TrySetCmb(cmbInvoiceDescription,row.ImportDescriptionField,ConstValue);
				txtInvoiceDescription.Text = row.FixedDescription;

				// Two fixed entries here: ConstValue at index 0 and Auto at 1, so a stored " <1>"
				// selects Auto.
				TrySetCmb(cmbInvoiceName,row.ImportInvoiceNameField,ConstValue,"[ "+Translate("AutoValue","Automatisch")+" ]");
				txtInvoiceName.Text = row.FixedInvoiceName;

				TrySetCmb(cmbAltAmountType,row.ImportSupplyTypeField,ConstValue);
				FixedSupplyType=row.FixedSupplyType;

				TrySetCmb(cmbAltAmount,row.ImportSupplyAmountField,NotAssigned);
				TrySetCmb(cmbAmount,row.ImportAmountFiled,NotAssigned);

				// Three fixed entries: NotAssigned, ConstValue and FromDBConfig at indexes 0 to 2.
				TrySetCmb(cmbAltAmountFactor,row.ImportFactorField,NotAssigned,ConstValue,"[ "+Translate("FromDBConfig","Aus Datenbankkonfiguration")+" ]");
				// The stored factor is scaled by ten; for example, 25 is shown as 2.5.
				numAltAmountFactor.SaveSetValueBetweenMinMax( row.FixedFactor/10d );

				TrySetCmb(cmbCostType,row.ImportCostTypeField,ConstValue);
				FixedCostType=row.FixedCostType;

				TrySetCmb(cmbDoNotInvoice,row.ImportDoNotInvoiceField,ConstValue);
				
				// true selects index 1 and false selects index 0.
				cmbDoNotInvoiceYesNo.SelectedIndex=row.FixedDoNotInvoice?1:0;

				// Left and right anchors make each control stretch with its layout column.
				cmbInvoicingCompany.Anchor =
					AnchorStyles.Left|AnchorStyles.Right;
				txtInvoicingCompany.Anchor =
					AnchorStyles.Left|AnchorStyles.Right;
				cmbInvoicingPerson.Anchor =
					AnchorStyles.Left|AnchorStyles.Right;
				txtInvoicingPerson.Anchor =
					AnchorStyles.Left|AnchorStyles.Right;
				cmbInvoiceNumber.Anchor =
					AnchorStyles.Left|AnchorStyles.Right;
				cmbInvoiceDate.Anchor =
					AnchorStyles.Left|AnchorStyles.Right;
				cmbMonthDayYearOrder.Anchor =
					AnchorStyles.Left|AnchorStyles.Right;
				cmbInvoiceDescription.Anchor =
					AnchorStyles.Left|AnchorStyles.Right;
				txtInvoiceDescription.Anchor =
					AnchorStyles.Left|AnchorStyles.Right;
				cmbInvoiceName.Anchor =
					AnchorStyles.Left|AnchorStyles.Right;
				txtInvoiceName.Anchor =
					AnchorStyles.Left|AnchorStyles.Right;
				cmbAltAmountType.Anchor =
					AnchorStyles.Left|AnchorStyles.Right;
				cmbAltAmount.Anchor =
					AnchorStyles.Left|AnchorStyles.Right;
				cmbAltAmount.Anchor =
					AnchorStyles.Left|AnchorStyles.Right;
				cmbAmount.Anchor =
					AnchorStyles.Left|AnchorStyles.Right;
				cmbCostType.Anchor =
					AnchorStyles.Left|AnchorStyles.Right;
				cmbFixedCostTypes.Anchor =
					AnchorStyles.Left|AnchorStyles.Right;
				cmbDoNotInvoice.Anchor =
					AnchorStyles.Left|AnchorStyles.Right;
				cmbDoNotInvoiceYesNo.Anchor =
					AnchorStyles.Left|AnchorStyles.Right;
			}
			finally
			{
				tableLayoutColumnOrder.ResumeLayout(true);
				initializing=false;
			}
		}
		/// <summary>
		/// Reads 0 when nothing is selected. The setter selects the first item whose AltUnitType
		/// matches, otherwise the first item if the list is not empty.
		/// </summary>
		int FixedSupplyType
		{
			get{ return ( cmbSupplyType.SelectedIndex == -1 ? 0 : (int)((ctrlModulFinanceAltUnitDropDown.AltUnit)cmbSupplyType.SelectedItem).AltUnitType);}
			set
			{
				for ( int i = 0 ; i < cmbSupplyType.Items.Count ; i++)
					if ( (int)((ctrlModulFinanceAltUnitDropDown.AltUnit)cmbSupplyType.Items[i]).AltUnitType == value)
					{
						cmbSupplyType.SelectedIndex=i;
						return;
					}

				if ( cmbSupplyType.Items.Count > 0 )
					cmbSupplyType.SelectedIndex=0;

			}
		}

		/// <summary>
		/// Reads 1 when nothing is selected. The setter's fallback runs inside the loop, so each
		/// miss selects the first item until a match is found; an empty list leaves the selection
		/// unchanged.
		/// </summary>
		int FixedCostType
		{
			get{ return ( cmbFixedCostTypes.SelectedIndex == -1 ? 1 : ((CostType)cmbFixedCostTypes.SelectedItem).ID);}
			set
			{
				for ( int i = 0 ; i < cmbFixedCostTypes.Items.Count ; i++)
				{
					if ( ((CostType)cmbFixedCostTypes.Items[i]).ID == value)
					{
						cmbFixedCostTypes.SelectedIndex=i;
						return;
					}

					if ( cmbFixedCostTypes.Items.Count > 0 )
						cmbFixedCostTypes.SelectedIndex=0;
				}

			}
		}

		private void picHelpInvoicingCompany_Click(object sender, EventArgs e)
		{
			frmInfoBoxRtf.ShowDialog(this,lblFileNameFilter.Text,
				Translate("HelpInvoicingCompany",
				"Die Angabe eines Firmennamens ist zwingend erforderlich.\r\nDer Firmenname kann aus der Import-Datei übernommen werden (z.B. wenn die Import-Datei Rechnungen unterschiedlicher Firmen enthält) oder als <i>Konstanter Wert</i> eingetragen werden.\r\nDer Import-Filter ist nur gültig, wenn entweder ein Feld aus der Import-Datei oder ein konstanter Wert eingegeben ist.").Replace("\n","\n\n")
				,530
				);
		}

		private void picHelpInvoiceNumber_Click(object sender, EventArgs e)
		{
			frmInfoBoxRtf.ShowDialog(this,lblFileNameFilter.Text,
				Translate("HelpInvoiceNumber",
				"Mit Hilfe der Rechnungsnummer kann ein versehentlicher doppelter Import einer Rechnung verhindert werden.\r\nWenn Firmenname (Rechnungssteller Firma) und Rechnungsnummer mit einer bereits existierenden Rechnung übereinstimmen, wird diese Rechnung <b>nicht</b> importiert!\r\nWird keine Rechnungsnummer angegeben (Einstellung <i>Automatisch</i>), wird automatisch eine interne Rechnungsnummer vergeben. <b>Eine Überprüfung auf Duplizität ist damit jedoch nicht möglich.</b>").Replace("\n","\n\n")
				,530
				);
		}

		private void picHelpInvoiceDate_Click(object sender, EventArgs e)
		{
			frmInfoBoxRtf.ShowDialog(this,lblFileNameFilter.Text,
				Translate("HelpInvoiceDate",
				"Wird das Rechnungsdatum aus der Import-Datei übernommen, muss zusätzlich angegeben werden, in welcher Reihenfolge die Datums-Teile Tag, Monat und Jahr vorliegen.\r\nJedes nicht numerische Zeichen (z.B. Bindestrich, Schrägstrich, Punkt, Kommma, Doppelpunkt oder auch ein Leerzeichen) wird als Trennzeichen interpretiert.\r\nWird kein Trennzeichen verwendet, müssen Tag und Monat 2-stellig und das Jahr entweder zwei oder 4-stellig sein.\r\nMit der Einstellung <i>Heute</i> wird das Datum zum Zeitpunkt des Imports als Rechnungsdatum verwendet.").Replace("\n","\n\n")
				,530
				);
		}

		private void picHelpInvoiceName_Click(object sender, EventArgs e)
		{
			frmInfoBoxRtf.ShowDialog(this,lblFileNameFilter.Text,
				Translate("HelpInvoiceName",
				"Der Rechnungs-Name kann entweder ein konstanter Wert oder ein importiertes Feld sein.\r\nAlternativ kann der Rechnungsname mit der Einstellung <i>Automatisch</i> aus dem 'Rechnungssteller (Firma)' + 'Rechnungs-Nummer' gebildet werden.").Replace("\n","\n\n")
				,530
				);
		}

		private void picHelpSupply_Click(object sender, EventArgs e)
		{
			frmInfoBoxRtf.ShowDialog(this,lblFileNameFilter.Text,
				Translate("HelpSupply",
				"Bei der Verwendung von Betriebsstoffen wird die Eingabe bzw. der Import einer Betriebsstoff-Menge (z.B. Liter Diesel) erwartet.\r\nZusätzlich werden jedoch auch die Kosten erfasst.\r\nJe nach den in der Import-Datei vorhandenen Daten kann entweder der Gesamtbetrag <b>oder</b> ein Umrechnungsfaktor verwendet werden.\r\nDer Umrechnungsfaktor kann aus der Datei importiert, fest vorgegeben (<i>Konstanter Wert</i>) oder aus der Datenbankkonfiguration übernommen werden (<i>Aus Datenbankkonfiguration</i>).\r\n<b>Rechnungsbetrag und Umrechnungsfaktor dürfen nicht gleichzeitig verwendet werden. Einer der beiden Werte muss auf <i>nicht zugeordnet</i> stehen!</b>").Replace("\n","\n\n")
				,530
				);
		}
		private void txtInvoicingCompany_TextChanged(object sender, System.EventArgs e)
		{
			// Editing the constant company name can change whether the next page may be reached.
			EnableNextPage();
		}

		/// <summary>
		/// Shared by the mapping combos: the control in column 3 of the same layout row is enabled
		/// only while ConstValue is selected. Every combo using this handler needs a control at
		/// that position. The local `row` here is a layout row index, not the settings row.
		/// </summary>
		private void cmbFixedValue_SelectedIndexChanged(object sender, EventArgs e)
		{
			ctrlDropDownAutoSize cmb = sender as ctrlDropDownAutoSize; 
			if ( cmb != null )
			{
				int row = tableLayoutColumnOrder.GetRow(cmb);
				Control c = tableLayoutColumnOrder.GetControlFromPosition(3,row);

                if ( cmb.SelectedIndex != -1 && cmb.SelectedItem.ToString() == ConstValue) c.Enabled=true;
				else c.Enabled=false;
			}
			EnableNextPage();
		}

	}
}

/*
 * Lays out and edits one page of record fields for people, batteries or software operators,
 * depending on UserType. Init reads configuration to decide which fixed fields show on this Page.
 * It adds a label, a 16-pixel warning picture and an editor for each extra field on the page, plus
 * any group headings. It then sorts all rows by their configured row number and reassigns table
 * rows and tab order. RefreshData copies values from SelectedUserRows into the controls, marks
 * mixed values and invalid fields, and the change handlers write edits back after a confirmation
 * when several rows are selected. The Updating flag keeps programmatic control changes from being
 * handled as user edits.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ValsaRa;
using ElviLix;
using System.ComponentModel;
using IxleRia.SolreLin;
using IxleRia.RwImageCombos;
using MEKM3.Properties;

namespace MEKM3
{
	public partial class ctrlUserFields : InitTransUser
	{
		/// <summary>
		/// True while RefreshData or a revert is writing into the controls. Every change handler
		/// checks it first, so values set by code are not written back to SelectedUserRows as
		/// edits. The public RefreshData also returns early while it is set.
		/// </summary>
		private bool Updating = false;
		/// <summary>
		/// Taken from the control's own font in Init. FontBoldItalic marks text equal to the
		/// DifferentSettings translation, and FontBold marks the labels of required extra fields.
		/// </summary>
		private Font FontRegular;
		private Font FontBoldItalic;
		private Font FontBold;
		/// <summary>
		/// Set in Init from extraFieldData.PageFieldCount[Page]. It sizes Values and IdWarningPics.
		/// </summary>
		private int fieldCount;
		/// <summary>
		/// Holds one editor per extra field shown on this page, in creation order. A position here
		/// is not the field number; each editor keeps its field number in Tag. Each editor is an
		/// RwDifferentTextBox, a ctrlGroupByComboText or an RwImageCombo.
		/// </summary>
		private Control[] Values;
		/// <summary>
		/// Parallel to Values: slot i holds the picture in the same row as Values[i]. It shows
		/// Alert33 for a value that is not unique and RedArrow16 for an empty required field.
		/// </summary>
		private RwPictureBoxBlink[] IdWarningPics;
		private RwImageComboItem[] extraItems;
		/// <summary>
		/// Chosen in Init: batteries use BatteryExtraFields, and people and software operators both
		/// use UserExtraFields.
		/// </summary>
		private MekmDatabaseSettings.ExtraFieldData extraFieldData;
		/// <summary>
		/// Format strings picked in Init for the current UserType. SettingsForX takes the row
		/// count, SettingsOf takes the tree node text, and SecurityCheckText takes the property
		/// name and the count.
		/// </summary>
		private string SettingsForX;
		private string SettingsOf;
		private string SecurityCheckText;
		/// <summary>
		/// Created only when more than one language is configured. RefreshData inserts it at the
		/// top of cmbLanguage when SelectedUserRows.Language is null, and removes it otherwise.
		/// </summary>
		private RwImageComboItem DifferentLanguageItem;
		/// <summary>
		/// The View flags are computed once in Init from configuration. RefreshData copies them
		/// onto the Visible property of each fixed label and editor pair, which start hidden in the
		/// designer.
		/// </summary>
		private bool ViewLanguage = true;
		private bool ViewCompany = true;
		private bool ViewDepartment = true;
		private bool ViewPhone = true;
		private bool ViewMobilePhone = true;
		private bool ViewEmail = true;
		private bool ViewDescription2 = true;
		/// <summary>
		/// Summary flags as last published. RefreshData compares them with freshly computed values
		/// and raises InvalidFieldsVisibleChanged only when either one differs.
		/// </summary>
		private bool anyMandatoryFieldVisible = false;
		private bool anyIdFieldDoubleVisible = false;

		public event EventHandler InvalidFieldsVisibleChanged;
		/// <summary>
		/// Init reads Page to choose fields and visibility, so it must hold the intended page
		/// before Init runs.
		/// </summary>
		private int page;
		/// <summary>
		/// Reflects the last RefreshData pass that had at least one selected row. With an empty
		/// selection RefreshData returns before these flags are touched.
		/// </summary>
		public bool AnyMandatoryFieldVisible
		{
			get
			{
				return anyMandatoryFieldVisible;
			}
		}
		public bool AnyIdFieldDoubleVisible
		{
			get
			{
				return anyIdFieldDoubleVisible;
			}
		}
		/// <summary>
		/// The controls are built here only when pre-translating or in the designer. Otherwise
		/// InitializeComponent runs at the start of Init.
		/// </summary>
		public ctrlUserFields()
		{
			if (MekmTranslator.MekmLanguages.PreTranslateAll || this.IsDesignMode)
			{
				InitializeComponent();
				if (MekmTranslator.MekmLanguages.PreTranslateAll)
					Translate();
			}
		}
		/// <summary>
		/// Registers the keys and German defaults for all three record kinds, although Init uses
		/// only the set that matches UserType.
		/// </summary>
		protected override void PreTranslate()
		{
			Translate("SettingsForXUsers", "Einstellungen über {0} Benutzer");
			Translate("SettingsOfUser", "Einstellungen von Benutzer {0}");
			Translate("SecurityCheck", "Soll die Eigenschaft '{0}'\nfür {1} Benutzer verändert werden?");
			Translate("SettingsForXBatteries", "Einstellungen über {0} Batterien");
			Translate("SettingsOfBattery", "Einstellungen von Batterie {0}");
			Translate("BatSecurityCheck", "Soll die Eigenschaft '{0}'\nfür {1} Batterien verändert werden?");
			Translate("SettingsForXSwUsers", "Einstellungen über {0} Softwarebediener");
			Translate("SettingsOfSwUser", "Einstellungen von Softwarebediener {0}");
			Translate("SwSecurityCheck", "Soll die Eigenschaft '{0}'\nfür {1} Softwarebediener verändert werden?");
			Translate("NotUnique", "Der eingegebene Wert existiert bereits!");
		}

		public int Page
		{
			get
			{
				return page;
			}
			set
			{
				page = value;
			}
		}
		/// <summary>
		/// The getter returns 0 when no label in the table is visible. Otherwise it returns the
		/// first column width minus 6 (the label's default left and right margins of 3 each) plus
		/// the 16-pixel picture column. Example: a column width of 100 gives 110.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int LabelWidth
		{
			get
			{
				if (tableFields == null)
					return 0;
				bool anyVisible = false;
				foreach (object o in tableFields.Controls)
				{
					Label lbl = o as Label;
					if (lbl != null)
						if (lbl.Visible)
							anyVisible = true;
				}
				if (!anyVisible)
					return 0;
				return tableFields.GetColumnWidths()[0] - 6 + 16;
			}
			// Applies the inverse of the getter: each visible control in column 0 that spans only
			// one column gets a minimum width of value − 16. Example: 110 gives 94. Spanning
			// controls such as the separator, the group box and the headings are skipped.
			set
			{
				if (tableFields != null)
				{
					for (int i = 0; i < tableFields.RowCount; i++)
					{
						Control ctrl = tableFields.GetControlFromPosition(0, i);
						if ((ctrl != null) && ctrl.Visible && (tableFields.GetColumnSpan(ctrl) == 1))
							ctrl.MinimumSize = new Size(value - 16, 0);
					}

				}
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int FieldCount
		{
			get
			{
				return fieldCount;
			}
		}
		/// <summary>
		/// Builds the whole page and must run before RefreshData, because the arrays, View flags
		/// and format strings all come from here.
		/// </summary>
		protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
		{
			this.InitializeComponent();
			// The finally block runs ResumeAllLayout whether or not setup throws.
			try
			{
				this.Translate(true);

				FontRegular = this.Font;
				FontBoldItalic = new Font(FontRegular, FontStyle.Bold | FontStyle.Italic);
				FontBold = new Font(this.Font, FontStyle.Bold);

				List<RowContent> lst = new List<RowContent>();

				// Software operators share the people's extra-field set but use their own heading
				// and confirmation texts.
				switch (UserType)
				{
					case UserTypes.User:
						extraFieldData = MekmDatabaseSettings.DatabaseSettins.UserExtraFields;
						SettingsForX = Translate("SettingsForXUsers", "Einstellungen über {0} Benutzer");
						SettingsOf = Translate("SettingsOfUser", "Einstellungen von Benutzer {0}");
						SecurityCheckText = Translate("SecurityCheck", "Soll die Eigenschaft '{0}'\nfür {1} Benutzer verändert werden?");
						break;
					case UserTypes.Battery:
						extraFieldData = MekmDatabaseSettings.DatabaseSettins.BatteryExtraFields;
						SettingsForX = Translate("SettingsForXBatteries", "Einstellungen über {0} Batterien");
						SettingsOf = Translate("SettingsOfBattery", "Einstellungen von Batterie {0}");
						SecurityCheckText = Translate("BatSecurityCheck", "Soll die Eigenschaft '{0}'\nfür {1} Batterien verändert werden?");
						break;
					case UserTypes.SwUser:
						extraFieldData = MekmDatabaseSettings.DatabaseSettins.UserExtraFields;
						SettingsForX = Translate("SettingsForXSwUsers", "Einstellungen über {0} Softwarebediener");
						SettingsOf = Translate("SettingsOfSwUser", "Einstellungen von Softwarebediener {0}");
						SecurityCheckText = Translate("SwSecurityCheck", "Soll die Eigenschaft '{0}'\nfür {1} Softwarebediener verändert werden?");
						break;
				}
				this.lblLanguage.Text = MekmTranslator.CommonTranslations.Language + ":";
				this.lblCompany.Text = MekmTranslator.CommonTranslations.Company + ":";
				this.lblDepartment.Text = MekmTranslator.CommonTranslations.Department + ":";
				this.lblPhone.Text = MekmTranslator.CommonTranslations.Phone + ":";
				this.lblMobilePhone.Text = MekmTranslator.CommonTranslations.MobilePhone + ":";
				this.lblEmail.Text = MekmTranslator.CommonTranslations.Email + ":";
				this.lblDescription2.Text = MekmTranslator.CommonTranslations.Description + " 2:";

				// For batteries, language, phone, mobile and e-mail are always hidden. Company,
				// department and description 2 show when their switch is true and their configured
				// page equals Page, and that page defaults to 1. Example: with no page parameter
				// stored, company is hidden on Page 0.
				if (UserType == UserTypes.Battery)
				{
					this.lblLanguage.Visible = false;
					this.lblEmail.Visible = false;
					this.lblPhone.Visible = false;
					this.lblMobilePhone.Visible = false;
					this.cmbLanguage.Visible = false;
					this.txtEmail.Visible = false;
					this.txtPhone.Visible = false;
					this.txtMobilePhone.Visible = false;

					ViewLanguage = false;
					ViewCompany = Database.DsysConfig.GetParamValueBool("chkViewBatCompany",true) && (Database.DsysConfig.GetParamValueInt("chkViewBatCompanyPage", 1) == this.Page);
					ViewDepartment = Database.DsysConfig.GetParamValueBool("chkViewBatDepartment",true) && (Database.DsysConfig.GetParamValueInt("chkViewBatDepartmentPage", 1) == this.Page);
					ViewPhone = false;
					ViewMobilePhone = false;
					ViewEmail = false;
					ViewDescription2 = Database.DsysConfig.GetParamValueBool("chkViewBatDescription2", true) && (Database.DsysConfig.GetParamValueInt("chkViewBatDescription2Page", 1) == this.Page);

					// Each shown field becomes a RowContent with its configured sort number. The
					// defaults of 0, 1 and 2 keep the designer order.
					if (ViewCompany)		lst.Add(new RowContent(Database.DsysConfig.GetParamValueInt("chkViewBatCompanyRow", 0), this.lblCompany, this.cmbCompany));
					if (ViewDepartment)		lst.Add(new RowContent(Database.DsysConfig.GetParamValueInt("chkViewBatDepartmentRow", 1), this.lblDepartment, this.icmbDepartment));
					if (ViewDescription2)	lst.Add(new RowContent(Database.DsysConfig.GetParamValueInt("chkViewBatDescription2Row", 2), this.lblDescription2, this.txtDescription2));
				}
				else
				{
					// The language choice exists only for people and software operators, and only
					// when more than one language is configured.
					if ((UserType == UserTypes.SwUser) || (UserType == UserTypes.User))
					{
						if (MekmDatabaseSettings.DatabaseSettins.Language.LanguageCount > 1)
						{
							DifferentLanguageItem = new RwImageComboItem();
							DifferentLanguageItem.Text = MekmTranslator.CommonTranslations.DifferentSettings;
							DifferentLanguageItem.Font = FontBoldItalic;

							// The language page defaults to 0, while the other fixed fields
							// default to page 1.
							ViewLanguage = Database.DsysConfig.GetParamValueBool("chkViewUserLanguage", true) && (Database.DsysConfig.GetParamValueInt("chkViewUserLanguagePage", 0) == this.Page);
							// Software operators still get the language field on page 0 when the
							// language switch itself is turned off. If the switch is on but points
							// at another page, no override applies.
							if ((UserType == UserTypes.SwUser) && (!ViewLanguage) && (Page == 0) && (!Database.DsysConfig.GetParamValueBool("chkViewUserLanguage", true)))
								ViewLanguage = true;
							if (ViewLanguage)
							{
								// Checks the four language slots 0 to 3 and skips blank names.
								// Each language is added with its number and name, which matches
								// the (byte)0 fallback in RefreshData.
								for (byte languageNr = 0; languageNr < 4; languageNr++)
								{
									string languageName = MekmDatabaseSettings.DatabaseSettins.Language.LanguageNames[languageNr];
									if (!string.IsNullOrWhiteSpace(languageName))
										cmbLanguage.Items.Add(languageNr, languageName);
								}
							}
						}
						else
							ViewLanguage = false;
					}
					else
						ViewLanguage = false;
					ViewCompany = Database.DsysConfig.GetParamValueBool("chkViewUserCompany", true) && (Database.DsysConfig.GetParamValueInt("chkViewUserCompanyPage", 1) == this.Page);
					ViewDepartment = Database.DsysConfig.GetParamValueBool("chkViewUserDepartment",true) && (Database.DsysConfig.GetParamValueInt("chkViewUserDepartmentPage", 1) == this.Page);
					ViewPhone = Database.DsysConfig.GetParamValueBool("chkViewUserPhone",false) && (Database.DsysConfig.GetParamValueInt("chkViewUserPhonePage", 1) == this.Page);
					ViewMobilePhone = Database.DsysConfig.GetParamValueBool("chkViewUserMobilePhone",false) && (Database.DsysConfig.GetParamValueInt("chkViewUserMobilePhonePage", 1) == this.Page);
					// Software operators never get the e-mail field.
					ViewEmail = (UserType != UserTypes.SwUser) && Database.DsysConfig.GetParamValueBool("chkViewUserEMail", false) && (Database.DsysConfig.GetParamValueInt("chkViewUserEMailPage", 1) == this.Page);
					ViewDescription2 = Database.DsysConfig.GetParamValueBool("chkViewUserDescription2",true) && (Database.DsysConfig.GetParamValueInt("chkViewUserDescription2Page", 1) == this.Page);

					// The language row's default sort number of −1 places it ahead of company at
					// 0.
					if (ViewLanguage)		lst.Add(new RowContent(Database.DsysConfig.GetParamValueInt("chkViewUserLanguageRow", -1), this.lblLanguage, this.cmbLanguage));
					if (ViewCompany)		lst.Add(new RowContent(Database.DsysConfig.GetParamValueInt("chkViewUserCompanyRow", 0), this.lblCompany, this.cmbCompany));
					if (ViewDepartment)		lst.Add(new RowContent(Database.DsysConfig.GetParamValueInt("chkViewUserDepartmentRow", 1), this.lblDepartment, this.icmbDepartment));
					if (ViewPhone)			lst.Add(new RowContent(Database.DsysConfig.GetParamValueInt("chkViewUserPhoneRow", 2), this.lblPhone, this.txtPhone));
					if (ViewMobilePhone)	lst.Add(new RowContent(Database.DsysConfig.GetParamValueInt("chkViewUserMobilePhoneRow", 3), this.lblMobilePhone, this.txtMobilePhone));
					if (ViewEmail)			lst.Add(new RowContent(Database.DsysConfig.GetParamValueInt("chkViewUserEMailRow", 4), this.lblEmail, this.txtEmail));
					if (ViewDescription2)	lst.Add(new RowContent(Database.DsysConfig.GetParamValueInt("chkViewUserDescription2Row", 5), this.lblDescription2, this.txtDescription2));
				}
				// Raises the designer limits of 50, 100 or 255 characters to 500 for all fixed
				// text fields.
				this.txtDescription2.MaxLength = 500;
				this.txtEmail.MaxLength = 500;
				this.txtMobilePhone.MaxLength = 500;
				this.txtPhone.MaxLength = 500;
				this.cmbCompany.MaxLength = 500;
				this.icmbDepartment.MaxLength = 500;

				// The heading box appears only on pages above 0.
				this.groupBox1.Visible = this.Page > 0;

				// The loop below fills one slot for each named field whose ShowOnPage equals Page,
				// so PageFieldCount[Page] must equal that number.
				fieldCount = extraFieldData.PageFieldCount[this.Page];
				Values = new Control[fieldCount];
				IdWarningPics = new RwPictureBoxBlink[fieldCount];
				switch (UserType)
				{
					case UserTypes.Battery:
						// Sized to the full field list, because it is indexed by field number
						// rather than page position.
						extraItems = new RwImageComboItem[MekmDatabaseSettings.DatabaseSettins.BatteryExtraFields.FieldNames.Length];
						break;
					default:
						extraItems = new RwImageComboItem[MekmDatabaseSettings.DatabaseSettins.UserExtraFields.FieldNames.Length];
						break;
				}
				for (int extraIndex = 0; extraIndex < extraItems.Length; extraIndex++)
				{
					extraItems[extraIndex] = new RwImageComboItem();
					extraItems[extraIndex].Font = FontBoldItalic;
				}
				// New rows are appended after the nine designer rows. Their final positions are
				// set later by the sort.
				int row = tableFields.RowCount - 1;
				int rowTop = 0;
				int tabIndex = 0;
				// Fields with an empty name are skipped, as are fields assigned to another page.
				for (int i = 0; i < extraFieldData.FieldNames.Length; i++)
				{
					string fieldName = extraFieldData.FieldNames[i];
					if (fieldName != "")
						if (extraFieldData.ShowOnPage[i] == this.Page)
						{
							row++;
							tableFields.RowCount++;
							tableFields.RowStyles.Add(new RowStyle());
							Label lbl = new Label();
							lbl.AutoSize = true;
							lbl.Name = "lbl" + i.ToString();
							switch (UserType)
							{
								case UserTypes.Battery:
								case UserTypes.User:
									// Required fields get bold labels for people and batteries.
									// Software operators' labels keep the inherited font.
									lbl.Font = extraFieldData.Required[i] ? FontBold : this.Font;
									break;
							}
							lbl.TabIndex = tabIndex++;
							lbl.Text = fieldName + ":";
							lbl.TextAlign = ContentAlignment.MiddleLeft;
							lbl.Dock = DockStyle.Fill;
							tableFields.Controls.Add(lbl, 0, row);
							RwPictureBoxBlink pic = new RwPictureBoxBlink();
							pic.Anchor = AnchorStyles.Left;
							pic.Size = new Size(16, 16);
							pic.Name = "pic" + i.ToString();
							pic.SizeMode = PictureBoxSizeMode.AutoSize;
							pic.Image = Resources.Alert33;
							pic.Visible = false;
							pic.Margin = new Padding(0);
							// Tag holds the field number. The cancel path in txt_EditEnd matches
							// on it to find this picture again.
							pic.Tag = i;
							tableFields.Controls.Add(pic, 1, row);
							IdWarningPics[rowTop] = pic;

							// FieldValues picks the editor. Empty gives a free text box. A value
							// starting with "+" and a line break gives an editable grouped combo.
							// Anything else gives a fixed drop-down list of its lines.
							string fieldValue = extraFieldData.FieldValues[i];
							if (fieldValue == "")
							{
								RwDifferentTextBox txt = new RwDifferentTextBox();
								txt.Dock = DockStyle.Fill;
								txt.MaxLength = 500;
								txt.Name = "txt" + i.ToString();
								txt.TabIndex = tabIndex++;
								txt.Tag = i;
								txt.EditEnd += new System.ComponentModel.CancelEventHandler(txt_EditEnd);
								tableFields.Controls.Add(txt, 2, row);
								Values[rowTop] = txt;
							}
							else
								if ((fieldValue.StartsWith("+\n")) || (fieldValue.StartsWith("+\r\n")))
								{
									// Example: "+\n\nA\nB" loses "+\n" and becomes "\nA\nB". The
									// further leading line break sets AllowSelectNothing, so
									// DefaultElements becomes "A\nB".
									ctrlGroupByComboText icmb = new ctrlGroupByComboText();
									if (fieldValue.StartsWith("+\n"))
									{
										fieldValue = fieldValue.Substring(2);
									}
									else
									{
										fieldValue = fieldValue.Substring(3);
									}
									bool AllowSelectNothing = false;
									if (fieldValue.StartsWith("\n"))
									{
										AllowSelectNothing = true;
										fieldValue = fieldValue.Substring(1);
									}
									if (fieldValue.StartsWith("\r\n"))
									{
										AllowSelectNothing = true;
										fieldValue = fieldValue.Substring(2);
									}
									icmb.AllowSelectNothing = AllowSelectNothing;
									icmb.DefaultElements = fieldValue;
									icmb.MaxLength = 500;
									icmb.Name = "dcmb" + i.ToString();
									icmb.TabIndex = tabIndex++;
									icmb.Tag = i;
									icmb.Dock = DockStyle.Fill;
									icmb.SelectedIndexChanged += new EventHandler(dcmb_SelectedIndexChanged);
									tableFields.Controls.Add(icmb, 2, row);
									Values[rowTop] = icmb;
								}
								else
								{
									RwImageCombo cmb = new RwImageCombo();
									cmb.Dock = DockStyle.Fill;
									cmb.DropDownStyle = ComboBoxStyle.DropDownList;
									cmb.DropDownHeight = 400;
									cmb.MaxDropDownItems = 20;
									cmb.FormattingEnabled = true;
									cmb.Name = "cmb" + i.ToString();
									// CRLF is normalised to LF before splitting. Example:
									// "Red\r\nGreen" gives the items Red and Green. An empty line,
									// including a trailing line break, gives an empty item.
									foreach (string sV in fieldValue.Replace("\r\n", "\n").Split(new char[] { '\n' }))
										cmb.Items.Add(sV);
									cmb.TabIndex = tabIndex++;
									cmb.Tag = i;
									cmb.SelectedIndexChanged += new EventHandler(cmb_SelectedIndexChanged);
									tableFields.Controls.Add(cmb, 2, row);
									Values[rowTop] = cmb;
								}
							// The row is registered with the field's ShowOnRowNum as its sort key,
							// and rowTop advances to the next slot.
							lst.Add(new RowContent(extraFieldData.ShowOnRowNum[i], lbl, pic, Values[rowTop]));
							rowTop++;
						}
				}
				// Group headings come from "UXGroups" or "BXGroups" followed by the page number.
				// Entries are separated by a newline or '|', and each entry is a row number and a
				// name separated by a tab or ';'.
				string buttonFieldValue;
				switch (UserType)
				{
					case UserTypes.User:
					case UserTypes.SwUser:
						buttonFieldValue = Database.DsysConfig.GetParamValueString("UXGroups" + Page.ToString(), "");
						break;
					case UserTypes.Battery:
						buttonFieldValue = Database.DsysConfig.GetParamValueString("BXGroups" + Page.ToString(), "");
						break;
					default:
						buttonFieldValue = "";
						break;
				}
				if (!string.IsNullOrWhiteSpace(buttonFieldValue))
				{
					string[] btns = buttonFieldValue.Split(new[] { '\n', '|' });
					foreach (string btn in btns)
					{
						// Entries that do not split into exactly two parts are ignored. Example:
						// "3;Address|7;Other" gives the heading Address at sort number 3 and Other
						// at 7.
						string[] subBtns = btn.Split(new[] { '\t', ';' });
						if (subBtns.Length == 2)
						{
							string Name = subBtns[1].Trim();
							row++;
							tableFields.RowCount++;
							tableFields.RowStyles.Add(new RowStyle());
							Label lbl = new Label();
							lbl.AutoSize = true;
							lbl.Margin = new Padding(3, 18, 3, 3);
							lbl.Padding = new Padding(1, 1, 1, 1);
							lbl.BackColor = Color.WhiteSmoke;
							lbl.ForeColor = Color.Black;
							lbl.BorderStyle = BorderStyle.FixedSingle;
							lbl.Name = "xlbl";
							lbl.TabIndex = tabIndex++;
							lbl.Text = Name;
							lbl.TextAlign = ContentAlignment.MiddleLeft;
							lbl.Dock = DockStyle.Fill;
							tableFields.Controls.Add(lbl, 0, row);
							tableFields.SetColumnSpan(lbl, 3);
							// A row number that cannot be parsed leaves rowNum at 0. The heading
							// has no editor, so its ctrl is null.
							int rowNum = 0;
							int.TryParse(subBtns[0], out rowNum);
							lst.Add(new RowContent(rowNum, lbl, null));
						}
					}
				}
				// The separator line shows only on page 0, and only when a fixed field other than
				// language, or an extra field, is shown. Headings alone do not count.
				panel3.Visible = (Page == 0) && (ViewCompany || ViewDepartment || ViewPhone || ViewMobilePhone || ViewEmail || ViewDescription2 || (rowTop > 0));
				// Rows are laid out from table row 2, below the separator (row 0) and the heading
				// box (row 1). List.Sort is not stable, so rows with equal sort numbers can appear
				// in either order. Tab order follows the sorted order, label first and then
				// editor.
				if (ViewCompany || ViewDepartment || ViewPhone || ViewMobilePhone || ViewEmail || ViewDescription2 || (rowTop > 0))
				{
					tabIndex = 0;
					row = 2;
					lst.Sort();
					foreach (RowContent rc in lst)
					{
						rc.lbl.TabIndex = tabIndex++;
						this.tableFields.SetRow(rc.lbl, row);
						if (rc.pic != null)
							this.tableFields.SetRow(rc.pic, row);
						if (rc.ctrl != null)
						{
							rc.ctrl.TabIndex = tabIndex++;
							this.tableFields.SetRow(rc.ctrl, row);
						}
						row++;
					}
				}
				// The base Init runs only after all rows exist.
				base.Init(Database, softwareUser);
			}
			finally
			{
				this.ResumeAllLayout();
			}

		}
		/// <summary>
		/// Skipped while an update is in progress or when the control is not activated. The heading
		/// names the single selected node, the generic settings text when nothing is selected, or
		/// the count. Example: three rows give "Einstellungen über 3 Benutzer:".
		/// </summary>
		public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
		{
			if (Updating) return;
			if (!Activated) return;

			if ((SelectedUserRow != null) && (SelNode != null))
				lblSettings.Text = string.Format(SettingsOf, SelNode.Text.Trim()) + ":";
			else if (SelectedUserRows.Count == 0)
				lblSettings.Text = MekmTranslator.CommonTranslations.Settings + ":";
			else
				lblSettings.Text = string.Format(SettingsForX, SelectedUserRows.Count) + ":";

			RefreshData();
		}
		/// <summary>
		/// Fills every visible field from SelectedUserRows and recomputes the warning pictures and
		/// summary flags. When more than one row is selected, the background turns Moccasin.
		/// </summary>
		private void RefreshData()
		{
			if (SelectedUserRows.Count > 1)
				BackColor = Color.Moccasin;
			else
				BackColor = MekmColors.BackgroundLightGray;
			Updating = true;
			try
			{
				// With nothing selected, every field is cleared and disabled but keeps its
				// configured visibility. Company and department still receive the viewable rows'
				// group lists. The method then returns without changing the summary flags or
				// raising the event.
				if (SelectedUserRows.Count == 0)
				{
					cmbCompany.Clear();
					icmbDepartment.Clear();
					txtPhone.Text = "";
					txtMobilePhone.Text = "";
					txtEmail.Text = "";
					txtDescription2.Text = "";

					lblLanguage.Enabled = false;
					cmbLanguage.Enabled = false;
					lblCompany.Enabled = false;
					lblDepartment.Enabled = false;
					lblPhone.Enabled = false;
					lblMobilePhone.Enabled = false;
					lblEmail.Enabled = false;
					lblDescription2.Enabled = false;
					cmbCompany.Enabled = false;
					icmbDepartment.Enabled = false;
					txtPhone.Enabled = false;
					txtMobilePhone.Enabled = false;
					txtEmail.Enabled = false;
					txtDescription2.Enabled = false;

					lblLanguage.Visible = cmbLanguage.Visible = ViewLanguage;
					lblCompany.Visible = cmbCompany.Visible = ViewCompany;
					lblDepartment.Visible = icmbDepartment.Visible = ViewDepartment;
					lblPhone.Visible = txtPhone.Visible = ViewPhone;
					lblMobilePhone.Visible = txtMobilePhone.Visible = ViewMobilePhone;
					lblEmail.Visible = txtEmail.Visible = ViewEmail;
					lblDescription2.Visible = txtDescription2.Visible = ViewDescription2;
					if (ViewLanguage && (cmbLanguage.Items.Count > 0))
						cmbLanguage.SelectedIndex = 0;
					if (ViewCompany)
						cmbCompany.SetValue("", ViewableUserRows.GroupByXCompany);
					if (ViewDepartment)
						icmbDepartment.SetValue("", ViewableUserRows.GroupByXDepartment);
					foreach (Control ctrl in Values)
						if (ctrl is ctrlGroupByComboText)
						{
							(ctrl as ctrlGroupByComboText).SetValue("", null);
							(ctrl as ctrlGroupByComboText).Enabled = false;
						}
						else
							if (ctrl is RwImageCombo)
							{
								(ctrl as RwImageCombo).SelectedIndex = -1;
								(ctrl as RwImageCombo).Enabled = false;
							}
							else
							{
								(ctrl as RwDifferentTextBox).Text = "";
								(ctrl as RwDifferentTextBox).Enabled = false;
							}
					foreach (RwPictureBoxBlink pic in IdWarningPics)
						pic.Visible = false;
					return;
				}
				bool anyMandatoryFieldVisible = false;
				bool anyIdFieldDoubleVisible = false;
				// Fixed editors are locked in service mode or when MekmCrypt.K is null, but only
				// for people and software operators. Battery fields stay editable.
				if (((ServiceMode.Active ) || (MekmCrypt.K == null)) && ((UserType == UserTypes.SwUser) || (UserType == UserTypes.User)))
				{
					cmbCompany.Enabled = false;
					icmbDepartment.Enabled = false;
					txtPhone.Enabled = false;
					txtMobilePhone.Enabled = false;
					txtEmail.Enabled = false;
					txtDescription2.Enabled = false;
				}
				else
				{
					cmbCompany.Enabled = true;
					icmbDepartment.Enabled = true;
					txtPhone.Enabled = true;
					txtMobilePhone.Enabled = true;
					txtEmail.Enabled = true;
					txtDescription2.Enabled = true;
				}

				// Labels and the language combo are enabled regardless of that lock.
				lblLanguage.Enabled = true;
				cmbLanguage.Enabled = true;
				lblCompany.Enabled = true;
				lblDepartment.Enabled = true;
				lblPhone.Enabled = true;
				lblMobilePhone.Enabled = true;
				lblEmail.Enabled = true;
				lblDescription2.Enabled = true;
				// When the text returned equals the DifferentSettings translation, it is shown in
				// bold italic. The same pattern is used below for phone, mobile and e-mail.
				if (ViewDescription2)
				{
					txtDescription2.Text = SelectedUserRows.Description2;
					if (txtDescription2.Text == MekmTranslator.CommonTranslations.DifferentSettings)
						txtDescription2.Font = FontBoldItalic;
					else
						txtDescription2.Font = FontRegular;
				}
				if (ViewLanguage)
				{
					// A null Language shows the mixed item at the top and selects it. Otherwise
					// the item is removed and the language is selected. If that throws, language 0
					// is tried, and if that also throws, nothing is selected.
					if (SelectedUserRows.Language != null)
					{
						if (cmbLanguage.Items.Contains(DifferentLanguageItem))
							cmbLanguage.Items.Remove(DifferentLanguageItem);
						try
						{
							cmbLanguage.SelectedValue = SelectedUserRows.Language;
						}
						catch
						{
							try { cmbLanguage.SelectedValue = (byte)0; } catch{ cmbLanguage.SelectedIndex = -1; }
						}
					}
					else
					{
						if (!cmbLanguage.Items.Contains(DifferentLanguageItem))
							cmbLanguage.Items.Insert(0, DifferentLanguageItem);
						cmbLanguage.SelectedIndex = 0;
					}
				}
				if (ViewCompany)
					cmbCompany.SetValue(SelectedUserRows.Company, ViewableUserRows.GroupByXCompany);
				if (ViewDepartment)
					icmbDepartment.SetValue(SelectedUserRows.Department, ViewableUserRows.GroupByXDepartment);
				// Battery rows have no contact fields, so those boxes are simply emptied.
				if (UserType == UserTypes.Battery)
				{
					this.txtPhone.Text = "";
					this.txtMobilePhone.Text = "";
					this.txtEmail.Text = "";
				}
				else
				{
					if (ViewPhone)
					{
						txtPhone.Text = SelectedUserRows.Phone;
						if (txtPhone.Text == MekmTranslator.CommonTranslations.DifferentSettings)
							txtPhone.Font = FontBoldItalic;
						else
							txtPhone.Font = FontRegular;
					}
					if (ViewMobilePhone)
					{
						txtMobilePhone.Text = SelectedUserRows.MobilePhone;
						if (txtMobilePhone.Text == MekmTranslator.CommonTranslations.DifferentSettings)
							txtMobilePhone.Font = FontBoldItalic;
						else
							txtMobilePhone.Font = FontRegular;
					}
					if (ViewEmail)
					{
						txtEmail.Text = SelectedUserRows.Email;
						if (txtEmail.Text == MekmTranslator.CommonTranslations.DifferentSettings)
							txtEmail.Font = FontBoldItalic;
						else
							txtEmail.Font = FontRegular;
					}
				}
				lblLanguage.Visible = cmbLanguage.Visible = ViewLanguage;
				lblCompany.Visible = cmbCompany.Visible = ViewCompany;
				lblDepartment.Visible = icmbDepartment.Visible = ViewDepartment;
				lblPhone.Visible = txtPhone.Visible = ViewPhone;
				lblMobilePhone.Visible = txtMobilePhone.Visible = ViewMobilePhone;
				lblEmail.Visible = txtEmail.Visible = ViewEmail;
				lblDescription2.Visible = txtDescription2.Visible = ViewDescription2;
				// i is the page slot and index is the field number taken from Tag. Values and
				// IdWarningPics share i, while extraFieldData, U and extraItems use index.
				for (int i = 0; i < Values.Length; i++)
				{
					Control ctrl = Values[i];
					int index;
					if (ctrl is ctrlGroupByComboText)
					{
						ctrlGroupByComboText icmb = ctrl as ctrlGroupByComboText;
						index = (int)icmb.Tag;
						// The mixed-settings text clears the selection. Any other value is set
						// together with the grouped values of all viewable rows for this field.
						string icmbText = SelectedUserRows.U[index];
						if (icmbText == MekmTranslator.CommonTranslations.DifferentSettings)
							icmb.SelectedValue = null;
						else
							icmb.SetValue(icmbText, ViewableUserRows.GroupByXU(index));
						icmb.Enabled = ((!ServiceMode.Active) && (MekmCrypt.K != null)) || ((UserType != UserTypes.SwUser) && (UserType != UserTypes.User));
						IdWarningPics[i].Visible = false;
					}
					else
						if (ctrl is RwImageCombo)
						{
							RwImageCombo cmb = ctrl as RwImageCombo;
							index = (int)cmb.Tag;
							cmb.SelectedIndex = -1;
							cmb.Enabled = ((!ServiceMode.Active) && (MekmCrypt.K != null)) || ((UserType != UserTypes.SwUser) && (UserType != UserTypes.User));
							IdWarningPics[i].Visible = false;
							string text = SelectedUserRows.U[index];
							if (text == MekmTranslator.CommonTranslations.DifferentSettings)
							{
								extraItems[index].Text = MekmTranslator.CommonTranslations.DifferentSettings;
								if (!cmb.Items.Contains(extraItems[index]))
									cmb.Items.Add(extraItems[index]);
								cmb.SelectedItem = extraItems[index];
							}
							else
							{
								int itemIndex = cmb.Items.FindText(text);
								if ((itemIndex == -1) || (cmb.Items[itemIndex] == extraItems[index]))
								{
									if (text == "")
										extraItems[index].Text = "";
									else
										extraItems[index].Text = "** " + text + " **";
									if (!cmb.Items.Contains(extraItems[index]))
										cmb.Items.Add(extraItems[index]);
									cmb.SelectedItem = extraItems[index];
								}
								else
								{
									if (cmb.Items.Contains(extraItems[index]))
										cmb.Items.Remove(extraItems[index]);
									cmb.SelectedIndex = itemIndex;
								}
							}
						}
						else
						{
							RwDifferentTextBox txt = ctrl as RwDifferentTextBox;
							index = (int)txt.Tag;
							txt.Text = SelectedUserRows.U[index];
							txt.Font = (txt.Text == MekmTranslator.CommonTranslations.DifferentSettings) ? FontBoldItalic : FontRegular;
							// Fields with a uniqueness rule are read-only while several rows are
							// selected. TestID only checks a single selection.
							if ((extraFieldData.Unique[index] > 0) && (SelectedUserRows.Count > 1))
							{
								txt.Enabled = false;
								IdWarningPics[i].Visible = false;
							}
							else
							{
								txt.Enabled = ((!ServiceMode.Active) && (MekmCrypt.K != null)) || ((UserType != UserTypes.SwUser) && (UserType != UserTypes.User));
								// A value that is not unique shows the Alert33 picture and sets
								// the duplicate flag.
								if (!TestID(index, txt.Text))
								{
									IdWarningPics[i].ImageOn = Resources.Alert33;
									IdWarningPics[i].Visible = true;
									anyIdFieldDoubleVisible = true;
								}
								else
									IdWarningPics[i].Visible = false;
							}
						}
					// This runs after the type-specific branch for every slot. For people and
					// batteries, a required field that SelectedUserRows.U.IsOneEmpty reports as
					// empty replaces any duplicate warning with the red arrow.
					if ((UserType != UserTypes.SwUser) && (extraFieldData.Required[index] && SelectedUserRows.U.IsOneEmpty(index)))
					{
						anyMandatoryFieldVisible = true;
						IdWarningPics[i].ImageOn = Resources.RedArrow16;
						IdWarningPics[i].Visible = true;
					}
				}
				// The event fires only on a change, so listeners are not called on every refresh.
				if ((anyMandatoryFieldVisible != this.anyMandatoryFieldVisible) || (anyIdFieldDoubleVisible != this.anyIdFieldDoubleVisible))
				{
					this.anyMandatoryFieldVisible = anyMandatoryFieldVisible;
					this.anyIdFieldDoubleVisible = anyIdFieldDoubleVisible;
					if(InvalidFieldsVisibleChanged != null)
						InvalidFieldsVisibleChanged(this, new EventArgs());
				}
			}
			finally
			{
				// This runs after the empty-selection return and after exceptions too. In service
				// mode, people's and operators' fixed and extra editors all end up disabled,
				// whatever the code above set.
				Updating = false;
				if (ServiceMode.Active)
				{
					if ((UserType == UserTypes.SwUser) || (UserType == UserTypes.User))
					{
						cmbCompany.Enabled = false;
						icmbDepartment.Enabled = false;
						txtPhone.Enabled = false;
						txtMobilePhone.Enabled = false;
						txtEmail.Enabled = false;
						txtDescription2.Enabled = false;
						for (int i = 0; i < Values.Length; i++)
							Values[i].Enabled = false;
					}
				}
			}
		}
		/// <summary>
		/// No confirmation is needed for zero or one selected row. Otherwise the user must press
		/// OK. Example: "Soll die Eigenschaft 'Firma:' für 5 Benutzer verändert werden?" Fixed
		/// fields pass their label text, including the colon.
		/// </summary>
		private bool SecurityCheck(string Property)
		{
			if ((SelectedUserRows == null) || (SelectedUserRows.Count <= 1))
				return true;
			if (MessageBox.Show(this, string.Format(SecurityCheckText, Property, SelectedUserRows.Count), "Mobile Easykey Manager", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
				return true;
			return false;
		}
		/// <summary>
		/// Grouped-combo edits are written to U[index] after confirmation. For people and
		/// batteries, SetChanged receives the field's Required flag, and for others false. On
		/// cancel, the stored value is put back with Updating set so this handler does not run
		/// again.
		/// </summary>
		private void dcmb_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!Updating)
			{
				ctrlGroupByComboText icmb = sender as ctrlGroupByComboText;
				int index = (int)icmb.Tag;
				if (SecurityCheck(extraFieldData.FieldNames[index]))
				{
					SelectedUserRows.U[index] = icmb.SelectedValue;
					switch (UserType)
					{
						case UserTypes.Battery:
						case UserTypes.User:
							this.SetChanged(extraFieldData.Required[index], false, false);
							break;
						default:
							this.SetChanged(false, false, false);
							break;
					}
				}
				else
				{
					Updating = true;
					try
					{
						string Text = SelectedUserRows.U[index];
						if (Text == MekmTranslator.CommonTranslations.DifferentSettings)
							icmb.SelectedValue = null;
						else
							icmb.SelectedValue = Text;
					}
					finally
					{
						Updating = false;
					}
				}
			}
		}

		private void cmb_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!Updating)
			{
				RwImageCombo cmb = sender as RwImageCombo;
				int index = (int)cmb.Tag;
				if ((cmb.SelectedIndex != -1) && (cmb.SelectedItem != extraItems[index]))
				{
					if (SecurityCheck(extraFieldData.FieldNames[index]))
					{
						SelectedUserRows.U[index] = cmb.SelectedItem.ToString();
						if (cmb.Items.Contains(extraItems[(int)cmb.Tag]))
							cmb.Items.Remove(extraItems[(int)cmb.Tag]);
						switch (UserType)
						{
							case UserTypes.Battery:
							case UserTypes.User:
								this.SetChanged(extraFieldData.Required[index], false, false);
								break;
							default:
								this.SetChanged(false, false, false);
								break;
						}
					}
					else
					{
						Updating = true;
						try
						{
							string Text = SelectedUserRows.U[(int)cmb.Tag];
							if (Text == MekmTranslator.CommonTranslations.DifferentSettings)
							{
								extraItems[(int)cmb.Tag].Text = MekmTranslator.CommonTranslations.DifferentSettings;
								if (!cmb.Items.Contains(extraItems[(int)cmb.Tag]))
									cmb.Items.Add(extraItems[(int)cmb.Tag]);
								cmb.SelectedItem = extraItems[(int)cmb.Tag];
							}
							else
							{
								int itemIndex = cmb.Items.FindText(Text);
								if ((itemIndex == -1) || (cmb.Items[itemIndex] == extraItems[(int)cmb.Tag]))
								{
									if (Text == "")
										extraItems[(int)cmb.Tag].Text = "";
									else
										extraItems[(int)cmb.Tag].Text = "** " + Text + " **";
									if (!cmb.Items.Contains(extraItems[(int)cmb.Tag]))
										cmb.Items.Add(extraItems[(int)cmb.Tag]);
									cmb.SelectedItem = extraItems[(int)cmb.Tag];
								}
								else
								{
									if (cmb.Items.Contains(extraItems[(int)cmb.Tag]))
										cmb.Items.Remove(extraItems[(int)cmb.Tag]);
									cmb.SelectedIndex = itemIndex;
								}
							}
						}
						finally
						{
							Updating = false;
						}
					}
				}
			}
		}
		/// <summary>
		/// Returns false only for a duplicate. Blank text, a selection of more than or fewer than
		/// one row, and Unique 0 all pass.
		/// </summary>
		private bool TestID(int index, string origText)
		{
			string Text = origText.Trim();
			if (Text == "")
				return true;
			if (SelectedUserRows.Count != 1)
				return true;
			if (extraFieldData.Unique[index] == 0)
				return true;
			Guid userId = SelectedUserRows.UserIDs[0];
			string TextLower = Text.ToLower();
			// Scans every non-deleted row of the Users table except the selected one. Unique 1
			// compares trimmed values ignoring case, Unique 2 compares trimmed values exactly, and
			// any other value finds no duplicate. Example: "AB12" against " ab12 " is a duplicate
			// under 1 but not under 2.
			foreach(DataSetMekm3.UsersRow User in ((Mekm3DataSet)Database).dsMekm3.Users)
				if (User.UserID != userId)
					if (!User.IsDeleted)
						switch (extraFieldData.Unique[index])
						{
							case 1: if (User.XU[index].Trim().ToLower() == TextLower) return false; break;
							case 2: if (User.XU[index].Trim() == Text) return false; break;
						}
			return true;
		}
		/// <summary>
		/// A duplicate is rejected before anything is written, and the typed text stays in the box.
		/// After confirmation the value is written and checked again; a duplicate then clears both
		/// the box and the stored value. For required fields, a full RefreshData runs when the
		/// blank state no longer matches the picture. Example: typing into a field with a red arrow
		/// triggers it.
		/// </summary>
		private void txt_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!Updating)
			{
				RwDifferentTextBox txt = sender as RwDifferentTextBox;
				int index = (int)txt.Tag;
				if (TestID(index, txt.Text) == false)
				{
					frmInfoBox.ShowDialog(this, extraFieldData.FieldNames[index], Translate("NotUnique", "Der eingegebene Wert existiert bereits!"));
					return;
				}
				if (SecurityCheck(extraFieldData.FieldNames[index]))
				{
					SelectedUserRows.U[index] = txt.Text;
					txt.Font = FontRegular;
					txt.ForeColor = SystemColors.WindowText;
					switch (UserType)
					{
						case UserTypes.Battery:
						case UserTypes.User:
							this.SetChanged(extraFieldData.Required[index], false, false);
							break;
						default:
							this.SetChanged(false, false, false);
							break;
					}
					if (TestID(index, txt.Text) == false)
					{
						frmInfoBox.ShowDialog(this, extraFieldData.FieldNames[index], Translate("NotUnique", "Der eingegebene Wert existiert bereits!"));
						txt.Text = "";
						SelectedUserRows.U[index] = "";
						switch (UserType)
						{
							case UserTypes.Battery:
							case UserTypes.User:
								this.SetChanged(extraFieldData.Required[index], false, false);
								break;
							default:
								this.SetChanged(false, false, false);
								break;
						}
					}
					else
						if (extraFieldData.Required[index])
						{
							// Column 1 of the text box's row holds its warning picture.
							PictureBox pic = tableFields.GetControlFromPosition(1, tableFields.GetRow(txt)) as PictureBox;
							if (pic != null)
							{
								if (string.IsNullOrWhiteSpace(txt.Text) != pic.Visible)
									RefreshData();
							}
						}
				}
				else
				{
					// On cancel, the stored text is restored and only this field's picture, found
					// by matching Tag, is recomputed: a red arrow if the field is empty and
					// required, the alert if the value is a duplicate, otherwise hidden.
					try
					{
						Updating = true;
						txt.Text = SelectedUserRows.U[(int)txt.Tag];
						txt.Font = txt.Text == MekmTranslator.CommonTranslations.DifferentSettings ? FontBoldItalic : FontRegular;
						foreach (RwPictureBoxBlink pic in IdWarningPics)
							if (pic.Tag?.ToString() == txt.Tag.ToString())
							{
								if (string.IsNullOrEmpty(txt.Text))
								{
									if (extraFieldData.Required[index])
									{
										pic.ImageOn = Resources.RedArrow16;
										pic.Visible = true;
									}
									else
										pic.Visible = false;
								}
								else
									if (TestID(index, txt.Text) == false)
								{
									pic.ImageOn = Resources.Alert33;
									pic.Visible = true;
								}
								else
									pic.Visible = false;
							}
					}
					finally
					{
						Updating = false;
					}
				}
			}
		}
		/// <summary>
		/// Company and department use their label text in the confirmation. On cancel, the stored
		/// value is put back into the combo.
		/// </summary>
		private void cmbCompany_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!Updating)
				if (SecurityCheck(lblCompany.Text))
				{
					SelectedUserRows.Company = cmbCompany.SelectedValue;
					this.SetChanged(false, false, false);
				}
				else
					cmbCompany.SelectedValue = SelectedUserRows.Company;
		}
		private void icmbDepartment_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!Updating)
				if (SecurityCheck(lblDepartment.Text))
				{
					SelectedUserRows.Department = icmbDepartment.SelectedValue;
					this.SetChanged(false, false, false);
				}
				else
					icmbDepartment.SelectedValue = SelectedUserRows.Department;
		}
		/// <summary>
		/// Phone, mobile, e-mail and description 2 are written when editing ends. On cancel, the
		/// stored text is restored with Updating set.
		/// </summary>
		private void txtPhone_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!Updating)
				if (SecurityCheck(lblPhone.Text))
				{
					SelectedUserRows.Phone = txtPhone.Text;
					txtPhone.Font = FontRegular;
					this.SetChanged(false, false, false);
				}
				else
					try
					{
						Updating = true;
						txtPhone.Text = SelectedUserRows.Phone;
					}
					finally
					{
						Updating = false;
					}
		}
		private void txtMobilePhone_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!Updating)
				if (SecurityCheck(lblMobilePhone.Text))
				{
					SelectedUserRows.MobilePhone = txtMobilePhone.Text;
					txtMobilePhone.Font = FontRegular;
					this.SetChanged(false, false, false);
				}
				else
					try
					{
						Updating = true;
						txtMobilePhone.Text = SelectedUserRows.MobilePhone;
					}
					finally
					{
						Updating = false;
					}
		}
		private void txtEmail_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!Updating)
				if (SecurityCheck(lblEmail.Text))
				{
					SelectedUserRows.Email = txtEmail.Text;
					txtEmail.Font = FontRegular;
					this.SetChanged(false, false, false);
				}
				else
					try
					{
						Updating = true;
						txtEmail.Text = SelectedUserRows.Email;
					}
					finally
					{
						Updating = false;
					}
		}
		private void txtDescription2_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!Updating)
				if (SecurityCheck(lblDescription2.Text))
				{
					SelectedUserRows.Description2 = txtDescription2.Text;
					txtDescription2.Font = FontRegular;
					this.SetChanged(false, false, false);
				}
				else
					try
					{
						Updating = true;
						txtDescription2.Text = SelectedUserRows.Description2;
					}
					finally
					{
						Updating = false;
					}
		}
		/// <summary>
		/// Pairs a sort number with a row's label, its optional warning picture and its optional
		/// editor. Headings have neither a picture nor an editor.
		/// </summary>
		private class RowContent : IComparable
		{
			private int num;
			public Control lbl;
			public Control pic;
			public Control ctrl;
			public RowContent(int num, Control lbl, Control ctrl)
				: this(num, lbl, null, ctrl)
			{
			}
			public RowContent(int num, Control lbl, Control pic, Control ctrl)
			{
				this.num = num;
				this.lbl = lbl;
				this.pic = pic;
				this.ctrl = ctrl;
			}
			/// <summary>
			/// Orders rows by their sort number only. Comparing against anything other than a
			/// RowContent throws InvalidCastException.
			/// </summary>
			public int CompareTo(object obj)
			{
				return num.CompareTo(((RowContent)obj).num);
			}
		}
	}
}

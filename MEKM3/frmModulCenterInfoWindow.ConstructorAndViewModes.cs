/*
 * Sets up the module info window and fixes its layout. The constructor keeps the database, info
 * control and log prohibitions, then sets up the login buttons, connection icons, captions copied
 * from the info grid's column headers, counter label visibility and the update-type tooltips. Its
 * finally block always turns the auto-sized tables into fixed sizes. Any label row whose
 * first-column control has a non-null Tag collapses to zero height there, and the code sets Tag to
 * false to hide a row. SetViewModes derives four view modes from actualSoftwareUser, Scopes,
 * service mode, LogToken and the prohibition levels, so those must be set before it runs.
 */
using System;
using static MEKM3.MekmUserSettings;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ValsaRa;
using MekmTranslator;
using MEKM3;
using static MEKM3.RessourceIcons;
using IxleRia.RwDataGridView;

namespace MEKM3 {
	public partial class frmModulCenterInfoWindow : TransForm {
		/// <summary>
		/// InitializeComponent has to come first because every statement below reads or writes
		/// designer controls. The try/finally makes sure the two buttons are hidden and the table
		/// sizes are fixed even if setup throws part way.
		/// </summary>
		public frmModulCenterInfoWindow(Mekm3Sql Database, ctrlModulCenterInfo info, RwDataGridView dgvData, LogProhibitions logProhibitions) {
			InitializeComponent();
			Translate(true);

			try {
				this.Database = Database;
				this.info = info;
				copyToolStripMenuItem.Text = CommonTranslations.Copy;
				this.logProhibitions = logProhibitions;

				tbMenue.ImageScalingSize = UserSettings.IconSize;

				btnLogin.Image = RessourceIcons.LoginNo.ToBitmap();
				btnLoginSingle.Image = RessourceIcons.LoginNo.ToBitmap();
				btnScreenshot2.Image = RessourceIcons.ExportImage.ToBitmap();
				lblLogUser.Text = CommonTranslations.LogUser + ":";
				btnLogout.Text
					= btnLogout.ToolTipText
						= CommonTranslations.Logout + " (" + CommonTranslations.LogUserHidePersonalData + ")"
					;

				// The login controls only matter when at least one of the four prohibition levels
				// is above zero; otherwise both buttons are hidden.
				if(logProhibitions.HideInfoLastGarage > 0 || logProhibitions.HideInfoLastCrashReset > 0 || logProhibitions.HideInfoLastCrash > 0 || logProhibitions.HideInfoLastUser > 0) {
					// Clearing first means the drop-down holds only the log users read below.
					btnLogin.DropDownItems.Clear();
					var logins = Database.DsysPassword.GetLogUserNames();
					// With no log users the single button is shown but disabled. With one user,
					// the single button carries that user row in its Tag. With more users, the
					// drop-down gets one item per user, each holding its row in Tag and handled by
					// btnLogin_Click.
					if(logins.Length == 0) {
						btnLogin.Visible = false;
						btnLoginSingle.Visible = true;
						btnLoginSingle.Enabled = false;
					} else if(logins.Length == 1) {
						btnLoginSingle.Visible = true;
						btnLoginSingle.Enabled = true;
						btnLoginSingle.Tag = logins[0];
						btnLogin.Visible = false;
					} else {
						btnLoginSingle.Visible = false;
						btnLogin.Visible = true;
						foreach(DataSetDsys.DsysLogPasswordUserRow login in logins) {
							var newItem
									= btnLogin.DropDownItems.Add(login.XName, RessourceIcons.LogUser.ToBitmap())
								;
							newItem.Tag = login;
							newItem.Click += btnLogin_Click;
						}
					}
				} else {
					btnLogin.Visible = false;
					btnLoginSingle.Visible = false;
				}

				// Builds a run of spaces at least 24 pixels wide in the position label's font. The
				// width depends on the font, so the count is measured rather than fixed. A space is at least a pixel
				// wide, so 24 spaces are always enough (Mono measures a run of spaces without them).
				Space16 = " ";
				while(TextRenderer.MeasureText(Space16, lblLastPositionValue.Font).Width < 24 && Space16.Length < 24) {
					Space16 += " ";
				}

				iListConnection.Images.Clear();
				iListConnection.ColorDepth = ColorDepth.Depth32Bit;
				iListConnection.TransparentColor = Color.Transparent;
				// The image size never goes below 32x32. For example, an icon height of 24 gives
				// 32x32, while 48 uses the user's icon size.
				if(UserSettings.IconHeight >= 32) {
					iListConnection.ImageSize = UserSettings.IconSize;
				} else {
					iListConnection.ImageSize = new Size(32, 32);
				}

				// Each icon is added under a string key, so it can be fetched by that exact name
				// and not only by its index.
				iListConnection.Images.Add("ConnAuto.ico", MEKM3.DbIcons.MekmManagerIcons.ConnAuto48);
				iListConnection.Images.Add("ConnDirect.ico", MEKM3.DbIcons.MekmManagerIcons.ConnDirect48);
				iListConnection.Images.Add("ConnInfrared.ico", MEKM3.DbIcons.MekmManagerIcons.ConnInfrared48);
				iListConnection.Images.Add("ConnFile.ico", MEKM3.DbIcons.MekmManagerIcons.ConnFile48);
				iListConnection.Images.Add("ConnMail.ico", MEKM3.DbIcons.MekmManagerIcons.ConnMail48);
				iListConnection.Images.Add("ConnUsb.ico", MEKM3.DbIcons.MekmManagerIcons.USB48);
				iListConnection.Images.Add("ConnBluetooth.ico", MEKM3.DbIcons.MekmManagerIcons.ConnBluetooth);
				iListConnection.Images.Add("ConnBluetooth2.ico", MEKM3.DbIcons.MekmManagerIcons.ConnBluetooth2);
				iListConnection.Images.Add("ConnEvroLin.ico", MEKM3.DbIcons.MekmManagerIcons.ConnEvroLin);
				iListConnection.Images.Add("ConnIndoorLocator.ico", MEKM3.DbIcons.MekmManagerIcons.ConnIndoorLocator);

				// Light mode hides the master, memory, hardware, IP, position and relative counter
				// fields. Setting Tag to false marks those rows so FixTable collapses them.
				// Columns 1, 4, 5 and 6 of tableLayoutPanel11 become absolute with width 0, so
				// they take no space.
				if(GlobalVersion.LightMode) {
					groupBox1.Visible = false;

					lblGarageMaster.Visible = false;
					lblCountGarageMasterValue.Visible = false;

					lblGarageOnly.Text = CommonTranslations.Garage;
					lblUserOnly.Text = CommonTranslations.Users;

					lblMasterUser.Visible = false;
					lblCountMasterUserValue.Visible = false;

					lblMasterOnly.Visible = false;
					lblCountMasterOnlyValue.Visible = false;

					lblAvailable.Visible = false;

					lblMemTransponderValue.Visible = false;
					lblMemMasterValue.Visible = false;

					lblHardwareVersion.Visible = false;
					lblHardwareVersion.Tag
						= false
						;

					lblLastIPAddress.Visible = false;
					lblLastIPAddress.Tag
						= false
						;

					lblLastPositionTime.Visible = false;
					lblLastPosition.Visible = false;
					lblLastPositionTime.Tag
						= false
						;
					lblLastPosition.Tag
						= false
						;
					lblRelBtr.Visible = false;
					lblRelEff.Visible = false;

					lblHardwareVersionValue.Visible = false;
					lblLastIPAddressValue.Visible = false;
					lblLastPositionTimeValue.Visible = false;
					lblLastPositionValue.Visible = false;
					lblRelBtrValue.Visible = false;
					lblRelEffValue.Visible = false;

					tableLayoutPanel11.ColumnStyles[1].SizeType = System.Windows.Forms.SizeType.Absolute;
					tableLayoutPanel11.ColumnStyles[1].Width = 0f;
					tableLayoutPanel11.ColumnStyles[4].SizeType = System.Windows.Forms.SizeType.Absolute;
					tableLayoutPanel11.ColumnStyles[4].Width = 0f;
					tableLayoutPanel11.ColumnStyles[5].SizeType = System.Windows.Forms.SizeType.Absolute;
					tableLayoutPanel11.ColumnStyles[5].Width = 0f;
					tableLayoutPanel11.ColumnStyles[6].SizeType = System.Windows.Forms.SizeType.Absolute;
					tableLayoutPanel11.ColumnStyles[6].Width = 0f;
				} else {
					// Outside light mode these captions are taken from the info grid's column
					// headers, so the window uses the same wording as the grid.
					lblHardwareVersion.Text = info.colDeviceVersion.HeaderText;
					lblLastIPAddress.Text = info.colLastAddress.HeaderText;
					lblLastFriendlyname.Text = info.colLastAddressFriendlyName.HeaderText;
					lblLastMacAddress.Text = info.colLastMacAddress.HeaderText;
					lblLastPositionTime.Text = info.colPositionTime.HeaderText;
					lblLastPosition.Text = info.colPosition.HeaderText;
					lblRelBtr.Text = info.colLastRelBtrValue.HeaderText;
					lblRelEff.Text = info.colLastRelEffValue.HeaderText;
				}

				// These captions come from the grid headers in both modes.
				lblLastUpdate.Text = info.colLastUpdateOrderTime.HeaderText;
				lblOpenProgOrders.Text = info.colRunningProgCount.HeaderText;
				lblUpdateState.Text = info.colUpdateState.HeaderText;
				lblModulVersion.Text = info.colHybridTypeVersionSub.HeaderText;
				lblHybridID.Text = info.colHybridID.HeaderText;
				lblSmartLockV2Snr.Text = info.colSmartLockV2Snr.HeaderText;
				lblMemTotal.Text = info.colTotalMemCount.HeaderText;
				lblStateTime.Text = info.colLastStateTime.HeaderText;
				lblOpenInfoOrders.Text = info.colRunningInfoCount.HeaderText;
				lblModulState.Text = info.colModulHwState.HeaderText;
				lblModulType.Text = info.colModulType.HeaderText;
				lblHwClockDiff.Text = info.colHwTimeDiff.HeaderText;
				lblHardwareSnr.Text = info.colHwSerialNumber.HeaderText;

				lblBtr.Text = info.colLastBtrValue.HeaderText;
				lblEff.Text = info.colLastEffValue.HeaderText;

				// These fill the five-slot label arrays so the loop below can reach each user
				// counter's labels by its index in the counter name list.
				lblUserBtr[0] = lblUserBtr1;
				lblUserEff[0] = lblUserEff1;
				lblUserBtrValue[0] = lblUserBtr1Value;
				lblUserEffValue[0] = lblUserEff1Value;

				lblUserBtr[1] = lblUserBtr2;
				lblUserEff[1] = lblUserEff2;
				lblUserBtrValue[1] = lblUserBtr2Value;
				lblUserEffValue[1] = lblUserEff2Value;

				lblUserBtr[2] = lblUserBtr3;
				lblUserEff[2] = lblUserEff3;
				lblUserBtrValue[2] = lblUserBtr3Value;
				lblUserEffValue[2] = lblUserEff3Value;

				lblUserBtr[3] = lblUserBtr4;
				lblUserEff[3] = lblUserEff4;
				lblUserBtrValue[3] = lblUserBtr4Value;
				lblUserEffValue[3] = lblUserEff4Value;

				lblUserBtr[4] = lblUserBtr5;
				lblUserEff[4] = lblUserEff5;
				lblUserBtrValue[4] = lblUserBtr5Value;
				lblUserEffValue[4] = lblUserEff5Value;

				{
					var t = Database.DsysConfig.ViewCounterType;

					// OnlyUserCounters hides the Eff labels and OnlyCrashCounters hides the Btr
					// labels. Any other value leaves both kinds visible.
					switch(t) {
						case MekmDsysConfig.ViewCounterTypes.OnlyUserCounters: {
							lblEff.Visible = false;
							lblEffValue.Visible = false;
							lblRelEff.Visible = false;
							lblRelEffValue.Visible = false;
							break;
						}
						case MekmDsysConfig.ViewCounterTypes.OnlyCrashCounters: {
							lblBtr.Visible = false;
							lblBtrValue.Visible = false;
							lblRelBtr.Visible = false;
							lblRelBtrValue.Visible = false;
							break;
						}
					}

					for(int i = 0; i < MekmDatabaseSettings.DatabaseSettins.UserCounters.Name.Length; i++) {
						// An empty counter name hides all four labels of that slot and tags them
						// false, so their rows collapse later.
						if(MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[i] == "") {
							lblUserBtr[i].Visible = false;
							lblUserEff[i].Visible = false;
							lblUserBtrValue[i].Visible = false;
							lblUserEffValue[i].Visible = false;
							lblUserBtr[i].Tag = false;
							lblUserEff[i].Tag = false;
							lblUserBtrValue[i].Tag = false;
							lblUserEffValue[i].Tag = false;
						} else {
							t = Database.DsysConfig.ViewCounterType;
							// For a named counter, only the matching kind is shown, using the bare
							// name as its caption, and the other kind is tagged for collapse. The
							// default case shows both, each with its own translated suffix.
							switch(t) {
								case MekmDsysConfig.ViewCounterTypes.OnlyUserCounters: {
									lblUserBtr[i].Text = MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[i];

									lblUserBtr[i].Visible = true;
									lblUserEff[i].Visible = false;
									lblUserEff[i].Tag = false;
									lblUserBtrValue[i].Visible = true;
									lblUserEffValue[i].Visible = false;
									lblUserEffValue[i].Tag = false;
									break;
								}
								case MekmDsysConfig.ViewCounterTypes.OnlyCrashCounters: {
									lblUserEff[i].Text = MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[i];

									lblUserBtr[i].Visible = false;
									lblUserBtr[i].Tag = false;
									lblUserEff[i].Visible = true;
									lblUserBtrValue[i].Visible = false;
									lblUserBtrValue[i].Tag = false;
									lblUserEffValue[i].Visible = true;
									break;
								}
								default: {
									lblUserBtr[i].Text
										= MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[i]
										+ " " + CommonTranslations.Einschaltstunden
										;
									lblUserEff[i].Text
										= MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[i]
										+ " " + CommonTranslations.Nutzungsstunden
										;
									lblUserBtr[i].Visible = true;
									lblUserEff[i].Visible = true;
									lblUserBtrValue[i].Visible = true;
									lblUserEffValue[i].Visible = true;

									break;
								}
							}
						}
					}

					// The checkbox text is a template with a {0} placeholder. The part before it
					// stays on the checkbox and the part after goes to the unit label, so an input
					// can sit between them. For example, "Read at most {0} entries" gives "Read at
					// most " and " entries". Without a placeholder the unit label is empty.
					var UserForm
						= chkReadLogMax.Text.Split(new string[] { "{0}" }, StringSplitOptions.None);
					chkReadLogMax.Text = UserForm[0];
					lblReadLogMaxUnit.Text = UserForm.Length > 1 ? UserForm[1] : "";

					// Each set button appears only when its matching auto-sum entry reports Valid.
					btnSetBtr.Visible = Database.AutoSums.Service.Valid;
					btnSetUserBtr.Visible = Database.AutoSums.UserBtr.Valid;

					// Each tooltip text is looked up by key through Translate, with the inline
					// German text passed as the default. Both firmware options share the
					// UpdateFirmware key and text.
					toolTipProgAuto.ToolTipTitle = optUpdateAuto.Text;
					toolTipProgAuto.SetToolTip(
						optUpdateAuto,
						Translate("UpdateAutoHelp",
							"Ein Update wird nur erzeugt, wenn es notwendig ist." + '\x0a' +
							"Sofern möglich wird dann ein Quickupdate erzeugt, welches nur die zwischenzeitlich veränderten Daten enthält. Ein Quickupdate kann daher von vorhergehenden Voll- und Speicherupdates abhängig sein." + '\x0a' +
							"Wenn nötig wird auch ein Voll- oder Speicherupdate erzeugt.")
						);
					toolTipProgFull.ToolTipTitle = optUpdateFull.Text;
					toolTipProgFull.SetToolTip(
						optUpdateFull,
						Translate("UpdateFullHelp",
							"Das Modul wird komplett neu programmiert." + '\x0a' +
							"Ein Vollupdate enthält alle Master- und Benutzerdaten, sowie die Modulkonfiguration und ersetzt damit alle noch nicht ausgeführten Quickupdates." + '\x0a' +
							"Hat sich die Speicheraufteilung seit dem letzten ausgeführten Update verändert, wird automatisch ein Speicherupdate erzeugt.")
						);
					toolTipProgMem.ToolTipTitle = optUpdateMem.Text;
					toolTipProgMem.SetToolTip(
						optUpdateMem,
						Translate("UpdateMemsizeHelp",
							"Das Speicherupdate ist ein Vollupdate, bei dem die Speicheraufteilung auch dann " +
							"neu programmiert wird, wenn sie nicht verändert wurde!" + '\x0a' +
							"Dieses Update ersetzt wie das Vollupdate alle noch nicht ausgeführten Quickupdates." + '\x0a' +
							'\x0a' +
							"ACHTUNG!" + '\x0a' +
							"Beim Programmieren der Speicheraufteilung" + '\x0a' +
							"wird das Logbuch komplett gelöscht!")
						);
					toolTipProgModultausch.ToolTipTitle = optUpdateModultausch.Text;
					toolTipProgModultausch.SetToolTip(
						optUpdateModultausch,
						Translate("UpdateModulXchange",
							"Verwenden Sie diesen Update-Typ, wenn das Modul ausgetauscht wurde und das " +
							"Originalmodul nicht mehr zur Verfügung steht, oder Sie aus dem Originalmodul " +
							"keine Daten mehr auslesen möchten." + '\x0a' +
							"Mit diesem Update wird ein Speicherupdate erzeugt, das nur auf ein neues, unbenutztes Modul anwendbar ist. " +
							"Das bisherige Modul gilt nach dem Erstellen dieses Updates als unbenutzt!" + '\x0a' +
							'\x0a' +
							"ACHTUNG!" + '\x0a' +
							"Das Originalmodul ist nach dem Erzeugen dieses Updates für normale Aufträge " +
							"wie Vollupdate oder Logbuch lesen nicht mehr ansprechbar!")
						);
					toolTipFirmware.ToolTipTitle = CommonTranslations.Firmwareupdate;
					toolTipFirmware.SetToolTip(
						optUpdateFirmwareD,
						Translate("UpdateFirmware", "Bringt die Firmware im Modul auf den neuesten Stand" + '\x0a' + '\x0a' +
							"ACHTUNG!" + '\x0a' +
							"Mit dem Firmwareupdate wird u.U. das Logbuch gelöscht!" + '\x0a' +
							"Daher wird das Logbuch vor dem Firmwareupdate ausgelesen.")
						);
					toolTipFirmware.SetToolTip(
						optUpdateFirmwareF,
						Translate("UpdateFirmware", "Bringt die Firmware im Modul auf den neuesten Stand" + '\x0a' + '\x0a' +
							"ACHTUNG!" + '\x0a' +
							"Mit dem Firmwareupdate wird u.U. das Logbuch gelöscht!" + '\x0a' +
							"Daher wird das Logbuch vor dem Firmwareupdate ausgelesen.")
						);

					// Filling their cells lets these value labels use the full cell width.
					lblHardwareVersionValue.Dock = DockStyle.Fill;
					lblLastPositionValue.Dock = DockStyle.Fill;
					lblCrashPositionValue.Dock = DockStyle.Fill;
				}
			} finally {
				// These two buttons end up hidden on every path, whatever happened in the try
				// block.
				btnDetectHardwareVersion.Visible = false;
				btnDiagnostics.Visible = false;
				// Layout resumes before the preferred sizes below are measured and frozen.
				ResumeAllLayout();

				// tableUpdate and tableLog share one first-column width: the widest preferred
				// width of any column-0 control in either table, plus 12 pixels. For example, a
				// widest label of 140 gives 152 for both tables.
				int iWidth = 0, iTemp;

				for(int i = 0; i < tableUpdate.RowCount; i++) {
					iTemp = tableUpdate.GetControlFromPosition(0, i).GetPreferredSize(Size.Empty).Width;
					if(iTemp > iWidth) {
						iWidth = iTemp;
					}
				}

				for(int i = 0; i < tableLog.RowCount; i++) {
					iTemp = tableLog.GetControlFromPosition(0, i).GetPreferredSize(Size.Empty).Width;
					if(iTemp > iWidth) {
						iWidth = iTemp;
					}
				}

				iWidth += 12;
				tableUpdate.ColumnStyles[0].Width = iWidth;
				tableLog.ColumnStyles[0].Width = iWidth;

				// The width is reset here so tableState and tableBtr get their own shared width,
				// worked out the same way.
				iWidth = 0;
				for(int i = 0; i < tableState.RowCount; i++) {
					iTemp = tableState.GetControlFromPosition(0, i).GetPreferredSize(Size.Empty).Width;
					if(iTemp > iWidth) {
						iWidth = iTemp;
					}
				}

				for(int i = 0; i < tableBtr.RowCount; i++) {
					iTemp = tableBtr.GetControlFromPosition(0, i).GetPreferredSize(Size.Empty).Width;
					if(iTemp > iWidth) {
						iWidth = iTemp;
					}
				}

				iWidth += 12;
				tableState.ColumnStyles[0].Width = iWidth;
				tableBtr.ColumnStyles[0].Width = iWidth;

				// FixTable runs last, after all visibility and Tag changes, because it freezes the
				// sizes as they stand now. tableLogButtons keeps its column style and only gets
				// fixed row heights.
				FixTable(tableUpdate, true);
				FixTable(tableState, true);
				FixTable(tableLog, false);
				FixTable(tableLogButtons, false, true);
				FixTable(tableBtr, true);
				FixTable(tableLayoutPanel2, false);
				FixTable(tableLayoutPanel4, false);
			}
		}

		/// <summary>
		/// Setting Cancel before Close tells a modal caller that the window was dismissed.
		/// </summary>
		private void btnClose_Click(object sender, EventArgs e) {
			DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Reads the current column widths and row heights and turns auto-sized styles into
		/// absolute ones. This keeps the table at its measured size when content changes later.
		/// Unless HeightOnly is set, an AutoSize column 0 is pinned to its current width. Each
		/// AutoSize row is pinned to its current height, or to 0 when CheckTag is set and its
		/// first-column control has any non-null Tag. For example, heights [20, 22] with a tagged
		/// row 1 become 20 and 0. Rows that are already absolute are left as they are.
		/// </summary>
		private void FixTable(TableLayoutPanel table, bool CheckTag, bool HeightOnly = false) {
			var ColWidth = table.GetColumnWidths();
			var RowHeight = table.GetRowHeights();
			if((!HeightOnly) && table.ColumnStyles[0].SizeType == SizeType.AutoSize) {
				table.ColumnStyles[0].Width = ColWidth[0];
				table.ColumnStyles[0].SizeType = SizeType.Absolute;
			}
			// The loop stops at the shorter of the row style list and the measured heights, since
			// the two counts can differ.
			for(int i = 0; i < Math.Min(table.RowStyles.Count, RowHeight.Length); i++) {
				if(table.RowStyles[i].SizeType == SizeType.AutoSize) {
					if(CheckTag && table.GetControlFromPosition(0, i).Tag != null) {
						table.RowStyles[i].Height = 0f;
					} else {
						table.RowStyles[i].Height = RowHeight[i];
					}
					table.RowStyles[i].SizeType = SizeType.Absolute;
				}
			}
		}

		/// <summary>
		/// Works in two steps. First the rights: with no user or an admin user all four modes are
		/// OK. Otherwise each of the three person views is OK only if the user holds that right for
		/// at least one of Scopes, else NoSwRight, and the garage view is always OK. Second, any
		/// mode not already NoSwRight is adjusted. Service mode turns it into ServiceMode. Without
		/// a log login (LogToken empty), the prohibition level decides: 0 gives OK, 1 gives
		/// Dataprotection, and any other value gives ID_Only. With a log token and no service mode,
		/// the first-step values stay.
		/// </summary>
		private void SetViewModes() {
			if(actualSoftwareUser == null || actualSoftwareUser.IsAdmin) {
				ViewLastUser = ViewModes.OK;
				ViewLastCrashCauser = ViewModes.OK;
				ViewLastCrashResetter = ViewModes.OK;
				ViewLastGarageUser = ViewModes.OK;
			} else {
				ViewLastUser
					= actualSoftwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.InfocenterLastUserView, Scopes)
						? ViewModes.OK
						: ViewModes.NoSwRight;
				ViewLastCrashCauser
					= actualSoftwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.InfocenterLastCrashCauserView, Scopes)
						? ViewModes.OK
						: ViewModes.NoSwRight;
				ViewLastCrashResetter
					= actualSoftwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.InfocenterLastResetterView, Scopes)
						? ViewModes.OK
						: ViewModes.NoSwRight;
				ViewLastGarageUser
					= ViewModes.OK;
			}

			if(ServiceMode.Active) {
				if(ViewLastUser != ViewModes.NoSwRight) {
					ViewLastUser = ViewModes.ServiceMode;
				}
				if(ViewLastCrashCauser != ViewModes.NoSwRight) {
					ViewLastCrashCauser = ViewModes.ServiceMode;
				}
				if(ViewLastCrashResetter != ViewModes.NoSwRight) {
					ViewLastCrashResetter = ViewModes.ServiceMode;
				}
				if(ViewLastGarageUser != ViewModes.NoSwRight) {
					ViewLastGarageUser = ViewModes.ServiceMode;
				}
			} else if(LogToken == Guid.Empty) {
				if(ViewLastUser != ViewModes.NoSwRight) {
					// For example, a level of 2 for a user who holds the right, with no log login,
					// yields ID_Only.
					switch((int)logProhibitions.HideInfoLastUser) {
						case 0:
							ViewLastUser = ViewModes.OK;
							break;
						case 1:
							ViewLastUser = ViewModes.Dataprotection;
							break;
						default:
							ViewLastUser = ViewModes.ID_Only;
							break;
					}
				}

				if(ViewLastCrashCauser != ViewModes.NoSwRight) {
					switch((int)logProhibitions.HideInfoLastCrash) {
						case 0:
							ViewLastCrashCauser = ViewModes.OK;
							break;
						case 1:
							ViewLastCrashCauser = ViewModes.Dataprotection;
							break;
						default:
							ViewLastCrashCauser = ViewModes.ID_Only;
							break;
					}
				}

				if(ViewLastCrashResetter != ViewModes.NoSwRight) {
					switch((int)logProhibitions.HideInfoLastCrashReset) {
						case 0:
							ViewLastCrashResetter = ViewModes.OK;
							break;
						case 1:
							ViewLastCrashResetter = ViewModes.Dataprotection;
							break;
						default:
							ViewLastCrashResetter = ViewModes.ID_Only;
							break;
					}
				}

				if(ViewLastGarageUser != ViewModes.NoSwRight) {
					switch((int)logProhibitions.HideInfoLastGarage) {
						case 0:
							ViewLastGarageUser = ViewModes.OK;
							break;
						case 1:
							ViewLastGarageUser = ViewModes.Dataprotection;
							break;
						default:
							ViewLastGarageUser = ViewModes.ID_Only;
							break;
					}
				}
			}
		}
		/// <summary>
		/// Looks up the module's scopes from the database, copies them into a new list and forwards
		/// to the overload that takes a scope list.
		/// </summary>
		public void LoadData(SoftwareUser softwareUser, DataSetDxCenterView.DxCenterInfoDataTable dtData, Guid LogToken, string LogUser, DataGridViewRow row, DataSetDxCenterView.DxCenterInfoRow CenterInfoRow, Guid ModulID) {
			LoadData(softwareUser, dtData, LogToken, LogUser, row, CenterInfoRow, new List<Guid>(Database.Dg.GetScopesFromModulID(ModulID)));
		}
	}
}

/*
 * Part of the user-interface form that builds the order grid's columns, formats signed counter
 * values for display, and sets up the firmware-update controls from a device's hybrid type and
 * version. AddDgv configures dgvOrders once, with icon lists sized to the given height, and binds
 * each column to a property of the row objects. SetHybridTypeVersion packs the type and
 * sub-version into hybridTypeVersionSub, stores it and the device's short version in fields, and
 * uses its top byte and value ranges to choose labels, visibility and the enabled state of the
 * update button and the D/F options. A final pass widens the choices when AutoSums.DevEnv.Valid is
 * set.
 */
using System;
using MEKM3;
using MekmTranslator;
using MEKM3.DbIcons;
using System.Drawing;
using NordeTro;
using System.Windows.Forms;
using IxleRia.RwDataGridView;

namespace SolreVik
{
	partial class frmUserInterface
	{
		/// <summary>
		/// Builds the five order-grid columns in display order; IconHeight sets both the square
		/// icon size and the row height.
		/// </summary>
		private void AddDgv(int IconHeight)
		{
			Size ImageSize = new Size(IconHeight, IconHeight);
			// Rows get 4 pixels more than the icons, and turning off row auto-sizing keeps every
			// row at this template height.
			this.dgvOrders.RowTemplate.Height = IconHeight + 4;
			this.dgvOrders.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
			// With auto-generation off, binding a data source shows only the columns added below,
			// matched through their DataPropertyName.
			this.dgvOrders.AutoGenerateColumns = false;

			// An ImageList returns images by the position they were added in, so the order of
			// these Add calls defines the index each icon is reached by.
			ImageList OrderIcons = new ImageList()
			{
				ColorDepth = ColorDepth.Depth32Bit,
				TransparentColor = Color.Transparent,
				ImageSize = ImageSize
			};
			// The first entry in both icon lists is the Unknown icon.
			OrderIcons.Images.Add(MekmManagerIcons.Unknown);
			OrderIcons.Images.Add(MekmManagerIcons.StateCenter);
			OrderIcons.Images.Add(MekmManagerIcons.ProgramCenter);
			OrderIcons.Images.Add(MekmManagerIcons.InformationCenter);

			// Shows the OrderID value as text beside an icon from OrderIcons; the icon is chosen
			// through the OrderGroup property.
			this.colOrderID = new RwDataGridViewImageTextBoxColumn()
			{
				Name = "OrderID",
				HeaderText = "Auftrag",
				MinImageSize = ImageSize,
				MaxImageSize = ImageSize,
				ReadOnly = true,
				ImageList = OrderIcons,
				DataPropertyName = "OrderID",
				ReportIconIndexPropertyName = "OrderGroup",
				SortMode = DataGridViewColumnSortMode.NotSortable,
				AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells
			};
			this.dgvOrders.Columns.Add(this.colOrderID);

			// A second, independent list for the order-type column, built with the same colour
			// depth, transparency and size as OrderIcons.
			ImageList OrderTypeIcons = new ImageList();
			OrderTypeIcons.Images.Clear();
			OrderTypeIcons.ColorDepth = ColorDepth.Depth32Bit;
			OrderTypeIcons.TransparentColor = Color.Transparent;
			OrderTypeIcons.ImageSize = ImageSize;
			OrderTypeIcons.Images.Add(MekmManagerIcons.Unknown);
			OrderTypeIcons.Images.Add(MekmManagerIcons.OrderReadState);
			OrderTypeIcons.Images.Add(MekmManagerIcons.OrderFirstInit);
			OrderTypeIcons.Images.Add(MekmManagerIcons.OrderPreModulXchange);
			OrderTypeIcons.Images.Add(MekmManagerIcons.OrderModulXchange);
			OrderTypeIcons.Images.Add(MekmManagerIcons.OrderDetectHardwareVersion);
			OrderTypeIcons.Images.Add(MekmManagerIcons.OrderFirmwareD);
			OrderTypeIcons.Images.Add(MekmManagerIcons.OrderFirmwareF);
			OrderTypeIcons.Images.Add(MekmManagerIcons.OrderConfigMem);
			OrderTypeIcons.Images.Add(MekmManagerIcons.OrderConfig);
			OrderTypeIcons.Images.Add(MekmManagerIcons.OrderConfigGsm);
			OrderTypeIcons.Images.Add(MekmManagerIcons.OrderConfigCs);
			OrderTypeIcons.Images.Add(MekmManagerIcons.OrderConfigAlarm);
			OrderTypeIcons.Images.Add(MekmManagerIcons.OrderUpdateFull);
			OrderTypeIcons.Images.Add(MekmManagerIcons.OrderUpdateQuick);
			OrderTypeIcons.Images.Add(MekmManagerIcons.OrderUpdateDiff);
			OrderTypeIcons.Images.Add(MekmManagerIcons.OrderDepartureControl);
			// These three Unknown entries fill positions 17 to 19, so the icons after them keep
			// their positions; removing one would shift every later icon down by one.
			OrderTypeIcons.Images.Add(MekmManagerIcons.Unknown);
			OrderTypeIcons.Images.Add(MekmManagerIcons.Unknown);
			OrderTypeIcons.Images.Add(MekmManagerIcons.Unknown);
			OrderTypeIcons.Images.Add(MekmManagerIcons.OrderCrashReset);
			OrderTypeIcons.Images.Add(MekmManagerIcons.OrderTimeSync);
			OrderTypeIcons.Images.Add(MekmManagerIcons.OrderSetBtr);
			OrderTypeIcons.Images.Add(MekmManagerIcons.OrderReadLog);
			OrderTypeIcons.Images.Add(MekmManagerIcons.OrderReadBtr);
			OrderTypeIcons.Images.Add(MekmManagerIcons.OrderReadGps);
			OrderTypeIcons.Images.Add(MekmManagerIcons.OrderTeachStart);
			OrderTypeIcons.Images.Add(MekmManagerIcons.OrderTeachStop);
			OrderTypeIcons.Images.Add(MekmManagerIcons.OrderGarageOn);
			OrderTypeIcons.Images.Add(MekmManagerIcons.OrderGarageOff);
			OrderTypeIcons.Images.Add(MekmManagerIcons.OrderDiagnosis);

			// Binds to OrderType and draws icons from OrderTypeIcons; SortOrderList is passed to
			// the column as given.
			this.colOrderType = new RwDataGridViewImageFieldColumn()
			{
				Name = "OrderType",
				HeaderText = "Inhalt",
				ImageSize = ImageSize,
				ImageList = OrderTypeIcons,
				ReadOnly = true,
				DataPropertyName = "OrderType",
				SortMode = DataGridViewColumnSortMode.NotSortable,
				AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
				SortOrderList = new ulong[]
				{
					0x10000, 0x1, 0x20000000, 0x2, 0x800000, 0x4000, 0x8000, 0x4,
					0x8, 0x10, 0x100, 0x200, 0x20, 0x40, 0x80, 0x400,
					0x800, 0x1000, 0x2000, 0x20000, 0x40000, 0x80000, 0x100000, 0x200000,
					0x400000, 0x1000000, 0x2000000, 0x4000000, 0x8000000, 0x10000000, 0x40000000, 0x80000000
				}
			};
			this.dgvOrders.Columns.Add(this.colOrderType);

			// Shows the row's ModificationTime under the "Auftrag vom" header, as plain read-only
			// text.
			this.colOrderDate = new DataGridViewTextBoxColumn()
			{
				Name = "OrderDate",
				HeaderText = "Auftrag vom",
				ReadOnly = true,
				DataPropertyName = "ModificationTime",
				SortMode = DataGridViewColumnSortMode.NotSortable,
				AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells
			};
			this.dgvOrders.Columns.Add(this.colOrderDate);

			// Progress values are drawn against a maximum of 100; values listed in SpecialValues
			// show an icon and text instead of a bar.
			this.colProgress = new RwDataGridViewProgressColumn()
			{
				Name = "ProgressBar",
				HeaderText = "Fortschritt",
				ProgressBarMaxWidth = 150,
				SpecialValueMaxSize = ImageSize,
				Max = 100,
				ReadOnly = true,
				DataPropertyName = "Progress",
				SpecialValues =
				{
					{ (int)OrderDoneMessages.WaitForExecution, new RwDataGridViewProgressSpecialValue(MekmManagerIcons.MessageStateWait.ToBitmap(), "") },
					{ (int)OrderDoneMessages.ModulCommFailConfig, new RwDataGridViewProgressSpecialValue(MekmManagerIcons.MessageStateWarning.ToBitmap(), MekmLanguages.TranslateEnum(OrderDoneMessages.ModulCommFailConfig)) },
					{ (int)OrderDoneMessages.ModulCommFailData, new RwDataGridViewProgressSpecialValue(MekmManagerIcons.MessageStateWarning.ToBitmap(), MekmLanguages.TranslateEnum(OrderDoneMessages.ModulCommFailData)) },
					{ (int)OrderDoneMessages.NoMsgFlow, new RwDataGridViewProgressSpecialValue(MekmManagerIcons.MessageStateObsolete.ToBitmap(), MekmLanguages.TranslateEnum(OrderDoneMessages.NoMsgFlow)) },
					{ (int)OrderDoneMessages.NoValidHybrid, new RwDataGridViewProgressSpecialValue(MekmManagerIcons.MessageStateWarning.ToBitmap(), MekmLanguages.TranslateEnum(OrderDoneMessages.NoValidHybrid)) },
					{ (int)OrderDoneMessages.ModulGone, new RwDataGridViewProgressSpecialValue(MekmManagerIcons.MessageStateWarning.ToBitmap(), MekmLanguages.TranslateEnum(OrderDoneMessages.ModulGone)) },
					{ (int)OrderDoneMessages.DeviceNotFirmware, new RwDataGridViewProgressSpecialValue(MekmManagerIcons.MessageStateError.ToBitmap(), MekmLanguages.TranslateEnum(OrderDoneMessages.DeviceNotFirmware)) },
					{ (int)OrderDoneMessages.OrderNotExecutableOrStillRunning, new RwDataGridViewProgressSpecialValue(MekmManagerIcons.MessageStateWarning.ToBitmap(), MekmLanguages.TranslateEnum(OrderDoneMessages.OrderNotExecutableOrStillRunning)) },
					{ (int)OrderDoneMessages.ModulNewerVersion, new RwDataGridViewProgressSpecialValue(MekmManagerIcons.MessageStateWarning.ToBitmap(), MekmLanguages.TranslateEnum(OrderDoneMessages.ModulNewerVersion)) },
					{ (int)OrderDoneMessages.ModulNewerSoftware, new RwDataGridViewProgressSpecialValue(MekmManagerIcons.MessageStateWarning.ToBitmap(), MekmLanguages.TranslateEnum(OrderDoneMessages.ModulNewerSoftware)) },
					{ (int)OrderDoneMessages.ModulIsFirmware, new RwDataGridViewProgressSpecialValue(MekmManagerIcons.MessageStateWarning.ToBitmap(), MekmLanguages.TranslateEnum(OrderDoneMessages.ModulIsFirmware)) },

					{ (int)OrderDoneMessages.DBSaving, new RwDataGridViewProgressSpecialValue(MekmManagerIcons.DB.ToBitmap(), MekmLanguages.TranslateEnum(OrderDoneMessages.DBSaving)) },
					{ (int)OrderDoneMessages.DoneOrderOfEquil, new RwDataGridViewProgressSpecialValue(MekmManagerIcons.MessageStateOK.ToBitmap(), MekmLanguages.TranslateEnum(OrderDoneMessages.DoneOrderOfEquil)) },
					{ (int)OrderDoneMessages.NewNotOfEquilOrder, new RwDataGridViewProgressSpecialValue(MekmManagerIcons.MessageStateError.ToBitmap(), MekmLanguages.TranslateEnum(OrderDoneMessages.NewNotOfEquilOrder)) },
					{ (int)OrderDoneMessages.DoneErrorEquilOrder, new RwDataGridViewProgressSpecialValue(MekmManagerIcons.MessageStateError.ToBitmap(), MekmLanguages.TranslateEnum(OrderDoneMessages.DoneErrorEquilOrder)) }
				},
				AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells
			};
			this.dgvOrders.Columns.Add(this.colProgress);

			// The empty Fill column takes up the remaining width, so the content-sized columns
			// before it keep their own widths.
			this.colDummy = new DataGridViewTextBoxColumn()
			{
				Name = "Dummy",
				HeaderText = "",
				AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
				ReadOnly = true,
				SortMode = DataGridViewColumnSortMode.NotSortable
			};
			this.dgvOrders.Columns.Add(this.colDummy);
		}

		/// <summary>
		/// Returns the plus or minus prefix followed by the magnitude formatted by the user
		/// settings' FormatBtr; for example, -90 gives minus followed by FormatBtr(90), and 0 takes
		/// the plus prefix.
		/// </summary>
		private string FormatCounterTime(long value, string plus, string minus)
		{
			try
			{
				System.Text.StringBuilder Sb = new System.Text.StringBuilder();
				// Negative values are turned positive here so FormatBtr only ever receives a value
				// of zero or more.
				if (value < 0)
				{
					Sb.Append(minus);
					value = value * -1;
				}
				else Sb.Append(plus);
				Sb.Append(MekmUserSettings.UserSettings.FormatBtr(value));
				return Sb.ToString();
			}
			catch
			{
				// On any exception the number is shown in brackets; since the sign may already
				// have been flipped, -5 can come back as "[5]".
				return "[" + value + "]";
			}
		}

		/// <summary>
		/// Derives the firmware state from the type and sub-version and sets the firmware controls
		/// to match; it must run before those controls are read for an update.
		/// </summary>
		private void SetHybridTypeVersion(Guid ModulID, int HybridTypeVersion, int? HybridSubVersion)
		{
			// A type version of 0 leaves every field and control as it was.
			if (HybridTypeVersion == 0) return;

			this.deviceVersionShort = this.Da.GetDeviceVersionShort(ModulID);
			// The type is shifted one byte left and the sub-version, 0 when null, is added; type
			// 0x4670 with sub-version 5 gives 0x467005, and the top byte 0x46 selects the F70
			// case.
			this.hybridTypeVersionSub = (HybridTypeVersion << 8) + HybridSubVersion.GetValueOrDefault();
			// The button starts visible; only the D-80 range and versions below 68.84.0 hide it
			// again further down.
			this.btnFirmwareUpdate.Visible = true;
			// Shifting right by 16 keeps only the highest byte of the packed value, which selects
			// the device family.
			switch ((this.hybridTypeVersionSub >> 16))
			{
				case 0x46: //=F70
					this.hasGarage = true;
					this.chkProgramMem.Visible = false;
					this.chkProgramFull.Margin = new System.Windows.Forms.Padding(3, 0, 0, 12);
					this.optFirmwareF.Checked = true;
					this.optFirmwareD.Visible = false;
					this.optFirmwareF.Visible = false;
					this.tableLayoutPanelFirmwareSelectDF.Visible = false;
					// Version thresholds are tested from highest to lowest, so each value matches
					// only the first range it reaches.
					if (this.hybridTypeVersionSub >= 0x467000) // >= 70.112.0
					{
						this.lblFirmwareVersionValue.Text = this.hybridTypeVersionSub.FormatHybridVersionSub();
						this.btnFirmwareUpdate.Text = CommonTranslations.Firmwareupdate + " " + Firmware.FirmwareF70;
						// Shifting right by 8 drops the sub-version byte, handing the plain type
						// version to Hybrid_F_Allowed. The button is enabled only when that check
						// passes and the device is older than the target or the development
						// environment is valid.
						this.btnFirmwareUpdate.Enabled = (this.hybridTypeVersionSub < Firmware.VersionF70 || this.AutoSums.DevEnv.Valid) && Firmware.Hybrid_F_Allowed(this.hybridTypeVersionSub >> 8, this.deviceVersionShort);
					}
					else if (this.hybridTypeVersionSub >= 0x465000) // >= 70.80.0
					{
						this.lblFirmwareVersionValue.Text = this.hybridTypeVersionSub.FormatHybridVersionSub();
						this.btnFirmwareUpdate.Text = CommonTranslations.Firmwareupdate + " " + Firmware.FirmwareF50;
						this.btnFirmwareUpdate.Enabled = (this.hybridTypeVersionSub < Firmware.VersionF50 || this.AutoSums.DevEnv.Valid) && Firmware.Hybrid_F_Allowed(this.hybridTypeVersionSub >> 8, this.deviceVersionShort);
					}
					else
					{
						this.lblFirmwareVersionValue.Text = this.hybridTypeVersionSub.FormatHybridVersionSub();
						this.btnFirmwareUpdate.Text = CommonTranslations.Firmwareupdate + " " + Firmware.FirmwareF;
						this.btnFirmwareUpdate.Enabled = (this.hybridTypeVersionSub < Firmware.VersionF || this.AutoSums.DevEnv.Valid) && Firmware.Hybrid_F_Allowed(this.hybridTypeVersionSub >> 8, this.deviceVersionShort);
					}
					break;

				// For this family the button is always disabled and labelled "none", and the D/F
				// choice stays hidden.
				case 0x50: //=P80
					this.hasGarage = true;
					this.chkProgramMem.Visible = false;
					this.chkProgramFull.Margin = new System.Windows.Forms.Padding(3, 0, 0, 12);
					this.lblFirmwareVersionValue.Text = this.hybridTypeVersionSub.FormatHybridVersionSub();
					this.btnFirmwareUpdate.Text = CommonTranslations.Firmwareupdate + " " + "none";
					this.optFirmwareF.Checked = true;
					this.optFirmwareD.Visible = false;
					this.optFirmwareF.Visible = false;
					this.tableLayoutPanelFirmwareSelectDF.Visible = false;
					this.btnFirmwareUpdate.Enabled = false;
					break;

				case 0x32: //=SmartLock_v2
					this.hasGarage = true;
					this.chkProgramMem.Visible = false;
					this.chkProgramFull.Margin = new System.Windows.Forms.Padding(3, 0, 0, 12);
					this.lblFirmwareVersionValue.Text = this.hybridTypeVersionSub.FormatHybridVersionSub();
					this.btnFirmwareUpdate.Text = CommonTranslations.Firmwareupdate + " " + Firmware.FirmwareSmartLock2;
					this.optFirmwareF.Checked = true;
					this.optFirmwareD.Visible = false;
					this.optFirmwareF.Visible = false;
					this.tableLayoutPanelFirmwareSelectDF.Visible = false;
					// Since && binds tighter than ||, this reads (below VersionSmartLock2 and at
					// least 0x321000) or DevEnv.Valid; a valid development environment enables the
					// button at any version.
					this.btnFirmwareUpdate.Enabled = this.hybridTypeVersionSub < Firmware.VersionSmartLock2 && this.hybridTypeVersionSub >= 0x321000 || this.AutoSums.DevEnv.Valid;
					break;

				case 0x33: //=SmartLock_3
					this.hasGarage = true;
					this.chkProgramMem.Visible = false;
					this.chkProgramFull.Margin = new System.Windows.Forms.Padding(3, 0, 0, 12);
					this.lblFirmwareVersionValue.Text = this.hybridTypeVersionSub.FormatHybridVersionSub();
					this.btnFirmwareUpdate.Text = CommonTranslations.Firmwareupdate + " " + Firmware.FirmwareSmartLock3;
					this.optFirmwareF.Checked = true;
					this.optFirmwareD.Visible = false;
					this.optFirmwareF.Visible = false;
					this.tableLayoutPanelFirmwareSelectDF.Visible = false;
					this.btnFirmwareUpdate.Enabled = this.hybridTypeVersionSub < Firmware.VersionSmartLock3 || this.AutoSums.DevEnv.Valid;
					break;

				case 0x31: //=SmartLock_1
					this.hasGarage = true;
					this.chkProgramMem.Visible = false;
					this.chkProgramFull.Margin = new System.Windows.Forms.Padding(3, 0, 0, 12);
					this.lblFirmwareVersionValue.Text = this.hybridTypeVersionSub.FormatHybridVersionSub();
					this.btnFirmwareUpdate.Text = CommonTranslations.Firmwareupdate + " " + Firmware.FirmwareSmartLock1;
					this.optFirmwareF.Checked = true;
					this.optFirmwareD.Visible = false;
					this.optFirmwareF.Visible = false;
					this.tableLayoutPanelFirmwareSelectDF.Visible = false;
					this.btnFirmwareUpdate.Enabled = this.hybridTypeVersionSub < Firmware.VersionSmartLock1 || this.AutoSums.DevEnv.Valid;
					break;

				// Every top byte without its own case lands here, and the version ranges below
				// decide the firmware target.
				default:
					this.hasGarage = false;
					this.chkProgramMem.Visible = true;
					this.chkProgramFull.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
					// A packed value at or above 0x467000 here has a top byte of 0x47 or more,
					// since 0x46 and 0x50 are handled by their own cases.
					if (this.hybridTypeVersionSub >= 0x467000) // >= 70.112.0
					{
						this.lblFirmwareVersionValue.Text = this.hybridTypeVersionSub.FormatHybridVersionSub();
						this.btnFirmwareUpdate.Text = CommonTranslations.Firmwareupdate + " " + Firmware.FirmwareF70;
						this.optFirmwareF.Checked = true;
						this.optFirmwareD.Visible = false;
						this.optFirmwareF.Visible = false;
						this.tableLayoutPanelFirmwareSelectDF.Visible = false;
						this.btnFirmwareUpdate.Enabled = Firmware.Hybrid_F_Allowed(this.hybridTypeVersionSub >> 8, this.deviceVersionShort);
					}
					else if (this.hybridTypeVersionSub >= 0x465000) // >= 70.80.0
					{
						this.lblFirmwareVersionValue.Text = this.hybridTypeVersionSub.FormatHybridVersionSub();
						this.btnFirmwareUpdate.Text = CommonTranslations.Firmwareupdate + " " + Firmware.FirmwareF50;
						this.optFirmwareF.Checked = true;
						this.optFirmwareD.Visible = false;
						this.optFirmwareF.Visible = false;
						this.tableLayoutPanelFirmwareSelectDF.Visible = false;
						this.btnFirmwareUpdate.Enabled = Firmware.Hybrid_F_Allowed(this.hybridTypeVersionSub >> 8, this.deviceVersionShort);
					}
					else if (this.hybridTypeVersionSub >= 0x448000
						&& this.hybridTypeVersionSub <= 0x449000)
					{
						// This range is not formatted; a fixed label is shown and the update button
						// is hidden.
						this.lblFirmwareVersionValue.Text = "D-80";
						this.btnFirmwareUpdate.Visible = false;
						
						this.optFirmwareD.Checked = false;
						this.optFirmwareF.Checked = false;
						this.optFirmwareD.Visible = false;
						this.optFirmwareF.Visible = false;
						this.tableLayoutPanelFirmwareSelectDF.Visible = false;
					}
					else if (this.hybridTypeVersionSub >= 0x450000) // >= 69.0.0
					{
						this.lblFirmwareVersionValue.Text = this.hybridTypeVersionSub.FormatHybridVersionSub();
						this.btnFirmwareUpdate.Text = CommonTranslations.Firmwareupdate + " " + Firmware.FirmwareF;
						this.optFirmwareF.Checked = true;
						this.optFirmwareD.Visible = false;
						this.optFirmwareF.Visible = false;
						this.tableLayoutPanelFirmwareSelectDF.Visible = false;
						this.btnFirmwareUpdate.Enabled = Firmware.Hybrid_F_Allowed(this.hybridTypeVersionSub >> 8, this.deviceVersionShort);
					}
					else if (this.hybridTypeVersionSub >= 0x447100) // >= 68.113.0
					{
						this.lblFirmwareVersionValue.Text = this.hybridTypeVersionSub.FormatHybridVersionSub();
						// In light mode the update goes straight to firmware F; otherwise the user
						// chooses between D and F.
						if (GlobalVersion.LightMode)
						{
							this.btnFirmwareUpdate.Text = CommonTranslations.Firmwareupdate + " " + Firmware.FirmwareF;
							this.optFirmwareF.Checked = true;
							this.optFirmwareD.Visible = false;
							this.optFirmwareF.Visible = false;
							this.tableLayoutPanelFirmwareSelectDF.Visible = false;
							this.btnFirmwareUpdate.Enabled = true;
						}
						else
						{
							this.btnFirmwareUpdate.Text = CommonTranslations.Firmwareupdate;
							// D is preselected and enabled only when the device is older than
							// VersionD_new; otherwise both options start unchecked and D cannot be
							// chosen.
							this.optFirmwareD.Enabled = this.optFirmwareD.Checked = this.hybridTypeVersionSub < Firmware.VersionD_new;
							this.optFirmwareF.Checked = false;
							this.optFirmwareD.Text = Firmware.FirmwareD_new;
							this.optFirmwareF.Text = Firmware.FirmwareF;
							this.optFirmwareD.Visible = true;
							this.optFirmwareF.Visible = true;
							this.tableLayoutPanelFirmwareSelectDF.Visible = true;
						}
					}
					else if (this.hybridTypeVersionSub >= 0x445400) // >= 68.84.0
					{
						this.lblFirmwareVersionValue.Text = this.hybridTypeVersionSub.FormatHybridVersionSub();
						// This range is offered the fixed D63 target; its button is enabled below
						// 0x446300 or in the development environment, and also needs
						// Hybrid_F_Allowed to pass.
						this.btnFirmwareUpdate.Text = CommonTranslations.Firmwareupdate + " " + "D63";
						this.optFirmwareD.Checked = true;
						this.optFirmwareD.Visible = false;
						this.optFirmwareF.Visible = false;
						this.tableLayoutPanelFirmwareSelectDF.Visible = false;
						this.btnFirmwareUpdate.Enabled = (this.hybridTypeVersionSub < 0x446300 || this.AutoSums.DevEnv.Valid) && Firmware.Hybrid_F_Allowed(this.hybridTypeVersionSub >> 8, this.deviceVersionShort);
					}
					else // < 68.84.0
					{
						this.lblFirmwareVersionValue.Text = this.hybridTypeVersionSub.FormatHybridVersionSub();
						this.btnFirmwareUpdate.Visible = false;
						this.optFirmwareD.Checked = false;
						this.optFirmwareF.Checked = false;
						this.optFirmwareD.Visible = false;
						this.optFirmwareF.Visible = false;
						this.tableLayoutPanelFirmwareSelectDF.Visible = false;
					}
					break;
			}

			// In the development environment, these settings replace some of those made by the
			// switch, for every family except the one with top byte 0x50.
			if (this.AutoSums.DevEnv.Valid && this.hybridTypeVersionSub >> 16 != 0x50)
			{
				// From 0x465000 upwards the D/F choice stays hidden with only F enabled; the
				// button's text and enabled state are kept from the switch.
				if (this.hybridTypeVersionSub >= 0x465000) // >= 70.80.0
				{
					this.optFirmwareD.Visible = false;
					this.optFirmwareF.Visible = false;
					this.optFirmwareD.Enabled = false;
					this.optFirmwareF.Enabled = true;
					this.tableLayoutPanelFirmwareSelectDF.Visible = false;
				}
				else if (this.hybridTypeVersionSub >= 0x445400) // >= 68.84.0
				{
					// Only outside the D-80 range are the D/F choices offered; inside it the
					// controls keep what the default branch set.
					if (this.hybridTypeVersionSub < 0x448000
						|| this.hybridTypeVersionSub > 0x449000)
					{
						this.optFirmwareD.Visible = true;
						this.optFirmwareF.Visible = true;
						this.optFirmwareD.Enabled = true;
						this.optFirmwareF.Enabled = true;
						this.tableLayoutPanelFirmwareSelectDF.Visible = true;
						// Here the button text is fixed without the translated label, and the D
						// option gets a generic caption.
						this.btnFirmwareUpdate.Text = "Firmwareupdate";
						this.optFirmwareD.Text = "Firmware D-XX";
						this.optFirmwareF.Text = Firmware.FirmwareF;
					}
				}

				else if (this.hybridTypeVersionSub >> 16 == 0x31 || this.hybridTypeVersionSub >> 16 == 0x32 || this.hybridTypeVersionSub >> 16 == 0x33)
				{
					// SmartLock
					this.optFirmwareD.Visible = false;
					// SmartLock values all lie below 0x445400, so they reach this branch and get
					// the same hidden choice with only F enabled as the newest versions.
					this.optFirmwareF.Visible = false;
					this.optFirmwareD.Enabled = false;
					this.optFirmwareF.Enabled = true;
					this.tableLayoutPanelFirmwareSelectDF.Visible = false;
				}
			}
		}
	}
}

/*
 * Shows and edits one software administrator row: name, e-mail, transponder, password, lockout and
 * Windows logon. ShowData loads the row into the controls with the initializing flag set, so the
 * change handlers do not write anything back while the form is filled. After that, each edit
 * handler updates the row, calls the matching database setter and records the old and new values
 * in one shared ManualStep. That step is created by the first edit and disposed by the next
 * ShowData, by ResetStep or when the control is disposed. Transponder reads come in from outside
 * through TransponderChanged, and MarkLabels recolours the labels whenever the credential or
 * e-mail rules may have changed. Database must be set before ShowData is called.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ValsaRa;
using static ValsaRa.MekmDt;
using ElviLix;
using static ValsaRa.MekmDg;
using MEKM3;
using MEKM3;
using NorbeVex;
using IxleRia.SolreLin;
using MEKM3;
using MekmTranslator;

namespace MEKM3
{
	public partial class ctrlSwAdmin : MekmTranslator.TransUserControl
	{
		/// <summary>
		/// ShowData throws NullReferenceException while this is null.
		/// </summary>
		private Mekm3Sql database;
		/// <summary>
		/// The row every handler reads and writes. It stays null until ShowData finds a row.
		/// </summary>
		private DataSetDg.DgSwAdminRow actualRow;
		private TreeNode selectedNode;
		/// <summary>
		/// Shared trace step. Each handler creates it only when it is null, so all edits made
		/// between two ShowData calls are gathered in one step.
		/// </summary>
		private ManualStep Step = null;

		public event EventHandler<MainTreeCriticalDataChangedEventArgs> CriticalTreeNodeChanged;
		/// <summary>
		/// Raised only when there is a subscriber and a node was passed to ShowData.
		/// txtName_EditEnd passes a null icon and the plain-text name.
		/// </summary>
		private void OnCriticalTreeNodeChanged(string NewIcon, string NewText)
		{
			if ((CriticalTreeNodeChanged != null) && (selectedNode != null))
			{
				CriticalTreeNodeChanged(this, new MainTreeCriticalDataChangedEventArgs(selectedNode, NewIcon, NewText));
			}
		}

		private bool forceTransponderAndPassword;
		/// <summary>
		/// The setter only switches hints and controls. True shows the AND hint, puts an asterisk
		/// on the transponder label and shows both radio buttons. False shows the OR hint and the
		/// plain label text. IsAdminValid and MarkLabels read
		/// Database.Dg.ForceTransponderAndPassword, not this property. ShowData reads the backing
		/// field.
		/// </summary>
		public bool ForceTransponderAndPassword
		{
			get
			{
				return forceTransponderAndPassword;
			}
			set
			{
				forceTransponderAndPassword = value;
				lblAdminHintOr.Visible = !value;
				lblAdminHintAND.Visible = value;
				if (value)
				{
					lblTransponder.Text = CommonTranslations.Transponder + ": *";
					lblInsteadOfPassword.Visible = false;
					optInsteadOffPassword.Visible = true;
					optInsteadOfTransponder.Visible = true;
				}
				else
				{
					lblTransponder.Text = CommonTranslations.Transponder + ":";
					lblInsteadOfPassword.Visible = true;
					optInsteadOffPassword.Visible = false;
					optInsteadOfTransponder.Visible = false;
				}
			}
		}
		public Mekm3Sql Database
		{
			get
			{
				return database;
			}
			set
			{
				database = value;
			}
		}
		public DataSetDg.DgSwAdminRow ActualRow
		{
			get
			{
				return actualRow;
			}
		}
		public string ActualName
		{
			get
			{
				return txtName.Text;
			}
		}
		/// <summary>
		/// Parses the box as hex, so "00000000FF" gives 255. An empty or unparsable box gives 0,
		/// because TryParse sets l to 0 when it fails.
		/// </summary>
		public long ActualTransponder
		{
			get
			{
				long l = 0;
				long.TryParse(txtTransponder.Text, System.Globalization.NumberStyles.HexNumber, null, out l);
				return l;
			}
		}
		/// <summary>
		/// True for the ten-asterisk mask that ShowData shows. The real password never reaches this
		/// box.
		/// </summary>
		public bool ActualPasswordSet
		{
			get
			{
				return txtPassword.Text != "";
			}
		}
		public string ActualSwWinLogon
		{
			get
			{
				return txtWinName.Text;
			}
		}

		/// <summary>
		/// Transponder when that radio is checked, otherwise Password, even when neither radio is
		/// checked.
		/// </summary>
		WinLogonTypes ActualSwType
		{
			get
			{
				return optInsteadOfTransponder.Checked ? WinLogonTypes.Transponder : WinLogonTypes.Password;
			}
		}
		public event EventHandler ActualTransponderChanged;
		public event EventHandler ActualPasswordChanged;
		public event EventHandler ActualSwWinLogonChanged;
		protected virtual void OnActualSwWinLogonChanged()
		{
			if (ActualSwWinLogonChanged != null) ActualSwWinLogonChanged(this, EventArgs.Empty);
		}
		protected virtual void OnActualTransponderChanged()
		{
			if (ActualTransponderChanged != null) ActualTransponderChanged(this, EventArgs.Empty);
		}
		protected virtual void OnActualPasswordChanged()
		{
			if (ActualPasswordChanged != null) ActualPasswordChanged(this, EventArgs.Empty);
		}
		#region Translations

		/// <summary>
		/// Registers the keys and their German default texts. The Translate calls further down
		/// reuse the same keys.
		/// </summary>
		protected override void PreTranslate()
		{
			Translate("WasAlreadyAssignedToThisAdmin", "Der Transponder war diesem Administrator bereits zugeordnet!");
			Translate("XchangeTransponder", "Transponder austauschen");
			Translate("HasAlreadyAnTransponder", "Dem Administrator ist bereits ein Transponder zugeordnet!");
			Translate("XchangeToolTip", "Wenn Sie den neuen Transponder {0}\ndiesem Administrator zuordnen wollen, klicken Sie jetzt\nauf die Schaltfläche 'Transponder austauschen'.");
			Translate("NewTransponderAssigned", "Dem Administrator wurde ein neuer Transponder zugeordnet!");
			Translate("InvalidFormatErrorText", "Die Transponder-Nummer konnte nicht in ein\ngültiges Format umgerechnet werden!");
			Translate("TransponderIsAlreadyAssigned", "Der Transponder ist bereits einem Administrator zugeordnet!");
			Translate("TransponderIsAlreadyAssignedText", "Der Transponder {0} ist bereits dem Administrator\n'{1}' zugeordnet.\nBitte verwenden Sie einen anderen Transponder.");
			Translate("TransponderDuplicateUsed", "Der Transponder {0} ist bereits in Verwendung!");
			Translate("ActualUsedAs", "Derzeit in Verwendung als");
			Translate("DuplicateTransponderMessage", "Klicken Sie auf 'Transponder doppelt nutzen'\num diesen Transponder trotzdem zu benutzen.");
			Translate("ActivateTransponder", "Transponder doppelt nutzen");
			Translate("TransponderDuplicateUsedTooltip", "Der Transponder ist bereits in Verwendung!");
		}

		#endregion
		/// <summary>
		/// Not null only while the manual-entry dialog from txtTransponder_DoubleClick is open.
		/// During that time TransponderChanged sends reads into the dialog.
		/// </summary>
		private frmEnterTransponder EnterTransponder;
		/// <summary>
		/// True only while ShowData fills the controls. The EditEnd and CheckedChanged handlers
		/// test it so that loading does not write to the database or add traces.
		/// </summary>
		private bool initializing;
		/// <summary>
		/// The public constructor
		/// </summary>
		public ctrlSwAdmin()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			Translate(true);
            lblEmail.Text = CommonTranslations.Email + ":";
            lblPassword.Text = CommonTranslations.Password + ":";
            lblWinName.Text = CommonTranslations.WinUserName + ": *";
            lblWinDomain.Text = CommonTranslations.WinDomain + ": *";
            try
			{
				lblNotLocked.Text = CommonTranslations.NotLocked;
                picIcon.Image = ToolIcons.SwAdmin.ToBitmap();
				toolTipAuto.SetToolTip(txtTransponder, Translate("Hint", "Halten Sie einen Transponder an das Tischlesegerät."));

				// Measures ten 'X' characters, the width of a transponder padded to ten hex
				// digits. It adds two borders and 3 px, and the password box gets the same width.
				using (var g = this.CreateGraphics())
				{
					var size = g.MeasureString("XXXXXXXXXX", txtTransponder.Font);
					txtTransponder.Width = (int)size.Width + SystemInformation.BorderSize.Width * 2 + 3;
					txtPassword.Width = txtTransponder.Width;
				}
				// Compares the names without regard to case. If the user's domain equals the
				// machine name, the domain button is hidden and column ColumnCount - 2 = 5 - 2 =
				// 3, which holds that button, is set to an absolute width of 0.
				if (!(Environment.UserDomainName.ToUpper() == Environment.MachineName.ToUpper()))
				{
					btnUseThisDomain.Visible = true;
					tableLayoutPanel2.ColumnStyles[tableLayoutPanel2.ColumnCount - 2].SizeType = SizeType.AutoSize;
				}
				else
				{
					btnUseThisDomain.Visible = false;
					tableLayoutPanel2.ColumnStyles[tableLayoutPanel2.ColumnCount - 2].Width = 0;
					tableLayoutPanel2.ColumnStyles[tableLayoutPanel2.ColumnCount - 2].SizeType = SizeType.Absolute;
				}
				btnUseThisDomain.Text = Environment.UserDomainName;
				Disposed += ctrlSwAdmin_Disposed;
				// Removed again in ctrlSwAdmin_Disposed. The direct call applies the current
				// service mode once at start.
				ServiceMode.ActiveChanged += new EventHandler(ServiceMode_ActiveChanged);
				ServiceMode_ActiveChanged(null, null);
            }
			finally
			{
				// Runs even when the setup above throws.
				ResumeAllLayout();
            }
        }

		private void ServiceMode_ActiveChanged(object sender, EventArgs e)
		{
			// In service mode, or while MekmCrypt.K is null, the text fields are locked and the
			// logon buttons show the service-mode text. The buttons' Enabled state depends on
			// MekmCrypt.K alone, so in service mode with K set they stay clickable.
			if (ServiceMode.Active || MekmCrypt.K == null)
			{
				txtName.Enabled = false;
				txtEmail.Enabled = false;
				txtWinName.Enabled = false;
				txtWinDomain.Enabled = false;
				btnUseActualUsername.Text = CommonTranslations.ServiceMode;
				btnUseThisComputer.Text = CommonTranslations.ServiceMode;
			}
			else
			{
				txtName.Enabled = true;
				txtEmail.Enabled = true;
				txtWinName.Enabled = true;
				txtWinDomain.Enabled = true;
				btnUseActualUsername.Text = Environment.UserName;
				btnUseThisComputer.Text = Environment.MachineName;
			}
			btnUseActualUsername.Enabled = MekmCrypt.K != null;
			btnUseThisComputer.Enabled = MekmCrypt.K != null;
			btnUseThisDomain.Enabled = MekmCrypt.K != null;
		}


		private void ctrlSwAdmin_Disposed(object sender, EventArgs e)
		{
			// A new delegate for the same instance method compares equal, so this removes the
			// handler added in the constructor.
			ServiceMode.ActiveChanged -= new EventHandler(ServiceMode_ActiveChanged);
			if (Step != null) Step.Dispose();
			Step = null;
		}

		/// <summary>
		/// Ends the current trace step, so the next edit opens a new one.
		/// </summary>
		public void ResetStep()
		{
			if (Step != null) Step.Dispose();
			Step = null;
		}

		/// <summary>
		/// Returns false when no row exists for the ID or when filling throws. Throws when Database
		/// is unset. The Step is disposed before the row is loaded, so no trace from the previous
		/// admin continues.
		/// </summary>
		public bool ShowData(TreeNode node, Guid SwAdminID)
		{
			selectedNode = node;
			// A first guess. If a row is found, the line below the try replaces it with the
			// service-admin check.
			groupAdminName.Enabled = SwAdminID != Guid.Empty;
            if (Step != null) Step.Dispose();
			Step = null;
			if (database == null) throw new NullReferenceException("Database");
			// The assignment happens inside the test, so a missing row leaves actualRow null. This
			// return comes before the try, so the finally block's enable rules do not run for a
			// missing row.
			if ((actualRow = database.Dg.GetSwAdminRow(SwAdminID)) == null) return false;

			initializing = true;
			try
			{
				// For the service admin the name group is disabled and the rights and hints are
				// hidden. Only the service-admin hint shows.
				groupAdminName.Enabled = actualRow.SwAdminID != MekmGuids.GuidServiceAdmin;
				groupRightValues.Visible = actualRow.SwAdminID != MekmGuids.GuidServiceAdmin;
				tableHints.Visible = actualRow.SwAdminID != MekmGuids.GuidServiceAdmin;
				lblHintServiceAdmin.Visible = actualRow.SwAdminID == MekmGuids.GuidServiceAdmin;

				txtName.Text = actualRow.XName;
				txtName.Tag = actualRow.Table.TableName + ".Name";
				txtPseudonym.Text = CommonTranslations.Administrator + " " + actualRow.AdminNr.ToString();
				txtEmail.Text = actualRow.XEmail;
				txtEmail.Tag = actualRow.Table.TableName + ".Email";
				// Assigning the same text to a TextBox raises no TextChanged. When the box ends
				// empty, the handler is called directly so the label colour still matches.
				txtPassword.Text = actualRow.HasPassword == false ? "" : "**********";
				if (string.IsNullOrWhiteSpace(txtPassword.Text)) txtPassword_TextChanged(null, null);
				chkPasswordReset.Checked = actualRow.XAllowEmailReset;
				chkPasswordReset.Tag = actualRow.Table.TableName + ".AllowEmailReset";
				// Null or 0 shows as empty. Any other value shows as upper-case hex padded to ten
				// digits, so 0x1A2B becomes "0000001A2B".
				txtTransponder.Text = (actualRow.IsTransponderNull() ||
					(actualRow.Transponder == 0)) ? "" : actualRow.Transponder.ToString("X").PadLeft(10, '0');
				txtTransponder.Tag = actualRow.Table.TableName + ".Transponder";
				if (string.IsNullOrWhiteSpace(txtTransponder.Text)) txtTransponder_TextChanged(null, null);
				chkForceChangePassword.Checked = actualRow.ForceChangePassword;
				chkForceChangePassword.Tag = actualRow.Table.TableName + ".ForceChangePassword";
				// The lock shows only while LockedUntil is in the future, as a short date plus a
				// long time.
				if (actualRow.LockedUntil > DateTime.Now)
				{
					lblLockedUntilValue.Visible = true;
					btnLockedUntil.Visible = true;
					lblNotLocked.Visible = false;
					lblLockedUntilValue.Text = actualRow.LockedUntil.ToShortDateString() + " " + actualRow.LockedUntil.ToLongTimeString();
				}
				else
				{
					lblLockedUntilValue.Visible = false;
					btnLockedUntil.Visible = false;
					lblNotLocked.Visible = true;
				}
				lblLockedUntilValue.Tag = actualRow.Table.TableName + ".LockedUntil";
				// The logon name and domain are shown only if the hash rebuilt from the decrypted
				// domain, logon name, SwType and admin ID equals the stored SwWinCrypt. Otherwise
				// both boxes are cleared. SwType is part of that input, which is why the handlers
				// that change SwType also call SetWinLogon.
				if (MekmDg.SwWinToBase64Hash(actualRow.XSwWinDomainName_DecryptInServiceMode, actualRow.XSwWinLogonName_DecryptInServiceMode, actualRow.SwType, actualRow.SwAdminID) == actualRow.SwWinCrypt)
				{
					txtWinName.Text = actualRow.XSwWinLogonName;
					txtWinDomain.Text = actualRow.XSwWinDomainName;
				}
				else
				{
					txtWinName.Text = "";
					txtWinDomain.Text = "";
				}
				if (string.IsNullOrWhiteSpace(txtWinName.Text)) txtWinName_TextChanged(null, null);
				// The "instead of password" option needs a transponder, the same rule as
				// txtTransponder_TextChanged.
				optInsteadOffPassword.Enabled = !string.IsNullOrWhiteSpace(txtTransponder.Text);
				// Forced mode with no transponder sets SwType to Transponder in the row. Without
				// forced mode SwType becomes Password. These assignments change only the in-memory
				// row, and no setter or trace is called here.
				if (forceTransponderAndPassword)
				{
					if (string.IsNullOrWhiteSpace(txtTransponder.Text))
					{
						if (actualRow.SwType != (byte)WinLogonTypes.Transponder)
							actualRow.SwType = (byte)WinLogonTypes.Transponder;
						optInsteadOfTransponder.Checked = true;
					}
				}
				else
				{
					if (actualRow.SwType != (byte)WinLogonTypes.Password)
						actualRow.SwType = (byte)WinLogonTypes.Password;
					optInsteadOffPassword.Checked = true;
				}
				// Checks the radio that matches the row. For example, forced mode with a
				// transponder and SwType Password leaves the password radio checked. initializing
				// is still true, so optInsteadOff_CheckedChanged writes nothing.
				if (actualRow.SwType == (byte)WinLogonTypes.Password)
				{
					optInsteadOffPassword.Checked = true;
				}
				else
				{
					optInsteadOfTransponder.Checked = true;
				}

				// The table name plus a column name. The handlers pass these tags to
				// AddManualTrace as the field name.
				txtWinName.Tag = actualRow.Table.TableName + ".SwWinLogonName";
				txtWinDomain.Tag = actualRow.Table.TableName + ".SwWinDomainName";
				optInsteadOffPassword.Tag = actualRow.Table.TableName + ".SwType";
				optInsteadOfTransponder.Tag = actualRow.Table.TableName + ".SwType";

				MarkLabels();
				return true;
			}
			catch
			{
				return false;
			}
			finally
			{
				// When the shown admin is the logged-in user, the force-change and lock controls
				// are disabled. The change-password button then stays enabled only while no
				// password is set.
				lblForceChangePassword.Enabled = (SwAdminID != MekmDt.ActualUser);
				chkForceChangePassword.Enabled = (SwAdminID != MekmDt.ActualUser);
				btnChangePassword.Enabled = (SwAdminID != MekmDt.ActualUser) || txtPassword.Text == "";
				lblLockedUntil.Enabled = (SwAdminID != MekmDt.ActualUser);
				lblLockedUntilValue.Enabled = (SwAdminID != MekmDt.ActualUser);
				lblNotLocked.Enabled = (SwAdminID != MekmDt.ActualUser);
				// Sets the scroll minimum to the rights table's preferred width plus the group's
				// padding and margin, so a narrow host scrolls horizontally instead of clipping.
				AutoScrollMinSize = new Size(tableLayoutPanel2.GetPreferredSize(Size.Empty).Width + groupRightValues.Padding.Horizontal + groupRightValues.Margin.Horizontal, 0);
				initializing = false;
			}
		}
		/// <summary>
		/// Focus is set from a 1 ms timer tick rather than directly, so it takes effect after the
		/// current message has been processed.
		/// </summary>
		public void FocusToName()
		{
			tmrFocusToName.Start();
		}
		private void tmrFocusToName_Tick(object sender, EventArgs e)
		{
			// Stopped first so the focus is set once per FocusToName call.
			tmrFocusToName.Stop();
			txtName.Focus();
			txtName.SelectAll();
		}
		/// <summary>
		/// In forced mode any two of transponder, password and Windows name must be filled.
		/// Otherwise one is enough. For example, forced mode with only a transponder gives false.
		/// The masked password counts as filled.
		/// </summary>
		bool IsAdminValid
		{
			get
			{
				if ((Database.Dg.ForceTransponderAndPassword))
				{
					return (((txtTransponder.Text.Length > 0) && (txtPassword.Text.Length > 0)) ||
							((txtTransponder.Text.Length > 0) && (txtWinName.Text.Length > 0)) ||
							((txtPassword.Text.Length > 0) && (txtWinName.Text.Length > 0)));
				}
				else
				{
					return ((txtTransponder.Text.Length > 0) || (txtWinName.Text.Length > 0) || (txtPassword.Text.Length > 0));
				}
			}
		}

		/// <summary>
		/// Always true while MekmCrypt.K is null. In service mode the stored flag is used.
		/// Otherwise the text must be non-empty and pass PhpMail.IsEmailValid.
		/// </summary>
		bool IsEmailValid
		{
			get
			{
				if (MekmCrypt.K == null) return true;
				if (ServiceMode.Active)
				{
					return actualRow.XEmailValid;
				}
				else
				{
					return (txtEmail.Text.Length > 0 && PhpMail.IsEmailValid(txtEmail.Text));
				}
			}
		}

		/// <summary>
		/// The same as IsEmailValid, except that an empty address also counts as valid.
		/// </summary>
		bool IsEmailEmptyOrValid
		{
			get
			{
				if (MekmCrypt.K == null) return true;
				if (ServiceMode.Active)
				{
					return actualRow.IsEmailNull() ||
						   string.IsNullOrEmpty(actualRow.Email) ||
						   actualRow.XEmailValid;
				}
				else
				{
					return (txtEmail.Text.Length == 0 || PhpMail.IsEmailValid(txtEmail.Text));
				}
			}
		}

		/// <summary>
		/// The order matters. The valid branch clears colours and hints first, the e-mail and reset
		/// rules colour the middle labels, and the invalid branch runs last and overrides the
		/// password and attention colours. The hints are only hidden in the first branch and only
		/// shown in the last.
		/// </summary>
		void MarkLabels()
		{
			if (IsAdminValid)
			{
				lblTransponder.BackColor = Color.Empty;
				lblPassword.BackColor = Color.Empty;
				lblWinName.BackColor = Color.Empty;
				lblAdminHintAND.Visible = false;
				lblAdminHintOr.Visible = false;
			}
			if (chkPasswordReset.Checked)
			{
				if (txtPassword.Text.Length > 0 && IsEmailValid)
				{
					lblEmail.BackColor = Color.Empty;
					lblPassword.BackColor = lblAttention.BackColor = Color.Empty;
					lblResetPassword.BackColor = Color.Empty;
				}
				else
				{
                    // With reset requested, a valid address is uncoloured, an empty one is orange
                    // and an invalid one is red. For example, with a valid address and no
                    // password, the e-mail label is uncoloured while the password, attention and
                    // reset labels turn orange.
                    lblEmail.BackColor = IsEmailValid ? Color.Empty : IsEmailEmptyOrValid ? Color.Orange : Color.Red;
                    lblPassword.BackColor = lblAttention.BackColor = txtPassword.Text.Length>0  ? Color.Empty : Color.Orange;
					lblResetPassword.BackColor = Color.Orange;
				}
			}
			else
			{
				lblEmail.BackColor = IsEmailEmptyOrValid ? Color.Empty : Color.Red;
				lblPassword.BackColor = lblAttention.BackColor = txtPassword.Text.Length > 0 ? Color.Empty : Color.Yellow;
				lblResetPassword.BackColor = Color.Empty;
			}
			if (!IsAdminValid)
			{
				lblTransponder.BackColor = Color.Red;
				lblPassword.BackColor = Color.Red;
				lblAttention.BackColor = Color.Empty;
				lblWinName.BackColor = Color.Red;
				if ((Database.Dg.ForceTransponderAndPassword))
				{
					lblAdminHintAND.Visible = true;
				}
				else
				{
					lblAdminHintOr.Visible = true;
				}
			}
		}

		/// <summary>
		/// Double quote, apostrophe and backslash are rejected with a beep. Handled suppresses the
		/// character.
		/// </summary>
		private void txtName_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			switch (e.KeyChar)
			{
				case '"':
				case '\'':
				case '\\':
					System.Media.SystemSounds.Beep.Play();
					e.KeyChar = '\0';
					e.Handled = true;
					break;
			}
		}

		#region Manual ToolTips
		/// <summary>
		/// Hides every manual balloon first, so only one shows at a time.
		/// </summary>
		private void ShowManualToolTip(string text, Control control, int duration)
		{
			HideManualToolTips();
			toolTipManually.SetToolTip(control, text);
			toolTipManually.Show(text, control, duration);
		}
		private void ShowManualToolTip(string text, Control control)
		{
			HideManualToolTips();
			toolTipManually.SetToolTip(control, text);
			toolTipManually.Show(text, control);
		}

		/// <summary>
		/// Hides the balloon on both controls it can be anchored to, then removes all tips.
		/// </summary>
		public void HideManualToolTips()
		{
			toolTipManually.Hide(btnUseTransponder);
			toolTipManually.Hide(panelForToolTip);
			toolTipManually.RemoveAll();
		}

		#endregion

		/// <summary>
		/// Entry point for transponder reads. Values of 0 or below are ignored, and the result is
		/// always true. With the dialog open, the read fills it. Otherwise the read is compared
		/// with the current transponder, checked against other admins and users, and then either
		/// assigned or offered through btnUseTransponder.
		/// </summary>
		public bool TransponderChanged(long Transponder)
		{
			if (Transponder <= 0)
			{
				return true;
			}
			else
			{
				if (EnterTransponder != null)
				{
					ToolSounds.Bubble();
					EnterTransponder.txtTranspondernumber.Text = Transponder.ToString("X").PadLeft(10, '0');
					return true;
				}
				else
				{
					btnUseTransponder.Visible = false;
					ToolSounds.Bubble();
					if (txtTransponder.Text != "")
					{
						// Compares the formatted ten-digit strings, so a re-read of the current
						// card only shows an info balloon.
						if (Transponder.ToString("X").PadLeft(10, '0') == txtTransponder.Text)
						{
							toolTipManually.ToolTipIcon = ToolTipIcon.Info;
							toolTipManually.ToolTipTitle = Translate("WasAlreadyAssignedToThisAdmin", "Der Transponder war diesem Administrator bereits zugeordnet!");
							ShowManualToolTip(" ", panelForToolTip);
						}
						else
						{
							// If MaySetNewTransponder fails, it shows its own warning. If
							// MayDuplicateTransponder finds users, it has already set up the
							// button in "use twice" mode. Only when neither applies is the
							// exchange offer shown.
							if (MaySetNewTransponder(Transponder))
							{
								if (!MayDuplicateTransponder(Transponder))
								{
									btnUseTransponder.Text = Translate("XchangeTransponder", "Transponder austauschen");
									btnUseTransponder.Tag = Transponder;
									btnUseTransponder.Visible = true;
									btnUseTransponder.Focus();
									toolTipManually.ToolTipIcon = ToolTipIcon.Warning;
									toolTipManually.ToolTipTitle = Translate("HasAlreadyAnTransponder", "Dem Administrator ist bereits ein Transponder zugeordnet!");
									ShowManualToolTip(string.Format(Translate("XchangeToolTip",
										"Wenn Sie den neuen Transponder {0}\ndiesem Administrator zuordnen wollen, klicken Sie jetzt\nauf die Schaltfläche 'Transponder austauschen'."),
										Transponder.ToString("X").PadLeft(10, '0')),
										btnUseTransponder);
								}
							}
						}
					}
					else
					{
						// With no transponder assigned, the read is applied at once unless other
						// users already hold it. In that case the user must confirm with the
						// button.
						if (!MayDuplicateTransponder(Transponder))
							if (SetNewTransponder(Transponder))
							{
								txtTransponder.Focus();
								toolTipManually.ToolTipIcon = ToolTipIcon.Info;
								toolTipManually.ToolTipTitle = Translate("NewTransponderAssigned", "Dem Administrator wurde ein neuer Transponder zugeordnet!");
								ShowManualToolTip(" ", panelForToolTip);
							}
					}
					return true;
				}
			}
		}

		/// <summary>
		/// Applies the transponder stored in the button's Tag by TransponderChanged or
		/// MayDuplicateTransponder. It does not rerun MaySetNewTransponder. The history and the
		/// trace read the old value before actualRow.Transponder is overwritten.
		/// </summary>
		private void btnUseTransponder_Click(object sender, System.EventArgs e)
		{
			long Transponder = (long)btnUseTransponder.Tag;

			toolTipManually.Hide(btnUseTransponder);
			toolTipManually.RemoveAll();
			btnUseTransponder.Visible = false;
			// The old value is null when the row has no transponder. "X10" gives the same
			// ten-digit form as the padded hex used in the text box.
			Database.Du.SetTransponderHist(actualRow.SwAdminID, UserTypes.SwAdmin, actualRow.IsTransponderNull() ? null : actualRow.Transponder.ToString("X10"), Transponder.ToString("X10"));

			Database.Dg.SetAdminTransponder(actualRow.SwAdminID, Transponder);
			if (Step == null) Step = Database.Dt.AddManualStep(MekmDt.ActualUser, TraceActions.Update, Tables.SwAdmin);
			Step.AddManualTrace((string)txtTransponder.Tag, actualRow.SwAdminID, actualRow.IsTransponderNull() ? 0 : actualRow.Transponder, Transponder);
			actualRow.Transponder = Transponder;
			txtTransponder.Text = Transponder.ToString("X").PadLeft(10, '0');
			OnActualTransponderChanged();
		}

		/// <summary>
		/// Leaving the button withdraws the offer, so the read must be repeated.
		/// </summary>
		private void btnUseTransponder_Leave(object sender, System.EventArgs e)
		{
			toolTipManually.Hide(btnUseTransponder);
			toolTipManually.RemoveAll();
			btnUseTransponder.Visible = false;
		}

		private void txtTransponder_Click(object sender, EventArgs e)
		{
			toolTipManually.Hide(panelForToolTip);
			toolTipManually.RemoveAll();
		}

		private void txtTransponder_Leave(object sender, System.EventArgs e)
		{
			toolTipManually.Hide(panelForToolTip);
			toolTipManually.RemoveAll();
		}

		/// <summary>
		/// The box is read-only, so Delete or Backspace only reveals the delete button and focuses
		/// it. Leaving the button hides it again.
		/// </summary>
		private void txtTransponder_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Delete:
				case Keys.Back:
					btnDeleteTransponder.Visible = true;
					btnDeleteTransponder.Focus();
					break;
			}
		}

		private void btnDeleteTransponder_Leave(object sender, System.EventArgs e)
		{
			btnDeleteTransponder.Visible = false;
		}

		/// <summary>
		/// Clearing goes through SetNewTransponder(0). When no transponder is set,
		/// MaySetNewTransponder returns false and nothing is written.
		/// </summary>
		private void btnDeleteTransponder_Click(object sender, System.EventArgs e)
		{
			SetNewTransponder(0);
			btnDeleteTransponder.Visible = false;
		}

		/// <summary>
		/// EnterTransponder stays set for the dialog's lifetime, so card reads fill the dialog. The
		/// finally block resets it after the using block has disposed the dialog. An empty entry
		/// gives 0, which clears the transponder. Text that does not parse as hex shows an error
		/// and changes nothing.
		/// </summary>
		private void txtTransponder_DoubleClick(object sender, EventArgs e)
		{
			try
			{
				using (EnterTransponder = new frmEnterTransponder())
				{
					EnterTransponder.txtTranspondernumber.Text = txtTransponder.Text;
					if (EnterTransponder.ShowDialog(this) == DialogResult.OK)
					{
						long l = 0;
						if (EnterTransponder.txtTranspondernumber.Text == "")
							l = 0;
						else if (!long.TryParse(EnterTransponder.txtTranspondernumber.Text, System.Globalization.NumberStyles.HexNumber, null, out l))
						{
							frmErrorBox.ShowDialog(FindForm(), ErrorNums.ERROR_INVALID_CARD_TYPE,
									Translate("InvalidFormatErrorTitle", "Ungültiges Format"),
									Translate("InvalidFormatErrorText", "Die Transponder-Nummer konnte nicht in ein\ngültiges Format umgerechnet werden!"));
							return;
						}
						SetNewTransponder(l);
					}
				}
			}
			finally
			{
				EnterTransponder = null;
			}
		}

		/// <summary>
		/// Writes only when MaySetNewTransponder allows it. The order is history, setter, trace
		/// with the old row value, the row, the UI, then the event. A value of 0 empties the box.
		/// </summary>
		private bool SetNewTransponder(long NewTransponder)
		{
			if (MaySetNewTransponder(NewTransponder))
			{
				Database.Du.SetTransponderHist(actualRow.SwAdminID, UserTypes.SwAdmin, actualRow.IsTransponderNull() ? null : actualRow.Transponder.ToString("X10"), NewTransponder.ToString("X10"));

				Database.Dg.SetAdminTransponder(actualRow.SwAdminID, NewTransponder);
				if (Step == null) Step = Database.Dt.AddManualStep(MekmDt.ActualUser, TraceActions.Update, Tables.SwAdmin);
				Step.AddManualTrace((string)txtTransponder.Tag, actualRow.SwAdminID, actualRow.IsTransponderNull() ? 0 : actualRow.Transponder, NewTransponder);
				actualRow.Transponder = NewTransponder;
				btnUseTransponder.Visible = false;
				if (NewTransponder > 0)
				{
					txtTransponder.Text = NewTransponder.ToString("X").PadLeft(10, '0');
				}
				else
				{
					txtTransponder.Text = "";
				}
				OnActualTransponderChanged();
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Returns true after offering the "use twice" button when any user that is not deleted
		/// holds the same transponder, and false otherwise. The filter uses the decimal form, so
		/// 0xFF is matched as '255'.
		/// </summary>
		private bool MayDuplicateTransponder(long NewTransponder)
		{
			var users = (DataSetMekm3.UsersRow[])Database.dsRenvatix.Users.Select("IsDeleted = false AND Transponder = '" + NewTransponder.ToString() + "'");
			if (users.Length > 0)
			{
				string message = string.Format(Translate("TransponderDuplicateUsed", "Der Transponder {0} ist bereits in Verwendung!"), NewTransponder.ToString("X").PadLeft(10, '0')) + "\n\n" + Translate("ActualUsedAs", "Derzeit in Verwendung als");
				foreach (var userRow in users)
				{
					// Batteries are listed by Lastname. Software users and all other users are
					// listed by XName.
					switch ((UserTypes)userRow.UserType)
					{
						case UserTypes.SwUser:
							message += "\n   " + CommonTranslations.Softwareusers + ": " + userRow.XName;
							break;
						case UserTypes.Battery:
							message += "\n   " + CommonTranslations.Battery + ": " + userRow.Lastname;
							break;
						default:
							message += "\n   " + CommonTranslations.User + ": " + userRow.XName;
							break;
					}
				}
				message += "\n\n" + Translate("DuplicateTransponderMessage", "Klicken Sie auf 'Transponder doppelt nutzen'\num diesen Transponder trotzdem zu benutzen.");

				btnUseTransponder.Text = Translate("ActivateTransponder", "Transponder doppelt nutzen");
				btnUseTransponder.Tag = NewTransponder;
				btnUseTransponder.Visible = true;
				btnUseTransponder.Focus();
				toolTipManually.ToolTipIcon = ToolTipIcon.Warning;
				toolTipManually.ToolTipTitle = Translate("TransponderDuplicateUsedTooltip", "Der Transponder ist bereits in Verwendung!");
				ShowManualToolTip(message, btnUseTransponder);
				return true;
			}
			return false;
		}

		/// <summary>
		/// False when the value equals the current transponder, which makes repeats a no-op. Zero
		/// is always allowed. A non-zero value is refused, with a warning naming the holder, when
		/// GetSwAdminRow finds an admin for it.
		/// </summary>
		private bool MaySetNewTransponder(long NewTransponder)
		{
			if (ActualTransponder != NewTransponder)
			{
				if (NewTransponder != 0L)
				{
					var row = database.Dg.GetSwAdminRow(NewTransponder);
					if (row != null)
					{
						txtTransponder.Focus();
						toolTipManually.ToolTipIcon = ToolTipIcon.Warning;
						toolTipManually.ToolTipTitle = Translate("TransponderIsAlreadyAssigned", "Der Transponder ist bereits einem Administrator zugeordnet!");
						ShowManualToolTip(string.Format(Translate("TransponderIsAlreadyAssignedText",
							"Der Transponder {0} ist bereits dem Administrator\n'{1}' zugeordnet.\nBitte verwenden Sie einen anderen Transponder."),
							NewTransponder.ToString("X").PadLeft(10, '0'), row.XName), panelForToolTip);
						return false;
					}
				}
				return true;
			}
			else return false;
		}

		/// <summary>
		/// Any printable key, char ' ' or above, in the read-only box opens the password dialog.
		/// Control keys such as Tab pass through.
		/// </summary>
		private void txtPassword_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar >= ' ') btnSetPassword_Click(null, null);
		}

		/// <summary>
		/// Shared by the password box click and the change button. After OK, ShowData reloads the
		/// row, which also disposes the current Step and refreshes the mask.
		/// </summary>
		private void btnSetPassword_Click(object sender, EventArgs e)
		{
			using (var f = new frmSwUserForceChangePassword(database, actualRow, MekmDt.ActualUser))
				if (f.ShowDialog(this) == DialogResult.OK)
				{
					OnActualPasswordChanged();
					ShowData(selectedNode, actualRow.SwAdminID);
				}
		}

		private void chkForceChangePassword_CheckedChanged(object sender, EventArgs e)
		{
			if (!initializing)
			{
                // The trace below reads actualRow.ForceChangePassword before it is overwritten, so
                // it records the old value.
                database.Dg.SetForceChangePassword(actualRow.SwAdminID, chkForceChangePassword.Checked);
				if (Step == null) Step = Database.Dt.AddManualStep(MekmDt.ActualUser, TraceActions.Update, Tables.SwAdmin);
				Step.AddManualTrace(Columns.SwAdmin_ForceChangePassword.ToString(), actualRow.SwAdminID, actualRow.ForceChangePassword, chkForceChangePassword.Checked);
                actualRow.ForceChangePassword = chkForceChangePassword.Checked;
            }
		}

		/// <summary>
		/// Was is read before XName is assigned, because that assignment changes Name.
		/// </summary>
		private void txtName_EditEnd(object sender, CancelEventArgs e)
		{
			if (!initializing)
			{
				if (Step == null) Step = Database.Dt.AddManualStep(MekmDt.ActualUser, TraceActions.Update, Tables.SwAdmin);
				// As with the Windows name, the trace gets the stored (encrypted) values.
				string Was = actualRow.Name;
				actualRow.XName = txtName.Text;
				Step.AddManualTrace((string)txtName.Tag, actualRow.SwAdminID, Was, actualRow.Name);
				database.Dg.SetAdminName(actualRow.SwAdminID, actualRow.Name);
				OnCriticalTreeNodeChanged(null, txtName.Text);
				MarkLabels();
			}
		}

		private void txtEmail_EditEnd(object sender, CancelEventArgs e)
		{
			if (!initializing)
			{
				if (Step == null) Step = Database.Dt.AddManualStep(MekmDt.ActualUser, TraceActions.Update, Tables.SwAdmin);
				string Was = actualRow.IsEmailNull() ? "" : actualRow.Email;
				// The plain address goes into XEmail. The setter and the trace both receive the
				// stored Email.
				actualRow.XEmail = txtEmail.Text;
				// The validity is stored with the address, so that service mode (which cannot
				// decrypt it) still knows whether a reset mail can be sent.
				actualRow.XEmailValid = PhpMail.IsEmailValid(txtEmail.Text);
				Step.AddManualTrace((string)txtEmail.Tag, actualRow.SwAdminID, Was, actualRow.Email);
				database.Dg.SetAdminEmail(actualRow.SwAdminID, actualRow.Email, actualRow.XEmailValid);
				MarkLabels();
			}
		}

		private void chkPasswordReset_CheckedChanged(object sender, EventArgs e)
		{
			if (!initializing)
			{
				if (Step == null) Step = Database.Dt.AddManualStep(MekmDt.ActualUser, TraceActions.Update, Tables.SwAdmin);
				// Traces the row's old flag before the row and the database get the new one.
				Step.AddManualTrace((string)chkPasswordReset.Tag, actualRow.SwAdminID, actualRow.XAllowEmailReset, chkPasswordReset.Checked);
				actualRow.XAllowEmailReset = chkPasswordReset.Checked;
				database.Dg.SetAdminAllowEmailReset(actualRow.SwAdminID, chkPasswordReset.Checked);
				MarkLabels();
			}
		}

		/// <summary>
		/// Not guarded by initializing because it is a click. It clears the lock to
		/// Globals.NullDate and switches the UI to "not locked".
		/// </summary>
		private void btnLockedUntil_Click(object sender, EventArgs e)
		{
            database.Dg.SetLockedUntil(actualRow.SwAdminID, Globals.NullDate);
			if (Step == null) Step = Database.Dt.AddManualStep(MekmDt.ActualUser, TraceActions.Update, Tables.SwAdmin);
			Step.AddManualTrace((string)lblLockedUntilValue.Tag, actualRow.SwAdminID, actualRow.LockedUntil, Globals.NullDate);
			actualRow.LockedUntil = Globals.NullDate;
			lblLockedUntilValue.Visible = false;
			btnLockedUntil.Visible = false;
			lblNotLocked.Visible = true;
		}

		private void txtWinName_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Upper-cases while typing. EditEnd upper-cases both boxes again, which also catches
			// pasted text.
			e.KeyChar = Char.ToUpper(e.KeyChar);
		}

		private void txtWinName_EditEnd(object sender, CancelEventArgs e)
		{
			if(!initializing)
			{
				// Both boxes are normalised because SetWinLogon gets the name and the domain
				// together.
				txtWinName.Text = txtWinName.Text.ToUpper();
				txtWinDomain.Text = txtWinDomain.Text.ToUpper();
				if (Step == null) Step = Database.Dt.AddManualStep(MekmDt.ActualUser, TraceActions.Update, Tables.SwAdmin);
				string Was = actualRow.SwWinLogonName;
				actualRow.XSwWinLogonName = txtWinName.Text;
				Step.AddManualTrace((string)txtWinName.Tag, actualRow.SwAdminID, Was, actualRow.SwWinLogonName);
				// Receives the plain name and domain, the chosen type and the row's stored values.
				database.Dg.SetWinLogon(actualRow.SwAdminID, txtWinName.Text, txtWinDomain.Text, ActualSwType, actualRow.SwWinLogonName, actualRow.SwWinDomainName);
				OnActualSwWinLogonChanged();
				MarkLabels();
			}
		}

		private void txtWinDomain_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.KeyChar = Char.ToUpper(e.KeyChar);
		}

		/// <summary>
		/// Same flow as txtWinName_EditEnd for the domain. MarkLabels is not called, because the
		/// domain is not part of IsAdminValid.
		/// </summary>
		private void txtWinDomain_EditEnd(object sender, CancelEventArgs e)
		{
			if (!initializing)
			{
				txtWinName.Text = txtWinName.Text.ToUpper();
				txtWinDomain.Text = txtWinDomain.Text.ToUpper();
				if (Step == null) Step = Database.Dt.AddManualStep(MekmDt.ActualUser, TraceActions.Update, Tables.SwAdmin);
				string Was = actualRow.SwWinDomainName;
				actualRow.XSwWinDomainName = txtWinDomain.Text;
				Step.AddManualTrace((string)txtWinDomain.Tag, actualRow.SwAdminID, Was, actualRow.SwWinDomainName);
				database.Dg.SetWinLogon(actualRow.SwAdminID, txtWinName.Text, txtWinDomain.Text, ActualSwType, actualRow.SwWinLogonName, actualRow.SwWinDomainName);
				OnActualSwWinLogonChanged();
			}
		}

		private void optInsteadOff_CheckedChanged(object sender, EventArgs e)
		{
			RadioButton rb = sender as RadioButton;
			// Both radios raise CheckedChanged when the choice switches. Acting only on the newly
			// checked one writes each switch once.
			if (rb != null && rb.Checked && !initializing)
			{
				txtWinName.Text = txtWinName.Text.ToUpper();
				txtWinDomain.Text = txtWinDomain.Text.ToUpper();
				if (Step == null) Step = Database.Dt.AddManualStep(MekmDt.ActualUser, TraceActions.Update, Tables.SwAdmin);
				// Both radios carry the same ".SwType" tag, so either one's tag names the field.
				Step.AddManualTrace((string)optInsteadOffPassword.Tag, actualRow.SwAdminID, actualRow.SwType, (byte)ActualSwType);
				actualRow.SwType = (byte)ActualSwType;
				database.Dg.SetWinLogon(actualRow.SwAdminID, txtWinName.Text, txtWinDomain.Text, ActualSwType, actualRow.SwWinLogonName, actualRow.SwWinDomainName);
				OnActualSwWinLogonChanged();
			}
		}

		/// <summary>
		/// Uses the user's domain in upper case. The logon name comes from the row's
		/// XSwWinLogonName_DecryptInServiceMode, not from the text box. The box is then refreshed
		/// from the row.
		/// </summary>
		private void btnUseThisDomain_Click(object sender, EventArgs e)
		{
			if (Step == null) Step = Database.Dt.AddManualStep(MekmDt.ActualUser, TraceActions.Update, Tables.SwAdmin);
			string Was = actualRow.SwWinDomainName;
			actualRow.XSwWinDomainName = Environment.UserDomainName.ToUpper();
			Step.AddManualTrace((string)txtWinDomain.Tag, actualRow.SwAdminID, Was, actualRow.SwWinDomainName);
			database.Dg.SetWinLogon(actualRow.SwAdminID, actualRow.XSwWinLogonName_DecryptInServiceMode, Environment.UserDomainName.ToUpper(), ActualSwType, actualRow.SwWinLogonName, actualRow.SwWinDomainName);
			txtWinDomain.Text = actualRow.XSwWinDomainName;
			OnActualSwWinLogonChanged();
		}

		/// <summary>
		/// Same as btnUseThisDomain_Click, with the machine name as the domain.
		/// </summary>
		private void btnUseThisComputer_Click(object sender, EventArgs e)
		{
			if (Step == null) Step = Database.Dt.AddManualStep(MekmDt.ActualUser, TraceActions.Update, Tables.SwAdmin);
			string Was = actualRow.SwWinDomainName;
			actualRow.XSwWinDomainName = Environment.MachineName.ToUpper();
			Step.AddManualTrace((string)txtWinDomain.Tag, actualRow.SwAdminID, Was, actualRow.SwWinDomainName);
			database.Dg.SetWinLogon(actualRow.SwAdminID, actualRow.XSwWinLogonName_DecryptInServiceMode, Environment.MachineName.ToUpper(), ActualSwType, actualRow.SwWinLogonName, actualRow.SwWinDomainName);
			txtWinDomain.Text = actualRow.XSwWinDomainName;
			OnActualSwWinLogonChanged();
		}

		/// <summary>
		/// Sets the logon name to the current Windows user in upper case. The domain comes from the
		/// row's XSwWinDomainName_DecryptInServiceMode.
		/// </summary>
		private void btnUseActualUsername_Click(object sender, EventArgs e)
		{
			if (Step == null) Step = Database.Dt.AddManualStep(MekmDt.ActualUser, TraceActions.Update, Tables.SwAdmin);
			string Was = actualRow.SwWinLogonName;
			actualRow.XSwWinLogonName = Environment.UserName.ToUpper();
			Step.AddManualTrace((string)txtWinName.Tag, actualRow.SwAdminID, Was, actualRow.SwWinLogonName);
			database.Dg.SetWinLogon(actualRow.SwAdminID, Environment.UserName.ToUpper(), actualRow.XSwWinDomainName_DecryptInServiceMode, ActualSwType, actualRow.SwWinLogonName, actualRow.SwWinDomainName);
			txtWinName.Text = actualRow.XSwWinLogonName;
			OnActualSwWinLogonChanged();
			MarkLabels();
		}

		private void txtWinName_TextChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// The "instead of password" radio is enabled only while a transponder is shown.
		/// </summary>
		private void txtTransponder_TextChanged(object sender, EventArgs e)
		{
			optInsteadOffPassword.Enabled = !string.IsNullOrWhiteSpace(txtTransponder.Text);
		}

		private void txtPassword_TextChanged(object sender, EventArgs e)
		{
			// Red when the box is blank. MarkLabels may later replace this colour.
			if (string.IsNullOrWhiteSpace(txtPassword.Text))
				lblPassword.BackColor = Color.Red;
			else
				lblPassword.BackColor = System.Drawing.Color.Transparent;
		}

    }
}

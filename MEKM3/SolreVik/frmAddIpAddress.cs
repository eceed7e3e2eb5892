/*
 * A dialog that collects a single IPv4 address, a range in which only the last part varies, or a
 * host name, and hands the result back as text through AddressConfig. The constructors choose the
 * mode and prefill the fields, either from the remembered first three parts in the user settings
 * or from text parsed by setIP. The handler for all three option buttons decides which boxes and
 * labels show, whether OK is enabled and where focus goes; the TextChanged handlers keep the OK
 * state and the mirror labels current. On OK, the first three parts are written back to the
 * settings and saved before the dialog closes.
 */
using IxleRia.RwHexBoxes;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace SolreVik
{
	public class frmAddIpAddress : MekmTranslator.TransForm
	{
		/// <summary>
		/// Leaves the designer defaults in place: the single-address option is checked, every part
		/// is 0 and the host name option stays visible.
		/// </summary>
		public frmAddIpAddress()
		{
			InitializeComponent();

            base.Translate();
        }

		public frmAddIpAddress(bool hostnames)
		{
			InitializeComponent();

            base.Translate();

            // In host name mode, all option buttons are hidden and host name entry is forced.
            if (hostnames)
			{
				optAddress.Visible = false;
				optRange.Visible = false;
				optHostname.Checked = true;
				optHostname.Visible = false;
			}
			else
			{
				// Only A to C are prefilled, so a remembered prefix such as 192.168.1 leaves D at
				// 0 to be typed.
				optHostname.Visible = false;
				numBoxA.Value = DriverSettings.UserSettings.LastIP_A;
				numBoxB.Value = DriverSettings.UserSettings.LastIP_B;
				numBoxC.Value = DriverSettings.UserSettings.LastIP_C;
			}
		}

		/// <summary>
		/// In host name mode the text goes into the box as given, with no checks; otherwise it must
		/// be in the form that AddressConfig produces.
		/// </summary>
		public frmAddIpAddress(bool hostnames, string addressconfig)
		{
			InitializeComponent();

            base.Translate();

            if (hostnames)
			{
				optAddress.Visible = false;
				optRange.Visible = false;
				optHostname.Checked = true;
				optHostname.Visible = false;
				txtHostname.Text = addressconfig;
			}
			else
			{
				optHostname.Visible = false;

				// If the text doesn't parse, only the first three parts fall back to the
				// remembered values. D keeps its default of 0.
				if (!setIP(addressconfig))
				{
					numBoxA.Value = DriverSettings.UserSettings.LastIP_A;
					numBoxB.Value = DriverSettings.UserSettings.LastIP_B;
					numBoxC.Value = DriverSettings.UserSettings.LastIP_C;
				}
			}
		}

		private bool setIP(string adr)
		{
			var parts = adr.Split(new char[] { '-' });
			int number2 = -1;
			if (parts.Length == 2)
			{
				if (!int.TryParse(parts[1], out number2) || number2 < 0 || number2 > 255)
					return false;
			}
			if (parts.Length == 1 || parts.Length == 2)
			{
				var adrparts = parts[0].Split(new char[] { '.' });
				if (adrparts.Length == 4)
				{
					int number01, number02, number03, number04;
					if (int.TryParse(adrparts[0], out number01) && int.TryParse(adrparts[1], out number02) && int.TryParse(adrparts[2], out number03) && int.TryParse(adrparts[3], out number04))
					{
						if (number01 >= 0 && number01 <= 255 && number02 >= 0 && number02 <= 255 && number03 >= 0 && number03 <= 255 && number04 >= 0 && number04 <= 255)
						{
							numBoxA.Value = number01;
							numBoxB.Value = number02;
							numBoxC.Value = number03;
							numBoxD.Value = number04;

							// Checking an option raises its CheckedChanged event, so the layout
							// follows the parsed form.
							if (parts.Length == 2)
							{
								optRange.Checked = true;
								numBoxD2.Value = number2;
							}
							else
							{
								optAddress.Checked = true;
							}

							return true;
						}
						else
						{
							return false;
						}
					}
					else
					{
						return false;
					}
				}
				else
				{
					return false;
				}
			}
			else
			{
				return false;
			}
		}

        private void frmAddIpAddress_Shown(object sender, EventArgs e)
        {
            // The handler ignores its arguments. Calling it once the form is visible applies the
            // layout and moves the focus, which doesn't take effect before then.
            optAddress_CheckedChanged(null, null);
        }

        /// <summary>
        /// Builds the same text that setIP parses, so a saved value can be passed back in to edit
        /// it.
        /// </summary>
        public string AddressConfig
		{
			get
			{
				if (optHostname.Checked)
					return txtHostname.Text;
				else
				{
					var sb = new StringBuilder();
					sb.Append(numBoxA.Value.ToString());
					sb.Append(".");
					sb.Append(numBoxB.Value.ToString());
					sb.Append(".");
					sb.Append(numBoxC.Value.ToString());
					sb.Append(".");
					sb.Append(numBoxD.Value.ToString());

					if (optRange.Checked)
					{
						sb.Append("-");
						sb.Append(numBoxD2.Value.ToString());
					}
					return sb.ToString();
				}
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Only the first three parts are remembered. The boxes cap at 255, so the byte cast
			// keeps the value.
			DriverSettings.UserSettings.LastIP_A = (byte)numBoxA.Value;
			DriverSettings.UserSettings.LastIP_B = (byte)numBoxB.Value;
			DriverSettings.UserSettings.LastIP_C = (byte)numBoxC.Value;

			// The settings are saved only on this path; the Cancel button has no handler, so
			// closing with it leaves the stored parts as they were.
			DriverSettings.SaveSettings();

			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// All three option buttons are wired to this handler.
		/// </summary>
		private void optAddress_CheckedChanged(object sender, EventArgs e)
		{
			this.lblIPAddress.Visible = optAddress.Checked;
			this.lblIpAddressEnd.Visible = this.optRange.Checked;
			this.lblIpAddressStart.Visible = this.optRange.Checked;
			this.lblHostname.Visible = optHostname.Checked;
			this.numBoxA.Visible = optAddress.Checked || optRange.Checked;
			this.numBoxB.Visible = optAddress.Checked || optRange.Checked;
			this.numBoxC.Visible = optAddress.Checked || optRange.Checked;
			this.numBoxD.Visible = optAddress.Checked || optRange.Checked;
			this.lblA2.Visible = this.optRange.Checked;
			this.lblB2.Visible = this.optRange.Checked;
			this.lblC2.Visible = this.optRange.Checked;
			this.numBoxD2.Visible = this.optRange.Checked;
			this.txtHostname.Visible = this.optHostname.Checked;

			// A range needs its end strictly above its start: with D=10, D2=10 OK stays disabled,
			// and with D2=11 it is enabled. A host name needs at least one character.
			btnOK.Enabled = (optAddress.Checked || (optRange.Checked && numBoxD2.Value > numBoxD.Value) || (optHostname.Checked && txtHostname.Text.Length > 0));

			if (optHostname.Checked)
			{
				txtHostname.Focus();
				// Puts the caret after the existing text without selecting it.
				txtHostname.Select(txtHostname.Text.Length, 0);
			}
			else if (numBoxA.Value == 0)
				numBoxA.Focus();
			else
				numBoxD.Focus();
		}

		private void numBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			// '.' and '-' move to the next box instead of being typed. The loop skips controls
			// without a tab stop, such as the mirror labels.
			if (e.KeyChar == '.' || e.KeyChar == '-')
			{
				e.KeyChar = '\0';
				e.Handled = true;

				// GetNextControl follows the tab order forward and returns null past the last
				// control, which ends the loop without moving focus.
				var next = GetNextControl(((Control)sender), true);

				while (next != null)
				{
					if (next.TabStop)
						break;
					next = GetNextControl(next, true);
				}

				if (next != null)
					next.Focus();
			}
		}

		private void numBoxA_TextChanged(object sender, EventArgs e)
		{
			// The range end shares its first three parts with the start. These labels mirror them.
			this.lblA2.Text = ((Control)sender).Text;
		}

		private void numBoxB_TextChanged(object sender, EventArgs e)
		{
			this.lblB2.Text = ((Control)sender).Text;
		}

		private void numBoxC_TextChanged(object sender, EventArgs e)
		{
			this.lblC2.Text = ((Control)sender).Text;
		}

		private void numBoxD_TextChanged(object sender, EventArgs e)
		{
			// Both numBoxD and numBoxD2 are wired here, so editing either end of a range re-checks
			// the end-above-start rule.
			btnOK.Enabled = (optAddress.Checked || numBoxD2.Value > numBoxD.Value);
		}

		private void txtHostname_KeyPress(object sender, KeyPressEventArgs e)
		{
			switch (e.KeyChar)
			{
				// These characters are dropped and never reach the host name.
				case ' ':
				case ',':
				case ';':
					e.KeyChar = '\0';
					e.Handled = true;
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// OK is only updated here in host name mode; in the other modes the numeric handlers own
		/// the OK state.
		/// </summary>
		private void txtHostname_TextChanged(object sender, EventArgs e)
		{
			if (optHostname.Checked)
				btnOK.Enabled = txtHostname.Text.Length > 0;
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddIpAddress));
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.lblIPAddress = new System.Windows.Forms.Label();
			this.optAddress = new System.Windows.Forms.RadioButton();
			this.optRange = new System.Windows.Forms.RadioButton();
			this.lblIpAddressStart = new System.Windows.Forms.Label();
			this.lblIpAddressEnd = new System.Windows.Forms.Label();
			this.lblA2 = new System.Windows.Forms.Label();
			this.lblB2 = new System.Windows.Forms.Label();
			this.lblC2 = new System.Windows.Forms.Label();
			this.numBoxA = new IxleRia.RwHexBoxes.RwNumBox();
			this.numBoxB = new IxleRia.RwHexBoxes.RwNumBox();
			this.numBoxC = new IxleRia.RwHexBoxes.RwNumBox();
			this.numBoxD = new IxleRia.RwHexBoxes.RwNumBox();
			this.numBoxD2 = new IxleRia.RwHexBoxes.RwNumBox();
			this.optHostname = new System.Windows.Forms.RadioButton();
			this.lblHostname = new System.Windows.Forms.Label();
			this.txtHostname = new System.Windows.Forms.TextBox();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.tableLayoutPanel1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.AutoSize = true;
			this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.Size = new System.Drawing.Size(347, 227);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// groupBox1
			// 
			this.groupBox1.AutoSize = true;
			this.groupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupBox1.Controls.Add(this.tableLayoutPanel3);
			this.groupBox1.Location = new System.Drawing.Point(3, 3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(9, 3, 9, 9);
			this.groupBox1.Size = new System.Drawing.Size(341, 182);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.AutoSize = true;
			this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel3.ColumnCount = 6;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel3.Controls.Add(this.lblIPAddress, 0, 4);
			this.tableLayoutPanel3.Controls.Add(this.optAddress, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.optRange, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.lblIpAddressStart, 1, 4);
			this.tableLayoutPanel3.Controls.Add(this.lblIpAddressEnd, 1, 5);
			this.tableLayoutPanel3.Controls.Add(this.lblA2, 2, 5);
			this.tableLayoutPanel3.Controls.Add(this.lblB2, 3, 5);
			this.tableLayoutPanel3.Controls.Add(this.lblC2, 4, 5);
			this.tableLayoutPanel3.Controls.Add(this.numBoxA, 2, 4);
			this.tableLayoutPanel3.Controls.Add(this.numBoxB, 3, 4);
			this.tableLayoutPanel3.Controls.Add(this.numBoxC, 4, 4);
			this.tableLayoutPanel3.Controls.Add(this.numBoxD, 5, 4);
			this.tableLayoutPanel3.Controls.Add(this.numBoxD2, 5, 5);
			this.tableLayoutPanel3.Controls.Add(this.optHostname, 0, 2);
			this.tableLayoutPanel3.Controls.Add(this.lblHostname, 0, 6);
			this.tableLayoutPanel3.Controls.Add(this.txtHostname, 1, 6);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(9, 16);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 7;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.Size = new System.Drawing.Size(323, 157);
			this.tableLayoutPanel3.TabIndex = 0;
			// 
			// lblIPAddress
			// 
			this.lblIPAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblIPAddress.AutoSize = true;
			this.lblIPAddress.Location = new System.Drawing.Point(3, 85);
			this.lblIPAddress.Name = "lblIPAddress";
			this.lblIPAddress.Size = new System.Drawing.Size(61, 13);
			this.lblIPAddress.TabIndex = 3;
			this.lblIPAddress.Text = "IP-Adresse:";
			// 
			// optAddress
			// 
			this.optAddress.AutoSize = true;
			this.optAddress.Checked = true;
			this.tableLayoutPanel3.SetColumnSpan(this.optAddress, 6);
			this.optAddress.Location = new System.Drawing.Point(3, 3);
			this.optAddress.Name = "optAddress";
			this.optAddress.Size = new System.Drawing.Size(76, 17);
			this.optAddress.TabIndex = 1;
			this.optAddress.TabStop = true;
			this.optAddress.Text = "IP-Adresse";
			this.optAddress.UseVisualStyleBackColor = true;
			this.optAddress.CheckedChanged += new System.EventHandler(this.optAddress_CheckedChanged);
			// 
			// optRange
			// 
			this.optRange.AutoSize = true;
			this.tableLayoutPanel3.SetColumnSpan(this.optRange, 6);
			this.optRange.Location = new System.Drawing.Point(3, 26);
			this.optRange.Name = "optRange";
			this.optRange.Size = new System.Drawing.Size(105, 17);
			this.optRange.TabIndex = 2;
			this.optRange.Text = "IP-Adressbereich";
			this.optRange.UseVisualStyleBackColor = true;
			this.optRange.CheckedChanged += new System.EventHandler(this.optAddress_CheckedChanged);
			// 
			// lblIpAddressStart
			// 
			this.lblIpAddressStart.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblIpAddressStart.AutoSize = true;
			this.lblIpAddressStart.Location = new System.Drawing.Point(70, 85);
			this.lblIpAddressStart.Name = "lblIpAddressStart";
			this.lblIpAddressStart.Size = new System.Drawing.Size(115, 13);
			this.lblIpAddressStart.TabIndex = 4;
			this.lblIpAddressStart.Text = "IP-Adressbereich Start:";
			this.lblIpAddressStart.Visible = false;
			// 
			// lblIpAddressEnd
			// 
			this.lblIpAddressEnd.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblIpAddressEnd.AutoSize = true;
			this.lblIpAddressEnd.Location = new System.Drawing.Point(70, 111);
			this.lblIpAddressEnd.Name = "lblIpAddressEnd";
			this.lblIpAddressEnd.Size = new System.Drawing.Size(118, 13);
			this.lblIpAddressEnd.TabIndex = 9;
			this.lblIpAddressEnd.Text = "IP-Adressbereich Ende:";
			this.lblIpAddressEnd.Visible = false;
			// 
			// lblA2
			// 
			this.lblA2.AutoSize = true;
			this.lblA2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblA2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblA2.Location = new System.Drawing.Point(194, 108);
			this.lblA2.Margin = new System.Windows.Forms.Padding(3);
			this.lblA2.Name = "lblA2";
			this.lblA2.Size = new System.Drawing.Size(27, 20);
			this.lblA2.TabIndex = 10;
			this.lblA2.Text = "0";
			this.lblA2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblA2.Visible = false;
			// 
			// lblB2
			// 
			this.lblB2.AutoSize = true;
			this.lblB2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblB2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblB2.Location = new System.Drawing.Point(227, 108);
			this.lblB2.Margin = new System.Windows.Forms.Padding(3);
			this.lblB2.Name = "lblB2";
			this.lblB2.Size = new System.Drawing.Size(27, 20);
			this.lblB2.TabIndex = 11;
			this.lblB2.Text = "0";
			this.lblB2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblB2.Visible = false;
			// 
			// lblC2
			// 
			this.lblC2.AutoSize = true;
			this.lblC2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblC2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblC2.Location = new System.Drawing.Point(260, 108);
			this.lblC2.Margin = new System.Windows.Forms.Padding(3);
			this.lblC2.Name = "lblC2";
			this.lblC2.Size = new System.Drawing.Size(27, 20);
			this.lblC2.TabIndex = 12;
			this.lblC2.Text = "0";
			this.lblC2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblC2.Visible = false;
			// 
			// numBoxA
			// 
			this.numBoxA.Location = new System.Drawing.Point(194, 82);
			this.numBoxA.MaxLength = 3;
			this.numBoxA.MaxValue = 255;
			this.numBoxA.MinValue = 0;
			this.numBoxA.Name = "numBoxA";
			this.numBoxA.Size = new System.Drawing.Size(27, 20);
			this.numBoxA.TabIndex = 5;
			this.numBoxA.Text = "0";
			this.numBoxA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numBoxA.Value = 0;
			this.numBoxA.TextChanged += new System.EventHandler(this.numBoxA_TextChanged);
			this.numBoxA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numBox_KeyPress);
			// 
			// numBoxB
			// 
			this.numBoxB.Location = new System.Drawing.Point(227, 82);
			this.numBoxB.MaxLength = 3;
			this.numBoxB.MaxValue = 255;
			this.numBoxB.MinValue = 0;
			this.numBoxB.Name = "numBoxB";
			this.numBoxB.Size = new System.Drawing.Size(27, 20);
			this.numBoxB.TabIndex = 6;
			this.numBoxB.Text = "0";
			this.numBoxB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numBoxB.Value = 0;
			this.numBoxB.TextChanged += new System.EventHandler(this.numBoxB_TextChanged);
			this.numBoxB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numBox_KeyPress);
			// 
			// numBoxC
			// 
			this.numBoxC.Location = new System.Drawing.Point(260, 82);
			this.numBoxC.MaxLength = 3;
			this.numBoxC.MaxValue = 255;
			this.numBoxC.MinValue = 0;
			this.numBoxC.Name = "numBoxC";
			this.numBoxC.Size = new System.Drawing.Size(27, 20);
			this.numBoxC.TabIndex = 7;
			this.numBoxC.Text = "0";
			this.numBoxC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numBoxC.Value = 0;
			this.numBoxC.TextChanged += new System.EventHandler(this.numBoxC_TextChanged);
			this.numBoxC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numBox_KeyPress);
			// 
			// numBoxD
			// 
			this.numBoxD.Location = new System.Drawing.Point(293, 82);
			this.numBoxD.MaxLength = 3;
			this.numBoxD.MaxValue = 255;
			this.numBoxD.MinValue = 0;
			this.numBoxD.Name = "numBoxD";
			this.numBoxD.Size = new System.Drawing.Size(27, 20);
			this.numBoxD.TabIndex = 8;
			this.numBoxD.Text = "0";
			this.numBoxD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numBoxD.Value = 0;
			this.numBoxD.TextChanged += new System.EventHandler(this.numBoxD_TextChanged);
			this.numBoxD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numBox_KeyPress);
			// 
			// numBoxD2
			// 
			this.numBoxD2.Location = new System.Drawing.Point(293, 108);
			this.numBoxD2.MaxLength = 3;
			this.numBoxD2.MaxValue = 255;
			this.numBoxD2.MinValue = 0;
			this.numBoxD2.Name = "numBoxD2";
			this.numBoxD2.Size = new System.Drawing.Size(27, 20);
			this.numBoxD2.TabIndex = 13;
			this.numBoxD2.Text = "0";
			this.numBoxD2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numBoxD2.Value = 0;
			this.numBoxD2.TextChanged += new System.EventHandler(this.numBoxD_TextChanged);
			this.numBoxD2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numBox_KeyPress);
			// 
			// optHostname
			// 
			this.optHostname.AutoSize = true;
			this.tableLayoutPanel3.SetColumnSpan(this.optHostname, 6);
			this.optHostname.Location = new System.Drawing.Point(3, 49);
			this.optHostname.Name = "optHostname";
			this.optHostname.Size = new System.Drawing.Size(73, 17);
			this.optHostname.TabIndex = 14;
			this.optHostname.TabStop = true;
			this.optHostname.Text = "Hostname";
			this.optHostname.UseVisualStyleBackColor = true;
			this.optHostname.CheckedChanged += new System.EventHandler(this.optAddress_CheckedChanged);
			// 
			// lblHostname
			// 
			this.lblHostname.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblHostname.AutoSize = true;
			this.lblHostname.Location = new System.Drawing.Point(3, 137);
			this.lblHostname.Name = "lblHostname";
			this.lblHostname.Size = new System.Drawing.Size(58, 13);
			this.lblHostname.TabIndex = 15;
			this.lblHostname.Text = "Hostname:";
			// 
			// txtHostname
			// 
			this.tableLayoutPanel3.SetColumnSpan(this.txtHostname, 5);
			this.txtHostname.Location = new System.Drawing.Point(70, 134);
			this.txtHostname.MinimumSize = new System.Drawing.Size(250, 4);
			this.txtHostname.Name = "txtHostname";
			this.txtHostname.Size = new System.Drawing.Size(250, 20);
			this.txtHostname.TabIndex = 16;
			this.txtHostname.TextChanged += new System.EventHandler(this.txtHostname_TextChanged);
			this.txtHostname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHostname_KeyPress);
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel2.AutoSize = true;
			this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel2.ColumnCount = 2;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.Controls.Add(this.btnCancel, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.btnOK, 0, 0);
			this.tableLayoutPanel2.Location = new System.Drawing.Point(186, 191);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(158, 33);
			this.tableLayoutPanel2.TabIndex = 1;
			// 
			// btnCancel
			// 
			this.btnCancel.AutoSize = true;
			this.btnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnCancel.Location = new System.Drawing.Point(82, 3);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Padding = new System.Windows.Forms.Padding(2);
			this.btnCancel.Size = new System.Drawing.Size(73, 27);
			this.btnCancel.TabIndex = 15;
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
			this.btnOK.Padding = new System.Windows.Forms.Padding(20, 2, 20, 2);
			this.btnOK.Size = new System.Drawing.Size(73, 27);
			this.btnOK.TabIndex = 14;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// frmAddIpAddress
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(534, 255);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAddIpAddress";
			this.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "IP-Adresse(n) hinzufügen";
			this.Shown += new System.EventHandler(this.frmAddIpAddress_Shown);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private System.Windows.Forms.Label lblIPAddress;
		private System.Windows.Forms.RadioButton optAddress;
		private System.Windows.Forms.RadioButton optRange;
		private System.Windows.Forms.Label lblIpAddressStart;
		private System.Windows.Forms.Label lblIpAddressEnd;
		/// <summary>
		/// Read-only labels that show the range end's first three parts, which always match numBoxA
		/// to numBoxC.
		/// </summary>
		private System.Windows.Forms.Label lblA2;
		private System.Windows.Forms.Label lblB2;
		private System.Windows.Forms.Label lblC2;
		/// <summary>
		/// Each part box is limited to 0 to 255 and three characters in InitializeComponent, so the
		/// byte casts in btnOK_Click keep their values.
		/// </summary>
		private RwNumBox numBoxA;
		private RwNumBox numBoxB;
		private RwNumBox numBoxC;
		private RwNumBox numBoxD;
		/// <summary>
		/// The last part of the range end, compared against numBoxD to enable OK.
		/// </summary>
		private RwNumBox numBoxD2;
		private System.Windows.Forms.RadioButton optHostname;
		private System.Windows.Forms.Label lblHostname;
		private System.Windows.Forms.TextBox txtHostname;
		#endregion
	}
}

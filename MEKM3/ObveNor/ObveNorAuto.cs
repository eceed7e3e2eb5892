/*
 * Combines an ObveNor port list and a button, so a port can be picked from the list or found by
 * plugging in a device. Pressing the button sets the inner box's PollPorts and opens a polling
 * dialog. While PollPorts is set, any port the inner box adds becomes selected, and that selection
 * change closes the dialog. The selection properties pass straight through to the inner box. Its
 * PortAdded, PortRemoved and SelectedIndexChanged events are raised again from this control, the
 * last one as SelectedPortChanged.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing;
using System.ComponentModel;


namespace ObveNor
{
	/// <summary>
	/// Die <see cref="ObveNorAuto"/>-Klasse ist eine Portauswahl-Combobox, welche direkt nach einem neuen Port blättern kann.
	/// </summary>
	public class ObveNorAuto : UserControl
	{
		/// <summary>
		/// Holds the dialog from the latest button press so a selection change can close it; null
		/// until the first press.
		/// </summary>
		private frmPolling polling;

		public event EventHandler<PortEventArgs> PortAdded;
		public event EventHandler<PortEventArgs> PortRemoved;
		public event EventHandler SelectedPortChanged;

		/// <summary>
		/// Caption, message and cancel text handed to the dialog's constructor on each button
		/// press.
		/// </summary>
		private String plugInCaption = "";
		private String plugInMessage = "Schließen Sie jetzt das gewünschte USB-Gerät an";
		private String plugInCancle = "Abbrechen";


		/// <summary>
		/// Constructor
		/// </summary>
		public ObveNorAuto()
		{
			InitializeComponent();
		}

		private void button1_Click(object sender, EventArgs e)
		{
			obveNor1.PollPorts = true;
			// The dialog is stored in polling before it is shown, so obveNor1_SelectedIndexChanged
			// can close it once a new port gets selected.
			using (frmPolling fp = polling = new frmPolling(plugInCaption, plugInMessage, plugInCancle))
			{
				fp.ShowDialog(this);
			}
			// Turned off once the dialog call returns, so ports added later no longer take over
			// the selection.
			obveNor1.PollPorts = false;
		}


		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public RwPort SelectedPort { get { return obveNor1.SelectedPort; } }

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public String SelectedPortFriendlyName { get { return obveNor1.SelectedPortFriendlyName; } }

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public String SelectedPortName
		{
			get { return obveNor1.SelectedPortName; }
			set
			{
				obveNor1.SelectedPortName = value;
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int SelectedPortNumber
		{
			get { return obveNor1.SelectedPortNumber; }
			set { obveNor1.SelectedPortNumber = value; }
		}

		public String PlugInCaption
		{
			get { return plugInCaption; }
			set { plugInCaption = value; }
		}

		public String PlugInMessage
		{
			get { return plugInMessage; }
			set { plugInMessage = value; }
		}

		public String PlugInCancle
		{
			get { return plugInCancle; }
			set { plugInCancle = value; }
		}

		[Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override String Text
		{
			// Maps to the button caption ("..." by default), not to text of this control itself.
			get { return button1.Text; }
			set { button1.Text = value; }
		}

		private void obveNor1_PortAdded(object sender, PortEventArgs e)
		{
			OnPortAdded(e);
		}

		private void obveNor1_PortRemoved(object sender, PortEventArgs e)
		{
			OnPortRemoved(e);
		}

		private void obveNor1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Any selection change closes the latest polling dialog, including a pick made in the
			// list.
			if (polling != null) { polling.Close(); }
			OnSelectedPortChanged();
		}


		protected virtual void OnPortAdded(PortEventArgs e)
		{
			if (PortAdded != null)
			{
				PortAdded(this, e);
			}
		}

		protected virtual void OnPortRemoved(PortEventArgs e)
		{
			if (PortRemoved != null)
			{
				PortRemoved(this, e);
			}
		}

		protected virtual void OnSelectedPortChanged()
		{
			if (SelectedPortChanged != null)
			{
				SelectedPortChanged(this, EventArgs.Empty);
			}
		}


		/// <summary>
		/// Releases the unmanaged resources used by the <see cref="T:System.Windows.Forms.UserControl"/> and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		/// <filterpriority>2</filterpriority>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code

		private IContainer components;
		private Button button1;
		private ObveNor obveNor1;
		private TableLayoutPanel tableLayoutPanel1;
		private void InitializeComponent()
		{
			this.button1 = new System.Windows.Forms.Button();
			this.obveNor1 = new ObveNor();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// button1
			// 
			this.button1.AutoSize = true;
			this.button1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.button1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.button1.Location = new System.Drawing.Point(181, 0);
			this.button1.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(26, 23);
			this.button1.TabIndex = 0;
			this.button1.Text = "...";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// obveNor1
			// 
			this.obveNor1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.obveNor1.FormattingEnabled = true;
			this.obveNor1.Location = new System.Drawing.Point(0, 1);
			this.obveNor1.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
			this.obveNor1.Name = "obveNor1";
			this.obveNor1.PollPorts = false;
			this.obveNor1.Size = new System.Drawing.Size(178, 21);
			this.obveNor1.TabIndex = 1;
			this.obveNor1.SelectedIndexChanged += new System.EventHandler(this.obveNor1_SelectedIndexChanged);
			this.obveNor1.PortAdded += new System.EventHandler<PortEventArgs>(this.obveNor1_PortAdded);
			this.obveNor1.PortRemoved += new System.EventHandler<PortEventArgs>(this.obveNor1_PortRemoved);
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.AutoSize = true;
			this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.Controls.Add(this.button1, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.obveNor1, 0, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(207, 23);
			this.tableLayoutPanel1.TabIndex = 2;
			// 
			// ObveNorAuto
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "ObveNorAuto";
			this.Size = new System.Drawing.Size(207, 23);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}

using System;
using System.Windows.Forms;
using System.Threading;
using System.Collections.Generic;

using MekmTranslator;
using System.ComponentModel;
using ValsaRa;
using IxleRia.SolreLin;

namespace MEKM3
{
	/// <summary>
	/// InitTrans ist die grundlegende Basisklasse für alle Benutzersteuerelemente für die Hauptansicht in MEKM3.
	/// Die Activate- und Deactivate-Funktionen verwalten die Initialisierung beim ersten Aufruf oder aktualisieren die
	/// Steuerelemente beim erneuten Aktivieren.
	/// </summary>
	public class InitTrans : TransUserControl
	{
		/// <summary>
		/// Hides the inherited PreInit with false.
		/// </summary>
		new public const bool PreInit = false;

        /// <summary>
        /// Static: shared by every instance and holds the time each control was last activated;
        /// Deactivate removes the entry.
        /// </summary>
        public static Dictionary<InitTrans, DateTime> ActiveInitTransControls = new Dictionary<InitTrans, DateTime>();
        /// <summary>
        /// When true, Close swallows exceptions from nested InitTrans controls so closing can go on
        /// across the whole tree.
        /// </summary>
        public static bool ExitProgram = false;
		public enum NoRightTypes { OK, NoRights, Dataprotection, ServiceMode }

		protected Mekm3Sql Database;

		private NoRightTypes noRights;

		#region Event Handling

		// ############################################################
		// ######################  Event Handling  ####################

		/// <summary>
		/// Legt fest, ob Zeichnen möglich ist.
		/// 
		/// Mit SuspendDrawing() verhindert man das Neuzeichnen, z.B. während das Steuerelement verändert wird.
		/// ResumeDrawing() setzt die ursprünglichen Zeichnung wieder ein.
		/// Oft sind Listen mit Daten zu füllen, was zu einem kurzzeitigen flackern führt, wenn die Neuzeichnung nicht unterdrückt wird.
		/// </summary>
		private int drawingSuspended = 0;

		/// <summary>
		/// Verhindert das Neuzeichnen des Steuerelements.
		/// Ein bereits mit SuspendDrawing() gestartetes Unterdrücken des Zeichnens wird fortgesetzt.
		/// Beim einmalgen aufruf von ResumeDrawing() wird das Zeichnen nich wieder aktiviert.
		/// ResumeDrawing() muss dafür zwei mal aufgerufen werden.
		/// </summary>
		public void SuspendDrawing()
		{
			if (drawingSuspended <= 0)
			{
				ctrlMain.SuspendDrawing(this);
				drawingSuspended = 1;
			}
			else
			{
				drawingSuspended++;
			}
		}

		/// <summary>
		/// Hebt die mit SuspendDrawing() aufgehobene Neuzeichnung wieder auf.
		/// </summary>
		public void ResumeDrawing()
		{
			// A negative count is treated like 1 and resets to 0, so unbalanced resumes cannot
			// push the counter further below zero.
			if (drawingSuspended == 1 || drawingSuspended < 0)
			{
				ctrlMain.ResumeDrawing(this);
				drawingSuspended = 0;
			}
			else
			{
				drawingSuspended--;
			}
		}

		/// <summary>
		/// Legt fest ob das Steuerelement neu gezeichnet wird, obwohl es nicht angezeigt wird.
		/// Ein steuerelement das nicht vollständig sichtbar ist wird bereits gezeichnet.
		/// </summary>
		bool suspendDrawingWhileDeactivated = true;

		/// <summary>
		/// Die Steuerelemente die (temporär unsichtbr gesetzt werden) wenn ein fehlendes Recht angezeigt werden soll.
		/// </summary>
		List<Control> tempInvisibleControls = new List<Control>();
		#endregion


		#region Construction

		// ############################################################
		// ######################  Construction  ######################

		/// <summary>
		/// Initialisiert das Steuerelement und unterdrückt distanzeitig die Neuzeichnung.
		/// Beim Aufruf des Steuerelements über die Activate-Funktion wird das Steuerelement initialisiert
		/// und das Zeichnen wieder aktiviert.
		/// </summary>
		public InitTrans()
		{
			//zum Zeitpunkt der Entwitcklung soll das Steuerelement unsichtbar sein,
			this.Visible = false;
			//und die Neuzeichnung unterdrückt werden, bis alles initialisiert ist.
			this.SuspendDrawing();
		}
		#endregion


		#region Sonstiges

		/// <summary>
		/// Counts as suspended only while the counter is above zero; a reset counter reads as not
		/// suspended.
		/// </summary>
		public bool DrawingSuspended
		{
			get
			{
				return drawingSuspended > 0;
			}
		}

		protected IMainInterface Main
		{
			get
			{
				// Returns a new ctrlMainDummy instead of null when no ctrlMain ancestor exists, so
				// callers never need a null check.
				for (Control ctrl = this; ctrl != null; ctrl = ctrl.Parent)
				{
					if (ctrl is ctrlMain)
					{
						return (ctrlMain)ctrl;
					}
				}

				return new ctrlMainDummy("");
			}
		}

		/// <summary>
		/// A double click on a statistic's row in the column of its element (module, user, battery,
		/// location) goes to that element's online statistic; the element's ID is read from colID.
		/// A row without one (e.g. an average) goes nowhere.
		/// </summary>
		protected void GotoStatisticOfRow(DataGridViewCellEventArgs e, DataGridViewColumn col, DataGridViewColumn colID, ctrlMain.MainTrees tree, ErrorNums errorNum)
		{
			try
			{
				if (e.RowIndex >= 0 && e.ColumnIndex == col.Index && col.DataGridView.Rows[e.RowIndex].Cells[colID.Index].Value is Guid id)
				{
					Main.Goto(tree, id, ctrlMain.SubTabs.StatisticOnline);
				}
			}
			catch (Exception ex)
			{
				frmErrorBox.ShowDialog(this, errorNum, "Mobile Easykey Manager", ex);
			}
		}

		protected bool IsDesignMode
		{
			get
			{
				return LicenseManager.UsageMode == LicenseUsageMode.Designtime;
			}
		}
		#endregion


		#region public Properties

		public bool SuspendDrawingWhileDeactivated
		{
			get
			{
				return this.suspendDrawingWhileDeactivated;
			}
			set
			{
				this.suspendDrawingWhileDeactivated = value;
			}
		}

		/// <summary>
		/// Liefert true, wenn das Steuerelement initialisiert ist.
		/// Das bedeutet das die Steuerelemente erststellt sind.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool Initialized
		{
			get
			{
				return initialized;
			}
		}

		/// <summary>
		/// Liefert true, wenn das Steuerelement aktiviert ist.
		/// Nur in diesem Steuerelement ausgewählte Elemente können die Menüleiste beinflussen.
		/// Die Neuzeichnung erfolgt nur, wenn das Steuerelement aktiviert ist.
		/// Steuerelemente in aktivierten Steuerelementen werden aktiviert und deaktiviert.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool Activated
		{
			get
			{
				return activated;
			}
		}

		/// <summary>
		/// Legt fest ob der Benutzer die Berechtigung hat die im aktuellen Steuerelement angezeigten Daten anzuzeigen.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public NoRightTypes NoRights
		{
			get
			{
				return this.noRights;
			}
			set
			{
				if (this.noRights != value)
				{
					// Switching from one blocking state to another only swaps the overlay icons
					// and text. The visible controls are already hidden and saved in
					// tempInvisibleControls, so hiding again would wipe that list.
					if (noRights != NoRightTypes.OK && value != NoRightTypes.OK)
					{
						this.noRights = value;
						switch (noRights)
						{
							case NoRightTypes.NoRights:
								this.picNoRights.Visible = this.lblNoRights.Visible = true;
								this.picDataprotection.Visible = this.lblDataprotection.Visible = false;
								return;

							case NoRightTypes.Dataprotection:
								this.picNoRights.Visible = this.lblNoRights.Visible = false;
								this.lblDataprotection.Text = CommonTranslations.Dataprotection;
								this.picDataprotection.Visible = this.lblDataprotection.Visible = true;
								return;

							case NoRightTypes.ServiceMode:
								this.picNoRights.Visible = this.lblNoRights.Visible = false;
								this.lblDataprotection.Text = CommonTranslations.DataprotectionServiceMode;
								this.picDataprotection.Visible = this.lblDataprotection.Visible = true;
								return;

							default:
								return;
						}
					}

					this.noRights = value;
					switch (noRights)
					{
						case NoRightTypes.NoRights:
							// Only controls that are visible right now are saved and hidden, so OK
							// later restores exactly these and leaves the rest hidden.
							this.tempInvisibleControls.Clear();
							foreach (Control ctrl in this.Controls)
							{
								if (ctrl.Visible)
								{
									this.tempInvisibleControls.Add(ctrl);
									ctrl.Visible = false;
								}
							}
							this.picNoRights.Visible = this.lblNoRights.Visible = true;
							this.picDataprotection.Visible = this.lblDataprotection.Visible = false;
							this.tableLayoutPanelNoRights.Visible = true;
							// The overlay is brought in front of the other child controls so it
							// sits above everything.
							this.tableLayoutPanelNoRights.BringToFront();
							return;

						case NoRightTypes.Dataprotection:
						case NoRightTypes.ServiceMode:
							this.tempInvisibleControls.Clear();
							foreach (Control ctrl in this.Controls)
							{
								if (ctrl.Visible)
								{
									this.tempInvisibleControls.Add(ctrl);
									ctrl.Visible = false;
								}
							}
							this.picNoRights.Visible = this.lblNoRights.Visible = false;
							this.lblDataprotection.Text = noRights == InitTrans.NoRightTypes.Dataprotection ? CommonTranslations.Dataprotection : CommonTranslations.DataprotectionServiceMode;
							this.picDataprotection.Visible = this.lblDataprotection.Visible = true;
							this.tableLayoutPanelNoRights.Visible = true;
							this.tableLayoutPanelNoRights.BringToFront();
							return;

						case NoRightTypes.OK:
							this.tableLayoutPanelNoRights.Visible = false;
							foreach (Control ctrl in this.tempInvisibleControls)
							{
								ctrl.Visible = true;
							}
							this.tempInvisibleControls.Clear();
							return;
					}
				}
			}
		}
		#endregion


		#region Funtions of derived classes


		/******************************************************************************************
		 *                                      Funtions of derived classes 
		 ******************************************************************************************/


		/// <summary>
		/// Wird durch Activate in der Basisklasse beim ersten Aufruf von Activate aufgerufen.
		/// Dient zum erstmaligen Initialisieren des Steuerelements.
		/// In abgeleiteten Klassen kann die Basisfunktion mit base.Init() aufgerufen werden.
		/// </summary>
		protected virtual void Init(Mekm3Sql Database, SoftwareUser softwareUser)
		{
			// The designer controls are built only on the first Activate, never in the
			// constructor. Reading NoRights overlays before Init would hit null fields.
			InitializeComponent();
			this.lblNoRights.Text = CommonTranslations.NoViewRight;
			this.lblDataprotection.Text = CommonTranslations.Dataprotection;
		}


		/// <summary>
		/// RefreshDataInternal wird einmalig beim Aktivieren aufgerufen. Pro Instanz kann dies mehrfach erfolgen,
		/// weil Aktivieren nicht nur beim Starten des Programms sondern beim Wechseln auf die Grundansicht usw ebenfalls erfolgt.
		/// Der Parameter ForceReload kann verwendet werden um zu entscheiden ob die Daten neu in der KLasse ermittelt werden müssen
		/// oder ob es ausreicht den Inhalt grafisch neu zu aktualisieren weil die Daten bereit im Speicher vorhanden sind.
		/// </summary>
		/// <param name="ForceReload"></param>
		public virtual void RefreshDataInternal(SoftwareUser softwareUser, Boolean ForceReload)
		{
            RefreshData(softwareUser, ForceReload);
		}


		/// <summary>
		/// RefreshData wird einmalig beim Aktivieren aufgerufen. Pro Instanz kann dies mehrfach erfolgen,
		/// weil Aktivieren nicht nur beim Starten des Programms sondern beim Wechseln auf die Grundansicht usw ebenfalls erfolgt.
		/// Der Parameter ForceReload kann verwendet werden um zu entscheiden ob die Daten neu in der KLasse ermittelt werden müssen
		/// oder ob es ausreicht den Inhalt grafisch neu zu aktualisieren weil die Daten bereit im Speicher vorhanden sind.
		/// </summary>
		/// <param name="ForceReload"></param>
		public virtual void RefreshData(SoftwareUser softwareUser, Boolean ForceReload)
		{
		}
		#endregion


		#region Aktivieren, Deaktivieren, Initialisieren, Anzeigen und Bereinigen

        protected virtual void OnActivated()
        {
		}


		private void tmr_Tick(object sender, EventArgs e)
		{
			tmr.Stop();
			// Forces the counter to 1 so one ResumeDrawing fully re-enables drawing after
			// activation, no matter how many suspends have piled up.
			this.drawingSuspended = 1;
			this.ResumeDrawing();
		}


		/// <summary>
		/// Beim ersten Aufruf wird das Steuerelement initialisiert. Bei jedem erneuten Aufruf werden die im Steuerelement enthaltenen
		/// Daten aktualisiert.
		/// Mit SuspendDrawing() bremst man die Neuzeichnung meist im Erstellungscode von Steuerelementen.
		/// Steuerelemente die nicht angezeigt werden können sich im Hintergrund aktivieren.
		/// Nur aktive Steuerelemente verändern ihre Eigenschaften.
		/// </summary>
		public virtual void Activate(Mekm3Sql Database, SoftwareUser softwareUser)
		{
			// Drawing stays suspended until the 1 ms timer fires on a later message-loop pass.
			// This gives Init or the refresh time to finish filling controls without flicker.
			this.SuspendDrawing();
			this.Database = Database;

			if (initialized==false)
			{
				Cursor backupCursor = Cursor.Current;
				try
				{
					Cursor.Current = Cursors.WaitCursor;
					// activated is set before Init so code run during Init already sees the
					// control as active.
					activated = true;
					try
					{
						Init(Database, softwareUser);
					}
					catch (Exception ex)
					{
						// Errors during Init are shown, but initialized is still set to true. Init
						// is never retried, and later activations only refresh.
						frmErrorBox.ShowDialog(this, ErrorNums.Main_InitError, CommonTranslations.InitError, ex);
					}
					initialized = true;
					this.Visible = true;

					this.OnActivated();

					// The timer is created only on first activation. The tmr.Start below relies on
					// that, and after Close sets tmr to null, Start would fail unless initialized
					// was reset too.
					tmr = new System.Windows.Forms.Timer();
					tmr.Interval = 1;
					tmr.Tick += new EventHandler(tmr_Tick);
				}
				finally
				{
					Cursor.Current = backupCursor;
				}
			}
			else
			{
				activated = true;
				try
				{
					// Re-activation refreshes with ForceReload false, so derived classes may only
					// redraw from data already in memory.
					RefreshDataInternal(softwareUser, false);
				}
				catch (Exception ex)
				{
					frmErrorBox.ShowDialog(this, ErrorNums.Main_InitError, CommonTranslations.InitError, ex);
				}
			}

            ActiveInitTransControls[this] = DateTime.Now;

			tmr.Start();
		}

		private System.Windows.Forms.Timer tmr;

		protected virtual void OnBeforeKeyDown(KeyEventArgs e) { }

		public void BeforeKeyDown(KeyEventArgs e)
		{
			if (this.Activated)
			{
				foreach (Control ctrl in this.Controls)
				{
					BeforeKeyDownSub(ctrl, e);
				}
				this.OnBeforeKeyDown(e);
			}
		}


		/// <summary>
		/// Nested InitTrans controls are entered only while they are activated. RwTabControl pages
		/// are reached through AllPages instead of Controls.
		/// </summary>
		private void BeforeKeyDownSub(Control control, KeyEventArgs e)
        {
			if (control is RwTabControl)
			{
				foreach (TabPage page in ((RwTabControl)control).AllPages)
				{
					this.BeforeKeyDownSub(page, e);
				}
			}
			else if (control is InitTrans)
			{
				if (((InitTrans)control).Activated)
				{
					foreach (Control ctrl in control.Controls)
					{
						this.BeforeKeyDownSub(ctrl, e);
					}
					((InitTrans)control).OnBeforeKeyDown(e);
				}
			}
			else
			{
				foreach (Control ctrl in control.Controls)
				{
					this.BeforeKeyDownSub(ctrl, e);
				}
			}
		}


		public virtual void Deactivating()
		{
		}


		public void Deactivate()
		{
			if (this.activated)
			{
				this.activated = false;
				if (tmr != null)
				{
					tmr.Stop();
				}
				this.Deactivating();
				// Drawing suspended here stays off until the next Activate, because its timer
				// forces the counter back to 1 and resumes.
				if (this.suspendDrawingWhileDeactivated)
				{
					this.SuspendDrawing();
				}
				foreach (Control ctrl in this.Controls)
				{
					Deactivate(ctrl);
				}
			}
            // Runs even when the control was not active, so no stale entry stays in the static
            // dictionary.
            ActiveInitTransControls.Remove(this);
		}


		private void Deactivate(Control control)
		{
			if (control is RwTabControl)
			{
				foreach (TabPage page in ((RwTabControl)control).AllPages)
				{
					this.Deactivate(page);
				}
			}
			else if (control is InitTrans)
			{
				((InitTrans)control).Deactivate();
			}
			else
			{
				foreach (Control ctrl in control.Controls)
				{
					this.Deactivate(ctrl);
				}
			}
		}


		/// <summary>
		/// Bietet die Möglichkeit zum Beenden von Threads usw.
		/// </summary>
		public virtual void Closing()
		{
		}


		/// <summary>
		/// Bereinigt alle vorhandenen Daten und Steuerelemente.
		/// Wird beim Deaktivieren des Steuerelements nicht aufgerufen, weil das Steuerelement
		/// im Fall des Deaktivierens der Grundansicht weiter genutzt wird ohne diese zu verlassen.
		/// </summary>
		public void Close()
		{
			// The timer is disposed first so a pending tick cannot resume drawing on controls that
			// are being disposed.
			if (tmr != null)
			{
				tmr.Stop();
				tmr.Dispose();
				tmr = null;
			}
			if (this.Initialized)
			{
				this.Closing();
				this.InitDispose();
			}

			this.activated = false;
			this.initialized = false;

			foreach (Control control in this.Controls)
			{
				Close(control);
			}


			// Disposing a control removes it from Controls, so the loop runs backwards to keep the
			// indexes valid.
			for (int i = this.Controls.Count - 1; i >= 0; i--)
			{
				this.Controls[i].Dispose();
			}

			this.Visible = false;
		}


		private void Close(Control control)
		{
			if (control is RwTabControl)
			{
				foreach (TabPage page in ((RwTabControl)control).AllPages)
				{
					this.Close(page);
				}
			}
			else if (control is InitTrans)
			{
				if (ExitProgram)
				{
                    try
                    {
                        ((InitTrans)control).Close();
                    }
                    catch { }
				}
				else
				{
					((InitTrans)control).Close();
				}
			}
			else
			{
				foreach (Control ctrl in control.Controls)
				{
					this.Close(ctrl);
				}
			}
		}
		#endregion

		#region Internal
		// *********************************************************************
		// Internal Properties und Methods
		// *********************************************************************

		private SoftwareUser lastSoftwareUser;

		/// <summary>
		/// Liefert ob das Steure aktiviert ist. Das bedeutet, das das Steuerelement im gleichzeitig gezeigt wird,
		/// anderenfalls ist das Steuerelemt deaktiviert.
		/// </summary>
		private bool activated = false;

		/// <summary>
		/// in initialized wird erfasst ob das Steuerelement bereits initalisert ist, d.h. die Steuerelemente sind bereits erstellt.
		/// </summary>
		private bool initialized = false;
		#endregion


		public virtual void SoftwareUserChanged(SoftwareUser newSoftwareUser)
		{
			this.RefreshDataInternal(newSoftwareUser, true);
		}


		public void SetSoftwareUser(SoftwareUser softwareUser)
		{
			if (this.Activated)
			{
				// SoftwareUserChanged with a forced reload runs only when the user reference
				// differs. The user is remembered only while activated, so an inactive control
				// picks up the change at its next call while active.
				if (lastSoftwareUser != softwareUser)
				{
					this.SoftwareUserChanged(softwareUser);
				}

				lastSoftwareUser = softwareUser;

				foreach (Control ctrl in this.Controls)
				{
					SetSoftwareUser(ctrl, softwareUser);
				}
			}
		}


		private void SetSoftwareUser(Control control, SoftwareUser softwareUser)
		{
			if (control is RwTabControl)
			{
				foreach (TabPage page in ((RwTabControl)control).AllPages)
				{
					this.SetSoftwareUser(page, softwareUser);
				}
			}
			else if (control is InitTrans)
			{
				((InitTrans)control).SetSoftwareUser(softwareUser);
			}
			else
			{
				foreach (Control ctrl in control.Controls)
				{
					this.SetSoftwareUser(ctrl, softwareUser);
				}
			}
		}


		#region Designer Support

		// Dieser teil ist wichtig für die Unterstüzung des Sinnvollen Designer-Aussehens.
		// Natürlich sind die Typeangaben nicht hier sondern stehen in der Basisklasse der eigentlichen Instanzen.
		// *********************************************************************
		// Designer-Unterstuetzung

		#region Declarations

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelNoRights;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
		private System.Windows.Forms.Label lblNoRights;
		private PictureBox picNoRights;
		private PictureBox picDataprotection;
		private Label lblDataprotection;
		#endregion

		private void InitializeComponent()
		{
            this.tableLayoutPanelNoRights = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.lblNoRights = new System.Windows.Forms.Label();
            this.lblDataprotection = new System.Windows.Forms.Label();
            this.picDataprotection = new System.Windows.Forms.PictureBox();
            this.picNoRights = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanelNoRights.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDataprotection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNoRights)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelNoRights
            // 
            this.tableLayoutPanelNoRights.ColumnCount = 1;
            this.tableLayoutPanelNoRights.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelNoRights.Controls.Add(this.groupBox2, 0, 0);
            this.tableLayoutPanelNoRights.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelNoRights.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelNoRights.Name = "tableLayoutPanelNoRights";
            this.tableLayoutPanelNoRights.RowCount = 1;
            this.tableLayoutPanelNoRights.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelNoRights.Size = new System.Drawing.Size(542, 535);
            this.tableLayoutPanelNoRights.TabIndex = 3;
            this.tableLayoutPanelNoRights.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBox2.AutoSize = true;
            this.groupBox2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox2.Controls.Add(this.tableLayoutPanel4);
            this.groupBox2.Location = new System.Drawing.Point(14, 195);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(12, 6, 12, 12);
            this.groupBox2.Size = new System.Drawing.Size(514, 139);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.Controls.Add(this.lblDataprotection, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.lblNoRights, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.picDataprotection, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.picNoRights, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(12, 19);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.Size = new System.Drawing.Size(490, 108);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // lblNoRights
            // 
            this.lblNoRights.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblNoRights.AutoSize = true;
            this.lblNoRights.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoRights.Location = new System.Drawing.Point(57, 20);
            this.lblNoRights.Margin = new System.Windows.Forms.Padding(3);
            this.lblNoRights.Name = "lblNoRights";
            this.lblNoRights.Size = new System.Drawing.Size(430, 13);
            this.lblNoRights.TabIndex = 0;
            this.lblNoRights.Text = "~Sie haben keine ausreichende Berechtigung um diese Daten anzuzeigen!";
            // 
            // lblDataprotection
            // 
            this.lblDataprotection.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDataprotection.AutoSize = true;
            this.lblDataprotection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataprotection.Location = new System.Drawing.Point(57, 74);
            this.lblDataprotection.Margin = new System.Windows.Forms.Padding(3);
            this.lblDataprotection.Name = "lblDataprotection";
            this.lblDataprotection.Size = new System.Drawing.Size(127, 13);
            this.lblDataprotection.TabIndex = 3;
            this.lblDataprotection.Text = "~<<Dataprotection>>";
            // 
            // picDataprotection
            // 
            this.picDataprotection.Image = global::MEKM3.Properties.Resources.Dataprotection24;
            this.picDataprotection.Location = new System.Drawing.Point(3, 57);
            this.picDataprotection.Name = "picDataprotection";
            this.picDataprotection.Size = new System.Drawing.Size(48, 48);
            this.picDataprotection.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picDataprotection.TabIndex = 2;
            this.picDataprotection.TabStop = false;
            // 
            // picNoRights
            // 
            this.picNoRights.Image = global::MEKM3.Properties.Resources.SwLogin48;
            this.picNoRights.Location = new System.Drawing.Point(3, 3);
            this.picNoRights.Name = "picNoRights";
            this.picNoRights.Size = new System.Drawing.Size(48, 48);
            this.picNoRights.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picNoRights.TabIndex = 1;
            this.picNoRights.TabStop = false;
            // 
            // InitTrans
            // 
            this.Controls.Add(this.tableLayoutPanelNoRights);
            this.Name = "InitTrans";
            this.Size = new System.Drawing.Size(542, 535);
            this.tableLayoutPanelNoRights.ResumeLayout(false);
            this.tableLayoutPanelNoRights.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDataprotection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNoRights)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}

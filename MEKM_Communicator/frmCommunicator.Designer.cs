using System;
using System.Windows.Forms;
using MekmHelp;
namespace MEKM_Communicator
{
   public class frmCommunicator : MekmTranslator.TransForm
   {
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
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
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCommunicator));
         this.tmrReadMailBlink = new System.Windows.Forms.Timer(this.components);
         this.tmrStart = new System.Windows.Forms.Timer(this.components);
         this.mnuStatus = new IxleRia.SolreLin.RwStatusStrip();
         this.mnuMenu = new System.Windows.Forms.ToolStripDropDownButton();
         this.mnuDocu = new System.Windows.Forms.ToolStripMenuItem();
         this.mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
         this.mnuUpdateFtdi = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
         this.mnuColumns = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
         this.mnuIconSize = new System.Windows.Forms.ToolStripMenuItem();
         this.mnuIconSize16 = new System.Windows.Forms.ToolStripMenuItem();
         this.mnuIconSize24 = new System.Windows.Forms.ToolStripMenuItem();
         this.mnuIconSize32 = new System.Windows.Forms.ToolStripMenuItem();
         this.mnuIconSize48 = new System.Windows.Forms.ToolStripMenuItem();
         this.mnuLanguage = new System.Windows.Forms.ToolStripMenuItem();
         this.lblBluetooth = new System.Windows.Forms.ToolStripStatusLabel();
         this.lblBluetoothMessage = new System.Windows.Forms.ToolStripStatusLabel();
         this.lblCable = new System.Windows.Forms.ToolStripStatusLabel();
         this.lblCableMessage = new System.Windows.Forms.ToolStripStatusLabel();
         this.lblActualConnectedWith = new System.Windows.Forms.ToolStripStatusLabel();
         this.lblActualConnection = new System.Windows.Forms.ToolStripStatusLabel();
         this.lblConnectedModul = new System.Windows.Forms.ToolStripStatusLabel();
         this.tmrBluetoothSearch = new System.Windows.Forms.Timer(this.components);
         this.tmrTryStartBluetoothDriver = new System.Windows.Forms.Timer(this.components);
         this.tmrStopBluetoothDriver = new System.Windows.Forms.Timer(this.components);
         this.DcOrders = new MEKM_Communicator.ctrlOrders();
         this.tmrReastrtCommunicator = new System.Windows.Forms.Timer(this.components);
         this.mnuStatus.SuspendLayout();
         this.SuspendLayout();
         // 
         // tmrReadMailBlink
         // 
         this.tmrReadMailBlink.Interval = 500;
         // 
         // tmrStart
         // 
         this.tmrStart.Tick += new System.EventHandler(this.tmrStart_Tick);
         // 
         // mnuStatus
         // 
         this.mnuStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuMenu,
            this.lblBluetooth,
            this.lblBluetoothMessage,
            this.lblCable,
            this.lblCableMessage,
            this.lblActualConnectedWith,
            this.lblActualConnection,
            this.lblConnectedModul});
         this.mnuStatus.Location = new System.Drawing.Point(0, 442);
         this.mnuStatus.Name = "mnuStatus";
         this.mnuStatus.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
         this.mnuStatus.ShowItemToolTips = true;
         this.mnuStatus.Size = new System.Drawing.Size(924, 22);
         this.mnuStatus.TabIndex = 2;
         this.mnuStatus.Text = "rwStatusStrip1";
         // 
         // mnuMenu
         // 
         this.mnuMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
         this.mnuMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDocu,
            this.mnuAbout,
            this.mnuUpdateFtdi,
            this.toolStripMenuItem2,
            this.mnuColumns,
            this.toolStripMenuItem1,
            this.mnuIconSize,
            this.mnuLanguage});
         this.mnuMenu.Image = global::MEKM_Communicator.Properties.Resources.mnuInfo;
         this.mnuMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
         this.mnuMenu.Name = "mnuMenu";
         this.mnuMenu.RightToLeft = System.Windows.Forms.RightToLeft.No;
         this.mnuMenu.ShowDropDownArrow = false;
         this.mnuMenu.Size = new System.Drawing.Size(20, 20);
         this.mnuMenu.Text = "Menü";
         // 
         // mnuDocu
         // 
         this.mnuDocu.Image = global::MEKM_Communicator.Properties.Resources.Doku;
         this.mnuDocu.Name = "mnuDocu";
         this.mnuDocu.RightToLeft = System.Windows.Forms.RightToLeft.No;
         this.mnuDocu.Size = new System.Drawing.Size(211, 22);
         this.mnuDocu.Text = "Handbuch";
         this.mnuDocu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.mnuDocu.Click += new System.EventHandler(this.mnuDocu_Click);
         // 
         // mnuAbout
         // 
         this.mnuAbout.Image = global::MEKM_Communicator.Properties.Resources.About;
         this.mnuAbout.Name = "mnuAbout";
         this.mnuAbout.Size = new System.Drawing.Size(211, 22);
         this.mnuAbout.Text = "Info";
         this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
         // 
         // mnuUpdateFtdi
         // 
         this.mnuUpdateFtdi.Image = global::MEKM_Communicator.Properties.Resources.usb;
         this.mnuUpdateFtdi.Name = "mnuUpdateFtdi";
         this.mnuUpdateFtdi.Size = new System.Drawing.Size(211, 22);
         this.mnuUpdateFtdi.Text = "FTDI-USB Treiber updaten";
         this.mnuUpdateFtdi.Visible = false;
         this.mnuUpdateFtdi.Click += new System.EventHandler(this.mnuUpdateFtdi_Click);
         // 
         // toolStripMenuItem2
         // 
         this.toolStripMenuItem2.Name = "toolStripMenuItem2";
         this.toolStripMenuItem2.Size = new System.Drawing.Size(208, 6);
         // 
         // mnuColumns
         // 
         this.mnuColumns.Image = global::MEKM_Communicator.Properties.Resources.ShowColumns;
         this.mnuColumns.Name = "mnuColumns";
         this.mnuColumns.Size = new System.Drawing.Size(211, 22);
         this.mnuColumns.Text = "Spalten ein-/ausblenden";
         // 
         // toolStripMenuItem1
         // 
         this.toolStripMenuItem1.Name = "toolStripMenuItem1";
         this.toolStripMenuItem1.Size = new System.Drawing.Size(208, 6);
         // 
         // mnuIconSize
         // 
         this.mnuIconSize.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuIconSize16,
            this.mnuIconSize24,
            this.mnuIconSize32,
            this.mnuIconSize48});
         this.mnuIconSize.Image = global::MEKM_Communicator.Properties.Resources.IconSize;
         this.mnuIconSize.Name = "mnuIconSize";
         this.mnuIconSize.Size = new System.Drawing.Size(211, 22);
         this.mnuIconSize.Text = "Icon-Größe";
         // 
         // mnuIconSize16
         // 
         this.mnuIconSize16.Image = global::MEKM_Communicator.Properties.Resources.Icon16Gray;
         this.mnuIconSize16.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
         this.mnuIconSize16.Name = "mnuIconSize16";
         this.mnuIconSize16.Size = new System.Drawing.Size(197, 54);
         this.mnuIconSize16.Text = "Klein (16x16)";
         this.mnuIconSize16.Click += new System.EventHandler(this.mnuIconSize16_Click);
         // 
         // mnuIconSize24
         // 
         this.mnuIconSize24.Image = global::MEKM_Communicator.Properties.Resources.Icon24Gray;
         this.mnuIconSize24.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
         this.mnuIconSize24.Name = "mnuIconSize24";
         this.mnuIconSize24.Size = new System.Drawing.Size(197, 54);
         this.mnuIconSize24.Text = "Normal (24x24)";
         this.mnuIconSize24.Click += new System.EventHandler(this.mnuIconSize24_Click);
         // 
         // mnuIconSize32
         // 
         this.mnuIconSize32.Image = global::MEKM_Communicator.Properties.Resources.Icon32Gray;
         this.mnuIconSize32.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
         this.mnuIconSize32.Name = "mnuIconSize32";
         this.mnuIconSize32.Size = new System.Drawing.Size(197, 54);
         this.mnuIconSize32.Text = "Groß (32x32)";
         this.mnuIconSize32.Click += new System.EventHandler(this.mnuIconSize32_Click);
         // 
         // mnuIconSize48
         // 
         this.mnuIconSize48.Image = global::MEKM_Communicator.Properties.Resources.Icon48Gray;
         this.mnuIconSize48.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
         this.mnuIconSize48.Name = "mnuIconSize48";
         this.mnuIconSize48.Size = new System.Drawing.Size(197, 54);
         this.mnuIconSize48.Text = "Sehr groß (48x48)";
         this.mnuIconSize48.Click += new System.EventHandler(this.mnuIconSize48_Click);
         // 
         // mnuLanguage
         // 
         this.mnuLanguage.Image = global::MEKM_Communicator.Properties.Resources.Language;
         this.mnuLanguage.Name = "mnuLanguage";
         this.mnuLanguage.Size = new System.Drawing.Size(211, 22);
         this.mnuLanguage.Text = "Sprache";
         // 
         // lblBluetooth
         // 
         this.lblBluetooth.Name = "lblBluetooth";
         this.lblBluetooth.Size = new System.Drawing.Size(67, 17);
         this.lblBluetooth.Text = "~Bluetooth";
         this.lblBluetooth.Visible = false;
         this.lblBluetooth.Click += new System.EventHandler(this.lblBluetooth_Click);
         // 
         // lblBluetoothMessage
         // 
         this.lblBluetoothMessage.Name = "lblBluetoothMessage";
         this.lblBluetoothMessage.Size = new System.Drawing.Size(61, 17);
         this.lblBluetoothMessage.Text = "~Message";
         // 
         // lblCable
         // 
         this.lblCable.Margin = new System.Windows.Forms.Padding(6, 3, 0, 2);
         this.lblCable.Name = "lblCable";
         this.lblCable.Size = new System.Drawing.Size(51, 17);
         this.lblCable.Text = "~COMx:";
         this.lblCable.Visible = false;
         this.lblCable.Click += new System.EventHandler(this.lblDriver_Click);
         // 
         // lblCableMessage
         // 
         this.lblCableMessage.Name = "lblCableMessage";
         this.lblCableMessage.Size = new System.Drawing.Size(61, 17);
         this.lblCableMessage.Text = "~Message";
         this.lblCableMessage.Click += new System.EventHandler(this.lblConnected_Click);
         // 
         // lblActualConnectedWith
         // 
         this.lblActualConnectedWith.Margin = new System.Windows.Forms.Padding(36, 3, 0, 2);
         this.lblActualConnectedWith.Name = "lblActualConnectedWith";
         this.lblActualConnectedWith.Size = new System.Drawing.Size(86, 17);
         this.lblActualConnectedWith.Text = "Verbunden mit";
         // 
         // lblActualConnection
         // 
         this.lblActualConnection.Name = "lblActualConnection";
         this.lblActualConnection.Size = new System.Drawing.Size(15, 17);
         this.lblActualConnection.Text = "~";
         // 
         // lblConnectedModul
         // 
         this.lblConnectedModul.Name = "lblConnectedModul";
         this.lblConnectedModul.Size = new System.Drawing.Size(50, 17);
         this.lblConnectedModul.Text = "~Modul";
         this.lblConnectedModul.Click += new System.EventHandler(this.lblConnected_Click);
         // 
         // tmrBluetoothSearch
         // 
         this.tmrBluetoothSearch.Interval = 4000;
         this.tmrBluetoothSearch.Tick += new System.EventHandler(this.tmrBluetoothSearch_Tick);
         // 
         // tmrTryStartBluetoothDriver
         // 
         this.tmrTryStartBluetoothDriver.Interval = 1000;
         this.tmrTryStartBluetoothDriver.Tick += new System.EventHandler(this.tmrTryStartBluetoothDriver_Tick);
         // 
         // tmrStopBluetoothDriver
         // 
         this.tmrStopBluetoothDriver.Tick += new System.EventHandler(this.tmrStopBluetoothDriver_Tick);
         // 
         // DcOrders
         // 
         this.DcOrders.Dock = System.Windows.Forms.DockStyle.Fill;
         this.DcOrders.Location = new System.Drawing.Point(0, 0);
         this.DcOrders.Name = "DcOrders";
         this.DcOrders.Size = new System.Drawing.Size(924, 442);
         this.DcOrders.TabIndex = 1;
         this.DcOrders.ViewSelection = false;
         // 
         // tmrReastrtCommunicator
         // 
         this.tmrReastrtCommunicator.Interval = 1000;
         this.tmrReastrtCommunicator.Tick += new System.EventHandler(this.tmrReastrtCommunicator_Tick);
         // 
         // frmCommunicator
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(924, 464);
         this.Controls.Add(this.DcOrders);
         this.Controls.Add(this.mnuStatus);
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.Name = "frmCommunicator";
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = "~Mobile Easykey Communicator 3.2";
         this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCommunicator_FormClosing);
         this.Shown += new System.EventHandler(this.frmCommunicator_Shown);
         this.mnuStatus.ResumeLayout(false);
         this.mnuStatus.PerformLayout();
         this.ResumeLayout(false);
         this.PerformLayout();

      }
      #endregion

      private IxleRia.SolreLin.RwStatusStrip mnuStatus;
      private System.Windows.Forms.ToolStripStatusLabel lblCable;
      private System.Windows.Forms.ToolStripStatusLabel lblCableMessage;
      private System.Windows.Forms.ToolStripStatusLabel lblConnectedModul;
      private System.Windows.Forms.ToolStripDropDownButton mnuMenu;
      private System.Windows.Forms.ToolStripMenuItem mnuDocu;
      private System.Windows.Forms.ToolStripMenuItem mnuAbout;
      private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
      private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
      private System.Windows.Forms.ToolStripMenuItem mnuIconSize;
      private System.Windows.Forms.ToolStripMenuItem mnuLanguage;
      private System.Windows.Forms.ToolStripMenuItem mnuColumns;
      private System.Windows.Forms.ToolStripMenuItem mnuIconSize16;
      private System.Windows.Forms.ToolStripMenuItem mnuIconSize24;
      private System.Windows.Forms.ToolStripMenuItem mnuIconSize32;
      private System.Windows.Forms.ToolStripMenuItem mnuIconSize48;
      private System.Windows.Forms.ToolStripMenuItem mnuUpdateFtdi;
      private System.Windows.Forms.ToolStripStatusLabel lblBluetooth;
      private System.Windows.Forms.Timer tmrBluetoothSearch;
      private System.Windows.Forms.ToolStripStatusLabel lblBluetoothMessage;
      private System.Windows.Forms.ToolStripStatusLabel lblActualConnection;
      private System.Windows.Forms.ToolStripStatusLabel lblActualConnectedWith;
      private System.Windows.Forms.Timer tmrTryStartBluetoothDriver;
      private System.Windows.Forms.Timer tmrStopBluetoothDriver;
      private System.Windows.Forms.Timer tmrReastrtCommunicator;

      internal System.Collections.Generic.List<string> ignorOtherPorts = new System.Collections.Generic.List<string>();

      static bool BTDriverWasAlreadyRunning = false;

      public frmCommunicator()
      {
         EvroLinServicesDummy.Init(Api);
         EvroLin.Common.IocUtil.Register<SELRONIA.Easykey.IndoorLocator.Api.IIndoorLocatorService, IndoorLocatorDummy>(IndoorLocator);

         CommanderGlobalSettings.InitSettings();

         MekmTranslator.MekmLanguages.Programname = System.IO.Path.GetFileNameWithoutExtension(System.Windows.Forms.Application.ExecutablePath);

         if (System.Diagnostics.Debugger.IsAttached)
         {
            if (System.Windows.Forms.Application.StartupPath.EndsWith(@"\bin\Release") ||
                 System.Windows.Forms.Application.StartupPath.EndsWith(@"\bin\Release_Light") ||
                 System.Windows.Forms.Application.StartupPath.EndsWith(@"\bin\Debug"))
            {
               MekmTranslator.MekmLanguages.Load(System.IO.Path.GetFullPath(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, @"..\..\..\__MekmMain\bin\Release\lng.dat")));
            }
            else
            {
               MekmTranslator.MekmLanguages.Load(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), "lng.dat"),
                                                  Properties.Resources.lng, CommanderGlobalSettings.Settings.LanguageSuffix);
               CommanderGlobalSettings.Settings.LanguageSuffix = MekmTranslator.MekmLanguages.LanguageIDs[MekmTranslator.MekmLanguages.LanguageNr];
            }
         }
         else
         {
            MekmTranslator.MekmLanguages.Load(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), "lng.dat"),
                                               Properties.Resources.lng, CommanderGlobalSettings.Settings.LanguageSuffix);
            CommanderGlobalSettings.Settings.LanguageSuffix = MekmTranslator.MekmLanguages.LanguageIDs[MekmTranslator.MekmLanguages.LanguageNr];
         }

         MekmTranslator.TransObject.TranslateTransObject(typeof(IxleRia.RwDataGridView.RwDataGridViewText));

         try
         {
            singleInstance = new SingleInstances.SingleInstance(this);
         }
         catch (Exception ex) when (ex is System.Runtime.Remoting.RemotingException || ex is InvalidOperationException)
         {
            // Mono: the IPC channel cannot be secured, or the socket of an ended instance is still
            // there; the program runs without the single-instance check.
         }
         if (singleInstance != null && !singleInstance.IsFirstInstance)
         {
            return;
         }
         if (singleInstance != null)
            singleInstance.NewInstanceCall += new EventHandler<SingleInstances.SingleInstanceCommandlineEventArgs>(singleInstance_NewInstanceCall);

         catchGlobalException = new MekmGlobalException.CatchGlobalException("Mobile Easykey Communicator 2025", "2025.0 SR2 (0922)", Translate("ExitText", "Das Programm muss wegen des folgenden Fehlers beendet werden:"), Translate("ExitProg", "Programm beenden"), false);

         //
         // Erforderlich für die Windows Form-Designerunterstützung
         //
         InitializeComponent();

         if (System.Diagnostics.Debugger.IsAttached && MekmTranslator.MekmLanguages.PreTranslateAll)
         {
            if (System.Windows.Forms.Application.StartupPath.EndsWith(@"\bin\Release") ||
                 System.Windows.Forms.Application.StartupPath.EndsWith(@"\bin\Release_Light") ||
                 System.Windows.Forms.Application.StartupPath.EndsWith(@"\bin\Debug"))
            {
               MekmTranslator.TransObject.PreTranslateAllTransObjects();

               this.Translate();
               this.PreTranslate();

               MekmTranslator.TransUserControl.PreTranslateAllTransUserControls();

               MekmTranslator.TransForm.PreTranslateAllTransForms(typeof(frmCommunicator));
            }
            else
            {
               this.Translate();
            }
         }
         else
         {
            this.Translate();
         }

         Text = "Mobile Easykey Communicator 2025";

         IxleRia.RwDataGridView.RwDataGridView.IconHeight = CommanderGlobalSettings.IconHeight;
         MEKM3.DbIcons.MekmManagerIcons.IconHeight = CommanderGlobalSettings.IconHeight;
         mekmIcons = new MEKM3.DbIcons.MekmIcons(this, CommanderGlobalSettings.IconHeight, MEKM3.DbIcons.MekmIcons.IconTypes.Modules);
         DcOrders.AddColumns(mekmIcons.iListIcons, ctrlOrders.DcOrderShowTypes.MainWindow, false);

         mnuStatus.Renderer = new MEKM3.MekmToolStripReender();

         SetImages();

         lblCable.Text = "";
         lblCable.ToolTipText = "";
         lblCableMessage.Text = "";

         lblBluetoothMessage.Text = "";

         lblConnectedModul.Text = "";

         lblActualConnectedWith.Visible = false;
         lblActualConnection.Text = "";
         lblActualConnection.Image = null;

         if (CommanderGlobalSettings.Settings.frmCommunicatorWindowWidth != 0 && CommanderGlobalSettings.Settings.frmCommunicatorWindowHeight != 0)
         {
            var v = System.Windows.Forms.Screen.GetWorkingArea(this);
            if (CommanderGlobalSettings.Settings.frmCommunicatorWindowLeft + CommanderGlobalSettings.Settings.frmCommunicatorWindowWidth <= v.Right &&
                 CommanderGlobalSettings.Settings.frmCommunicatorWindowTop + CommanderGlobalSettings.Settings.frmCommunicatorWindowHeight <= v.Bottom)
            {
               StartPosition = System.Windows.Forms.FormStartPosition.Manual;
               this.Left = CommanderGlobalSettings.Settings.frmCommunicatorWindowLeft;
               this.Top = CommanderGlobalSettings.Settings.frmCommunicatorWindowTop;
               this.Width = CommanderGlobalSettings.Settings.frmCommunicatorWindowWidth;
               this.Height = CommanderGlobalSettings.Settings.frmCommunicatorWindowHeight;
            }
         }

         DcOrders.AddToolStripMenueItems(mnuColumns);

         int i = 0;
         foreach (var s in MekmTranslator.MekmLanguages.Languages)
         {
            if (!s.StartsWith("*"))
            {
               var itemLang = new System.Windows.Forms.ToolStripMenuItem(s);
               itemLang.Name = "_Language_" + i.ToString();
               itemLang.Tag = i;
               itemLang.Image = (i == MekmTranslator.MekmLanguages.LanguageNr ? CommanderRessourceIcons.RadioboxChecked.ToBitmap() : CommanderRessourceIcons.Radiobox.ToBitmap());
               itemLang.Click += new EventHandler(mnuItem_Click);
               mnuLanguage.DropDownItems.Add(itemLang);
            }
            i++;
         }
         mnuLanguage.Visible = i > 1;

         this.Disposed += new EventHandler(frmCommunicator_Disposed);
         {
            System.Drawing.Rectangle wa = System.Windows.Forms.Screen.FromPoint(new System.Drawing.Point(this.Left + this.Width / 2, this.Top + this.Height / 2)).WorkingArea;
            if (wa.Width < this.Width)
            {
               StartPosition = System.Windows.Forms.FormStartPosition.Manual;
               this.Width = wa.Width;
               this.Left = wa.X;
               this.Top = (wa.Height - this.Height) / 2;
            }
         }
      }

      private void mnuItem_Click(Object sender, EventArgs e)
      {
         if (MekmTranslator.MekmLanguages.LanguageNr != (int)((System.Windows.Forms.ToolStripMenuItem)sender).Tag)
         {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
               foreach (System.Windows.Forms.ToolStripMenuItem item in mnuLanguage.DropDownItems)
               {
                  item.Image = (sender == item ? CommanderRessourceIcons.RadioboxChecked.ToBitmap() : CommanderRessourceIcons.Radiobox.ToBitmap());
               }
               MekmTranslator.MekmLanguages.UseLanguageNrWithoutSaving = (int)((System.Windows.Forms.ToolStripMenuItem)sender).Tag;
               MekmTranslator.MekmLanguages.ReLoad();

               MekmTranslator.TransObject.TranslateTransObject(typeof(IxleRia.RwDataGridView.RwDataGridViewText));

               CommanderGlobalSettings.Settings.LanguageSuffix = MekmTranslator.MekmLanguages.LanguageIDs[MekmTranslator.MekmLanguages.LanguageNr];

               this.Translate();
               DcOrders.AddColumns(mekmIcons.iListIcons, ctrlOrders.DcOrderShowTypes.MainWindow, false);
               DcOrders.AddToolStripMenueItems(mnuColumns);
            }
            finally
            {
               this.Cursor = System.Windows.Forms.Cursors.Default;
            }
         }
      }

      private void SetImages()
      {
         mnuStatus.ImageScalingSize = CommanderGlobalSettings.IconSize;

         mnuIconSize16.Image = Properties.Resources.Icon16Gray;
         mnuIconSize32.Image = Properties.Resources.Icon32Gray;
         mnuIconSize48.Image = Properties.Resources.Icon48Gray;
         mnuIconSize24.Image = Properties.Resources.Icon24Gray;
         switch (CommanderGlobalSettings.IconHeight)
         {
            case 16:
               mnuIconSize16.Image = Properties.Resources.Icon16;
               break;
            case 32:
               mnuIconSize32.Image = Properties.Resources.Icon32;
               break;
            case 48:
               mnuIconSize48.Image = Properties.Resources.Icon48;
               break;
            default:
               mnuIconSize24.Image = Properties.Resources.Icon24;
               break;
         }

         mnuMenu.Image = CommanderRessourceIcons.mnuInfo.ToBitmap();
         if (CableDriver == null)
         {
            lblCable.Image = MEKM3.DbIcons.MekmManagerIcons.GetImage(MEKM3.DbIcons.MekmManagerIcons.USB, MEKM3.DbIcons.MekmManagerIcons.AddConnectionError);
         }
         else
         {
            lblCable.Image = (CommanderGlobalSettings.Settings.InfraredMode ? MEKM3.DbIcons.MekmManagerIcons.ConnInfrared.ToBitmap() : MEKM3.DbIcons.MekmManagerIcons.ConnDirect.ToBitmap());
         }

         mnuDocu.Image = CommanderRessourceIcons.Doku.ToBitmap();
         mnuAbout.Image = CommanderRessourceIcons.About.ToBitmap();
         mnuColumns.Image = CommanderRessourceIcons.ShowColumns.ToBitmap();
         mnuIconSize.Image = CommanderRessourceIcons.IconSize.ToBitmap();
         mnuLanguage.Image = CommanderRessourceIcons.Language.ToBitmap();
         foreach (System.Windows.Forms.ToolStripMenuItem itemLang in mnuLanguage.DropDownItems)
         {
            itemLang.Image = (MekmTranslator.MekmLanguages.LanguageNr == (int)itemLang.Tag ? CommanderRessourceIcons.RadioboxChecked.ToBitmap() : CommanderRessourceIcons.Radiobox.ToBitmap());
         }

      }

      protected void PreTranslate()
      {
         System.Console.WriteLine("Pretranslate " + typeof(frmCommunicator).ToString());
         this.Translate("ImportOrderError", "Fehler bei der Datenübernahme!");
         this.Translate("DriverStartError", "Fehler beim Starten des Treibers!");
         this.Translate("DirectDriverError", "Fehler in der Direktverbindung!");
         this.Translate("NoOrder", "Kein Auftrag");
         this.Translate("ExecuteOrderError", "Fehler beim Ausführen eines Auftrags!");
         this.Translate("InitSuccess", "erfolgreich Initialisiert");
         this.Translate("CannotStartEmailSystem", "Das E-Mail-Sende-System (smtp) konnte nicht gestartet werden!");
         this.Translate("CannotStartEmailRecSystem", "Das E-Mail-Empfangs-System (pop3) konnte nicht gestartet werden!");
         this.Translate("InvalidResponseAddress", "Die angegebene Absenderadresse ist ungültig.");
         this.Translate("InvalidEmailAddress", "Die eingegebene E-Mail-Adresse ist ungültig!");
         this.Translate("ReadOrderError", "Fehler beim Einlesen der mekm-Dateien!");
         this.Translate("ReadMails", "E-Mails lesen");
         this.Translate("NewMail", "eine neue E-Mails");
         this.Translate("NewMails", "{0} neue E-Mails");
         this.Translate("OpenMailboxError", "Fehler beim Öffnen der Mailbox!");
         this.Translate("ReadMailError", "Fehler beim Lesen der E-Mails!");
         this.Translate("SendMailError", "Fehler beim Senden einer E-Mail!");
         this.Translate("SendMailErrorAfter", "Fehler nach dem Senden einer E-Mail!");
         this.Translate("ReMailOrderQuestion", "Modul: {0}\nAuftrag: {1}\nDieser Auftrag wurde bereits zurückgemailt.\nWollen Sie den Auftrag erneut senden?");
         this.Translate("MailCopiedOrderQuestion", "Modul: {0}\nAuftrag: {1}\nDieser Auftrag wurde bereits kopiert.\nWollen Sie den Auftrag zusätzlich senden?");
         this.Translate("CannotMailIncompleteOrder", "Modul: {0}\nAuftrag: {1}\nDieser Auftrag ist noch nicht oder nicht korrekt ausgeführt!\nDer Auftrag kann daher (noch) nicht zurückgemailt werden");
         this.Translate("AddMekmOrders", "Aufträge hinzufügen");
         this.Translate("CopySelectedOrdersTo", "Ausgewählte Aufträge kopieren nach:");
         this.Translate("CopyMailedOrderQuestion", "Modul: {0}\nAuftrag: {1}\nDieser Auftrag wurde bereits zurückgemailt.\nWollen Sie den Auftrag zusätzlich kopieren?");
         this.Translate("CopyCopiedOrderQuestion", "Modul: {0}\nAuftrag: {1}\nDieser Auftrag wurde bereits gespeichert.\nWollen Sie den Auftrag erneut kopieren?");
         this.Translate("CannotCopyIncompleteOrder", "Modul: {0}\nAuftrag: {1}\nDieser Auftrag ist noch nicht oder nicht korrekt ausgeführt!\nDer Auftrag kann daher (noch) nicht kopiert werden");
         this.Translate("OrdersCopied", "{0} Aufträge kopiert");
         this.Translate("CopyFileError", "Fehler beim Kopieren der Datei {0}");
         this.Translate("DeleteOrders", "{0} Aufträge löschen?");
         this.Translate("DeleteFileError", "Fehler beim Löschen der Datei {0}");
         this.Translate("ExitText", "Der {0} muss wegen des folgenden Fehlers beendet werden:");
         this.Translate("ExitProg", "Programm beenden");
         this.Translate("PlugAndPlayStartError", "Der Plug'n'Play Modus konnte nicht aktiviert werden!");
         this.Translate("PlugAndPlayStartErrorHint", "(Angeschlossene Programmierkabel werden nicht automatisch erkannt!)");
         this.Translate("ReallyResetHybridAddress", "Die Hybridadresse des angeschlossenen\nModuls wird jetzt zurückgesetzt!\nDas Modul muss danach mit einem\nModultausch-Auftrag neu programmiert werden!");
         this.Translate("BluetoothDriverError", "Fehler in der Bluetoothverbindung!");
         this.Translate("PleaseConnectNewDevice", "Schließen Sie jetzt ein Kabel oder einen Bluetooth-Stick an");
         this.Translate("PleaseKlickOrConnectNewDevice", "Hier klicken oder Kabel/Bluetooth-Stick anschließen");
         this.Translate("BluetoothDriver", "Bluetooth Treiber");
         this.Translate("RestartCommunicator", "Um den Bluetooth Treiber erneut zu starten\nmuss der Communicator neu gestartet werden!\n\nCommunicator jetzt neu starten?");
         this.Translate("CableStillOpen", "Es ist noch eine Kabel/Infrarot-Verbindung geöffnet!\nBitte trennen Sie zuerst die Kabel/Infrarot-Verbindung");
      }

      private void singleInstance_NewInstanceCall(object sender, SingleInstances.SingleInstanceCommandlineEventArgs e)
      {
         try
         {
            ExecuteCommandline(e.CommandlineArgs);

         }
         catch (Exception ex)
         {
            MEKM3.frmErrorBox.ShowDialog(this, MEKM3.ErrorNums.CommandlineDataError, "Mobile Easykey Communicator", Translate("ImportOrderError", "Fehler bei der Datenübernahme!") + "\n\n" + ex.Message, ex);
         }
      }

      private void ExecuteCommandline(string[] CommandlineArgs)
      {
      }


      void frmCommunicator_Disposed(object sender, EventArgs e)
      {
         tmrBluetoothSearch.Stop();

         if (singleInstance != null)
            singleInstance.Dispose();

         try
         {
            if (ftdi != null)
            {
               ftdi.Dispose();
            }
         }
         catch
         { }
         ftdi = null;

         if (CableDriver != null)
         {
            CableDriver.DriverException -= new System.Threading.ThreadExceptionEventHandler(CableDriver_DriverException);
            CableDriver.DriverMessage -= new EventHandler<DriverMessageEventArgs>(CableDriver_DriverMessage);
            CableDriver.ModulFound -= new EventHandler<ModulFoundEventArgs>(CableDriver_ModulFound);
            CableDriver.ModulGone -= new EventHandler(CableDriver_ModulGone);

            CableDriver.Dispose();
            CableDriver = null;
         }

         if (BluetoothDriver != null)
         {
            BluetoothDriver.DriverException -= new System.Threading.ThreadExceptionEventHandler(BluetoothDriver_DriverException);
            BluetoothDriver.DriverMessage -= new EventHandler<DriverMessageEventArgs>(BluetoothDriver_DriverMessage);
            BluetoothDriver.ModulFound -= new EventHandler<ModulFoundEventArgs>(BluetoothDriver_ModulFound);
            BluetoothDriver.ModulGone -= new EventHandler(BluetoothDriver_ModulGone);

            BluetoothDriver.Dispose();
            BluetoothDriver = null;
         }
      }

      private bool isStarted = false;

      void frmCommunicator_Shown(object sender, EventArgs e)
      {
         if (!isStarted)
         {
            isStarted = true;
            tmrStart.Enabled = true;
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
         }
      }

      internal DirectDriver CableDriver = null;

      internal BTStickDriver BluetoothDriver = null;

      bool ideBusy = false;

      bool cableConnected = false;

      bool bluetoothConnected = false;

      bool modulWaiting = false;

      MekmGlobalException.CatchGlobalException catchGlobalException;

      MEKM3.DbIcons.MekmIcons mekmIcons;

      SingleInstances.SingleInstance singleInstance;

      MEKM3.PortsFTDI ftdi = null;

      private ctrlOrders DcOrders;

      private System.Windows.Forms.Timer tmrReadMailBlink;

      private System.Windows.Forms.Timer tmrStart;

      const int WM_DEVICECHANGE = 0x0219;  //537
      const int DBT_DEVICEARRIVAL = 0x8000;  //32768
      const int DBT_DEVICEREMOVECOMPLETE = 0x8004;  //32772
      const int DBT_DEVNODES_CHANGED = 7;

      protected override void WndProc(ref System.Windows.Forms.Message m)
      {
         base.WndProc(ref m);
         if (m.Msg == WM_DEVICECHANGE)
         {
            string ss = "WM_DEVICECHANGE: ";
            System.Console.WriteLine(ss + ((int)m.WParam).ToString());
            switch ((int)m.WParam)
            {
               case DBT_DEVNODES_CHANGED:
               case DBT_DEVICEARRIVAL:
               case DBT_DEVICEREMOVECOMPLETE:
                  {
                     if (ftdi != null)
                     {
                        ftdi.RestartSearch();
                     }

                     if (BluetoothDriver == null && CableDriver == null && BTStickDriver.IsBluetoothReady())
                     {
                        StartBluetoothDriverTryCount = 0;
                        tmrTryStartBluetoothDriver.Start();
                     }
                     else if (BluetoothDriver != null && !BTStickDriver.IsBluetoothReady())
                     {
                        tmrStopBluetoothDriver.Start();
                     }
                  }
                  break;
            }
         }
      }


      private void tmrStart_Tick(object sender, EventArgs e)
      {
         tmrStart.Enabled = false;
         try
         {
            frmInstFtdi.TestAndInstall(this);
            mnuUpdateFtdi.Visible = frmInstFtdi.UpdateFound;
         }
         catch (System.Exception eee)
         {
            MEKM3.frmErrorBox.ShowDialog(this, MEKM3.ErrorNums.ShowDetail, "FTDI", eee);
         }

         DcOrders.Enabled = LoadDir();

         System.Collections.Generic.List<MEKM3.PortsFTDI.FtdiDeviceParams> portList = new System.Collections.Generic.List<MEKM3.PortsFTDI.FtdiDeviceParams>();
         try
         {
            ftdi = new MEKM3.PortsFTDI(this);
            ftdi.PortAdded += new EventHandler<MEKM3.PortsFTDI.PortsEventArgs>(ftdi_PortAdded);
            ftdi.PortSearch += new EventHandler<MEKM3.PortsFTDI.PortsSearchEventArgs>(ftdi_PortSearch);
            ftdi.PortRemoved += new EventHandler<MEKM3.PortsFTDI.PortsEventArgs>(ftdi_PortRemoved);
            ftdi.PortException += new EventHandler<MEKM3.PortsFTDI.PortsExceptionEventArgs>(ftdi_PortException);
            portList = ftdi.Start(false, MEKM3.PortsFTDI.MekmFtdiDeviceType.ProgramCable, MEKM3.PortsFTDI.MekmFtdiDeviceType.InfraredCable);
         }
         catch (System.Exception eeee)
         {
            try
            {
               if (ftdi != null)
               {
                  ftdi.Dispose();
               }
            }
            catch
            { }
            ftdi = null;

            MEKM3.frmErrorBox.ShowDialog(this, MEKM3.ErrorNums.FtdiPortsError, Translate("PlugAndPlayStartError", "Der Plug'n'Play Modus konnte nicht aktiviert werden!") + "\n" + Translate("PlugAndPlayStartErrorHint", "(Angeschlossene Programmierkabel werden nicht automatisch erkannt!)") + "\n\n" + eeee.Message, eeee);
            return;
         }

         try
         {
            if (BTStickDriver.IsBluetoothReady())
            {
               StartBT();
            }
         }
         catch (Exception err)
         {
            MessageBox.Show(err.Message);
         }

         bool portOk = true;
         bool portFound = false;
         foreach (var pl in portList)
         {
            if (pl.Portname.ToUpperInvariant() == CommanderGlobalSettings.Settings.DirectPort.ToUpperInvariant())
            {
               switch (pl.MekmDeviceType)
               {
                  case MEKM3.PortsFTDI.MekmFtdiDeviceType.Unknown:
                     System.Console.WriteLine("Port " + pl.Portname + " unknown");
                     portOk = false;
                     break;
                  case MEKM3.PortsFTDI.MekmFtdiDeviceType.TableReader:
                     System.Console.WriteLine("Port " + pl.Portname + " Table");
                     CommanderGlobalSettings.Settings.DirectPort = "";
                     break;
                  case MEKM3.PortsFTDI.MekmFtdiDeviceType.ProgramCable:
                     System.Console.WriteLine("Port " + pl.Portname + " Kabel");
                     CommanderGlobalSettings.Settings.InfraredMode = false;
                     portOk = false;
                     break;
                  case MEKM3.PortsFTDI.MekmFtdiDeviceType.InfraredCable:
                     System.Console.WriteLine("Port " + pl.Portname + " IR");
                     CommanderGlobalSettings.Settings.InfraredMode = true;
                     portOk = false;
                     break;
                  default:
                     System.Console.WriteLine("Port " + pl.Portname + " xxx");
                     break;
               }
               portFound = true;

               break;
            }
         }

         bool hybridOk = false;
         if (portFound)
         {
            try
            {
               hybridOk = StartHybrid(portOk);
            }
            catch (Exception)
            {
               hybridOk = false;
            }
         }

         if (!hybridOk)
         {
            if (ftdi == null || portList.Count == 0)
            {
               lblCable.Image = MEKM3.DbIcons.MekmManagerIcons.GetImage(MEKM3.DbIcons.MekmManagerIcons.USB, MEKM3.DbIcons.MekmManagerIcons.AddConnectionError);
               lblCable.Text = Translate("PleaseConnectNewDevice", "Schließen Sie jetzt ein Kabel oder einen Bluetooth-Stick an");
               lblCable.Visible = (BluetoothDriver == null);
            }
            else if (portList.Count == 1)
            {
               CommanderGlobalSettings.Settings.DirectPort = portList[0].Portname;
               CommanderGlobalSettings.Settings.InfraredMode = (portList[0].MekmDeviceType == MEKM3.PortsFTDI.MekmFtdiDeviceType.InfraredCable);
               try
               {
                  hybridOk = StartHybrid(false);
                  CommanderGlobalSettings.Settings.SaveSettings();
               }
               catch (Exception eee)
               {
                  MEKM3.frmErrorBox.ShowDialog(this, MEKM3.ErrorNums.ShowDetail, "Mobile Easykey Communicator", Translate("DriverStartError", "Fehler beim Starten des Treibers!") + "\n\n" + MEKM3.MekmTools.GetExceptionMessage(eee), eee);
                  lblCable.ToolTipText = MEKM3.MekmTools.GetExceptionMessage(eee);
               }
               if (!hybridOk)
               {
                  lblCable.Image = MEKM3.DbIcons.MekmManagerIcons.GetImage(MEKM3.DbIcons.MekmManagerIcons.USB, MEKM3.DbIcons.MekmManagerIcons.AddConnectionError);
                  lblCable.Text = Translate("PleaseKlickOrConnectNewDevice", "Hier klicken oder Kabel/Bluetooth-Stick anschließen");
                  lblCable.Visible = (BluetoothDriver == null);
               }
            }
            else if (!hybridOk)
            {
               lblCable.Image = MEKM3.DbIcons.MekmManagerIcons.GetImage(MEKM3.DbIcons.MekmManagerIcons.USB, MEKM3.DbIcons.MekmManagerIcons.AddConnectionError);
               lblCable.Text = Translate("PleaseKlickOrConnectNewDevice", "Hier klicken oder Kabel/Bluetooth-Stick anschließen");
               lblCable.Visible = (BluetoothDriver == null);
            }
         }

         Cursor = System.Windows.Forms.Cursors.Default;

         ExecuteCommandline(Environment.GetCommandLineArgs());
      }

      private void ftdi_PortException(object sender, MEKM3.PortsFTDI.PortsExceptionEventArgs e)
      {
      }

      private void ftdi_PortRemoved(object sender, MEKM3.PortsFTDI.PortsEventArgs e)
      {
         if (CableDriver != null)
         {
            if (CableDriver.ActualPort.ToUpperInvariant() == e.Params.Portname.ToUpperInvariant())
            {
               System.Threading.ThreadPool.QueueUserWorkItem(StopHybrid_Timer);
            }
         }
      }

      private void StopHybrid_Timer(object stateInfo)
      {
         BeginInvoke(new MethodInvoker(StopHybrid));
      }

      private void ftdi_PortSearch(object sender, MEKM3.PortsFTDI.PortsSearchEventArgs e)
      {
         if (ignorOtherPorts.Contains(MEKM3.PortsFTDI.GetShortName(e.FriendlyName)))
         {
            return;
         }
         if (CableDriver != null)
         {
            return;
         }

         if (e.TryCount <= 0)
         {
            lblCable.Text = "";
            lblCable.Visible = (CableDriver != null || BluetoothDriver == null);
            return;
         }

         lblCable.Text = e.FriendlyName + new string('.', e.TryCount);
         lblCable.Visible = true;
      }

      private void ftdi_PortAdded(object sender, MEKM3.PortsFTDI.PortsEventArgs e)
      {
         if (ignorOtherPorts.Contains(e.Params.Portname))
         {
            return;
         }

         if (CableDriver == null)
         {
            bool driverStarted = false;

            if (e.Params.MekmDeviceType == MEKM3.PortsFTDI.MekmFtdiDeviceType.Unknown)
            {
               ftdi.SuspendPlugAndPlay = true;
               try
               {
                  switch (frmPlugAndPlayDeviceFound.GetDeviceType(this, e.Params.Portname))
                  {
                     case frmPlugAndPlayDeviceFound.PlugAndPlayDeviceFoundResults.Foreign:
                        ignorOtherPorts.Add(e.Params.Portname);
                        return;
                     case frmPlugAndPlayDeviceFound.PlugAndPlayDeviceFoundResults.Cable:
                        CommanderGlobalSettings.Settings.DirectPort = e.Params.Portname;
                        CommanderGlobalSettings.Settings.InfraredMode = false;
                        driverStarted = true;
                        break;
                     case frmPlugAndPlayDeviceFound.PlugAndPlayDeviceFoundResults.Infrared:
                        CommanderGlobalSettings.Settings.DirectPort = e.Params.Portname;
                        CommanderGlobalSettings.Settings.InfraredMode = true;
                        driverStarted = true;
                        break;
                     case frmPlugAndPlayDeviceFound.PlugAndPlayDeviceFoundResults.Cancel:
                        return;
                     default:
                        return;
                  }
               }
               finally
               {
                  ftdi.SuspendPlugAndPlay = false;
               }
            }
            else if (e.Params.MekmDeviceType == MEKM3.PortsFTDI.MekmFtdiDeviceType.ProgramCable)
            {
               CommanderGlobalSettings.Settings.DirectPort = e.Params.Portname;
               CommanderGlobalSettings.Settings.InfraredMode = false;
            }
            else if (e.Params.MekmDeviceType == MEKM3.PortsFTDI.MekmFtdiDeviceType.InfraredCable)
            {
               CommanderGlobalSettings.Settings.DirectPort = e.Params.Portname;
               CommanderGlobalSettings.Settings.InfraredMode = true;
            }
            else
            {
               return;
            }

            try
            {
               StartHybrid(driverStarted);
               CommanderGlobalSettings.Settings.SaveSettings();
            }
            catch (System.Exception eee)
            {
               MEKM3.frmErrorBox.ShowDialog(this, MEKM3.ErrorNums.ShowDetail, "Mobile Easykey Communicator", Translate("DriverStartError", "Fehler beim Starten des Treibers!") + "\n\n" + MEKM3.MekmTools.GetExceptionMessage(eee), eee);
               lblCable.ToolTipText = MEKM3.MekmTools.GetExceptionMessage(eee);
            }
         }
      }

      private bool StartHybrid(bool TryProgramFtdi)
      {
         if (CommanderGlobalSettings.Settings.DirectPort != "")
         {
            StopBT();

            try
            {
               CableDriver = new DirectDriver(this, CommanderGlobalSettings.Settings.DirectPort, CommanderGlobalSettings.Settings.InfraredMode, !CommanderGlobalSettings.Settings.UseFTDIMode,
                                          (CommanderGlobalSettings.Settings.DebugMode ? CommanderGlobalSettings.Settings.CommanderFilePath : ""), TryProgramFtdi);
               CableDriver.DriverMessage += new EventHandler<DriverMessageEventArgs>(CableDriver_DriverMessage);
               CableDriver.ModulFound += new EventHandler<ModulFoundEventArgs>(CableDriver_ModulFound);
               CableDriver.ModulGone += new EventHandler(CableDriver_ModulGone);
               CableDriver.DriverException += new System.Threading.ThreadExceptionEventHandler(CableDriver_DriverException);
            }
            catch (Exception)
            {
               if (CableDriver != null)
               {
                  CableDriver.DriverException -= new System.Threading.ThreadExceptionEventHandler(CableDriver_DriverException);
                  CableDriver.DriverMessage -= new EventHandler<DriverMessageEventArgs>(CableDriver_DriverMessage);
                  CableDriver.ModulFound -= new EventHandler<ModulFoundEventArgs>(CableDriver_ModulFound);
                  CableDriver.ModulGone -= new EventHandler(CableDriver_ModulGone);

                  CableDriver.Dispose();
               }
               CableDriver = null;
               throw;
            }

            lblCable.Image = (CommanderGlobalSettings.Settings.InfraredMode ? MEKM3.DbIcons.MekmManagerIcons.ConnInfrared.ToBitmap() : MEKM3.DbIcons.MekmManagerIcons.ConnDirect.ToBitmap());
            if (CableDriver.FTDI)
            {
               lblCable.Text = CommanderGlobalSettings.Settings.DirectPort.ToUpper();
            }
            else
            {
               lblCable.Text = CommanderGlobalSettings.Settings.DirectPort.ToUpper() + ".";
            }
            lblCable.ToolTipText = "";
            lblCable.Visible = true;

            return true;
         }
         return false;
      }

      private void StopHybrid()
      {
         string oldPort = "";
         if (CableDriver != null)
         {
            oldPort = CableDriver.ActualPort;
            CableDriver.DriverException -= new System.Threading.ThreadExceptionEventHandler(CableDriver_DriverException);
            CableDriver.DriverMessage -= new EventHandler<DriverMessageEventArgs>(CableDriver_DriverMessage);
            CableDriver.ModulFound -= new EventHandler<ModulFoundEventArgs>(CableDriver_ModulFound);
            CableDriver.ModulGone -= new EventHandler(CableDriver_ModulGone);
            CableDriver.Dispose();
         }
         CableDriver = null;

         lblCable.Image = MEKM3.DbIcons.MekmManagerIcons.GetImage(MEKM3.DbIcons.MekmManagerIcons.USB, MEKM3.DbIcons.MekmManagerIcons.AddConnectionError);
         if ((ftdi.ActualPorts.Count == 0) ||
               (ftdi.ActualPorts.Count == 1 && oldPort != "" && ftdi.ActualPorts.ContainsKey(oldPort)))
         {
            lblCable.Text = Translate("PleaseConnectNewDevice", "Schließen Sie jetzt ein Kabel oder einen Bluetooth-Stick an");
         }
         else
         {
            lblCable.Text = Translate("PleaseKlickOrConnectNewDevice", "Hier klicken oder Kabel/Bluetooth-Stick anschließen");
         }
         lblCableMessage.Text = "";

         if (cableConnected)
         {
            lblConnectedModul.Text = "";
            lblActualConnectedWith.Visible = false;
            lblActualConnection.Image = null;
         }
         else if (BTStickDriver.IsBluetoothReady())
         {
            StartBT();
         }
         lblCable.Visible = (BluetoothDriver == null);
      }

      private bool StartBT()
      {
         try
         {
            BluetoothDriver = new BTStickDriver(this, (CommanderGlobalSettings.Settings.DebugMode ? CommanderGlobalSettings.Settings.CommanderFilePath : ""));
            BluetoothDriver.DriverMessage += new EventHandler<DriverMessageEventArgs>(BluetoothDriver_DriverMessage);
            BluetoothDriver.ModulFound += new EventHandler<ModulFoundEventArgs>(BluetoothDriver_ModulFound);
            BluetoothDriver.ModulGone += new EventHandler(BluetoothDriver_ModulGone);
            BluetoothDriver.DriverException += new System.Threading.ThreadExceptionEventHandler(BluetoothDriver_DriverException);
         }
         catch (NotSupportedException)
         {
            if (BluetoothDriver != null)
            {
               BluetoothDriver.DriverException -= new System.Threading.ThreadExceptionEventHandler(BluetoothDriver_DriverException);
               BluetoothDriver.DriverMessage -= new EventHandler<DriverMessageEventArgs>(BluetoothDriver_DriverMessage);
               BluetoothDriver.ModulFound -= new EventHandler<ModulFoundEventArgs>(BluetoothDriver_ModulFound);
               BluetoothDriver.ModulGone -= new EventHandler(BluetoothDriver_ModulGone);

               BluetoothDriver.Dispose();
            }
            BluetoothDriver = null;
            return false;
         }
         catch (Exception)
         {
            if (BluetoothDriver != null)
            {
               BluetoothDriver.DriverException -= new System.Threading.ThreadExceptionEventHandler(BluetoothDriver_DriverException);
               BluetoothDriver.DriverMessage -= new EventHandler<DriverMessageEventArgs>(BluetoothDriver_DriverMessage);
               BluetoothDriver.ModulFound -= new EventHandler<ModulFoundEventArgs>(BluetoothDriver_ModulFound);
               BluetoothDriver.ModulGone -= new EventHandler(BluetoothDriver_ModulGone);

               BluetoothDriver.Dispose();
            }
            BluetoothDriver = null;
            throw;
         }
         BTDriverWasAlreadyRunning = true;

         lblBluetooth.Image = MEKM3.DbIcons.MekmManagerIcons.ConnBluetooth.ToBitmap();
         lblBluetooth.Text = "";
         lblBluetooth.ToolTipText = "";
         lblBluetooth.Visible = true;
         lblCable.Visible = (CableDriver != null);

         tmrBluetoothSearch.Start();
         tmrBluetoothSearch_Tick(null, null);
         return true;
      }

      internal void StopBT()
      {
         tmrBluetoothSearch.Stop();
         if (BluetoothDriver != null)
         {
            BluetoothDriver.DriverException -= new System.Threading.ThreadExceptionEventHandler(BluetoothDriver_DriverException);
            BluetoothDriver.DriverMessage -= new EventHandler<DriverMessageEventArgs>(BluetoothDriver_DriverMessage);
            BluetoothDriver.ModulFound -= new EventHandler<ModulFoundEventArgs>(BluetoothDriver_ModulFound);
            BluetoothDriver.ModulGone -= new EventHandler(BluetoothDriver_ModulGone);

            BluetoothDriver.Dispose();
            BluetoothDriver = null;
         }

         lblBluetoothMessage.Text = "";

         if (bluetoothConnected)
         {
            lblConnectedModul.Text = "";
            lblActualConnectedWith.Visible = false;
            lblActualConnection.Image = null;
         }

         lblBluetooth.Visible = false;
         if (CableDriver == null)
         {
            lblCable.Image = MEKM3.DbIcons.MekmManagerIcons.GetImage(MEKM3.DbIcons.MekmManagerIcons.USB, MEKM3.DbIcons.MekmManagerIcons.AddConnectionError);
            if (ftdi.ActualPorts.Count == 0)
            {
               lblCable.Text = Translate("PleaseConnectNewDevice", "Schließen Sie jetzt ein Kabel oder einen Bluetooth-Stick an");
            }
            else
            {
               lblCable.Text = Translate("PleaseKlickOrConnectNewDevice", "Hier klicken oder Kabel/Bluetooth-Stick anschließen");
            }
            lblCableMessage.Text = "";
         }

         lblCable.Visible = true;
      }

      void CableDriver_DriverException(object sender, System.Threading.ThreadExceptionEventArgs e)
      {
         StopHybrid();
         if (cableConnected)
         {
            MEKM3.frmErrorBox.ShowDialog(this, MEKM3.ErrorNums.ShowDetail, "Mobile Easykey Communicator", Translate("DirectDriverError", "Fehler in der Direktverbindung!") + "\n\n" + MEKM3.MekmTools.GetExceptionMessage(e.Exception), e.Exception);
         }
         else
         {
            lblCable.ToolTipText = MEKM3.MekmTools.GetExceptionMessage(e.Exception);
         }
      }

      void BluetoothDriver_DriverException(object sender, System.Threading.ThreadExceptionEventArgs e)
      {
         StopBT();
         if (bluetoothConnected)
         {
            MEKM3.frmErrorBox.ShowDialog(this, MEKM3.ErrorNums.ShowDetail, "Mobile Easykey Communicator", Translate("BluetoothDriverError", "Fehler in der Bluetoothverbindung!") + "\n\n" + MEKM3.MekmTools.GetExceptionMessage(e.Exception), e.Exception);
         }
         else
         {
            lblBluetooth.ToolTipText = MEKM3.MekmTools.GetExceptionMessage(e.Exception);
         }
      }

      void CableDriver_ModulFound(object sender, ModulFoundEventArgs e)
      {
         if (ideBusy)
         {
            modulWaiting = true;
            return;
         }
         ideBusy = true;

         cableConnected = true;
         try
         {
            lblActualConnectedWith.Visible = true;
            lblActualConnection.Image = lblCable.Image;

            lblConnectedModul.Text = "";
            ModulFound(e, false);
         }
         catch (System.Exception eee)
         {
            MEKM3.frmErrorBox.ShowDialog(this, MEKM3.ErrorNums.ShowDetail, "Mobile Easykey Communicator", Translate("ExecuteOrderError", "Fehler beim Ausführen eines Auftrags!") + "\n\n" + MEKM3.MekmTools.GetExceptionMessage(eee), eee);
         }
         finally
         {
            cableConnected = false;
            ideBusy = false;
            lblCableMessage.Text = "";

            lblActualConnectedWith.Visible = false;
            lblActualConnection.Image = null;
            if (modulWaiting)
            {
               modulWaiting = false;
               if (CableDriver != null)
               {
                  CableDriver.Reconnect();
               }
            }
         }
      }

      void BluetoothDriver_ModulFound(object sender, ModulFoundEventArgs e)
      {
         if (ideBusy)
         {
            return;
         }
         ideBusy = true;

         bluetoothConnected = true;
         try
         {
            lblActualConnectedWith.Visible = true;
            lblActualConnection.Image = lblBluetooth.Image;

            ModulFound(e, true);
         }
         catch (System.Exception eee)
         {
            MEKM3.frmErrorBox.ShowDialog(this, MEKM3.ErrorNums.ShowDetail, "Mobile Easykey Communicator", Translate("ExecuteOrderError", "Fehler beim Ausführen eines Auftrags!") + "\n\n" + MEKM3.MekmTools.GetExceptionMessage(eee), eee);
         }
         finally
         {
            bluetoothConnected = false;
            ideBusy = false;
            lblBluetoothMessage.Text = "";

            lblConnectedModul.Text = "";
            lblActualConnectedWith.Visible = false;
            lblActualConnection.Image = null;
            if (modulWaiting)
            {
               modulWaiting = false;
               if (CableDriver != null)
               {
                  CableDriver.Reconnect();
               }
            }
         }
      }

      private void ModulFound(ModulFoundEventArgs e, bool isBluetooth)
      {
         int ModuleAddress = e.ModuleAddress;
         byte ModuleType = e.ModuleType;
         byte ModuleVersion = e.ModuleVersion;
         int DbID = e.DbID;
         if (((int)e.Bootloader) > 0)
         {
            System.Collections.Generic.List<DataSetDc.DcOrdersRow> drAll = new System.Collections.Generic.List<DataSetDc.DcOrdersRow>();
            foreach (DataSetDc.DcOrdersRow drOrder in DcOrders.DtDcOrders.Select("OrderState=" + ((int)DataSetDc.OrderState.STARTED).ToString(), "OrderID ASC"))
            {
               if (e.Bootloader == SELRONIA.Easykey.Hybrid.BootloaderType.OLD)
               {
                  if ((drOrder.OrderType & 16384) > 0 && (drOrder.OrderDone & 16384) == 0)
                  {
                     drAll.Add(drOrder);
                  }
               }
               else
               {
                  if ((drOrder.OrderType & 49152) > 0 && (drOrder.OrderDone & 49152) == 0)
                  {
                     drAll.Add(drOrder);
                  }
               }
            }

            if (drAll.Count == 0)
            {
               lblConnectedModul.Text = MekmTranslator.CommonTranslations.FirmwareUpdateNeeded + " - " + Translate("NoOrder", "Kein Auftrag");
               if (e.ModuleType == 50 || e.ModuleType == 51 || e.Bootloader == SELRONIA.Easykey.Hybrid.BootloaderType.SMARTLOCK_V2 || e.Bootloader == SELRONIA.Easykey.Hybrid.BootloaderType.SMARTLOCK_V3)
               {
                  DcOrders.NeededSmartLock23BTAdresses.Remove(((SELRONIA.Easykey.NetManager.Driver.BluetoothAddress)e.BtAddress).MacAddress.ToString());
               }
            }
            else
            {
               lblConnectedModul.Text = MekmTranslator.CommonTranslations.FirmwareUpdateNeeded;
               using (frmConnectBootloader FormBoot = new frmConnectBootloader(e.Proxy, mekmIcons.iListIcons, drAll.ToArray()))
               {
                  if (FormBoot.ShowDialog(this) == DialogResult.OK)
                  {
                     DataSetDc.DcOrdersRow drOrder = FormBoot.SelectedDcOrderRow;
                     if (drOrder != null)
                     {
                        bool reConnect = false;
                        DoFirmwareOrder(isBluetooth, e.Proxy, drOrder, ModuleAddress, ModuleType, ModuleVersion, DbID, e.Bootloader, (isBluetooth ? CommanderGlobalSettings.Settings.AutoOrderBT : CommanderGlobalSettings.Settings.AutoOrder), ref reConnect);
                        e.Reconnect = reConnect;
                     }
                  }
               }
            }
         }
         else
         {
            DataSetDc.ExistingModulesRow[] existingModulRow = (DataSetDc.ExistingModulesRow[])DcOrders.DtDcExistingModules.Select("HybridID='" + ModuleAddress.ToString() + "' AND ActualDbID='" + DbID.ToString() + "'");
            if (existingModulRow.Length > 0)
            {
               DataSetDc.DcOrdersRow[] drInitOrder = (DataSetDc.DcOrdersRow[])DcOrders.DtDcOrders.Select("IsInitOrder='True' AND DBID=" + DbID.ToString() + " AND ModulID='" + existingModulRow[0].ModulID.ToString() + "' AND (OrderState=" + ((int)DataSetDc.OrderState.STARTED).ToString() + " OR OrderState=" + ((int)DataSetDc.OrderState.FAIL).ToString() + ")", "OrderID ASC");
               if (drInitOrder.Length > 0)
               {
                  DoInitOrder(isBluetooth, e.Connection, e.Proxy, drInitOrder[0], e.ModuleAddress, e.ModuleType, e.ModuleVersion, e.DbID, (isBluetooth ? CommanderGlobalSettings.Settings.AutoOrderBT : CommanderGlobalSettings.Settings.AutoOrder), false);
                  return;
               }
            }

            DataSetDc.DcOrdersRow[] drUpdOrder = (DataSetDc.DcOrdersRow[])DcOrders.DtDcOrders.Select("IsInitOrder='False' AND DBID=" + DbID.ToString() + " AND HybridID=" + ModuleAddress.ToString() + " AND (OrderState=" + ((int)DataSetDc.OrderState.STARTED).ToString() + " OR OrderState=" + ((int)DataSetDc.OrderState.FAIL).ToString() + ")", "OrderID ASC");
            if (drUpdOrder.Length > 0)
            {
               lblConnectedModul.Text = drUpdOrder[0].ModulName;
               using (frmUserInterface userInterface = new frmUserInterface((isBluetooth ? null : CableDriver), (isBluetooth ? BluetoothDriver : null), e.Proxy, e.ModuleAddress, e.ModuleType, e.ModuleVersion, e.DbID, mekmIcons.iListIcons, drUpdOrder, (isBluetooth ? CommanderGlobalSettings.Settings.AutoOrderBT : CommanderGlobalSettings.Settings.AutoOrder), false, false, SELRONIA.Easykey.Hybrid.BootloaderType.NOT_DETECTED))
               {
                  userInterface.OrderUpdate += new EventHandler<OrderUpdateEventArgs>(userInterface_OrderUpdate);
                  if (userInterface.ShowDialog(this) == DialogResult.OK)
                  {
                     if (ModuleType == ((byte)50) || ModuleType == ((byte)51))
                     {
                        DcOrders.NeededSmartLock23BTAdresses.Remove(((SELRONIA.Easykey.NetManager.Driver.BluetoothAddress)e.BtAddress).MacAddress.ToString());
                     }
                  }
                  if (userInterface.Reconnect)
                  {
                     e.Reconnect = true;
                  }
               }
            }
            else if (existingModulRow.Length > 0)
            {
               lblConnectedModul.Text = existingModulRow[0].Name + " - " + Translate("NoOrder", "Kein Auftrag");
               if (ModuleType == ((byte)50) || ModuleType == ((byte)51))
               {
                  DcOrders.NeededSmartLock23BTAdresses.Remove(((SELRONIA.Easykey.NetManager.Driver.BluetoothAddress)e.BtAddress).MacAddress.ToString());
               }
            }
            else
            {
               DataSetDc.DcOrdersRow[] drOrder = (DataSetDc.DcOrdersRow[])DcOrders.DtDcOrders.Select("IsInitOrder='True' AND IsInitDone='False' AND OrderState=" + ((int)DataSetDc.OrderState.STARTED).ToString() + " AND OldHybridID=" + (-1 * ModuleAddress).ToString(), "OrderID ASC");
               if (drOrder.Length > 0)
               {
                  DoInitOrder(isBluetooth, e.Connection, e.Proxy, drOrder[0], e.ModuleAddress, e.ModuleType, e.ModuleVersion, e.DbID, (isBluetooth ? CommanderGlobalSettings.Settings.AutoOrderBT : CommanderGlobalSettings.Settings.AutoOrder), true);
                  return;
               }
               else
               {
                  if (ModuleType == ((byte)49))
                  {
                     drOrder = (DataSetDc.DcOrdersRow[])DcOrders.DtDcOrders.Select("IsInitOrder='True' AND IsInitDone='False' AND ModulType=8 AND OrderState=" + ((int)DataSetDc.OrderState.STARTED).ToString(), "OrderID ASC");
                  }
                  else if (ModuleType == ((byte)50))
                  {
                     drOrder = (DataSetDc.DcOrdersRow[])DcOrders.DtDcOrders.Select("IsInitOrder='True' AND IsInitDone='False' AND ModulType=9 AND OrderState=" + ((int)DataSetDc.OrderState.STARTED).ToString(), "OrderID ASC");
                  }
                  else if (ModuleType == ((byte)51))
                  {
                     drOrder = (DataSetDc.DcOrdersRow[])DcOrders.DtDcOrders.Select("IsInitOrder='True' AND IsInitDone='False' AND ModulType=10 AND OrderState=" + ((int)DataSetDc.OrderState.STARTED).ToString(), "OrderID ASC");
                  }
                  else
                  {
                     drOrder = (DataSetDc.DcOrdersRow[])DcOrders.DtDcOrders.Select("IsInitOrder='True' AND IsInitDone='False' AND ModulType<>8" +
                           " AND ModulType<>9" +
                           " AND ModulType<>10" +
                           " AND OrderState=" + ((int)DataSetDc.OrderState.STARTED).ToString(), "OrderID ASC");
                  }
                  if (drOrder.Length == 0)
                  {
                     if (isBluetooth)
                     {
                        lblConnectedModul.Text = "";
                        lblActualConnectedWith.Visible = false;
                        lblActualConnection.Image = null;

                        if (ModuleType == ((byte)50) || ModuleType == ((byte)51))
                        {
                           DcOrders.NeededSmartLock23BTAdresses.Remove(((SELRONIA.Easykey.NetManager.Driver.BluetoothAddress)e.BtAddress).MacAddress.ToString());
                        }
                     }
                     else
                     {
                        lblConnectedModul.Text = MekmTranslator.CommonTranslations.UnknownModul + " - " + Translate("NoOrder", "Kein Auftrag");
                     }
                     return;
                  }

                  lblConnectedModul.Text = MekmTranslator.CommonTranslations.UnknownModul;
                  using (frmConnectNewModul FormNewModul = new frmConnectNewModul(CableDriver, BluetoothDriver, e.Proxy, mekmIcons.iListIcons, drOrder))
                  {
                     if (FormNewModul.ShowDialog(this) == DialogResult.OK)
                     {
                        DataSetDc.DcOrdersRow drOrder2 = FormNewModul.SelectedDcOrderRow;
                        if (drOrder2 != null)
                        {
                           DoInitOrder(isBluetooth, e.Connection, e.Proxy, drOrder2, e.ModuleAddress, e.ModuleType, e.ModuleVersion, e.DbID, (isBluetooth ? CommanderGlobalSettings.Settings.AutoOrderBT : CommanderGlobalSettings.Settings.AutoOrder), true);
                        }
                     }
                  }
               }
            }
         }
      }

      private void DoFirmwareOrder(bool isBluetooth, SELRONIA.Easykey.NetManager.Driver.ConnectionProxy Proxy, DataSetDc.DcOrdersRow InitRow, int ModuleAddress, byte ModulType, byte ModulVersion, int DbID, SELRONIA.Easykey.Hybrid.BootloaderType Bootloader, bool AutoStart, ref bool Reconnect)
      {
         DataSetDc.DcOrdersRow[] drUpdOrder = new DataSetDc.DcOrdersRow[1] { InitRow };
         lblConnectedModul.Text = InitRow.ModulName;

         using (frmUserInterface userInterface = new frmUserInterface((isBluetooth ? null : CableDriver), (isBluetooth ? BluetoothDriver : null), Proxy, ModuleAddress, ModulType, ModulVersion, DbID, mekmIcons.iListIcons, drUpdOrder, AutoStart, true, true, Bootloader))
         {
            userInterface.OrderUpdate += new EventHandler<OrderUpdateEventArgs>(userInterface_OrderUpdate);
            if (userInterface.ShowDialog(this) == DialogResult.OK)
            {
               DcOrders.RefreshOrder(InitRow.OrderID);
            }
            Reconnect = userInterface.Reconnect;
         }
      }

      private void DoInitOrder(bool isBluetooth, SELRONIA.Easykey.CrashRemote.IoControllerConnection Connection, SELRONIA.Easykey.NetManager.Driver.ConnectionProxy Proxy, DataSetDc.DcOrdersRow InitRow, int ModuleAddress, byte ModulType, byte ModulVersion, int DbID, bool AutoStart, bool AutoFirmwareF_Update)
      {
         var resp = Proxy.ReadTypeAndVersion();
         int ActualRelease = resp.MekmTypeVersion << 8;

         try
         {
            if (ActualRelease >> 16 == 70 && ActualRelease >= 4608000)
            {
               for (int tr = 0; tr < 3; tr++)
               {
                  byte[] cmd = new byte[] { 0x2A, 0x08, (byte)(ModuleAddress >> 8), (byte)(ModuleAddress & 0xFF), 0, 0 };
                  byte chk = SELRONIA.Easykey.Hybrid.EasykeyProtocol.Checksum(cmd, 1, cmd.Length - 2);
                  cmd[cmd.Length - 1] = chk;


                  byte[] answ = Connection.SendRawCommand(cmd, false, false, false);

                  chk = SELRONIA.Easykey.Hybrid.EasykeyProtocol.Checksum(answ, 1, answ.Length - 2);
                  if (chk == answ[answ.Length - 1])
                  {
                     ActualRelease = ActualRelease + answ[answ.Length - 2];
                     break;
                  }
               }
            }
         }
#pragma warning disable 0168
         catch (Exception ex)
#pragma warning restore 0168
         {
         }
         {
            if (ActualRelease >> 16 == 80)
            {
               if ((InitRow.OrderType & 32768) > 0 && (InitRow.OrderDone & 32768) == 0)
               {
                  InitRow.OrderDone |= 32768;
               }
            }
            else if (ActualRelease >= 4616192)
            {
               if ((InitRow.OrderType & 32768) > 0 && (InitRow.OrderDone & 32768) == 0 && ActualRelease >= NordeTro.Firmware.VersionF70)
               {
                  InitRow.OrderDone |= 32768;
               }
            }
            else if (ActualRelease >= 4608000)
            {
               if ((InitRow.OrderType & 32768) > 0 && (InitRow.OrderDone & 32768) == 0 && ActualRelease >= NordeTro.Firmware.VersionF50)
               {
                  InitRow.OrderDone |= 32768;
               }
            }
            else if (ActualRelease >= 4489216 && ActualRelease <= 4493312)
            {
               if ((InitRow.OrderType & 32768) > 0 && (InitRow.OrderDone & 32768) == 0)
               {
                  InitRow.OrderDone |= 32768;
               }
            }
            else if (ActualRelease >= 4485376)
            {
               if ((InitRow.OrderType & 32768) > 0 && (InitRow.OrderDone & 32768) == 0 && ActualRelease >= NordeTro.Firmware.VersionF)
               {
                  InitRow.OrderDone |= 32768;
               }
            }
            else if (ActualRelease >= 4456448)
            {
               if ((InitRow.OrderType & 32768) > 0 && (InitRow.OrderDone & 32768) == 0)
               {
                  InitRow.OrderDone |= 32768;
               }
            }
            else if (ActualRelease >= 3342336)
            {
               if ((InitRow.OrderType & 32768) > 0 && (InitRow.OrderDone & 32768) == 0 && ActualRelease >= NordeTro.Firmware.VersionSmartLock3)
               {
                  InitRow.OrderDone |= 32768;
               }
            }
            else if (ActualRelease >= 3276800)
            {
               if ((InitRow.OrderType & 32768) > 0 && (InitRow.OrderDone & 32768) == 0 && ((ActualRelease < 3280896 || ActualRelease >= NordeTro.Firmware.VersionSmartLock2)))
               {
                  InitRow.OrderDone |= 32768;
               }
            }
            else if (ActualRelease >= NordeTro.Firmware.VersionSmartLock1)
            {
               if ((InitRow.OrderType & 32768) > 0 && (InitRow.OrderDone & 32768) == 0 && ActualRelease >= NordeTro.Firmware.VersionSmartLock1)
               {
                  InitRow.OrderDone |= 32768;
               }
            }
            if (!((MEKM3.GlobalDeviceProperties.GetHasGarage(ActualRelease >> 8))))
            {
               if ((InitRow.OrderType & 32768) == 0)
               {
                  if ((InitRow.OrderType & 67108864) > 0 && (InitRow.OrderDone & 67108864) == 0)
                  {
                     InitRow.OrderDone |= 67108864;
                  }
                  if ((InitRow.OrderType & 134217728) > 0 && (InitRow.OrderDone & 134217728) == 0)
                  {
                     InitRow.OrderDone |= 134217728;
                  }
               }
            }
            if (!((MEKM3.GlobalDeviceProperties.GetHasAlarms(ActualRelease >> 8))))
            {
               if ((InitRow.OrderType & 512) > 0 && (InitRow.OrderDone & 512) == 0)
               {
                  InitRow.OrderDone |= 512;
               }
            }
         }

         DataSetDc.DcOrdersRow[] drUpdOrder = new DataSetDc.DcOrdersRow[1] { InitRow };
         lblConnectedModul.Text = InitRow.ModulName;

         using (frmUserInterface userInterface = new frmUserInterface((isBluetooth ? null : CableDriver), (isBluetooth ? BluetoothDriver : null), Proxy, ModuleAddress, ModulType, ModulVersion, DbID, mekmIcons.iListIcons, drUpdOrder, AutoStart, true, false, SELRONIA.Easykey.Hybrid.BootloaderType.NOT_DETECTED))
         {
            userInterface.OrderUpdate += new EventHandler<OrderUpdateEventArgs>(userInterface_OrderUpdate);
            if (userInterface.ShowDialog(this) == DialogResult.OK)
            {
               DcOrders.RefreshOrder(InitRow.OrderID);

               int ma = userInterface.ModulAddress;
               int id = userInterface.DbID;
               DataSetDc.DcOrdersRow[] drUpdOrder2 = (DataSetDc.DcOrdersRow[])DcOrders.DtDcOrders.Select("IsInitOrder='False' AND DBID=" + id.ToString() + " AND HybridID=" + ma.ToString() + " AND OrderState=" + ((int)DataSetDc.OrderState.STARTED).ToString(), "OrderID ASC");
               if (drUpdOrder2.Length > 0)
               {
                  lblConnectedModul.Text = drUpdOrder2[0].ModulName;
                  using (frmUserInterface userInterface2 = new frmUserInterface((isBluetooth ? null : CableDriver), (isBluetooth ? BluetoothDriver : null), Proxy, ModuleAddress, ModulType, ModulVersion, DbID, mekmIcons.iListIcons, drUpdOrder2, (isBluetooth ? CommanderGlobalSettings.Settings.AutoOrderBT : CommanderGlobalSettings.Settings.AutoOrder), false, false, SELRONIA.Easykey.Hybrid.BootloaderType.NOT_DETECTED))
                  {
                     userInterface2.OrderUpdate += new EventHandler<OrderUpdateEventArgs>(userInterface_OrderUpdate);
                     userInterface2.ShowDialog(this);
                  }
               }
               else
               {
                  lblConnectedModul.Text = InitRow.ModulName + " - " + Translate("InitSuccess", "erfolgreich Initialisiert");
                  using (frmInitModulReady FormSuccessfull = new frmInitModulReady(CableDriver, BluetoothDriver, Proxy, InitRow, mekmIcons.iListIcons))
                  {
                     FormSuccessfull.ShowDialog(this);
                  }
               }
            }
         }
      }

      void userInterface_OrderUpdate(object sender, OrderUpdateEventArgs e)
      {
         DcOrders.UpdateOrderXml(e.DaOrder, e.XmlFileName);
      }

      void CableDriver_ModulGone(object sender, EventArgs e)
      {
         lblCableMessage.Text = "";

         lblConnectedModul.Text = "";

         lblActualConnectedWith.Visible = false;
         lblActualConnection.Image = null;
      }

      void BluetoothDriver_ModulGone(object sender, EventArgs e)
      {
         lblBluetoothMessage.Text = "";

         lblConnectedModul.Text = "";

         lblActualConnectedWith.Visible = false;
         lblActualConnection.Image = null;
      }

      void CableDriver_DriverMessage(object sender, DriverMessageEventArgs e)
      {
         lblCableMessage.Text = e.Message;
      }

      void BluetoothDriver_DriverMessage(object sender, DriverMessageEventArgs e)
      {
         lblBluetoothMessage.Text = e.Message;
      }

      private void lblDriver_Click(object sender, EventArgs e)
      {
         ftdi.SuspendPlugAndPlay = true;
         try
         {
            using (frmConfigComPort FormConf = new frmConfigComPort())
            {
               if (FormConf.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
               {
                  if (CommanderGlobalSettings.Settings.InfraredMode)
                  {
                     lblCable.Image = MEKM3.DbIcons.MekmManagerIcons.GetImage(MEKM3.DbIcons.MekmManagerIcons.ConnInfrared, MEKM3.DbIcons.MekmManagerIcons.AddConnectionStarting);
                  }
                  else
                  {
                     lblCable.Image = MEKM3.DbIcons.MekmManagerIcons.GetImage(MEKM3.DbIcons.MekmManagerIcons.ConnDirect, MEKM3.DbIcons.MekmManagerIcons.AddConnectionStarting);
                  }
                  lblCable.Text = "Einen Moment Bitte...";
                  mnuStatus.Refresh();

                  StopHybrid();
                  try
                  {
                     StartHybrid(false);
                  }
                  catch (System.Exception eee)
                  {
                     MEKM3.frmErrorBox.ShowDialog(this, MEKM3.ErrorNums.ShowDetail, "Mobile Easykey Communicator", Translate("DriverStartError", "Fehler beim Starten des Treibers!") + "\n\n" + MEKM3.MekmTools.GetExceptionMessage(eee), eee);
                     lblCable.ToolTipText = MEKM3.MekmTools.GetExceptionMessage(eee);
                  }
               }
            }
         }
         finally
         {
            ftdi.SuspendPlugAndPlay = false;
         }
      }

      private void lblBluetooth_Click(object sender, EventArgs e)
      {
         tmrBluetoothSearch.Stop();
         using (frmConfigBluetoothDriver FormConf = new frmConfigBluetoothDriver())
         {
            var res = FormConf.ShowDialog(this);
            if (res == System.Windows.Forms.DialogResult.OK)
            {
               if (BluetoothDriver != null)
               {
                  StopBT();
                  if (BTStickDriver.IsBluetoothReady())
                  {
                     StartBT();
                  }
                  else
                  {
                     if (BluetoothDriver != null)
                     {
                        tmrBluetoothSearch.Start();
                        tmrBluetoothSearch_Tick(null, null);
                     }
                  }
               }
            }
            else if (res == System.Windows.Forms.DialogResult.Abort)
            {
               StopBT();
            }
            else
            {
               if (BluetoothDriver != null)
               {
                  tmrBluetoothSearch.Start();
                  tmrBluetoothSearch_Tick(null, null);
               }
            }
         }
      }

      private bool LoadDir()
      {
         try
         {
            string[] files = System.IO.Directory.GetFiles(CommanderGlobalSettings.Settings.CommanderFilePath, "*.mekc");
            if (files.Length > 0)
            {
               using (frmLoadDir frm = new frmLoadDir(DcOrders, mekmIcons, files))
               {
                  frm.ShowDialog();
               }
            }
            return true;
         }
         catch (System.Exception eee)
         {
            MEKM3.frmErrorBox.ShowDialog(this, MEKM3.ErrorNums.ShowDetail, "Mobile Easykey Communicator", Translate("ReadOrderError", "Fehler beim Einlesen der mekm-Dateien!") + "\n\n" + MEKM3.MekmTools.GetExceptionMessage(eee, "\n"), eee);
         }
         return false;
      }

      private void frmCommunicator_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
      {
         if (WindowState == System.Windows.Forms.FormWindowState.Normal)
         {
            CommanderGlobalSettings.Settings.SetFrmCommunicatorWindow(this.Left, this.Top, this.Width, this.Height);
         }

         CommanderGlobalSettings.Settings.SaveSettings();

         if (System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath).EndsWith(@"\bin\Release") ||
                  System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath).EndsWith(@"\bin\Release_Light") ||
                  System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath).EndsWith(@"\bin\Debug"))
         {
            MekmTranslator.MekmLanguages.Save();
         }
      }


      private void mnuIconSize16_Click(object sender, EventArgs e)
      {
         if (CommanderGlobalSettings.Settings.IconSizeType != CommanderGlobalSettings.IconSizeTypes.Icon16)
         {
            CommanderGlobalSettings.Settings.IconSizeType = CommanderGlobalSettings.IconSizeTypes.Icon16;
            CommanderGlobalSettings.Settings.SaveSettings();
            CommanderGlobalSettings.InitSettings();
            IxleRia.RwDataGridView.RwDataGridView.IconHeight = CommanderGlobalSettings.IconHeight;
            MEKM3.DbIcons.MekmManagerIcons.IconHeight = CommanderGlobalSettings.IconHeight;
            mekmIcons = new MEKM3.DbIcons.MekmIcons(this, CommanderGlobalSettings.IconHeight, MEKM3.DbIcons.MekmIcons.IconTypes.Modules);
            SetImages();
            DcOrders.AddColumns(mekmIcons.iListIcons, ctrlOrders.DcOrderShowTypes.MainWindow, false);
         }
      }

      private void mnuIconSize24_Click(object sender, EventArgs e)
      {
         if (CommanderGlobalSettings.Settings.IconSizeType != CommanderGlobalSettings.IconSizeTypes.Icon24)
         {
            CommanderGlobalSettings.Settings.IconSizeType = CommanderGlobalSettings.IconSizeTypes.Icon24;
            CommanderGlobalSettings.Settings.SaveSettings();
            CommanderGlobalSettings.InitSettings();
            IxleRia.RwDataGridView.RwDataGridView.IconHeight = CommanderGlobalSettings.IconHeight;
            MEKM3.DbIcons.MekmManagerIcons.IconHeight = CommanderGlobalSettings.IconHeight;
            mekmIcons = new MEKM3.DbIcons.MekmIcons(this, CommanderGlobalSettings.IconHeight, MEKM3.DbIcons.MekmIcons.IconTypes.Modules);
            SetImages();
            DcOrders.AddColumns(mekmIcons.iListIcons, ctrlOrders.DcOrderShowTypes.MainWindow, false);
         }
      }

      private void mnuIconSize32_Click(object sender, EventArgs e)
      {
         if (CommanderGlobalSettings.Settings.IconSizeType != CommanderGlobalSettings.IconSizeTypes.Icon32)
         {
            CommanderGlobalSettings.Settings.IconSizeType = CommanderGlobalSettings.IconSizeTypes.Icon32;
            CommanderGlobalSettings.Settings.SaveSettings();
            CommanderGlobalSettings.InitSettings();
            IxleRia.RwDataGridView.RwDataGridView.IconHeight = CommanderGlobalSettings.IconHeight;
            MEKM3.DbIcons.MekmManagerIcons.IconHeight = CommanderGlobalSettings.IconHeight;
            mekmIcons = new MEKM3.DbIcons.MekmIcons(this, CommanderGlobalSettings.IconHeight, MEKM3.DbIcons.MekmIcons.IconTypes.Modules);
            SetImages();
            DcOrders.AddColumns(mekmIcons.iListIcons, ctrlOrders.DcOrderShowTypes.MainWindow, false);
         }
      }

      private void mnuIconSize48_Click(object sender, EventArgs e)
      {
         if (CommanderGlobalSettings.Settings.IconSizeType != CommanderGlobalSettings.IconSizeTypes.Icon48)
         {
            CommanderGlobalSettings.Settings.IconSizeType = CommanderGlobalSettings.IconSizeTypes.Icon48;
            CommanderGlobalSettings.Settings.SaveSettings();
            CommanderGlobalSettings.InitSettings();
            IxleRia.RwDataGridView.RwDataGridView.IconHeight = CommanderGlobalSettings.IconHeight;
            MEKM3.DbIcons.MekmManagerIcons.IconHeight = CommanderGlobalSettings.IconHeight;
            mekmIcons = new MEKM3.DbIcons.MekmIcons(this, CommanderGlobalSettings.IconHeight, MEKM3.DbIcons.MekmIcons.IconTypes.Modules);
            SetImages();
            DcOrders.AddColumns(mekmIcons.iListIcons, ctrlOrders.DcOrderShowTypes.MainWindow, false);
         }
      }

      private void mnuAbout_Click(object sender, EventArgs e)
      {
         using (MEKM3.frmAbout frmAbout = new MEKM3.frmAbout(false))
         {
            frmAbout.ShowDialog(this);
         }
      }

      private void mnuDocu_Click(object sender, EventArgs e)
      {
         string dir = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
         string pName = System.IO.Path.GetFileNameWithoutExtension(Application.ExecutablePath);
         string fileName = System.IO.Path.Combine(dir, pName + "_{0}.pdf");
         string language = CommanderGlobalSettings.Settings.LanguageSuffix;
         if (language == "auto")
         {
            language = System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName;
         }

         byte[] resource = null;
         switch (language)
         {
            case "de":
               resource = Properties.Resources.MobileEasykeyCommunicator_de;
               break;
            case "fr":
               resource = Properties.Resources.MobileEasykeyCommunicator_fr;
               break;
            default:
               resource = Properties.Resources.MobileEasykeyCommunicator_en;
               break;
         }

         MekmHelp.MekmOpenDoc.OpenDoc(this, fileName, language, resource);
      }

      private void mnuUpdateFtdi_Click(object sender, EventArgs e)
      {
         frmInstFtdi.TestAndInstall_WithUpdate(this);
      }

      public static EvroLinServicesDummy Api = new EvroLinServicesDummy();

      public static IndoorLocatorDummy IndoorLocator = new IndoorLocatorDummy();

      private void lblConnected_Click(object sender, EventArgs e)
      {
         if ((Control.ModifierKeys & (Keys.Shift | Keys.Control)) == (Keys.Shift | Keys.Control))
         {
            if (MEKM3.frmQuestionBox.ShowOKCancelDialog(this, this.Text, Translate("ReallyResetHybridAddress", "Die Hybridadresse des angeschlossenen\nModuls wird jetzt zurückgesetzt!\nDas Modul muss danach mit einem\nModultausch-Auftrag neu programmiert werden!")) == DialogResult.OK)
            {
               if (CableDriver != null)
               {
                  CableDriver.ResetModulAddress();
               }
            }
         }
      }

      private void tmrBluetoothSearch_Tick(object sender, EventArgs e)
      {
         if (!bluetoothConnected && !cableConnected && BluetoothDriver != null)
         {
            BluetoothDriver.Connect(DcOrders.NeededSmartLock23BTAdresses);
         }

         if (DcOrders.NeededSmartLock23BTAdresses.Count == 0)
         {
            tmrBluetoothSearch.Stop();
         }
      }






      int StartBluetoothDriverTryCount = 0;

      bool tmrTryStartBluetoothDriverReentrance = false;

      private void tmrTryStartBluetoothDriver_Tick(object sender, EventArgs e)
      {
         tmrTryStartBluetoothDriver.Stop();
         if (tmrTryStartBluetoothDriverReentrance)
         {
            return;
         }

         try
         {
            tmrTryStartBluetoothDriverReentrance = true;
            if (BluetoothDriver == null && BTStickDriver.IsBluetoothReady())
            {
               if (BTDriverWasAlreadyRunning)
               {
                  if (MEKM3.frmQuestionBox.ShowOKCancelDialog(this, Translate("BluetoothDriver", "Bluetooth Treiber"), Translate("RestartCommunicator", "Um den Bluetooth Treiber erneut zu starten\nmuss der Communicator neu gestartet werden!\n\nCommunicator jetzt neu starten?")) == DialogResult.OK)
                  {
                     if (cableConnected)
                     {
                        MEKM3.frmInfoBox.ShowDialog(this, Translate("BluetoothDriver", "Bluetooth Treiber"), Translate("CableStillOpen", "Es ist noch eine Kabel/Infrarot-Verbindung geöffnet!\nBitte trennen Sie zuerst die Kabel/Infrarot-Verbindung"));
                     }

                     if (cableConnected)
                     {
                        tmrReastrtCommunicator.Start();
                     }
                     else
                     {
                        System.Diagnostics.Process.Start(Application.ExecutablePath);
                        Close();
                     }
                  }
               }
               else
               {
                  if (!StartBT())
                  {
                     StartBluetoothDriverTryCount++;
                     if (StartBluetoothDriverTryCount <= 10)
                     {
                        tmrTryStartBluetoothDriver.Start();
                     }
                  }
               }
            }
         }
         finally
         {
            tmrTryStartBluetoothDriverReentrance = false;
         }
      }

      private void tmrStopBluetoothDriver_Tick(object sender, EventArgs e)
      {
         tmrStopBluetoothDriver.Stop();
         if (BluetoothDriver != null && !BTStickDriver.IsBluetoothReady())
         {
            StopBT();
         }
      }

      private void tmrReastrtCommunicator_Tick(object sender, EventArgs e)
      {
         if (!cableConnected)
         {
            tmrReastrtCommunicator.Stop();
            if (MEKM3.frmQuestionBox.ShowOKCancelDialog(this, Translate("BluetoothDriver", "Bluetooth Treiber"), Translate("RestartCommunicator", "Um den Bluetooth Treiber erneut zu starten\nmuss der Communicator neu gestartet werden!\n\nCommunicator jetzt neu starten?")) == DialogResult.OK)
            {
               System.Diagnostics.Process.Start(Application.ExecutablePath);
               Close();
            }
         }
      }
   }
}

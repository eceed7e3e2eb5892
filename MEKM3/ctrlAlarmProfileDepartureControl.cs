/*
 * Edits the per-profile settings for one alarm type: the user picks a language in a combo box, and
 * the choice is stored as a byte in Param1 of the selected alarm profile row. Init builds the
 * layout, fills the combo with an original-language entry plus every non-blank configured language
 * name, and sets the placeholder hint labels. RefreshData selects the combo item matching the row
 * while the initializing flag is set, so the change handler does not write back. It then hands the
 * row to the alarm and warning config controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ValsaRa;

using IxleRia.SolreLin;

namespace MEKM3
{
   public class ctrlAlarmProfileDepartureControl : InitTransAlarmProfile
   {
      /// <summary>
      /// Runs for programmatic selections too, so it bails out while RefreshData is syncing the
      /// combo; otherwise just loading a row would overwrite Param1 and mark it changed.
      /// </summary>
      private void cmbLanguage_SelectedIndexChanged(object sender, EventArgs e)
      {
         if (initializing)
            return;

         // The stored byte is 255 for the original-language entry, otherwise the index into
         // LanguageNames.
         SelectedAlarmProfileRow.Param1 = ((Lng)cmbLanguage.SelectedItem).Language;
         SetChanged();
      }

      /// <summary>
      /// Pairs a language byte with its display name; ToString supplies the text the combo shows.
      /// </summary>
      private class Lng
      {
         public readonly byte Language;
         public readonly string Name;

         public Lng(byte Language, string Name)
         {
            this.Language = Language;
            this.Name = Name;
         }

         public override string ToString()
         {
            return Name;
         }
      }

      /// <summary>
      /// The layout is built here only when pre-translating or in the designer; otherwise Init
      /// builds it.
      /// </summary>
      public ctrlAlarmProfileDepartureControl()
      {
         if (MekmTranslator.MekmLanguages.PreTranslateAll || IsDesignMode)
         {
            InitializeComponent();
            if (MekmTranslator.MekmLanguages.PreTranslateAll)
            {
               Translate();
            }
         }
      }

      /// <summary>
      /// True while RefreshData sets the combo selection in code.
      /// </summary>
      private bool initializing;

      protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
      {
         InitializeComponent();
         Translate();

         var alangs = new List<Lng>();
         alangs.Add(new Lng(255, MekmTranslator.CommonTranslations.OriginalLanguage));
         // The array index becomes the language byte and blank names are skipped, so gaps survive:
         // names at 0 and 2 with index 1 blank give items 255, 0, 2.
         for (int i = 0; i < MekmDatabaseSettings.DatabaseSettins.Language.LanguageNames.Length; i++)
         {
            if (!String.IsNullOrWhiteSpace(MekmDatabaseSettings.DatabaseSettins.Language.LanguageNames[i]))
               alangs.Add(new Lng((byte)i, MekmDatabaseSettings.DatabaseSettins.Language.LanguageNames[i]));
         }

         cmbLanguage.ItemsAddRange(alangs);

         lblAlarmTextHint2.Text = MekmTranslator.CommonTranslations.AlarmConfigMessageParamHint;

         lblHint2Text.Text = MekmTranslator.CommonTranslations.AlarmConfigKommaSeparatedEmailAddresses;
         lblHint3Text.Text = MekmTranslator.CommonTranslations.AlarmConfigEmailReturnReceiptSupport;

         // The four lines must stay in the same order as the four placeholders set in lblParamM
         // below.
         lblParamMText.Text = "= " + MekmTranslator.CommonTranslations.AlarmConfigMessageParamModulname + "\r\n= " + MekmTranslator.CommonTranslations.AlarmConfigMessageParamSerialNumber + "\r\n= " + MekmTranslator.CommonTranslations.AlarmConfigMessageParamInternalNumber + "\r\n= " + MekmTranslator.CommonTranslations.AlarmConfigMessageParamModuldescription;
         // Prefixes the text already in the label, so each call of Init adds another "= ".
         lblParamDText.Text = "= " + lblParamDText.Text;
         lblParamXText.Text = "= " + lblParamXText.Text;

         lblParamM.Text = "%M\r\n%F\r\n%I\r\n%B";
         lblParamD.Text = "%D";
         lblParamX.Text = "%X";

         base.Init(Database, softwareUser);
      }

      public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
      {
         if (!Activated)
            return;

         // The %X hint is shown only when the row's AlarmSort is 15.
         if (SelectedAlarmProfileRow == null)
         {
            lblParamX.Visible = false;
            lblParamXText.Visible = false;
         }
         else if (SelectedAlarmProfileRow.AlarmSort == 15)
         {
            lblParamX.Visible = true;
            lblParamXText.Visible = true;
         }
         else
         {
            lblParamX.Visible = false;
            lblParamXText.Visible = false;
         }


         // Set before clearing the selection, because setting SelectedIndex to -1 also raises the
         // change handler.
         initializing = true;
         ((ComboBox)cmbLanguage).SelectedIndex = -1;
         if (SelectedAlarmProfileRow != null)
         {
            foreach (var n in ((ComboBox)cmbLanguage).Items)
            {
               var ln = n as Lng;
               if (ln != null)
               {
                  // Param1 is cast to byte so it compares with the byte stored in each item.
                  if (ln.Language == (byte)SelectedAlarmProfileRow.Param1)
                  {
                     ((ComboBox)cmbLanguage).SelectedItem = ln;
                     break;
                  }
               }
            }
         }

         // With no row or no matching item, index 0 is selected; that is the 255 original-language
         // entry, and Param1 stays unchanged because the flag is still set.
         if (((ComboBox)cmbLanguage).SelectedIndex == -1)
            ((ComboBox)cmbLanguage).SelectedIndex = 0;

         initializing = false;

         ConfigAlarm.ShowData(this);
         ConfigWarning.ShowData(this);


         // Editing is disabled while no profile row is selected.
         groupUvv.Enabled = SelectedAlarmProfileRow != null;
      }

      #region Vom Designer generierter Code
      private IContainer components = null;

      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      private void InitializeComponent()
      {
         this.groupUvv = new RwGroupBox();
         this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
         this.lblHint2 = new System.Windows.Forms.Label();
         this.lblHint3 = new System.Windows.Forms.Label();
         this.lblHint2Text = new System.Windows.Forms.Label();
         this.lblHint3Text = new System.Windows.Forms.Label();
         this.groupAlarm = new RwGroupBox();
         this.tableAlarm = new System.Windows.Forms.TableLayoutPanel();
         this.ConfigAlarm = new MEKM3.ctrlAlarmConfig();
         this.lblAlarmHint = new IxleRia.SolreLin.RwLabel();
         this.lblHint1 = new System.Windows.Forms.Label();
         this.lblParamM = new System.Windows.Forms.Label();
         this.lblParamMText = new System.Windows.Forms.Label();
         this.lblAlarmTextHint2 = new System.Windows.Forms.Label();
         this.lblParamD = new System.Windows.Forms.Label();
         this.lblParamDText = new System.Windows.Forms.Label();
         this.groupWarning = new RwGroupBox();
         this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
         this.ConfigWarning = new MEKM3.ctrlAlarmConfig();
         this.lblWarningHint = new IxleRia.SolreLin.RwLabel();
         this.lblParamX = new System.Windows.Forms.Label();
         this.lblParamXText = new System.Windows.Forms.Label();
         this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
         this.lblLanguage = new System.Windows.Forms.Label();
         this.cmbLanguage = new IxleRia.SolreLin.ctrlDropDownAutoSize();
         this.groupLng = new IxleRia.SolreLin.RwGroupBox();
         this.groupUvv.SuspendLayout();
         this.tableLayoutPanel3.SuspendLayout();
         this.groupAlarm.SuspendLayout();
         this.tableAlarm.SuspendLayout();
         this.groupWarning.SuspendLayout();
         this.tableLayoutPanel1.SuspendLayout();
         this.flowLayoutPanel1.SuspendLayout();
         this.groupLng.SuspendLayout();
         this.SuspendLayout();
         // 
         // groupUvv
         // 
         this.groupUvv.AutoSize = true;
         this.groupUvv.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.groupUvv.BorderColor = System.Drawing.Color.Empty;
         this.groupUvv.BorderVisible = false;
         this.groupUvv.BorderWidth = 1F;
         this.groupUvv.Controls.Add(this.tableLayoutPanel3);
         this.groupUvv.Dock = System.Windows.Forms.DockStyle.Fill;
         this.groupUvv.Location = new System.Drawing.Point(0, 0);
         this.groupUvv.Margin = new System.Windows.Forms.Padding(0);
         this.groupUvv.Name = "groupUvv";
         this.groupUvv.Padding = new System.Windows.Forms.Padding(0);
         this.groupUvv.Size = new System.Drawing.Size(386, 385);
         this.groupUvv.TabIndex = 0;
         this.groupUvv.TabStop = false;
         // 
         // tableLayoutPanel3
         // 
         this.tableLayoutPanel3.AutoSize = true;
         this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.tableLayoutPanel3.ColumnCount = 3;
         this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
         this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
         this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
         this.tableLayoutPanel3.Controls.Add(this.lblHint2, 0, 7);
         this.tableLayoutPanel3.Controls.Add(this.lblHint3, 0, 8);
         this.tableLayoutPanel3.Controls.Add(this.lblHint2Text, 1, 7);
         this.tableLayoutPanel3.Controls.Add(this.lblHint3Text, 1, 8);
         this.tableLayoutPanel3.Controls.Add(this.groupAlarm, 0, 1);
         this.tableLayoutPanel3.Controls.Add(this.lblHint1, 0, 3);
         this.tableLayoutPanel3.Controls.Add(this.lblParamM, 1, 4);
         this.tableLayoutPanel3.Controls.Add(this.lblParamMText, 2, 4);
         this.tableLayoutPanel3.Controls.Add(this.lblAlarmTextHint2, 1, 3);
         this.tableLayoutPanel3.Controls.Add(this.lblParamD, 1, 5);
         this.tableLayoutPanel3.Controls.Add(this.lblParamDText, 2, 5);
         this.tableLayoutPanel3.Controls.Add(this.groupWarning, 0, 0);
         this.tableLayoutPanel3.Controls.Add(this.lblParamX, 1, 6);
         this.tableLayoutPanel3.Controls.Add(this.lblParamXText, 2, 6);
         this.tableLayoutPanel3.Controls.Add(this.groupLng, 0, 2);
         this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
         this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 13);
         this.tableLayoutPanel3.Name = "tableLayoutPanel3";
         this.tableLayoutPanel3.RowCount = 9;
         this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel3.Size = new System.Drawing.Size(386, 372);
         this.tableLayoutPanel3.TabIndex = 4;
         // 
         // lblHint2
         // 
         this.lblHint2.AutoSize = true;
         this.lblHint2.Location = new System.Drawing.Point(3, 340);
         this.lblHint2.Name = "lblHint2";
         this.lblHint2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
         this.lblHint2.Size = new System.Drawing.Size(18, 16);
         this.lblHint2.TabIndex = 36;
         this.lblHint2.Text = "**)";
         // 
         // lblHint3
         // 
         this.lblHint3.AutoSize = true;
         this.lblHint3.Location = new System.Drawing.Point(3, 356);
         this.lblHint3.Name = "lblHint3";
         this.lblHint3.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
         this.lblHint3.Size = new System.Drawing.Size(22, 16);
         this.lblHint3.TabIndex = 37;
         this.lblHint3.Text = "***)";
         // 
         // lblHint2Text
         // 
         this.lblHint2Text.AutoSize = true;
         this.tableLayoutPanel3.SetColumnSpan(this.lblHint2Text, 2);
         this.lblHint2Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblHint2Text.Location = new System.Drawing.Point(28, 340);
         this.lblHint2Text.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
         this.lblHint2Text.Name = "lblHint2Text";
         this.lblHint2Text.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
         this.lblHint2Text.Size = new System.Drawing.Size(289, 16);
         this.lblHint2Text.TabIndex = 38;
         this.lblHint2Text.Text = "~Trennen Sie mehrere E-Mail-Adressen mit einem Komma (,)";
         // 
         // lblHint3Text
         // 
         this.lblHint3Text.AutoSize = true;
         this.tableLayoutPanel3.SetColumnSpan(this.lblHint3Text, 2);
         this.lblHint3Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblHint3Text.Location = new System.Drawing.Point(28, 356);
         this.lblHint3Text.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
         this.lblHint3Text.Name = "lblHint3Text";
         this.lblHint3Text.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
         this.lblHint3Text.Size = new System.Drawing.Size(355, 16);
         this.lblHint3Text.TabIndex = 39;
         this.lblHint3Text.Text = "~Das verwendete E-Mail-Programm muss Lesebestätigungen unterstützen";
         // 
         // groupAlarm
         // 
         this.groupAlarm.AutoSize = true;
         this.groupAlarm.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.groupAlarm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
         this.groupAlarm.BorderColor = System.Drawing.Color.Red;
         this.groupAlarm.BorderVisible = false;
         this.groupAlarm.BorderWidth = 1F;
         this.tableLayoutPanel3.SetColumnSpan(this.groupAlarm, 3);
         this.groupAlarm.Controls.Add(this.tableAlarm);
         this.groupAlarm.Dock = System.Windows.Forms.DockStyle.Fill;
         this.groupAlarm.HeadlineFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.groupAlarm.Location = new System.Drawing.Point(0, 118);
         this.groupAlarm.Margin = new System.Windows.Forms.Padding(0, 12, 0, 0);
         this.groupAlarm.Name = "groupAlarm";
         this.groupAlarm.Size = new System.Drawing.Size(386, 106);
         this.groupAlarm.TabIndex = 1;
         this.groupAlarm.TabStop = false;
         this.groupAlarm.Text = "Abfahrtskontrolle: (Alarm)";
         // 
         // tableAlarm
         // 
         this.tableAlarm.AutoSize = true;
         this.tableAlarm.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.tableAlarm.ColumnCount = 2;
         this.tableAlarm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
         this.tableAlarm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
         this.tableAlarm.Controls.Add(this.ConfigAlarm, 0, 1);
         this.tableAlarm.Controls.Add(this.lblAlarmHint, 0, 0);
         this.tableAlarm.Dock = System.Windows.Forms.DockStyle.Fill;
         this.tableAlarm.Location = new System.Drawing.Point(3, 16);
         this.tableAlarm.Name = "tableAlarm";
         this.tableAlarm.RowCount = 2;
         this.tableAlarm.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableAlarm.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableAlarm.Size = new System.Drawing.Size(380, 87);
         this.tableAlarm.TabIndex = 0;
         // 
         // ConfigAlarm
         // 
         this.ConfigAlarm.AutoSize = true;
         this.ConfigAlarm.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.tableAlarm.SetColumnSpan(this.ConfigAlarm, 2);
         this.ConfigAlarm.Dock = System.Windows.Forms.DockStyle.Fill;
         this.ConfigAlarm.Location = new System.Drawing.Point(3, 18);
         this.ConfigAlarm.Name = "ConfigAlarm";
         this.ConfigAlarm.Size = new System.Drawing.Size(374, 66);
         this.ConfigAlarm.TabIndex = 11;
         this.ConfigAlarm.UsedAlarmState = MEKM3.ctrlAlarmConfig.AlarmConfigType.Alarm;
         // 
         // lblAlarmHint
         // 
         this.lblAlarmHint.AutoSize = true;
         this.tableAlarm.SetColumnSpan(this.lblAlarmHint, 2);
         this.lblAlarmHint.Dock = System.Windows.Forms.DockStyle.Top;
         this.lblAlarmHint.Location = new System.Drawing.Point(3, 0);
         this.lblAlarmHint.Name = "lblAlarmHint";
         this.lblAlarmHint.Size = new System.Drawing.Size(374, 15);
         this.lblAlarmHint.TabIndex = 12;
         this.lblAlarmHint.Text = "Eine sicherheitsrelevante Frage wurde negativ beantwortet";
         // 
         // lblHint1
         // 
         this.lblHint1.AutoSize = true;
         this.lblHint1.Location = new System.Drawing.Point(3, 288);
         this.lblHint1.Margin = new System.Windows.Forms.Padding(3, 6, 0, 0);
         this.lblHint1.Name = "lblHint1";
         this.lblHint1.Size = new System.Drawing.Size(14, 13);
         this.lblHint1.TabIndex = 13;
         this.lblHint1.Text = "*)";
         // 
         // lblParamM
         // 
         this.lblParamM.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.lblParamM.AutoSize = true;
         this.lblParamM.Location = new System.Drawing.Point(37, 301);
         this.lblParamM.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
         this.lblParamM.Name = "lblParamM";
         this.lblParamM.Size = new System.Drawing.Size(40, 13);
         this.lblParamM.TabIndex = 19;
         this.lblParamM.Text = "~%M =";
         // 
         // lblParamMText
         // 
         this.lblParamMText.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.lblParamMText.AutoSize = true;
         this.lblParamMText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblParamMText.Location = new System.Drawing.Point(77, 301);
         this.lblParamMText.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
         this.lblParamMText.Name = "lblParamMText";
         this.lblParamMText.Size = new System.Drawing.Size(166, 13);
         this.lblParamMText.TabIndex = 22;
         this.lblParamMText.Text = "~der Name des jeweiligen Moduls";
         // 
         // lblAlarmTextHint2
         // 
         this.lblAlarmTextHint2.AutoSize = true;
         this.tableLayoutPanel3.SetColumnSpan(this.lblAlarmTextHint2, 2);
         this.lblAlarmTextHint2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblAlarmTextHint2.Location = new System.Drawing.Point(28, 288);
         this.lblAlarmTextHint2.Margin = new System.Windows.Forms.Padding(0, 6, 3, 0);
         this.lblAlarmTextHint2.Name = "lblAlarmTextHint2";
         this.lblAlarmTextHint2.Size = new System.Drawing.Size(217, 13);
         this.lblAlarmTextHint2.TabIndex = 32;
         this.lblAlarmTextHint2.Text = "~Folgende Platzhalter stehen zur Verfügung:";
         // 
         // lblParamD
         // 
         this.lblParamD.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.lblParamD.AutoSize = true;
         this.lblParamD.Location = new System.Drawing.Point(37, 314);
         this.lblParamD.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
         this.lblParamD.Name = "lblParamD";
         this.lblParamD.Size = new System.Drawing.Size(39, 13);
         this.lblParamD.TabIndex = 40;
         this.lblParamD.Text = "~%D =";
         // 
         // lblParamDText
         // 
         this.lblParamDText.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.lblParamDText.AutoSize = true;
         this.lblParamDText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblParamDText.Location = new System.Drawing.Point(77, 314);
         this.lblParamDText.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
         this.lblParamDText.Name = "lblParamDText";
         this.lblParamDText.Size = new System.Drawing.Size(171, 13);
         this.lblParamDText.TabIndex = 41;
         this.lblParamDText.Text = "Datum und Uhrzeit des Ereignisses";
         // 
         // groupWarning
         // 
         this.groupWarning.AutoSize = true;
         this.groupWarning.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.groupWarning.BackColor = System.Drawing.Color.Ivory;
         this.groupWarning.BorderColor = System.Drawing.Color.Olive;
         this.groupWarning.BorderVisible = false;
         this.groupWarning.BorderWidth = 1F;
         this.tableLayoutPanel3.SetColumnSpan(this.groupWarning, 3);
         this.groupWarning.Controls.Add(this.tableLayoutPanel1);
         this.groupWarning.Dock = System.Windows.Forms.DockStyle.Fill;
         this.groupWarning.HeadlineFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.groupWarning.Location = new System.Drawing.Point(0, 0);
         this.groupWarning.Margin = new System.Windows.Forms.Padding(0);
         this.groupWarning.Name = "groupWarning";
         this.groupWarning.Size = new System.Drawing.Size(386, 106);
         this.groupWarning.TabIndex = 42;
         this.groupWarning.TabStop = false;
         this.groupWarning.Text = "Abfahrtskontrolle: (Warnung)";
         // 
         // tableLayoutPanel1
         // 
         this.tableLayoutPanel1.AutoSize = true;
         this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.tableLayoutPanel1.ColumnCount = 2;
         this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
         this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
         this.tableLayoutPanel1.Controls.Add(this.ConfigWarning, 0, 1);
         this.tableLayoutPanel1.Controls.Add(this.lblWarningHint, 0, 0);
         this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 16);
         this.tableLayoutPanel1.Name = "tableLayoutPanel1";
         this.tableLayoutPanel1.RowCount = 2;
         this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel1.Size = new System.Drawing.Size(380, 87);
         this.tableLayoutPanel1.TabIndex = 1;
         // 
         // ConfigWarning
         // 
         this.ConfigWarning.AutoSize = true;
         this.ConfigWarning.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.tableLayoutPanel1.SetColumnSpan(this.ConfigWarning, 2);
         this.ConfigWarning.Dock = System.Windows.Forms.DockStyle.Fill;
         this.ConfigWarning.Location = new System.Drawing.Point(3, 18);
         this.ConfigWarning.Name = "ConfigWarning";
         this.ConfigWarning.Size = new System.Drawing.Size(374, 66);
         this.ConfigWarning.TabIndex = 0;
         this.ConfigWarning.UsedAlarmState = MEKM3.ctrlAlarmConfig.AlarmConfigType.Warning;
         // 
         // lblWarningHint
         // 
         this.lblWarningHint.AutoSize = true;
         this.tableLayoutPanel1.SetColumnSpan(this.lblWarningHint, 2);
         this.lblWarningHint.Dock = System.Windows.Forms.DockStyle.Top;
         this.lblWarningHint.Location = new System.Drawing.Point(3, 0);
         this.lblWarningHint.Name = "lblWarningHint";
         this.lblWarningHint.Size = new System.Drawing.Size(374, 15);
         this.lblWarningHint.TabIndex = 1;
         this.lblWarningHint.Text = "Eine nicht sicherheitsrelevante Frage wurde negativ beantwortet";
         // 
         // lblParamX
         // 
         this.lblParamX.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.lblParamX.AutoSize = true;
         this.lblParamX.Location = new System.Drawing.Point(37, 327);
         this.lblParamX.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
         this.lblParamX.Name = "lblParamX";
         this.lblParamX.Size = new System.Drawing.Size(38, 13);
         this.lblParamX.TabIndex = 43;
         this.lblParamX.Text = "~%X =";
         // 
         // lblParamXText
         // 
         this.lblParamXText.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.lblParamXText.AutoSize = true;
         this.lblParamXText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblParamXText.Location = new System.Drawing.Point(77, 327);
         this.lblParamXText.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
         this.lblParamXText.Name = "lblParamXText";
         this.lblParamXText.Size = new System.Drawing.Size(223, 13);
         this.lblParamXText.TabIndex = 44;
         this.lblParamXText.Text = "der Name des gerade eingeloggten Benutzers";
         // 
         // flowLayoutPanel1
         // 
         this.flowLayoutPanel1.AutoSize = true;
         this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.flowLayoutPanel1.Controls.Add(this.lblLanguage);
         this.flowLayoutPanel1.Controls.Add(this.cmbLanguage);
         this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
         this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 16);
         this.flowLayoutPanel1.Name = "flowLayoutPanel1";
         this.flowLayoutPanel1.Size = new System.Drawing.Size(380, 27);
         this.flowLayoutPanel1.TabIndex = 45;
         this.flowLayoutPanel1.WrapContents = false;
         // 
         // lblLanguage
         // 
         this.lblLanguage.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.lblLanguage.AutoSize = true;
         this.lblLanguage.Location = new System.Drawing.Point(3, 7);
         this.lblLanguage.Name = "lblLanguage";
         this.lblLanguage.Size = new System.Drawing.Size(274, 13);
         this.lblLanguage.TabIndex = 0;
         this.lblLanguage.Text = "Negativ beantwortete Fragen in den E-Mails anzeigen in:";
         // 
         // cmbLanguage
         // 
         this.cmbLanguage.AutoSizeing = true;
         this.cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cmbLanguage.FormattingEnabled = true;
         this.cmbLanguage.Location = new System.Drawing.Point(283, 3);
         this.cmbLanguage.Name = "cmbLanguage";
         this.cmbLanguage.Size = new System.Drawing.Size(22, 21);
         this.cmbLanguage.TabIndex = 1;
         this.cmbLanguage.SelectedIndexChanged += new System.EventHandler(this.cmbLanguage_SelectedIndexChanged);
         // 
         // groupLng
         // 
         this.groupLng.AutoSize = true;
         this.groupLng.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.groupLng.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
         this.groupLng.BorderColor = System.Drawing.Color.Empty;
         this.groupLng.BorderVisible = false;
         this.groupLng.BorderWidth = 1F;
         this.tableLayoutPanel3.SetColumnSpan(this.groupLng, 3);
         this.groupLng.Controls.Add(this.flowLayoutPanel1);
         this.groupLng.Dock = System.Windows.Forms.DockStyle.Fill;
         this.groupLng.HeadlineFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.groupLng.Location = new System.Drawing.Point(0, 236);
         this.groupLng.Margin = new System.Windows.Forms.Padding(0, 12, 0, 0);
         this.groupLng.Name = "groupLng";
         this.groupLng.Size = new System.Drawing.Size(386, 46);
         this.groupLng.TabIndex = 46;
         this.groupLng.TabStop = false;
         this.groupLng.Text = "Emails:";
         // 
         // ctrlAlarmProfileDepartureControl
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.AutoSize = true;
         this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.Controls.Add(this.groupUvv);
         this.Name = "ctrlAlarmProfileDepartureControl";
         this.Size = new System.Drawing.Size(386, 385);
         this.groupUvv.ResumeLayout(false);
         this.groupUvv.PerformLayout();
         this.tableLayoutPanel3.ResumeLayout(false);
         this.tableLayoutPanel3.PerformLayout();
         this.groupAlarm.ResumeLayout(false);
         this.groupAlarm.PerformLayout();
         this.tableAlarm.ResumeLayout(false);
         this.tableAlarm.PerformLayout();
         this.groupWarning.ResumeLayout(false);
         this.groupWarning.PerformLayout();
         this.tableLayoutPanel1.ResumeLayout(false);
         this.tableLayoutPanel1.PerformLayout();
         this.flowLayoutPanel1.ResumeLayout(false);
         this.flowLayoutPanel1.PerformLayout();
         this.groupLng.ResumeLayout(false);
         this.groupLng.PerformLayout();
         this.ResumeLayout(false);
         this.PerformLayout();

      }

      private IxleRia.SolreLin.RwGroupBox groupUvv;
      private System.Windows.Forms.TableLayoutPanel tableAlarm;
      private IxleRia.SolreLin.RwGroupBox groupAlarm;
      private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
      private System.Windows.Forms.Label lblHint1;
      /// <summary>
      /// Shows the Alarm state; ConfigWarning is the same control type set to Warning.
      /// </summary>
      private MEKM3.ctrlAlarmConfig ConfigAlarm;
      private System.Windows.Forms.Label lblParamM;
      private System.Windows.Forms.Label lblParamMText;
      private System.Windows.Forms.Label lblAlarmTextHint2;
      private System.Windows.Forms.Label lblHint2;
      private System.Windows.Forms.Label lblHint3;
      private System.Windows.Forms.Label lblHint2Text;
      private System.Windows.Forms.Label lblHint3Text;
      private System.Windows.Forms.Label lblParamD;
      private System.Windows.Forms.Label lblParamDText;
      private IxleRia.SolreLin.RwGroupBox groupWarning;
      private MEKM3.ctrlAlarmConfig ConfigWarning;
      private System.Windows.Forms.Label lblParamX;
      private System.Windows.Forms.Label lblParamXText;
      private IxleRia.SolreLin.RwLabel lblAlarmHint;
      private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
      private IxleRia.SolreLin.RwLabel lblWarningHint;
      private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
      private System.Windows.Forms.Label lblLanguage;
      /// <summary>
      /// DropDownList style limits the choice to the Lng items added in Init.
      /// </summary>
      private IxleRia.SolreLin.ctrlDropDownAutoSize cmbLanguage;
      private IxleRia.SolreLin.RwGroupBox groupLng;
   }
   #endregion
}

namespace SolreVik
{
    partial class ctrlHwConnectorDoOrderConditions
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlHwConnectorDoOrderConditions));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panelAutoScroll = new System.Windows.Forms.Panel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.groupDoOrder = new System.Windows.Forms.GroupBox();
            this.tableDoOrder = new System.Windows.Forms.TableLayoutPanel();
            this.tableConditions = new System.Windows.Forms.TableLayoutPanel();
            this.lblInfoOrders = new System.Windows.Forms.Label();
            this.lblCondition = new System.Windows.Forms.Label();
            this.lblPowerOn = new System.Windows.Forms.Label();
            this.chkInfoPowerOn = new System.Windows.Forms.CheckBox();
            this.lblLogOffUser = new System.Windows.Forms.Label();
            this.chkInfoLogOffUser = new System.Windows.Forms.CheckBox();
            this.lblLogInAndSeat = new System.Windows.Forms.Label();
            this.chkInfoLogInAndSeat = new System.Windows.Forms.CheckBox();
            this.lblCrashActive = new System.Windows.Forms.Label();
            this.chkInfoCrashActive = new System.Windows.Forms.CheckBox();
            this.lblCrashPassive = new System.Windows.Forms.Label();
            this.chkInfoCrashPassive = new System.Windows.Forms.CheckBox();
            this.lblLogInNotSeat = new System.Windows.Forms.Label();
            this.chkInfoLogInNotSeat = new System.Windows.Forms.CheckBox();
            this.lblUpdateOrders = new System.Windows.Forms.Label();
            this.chkUpdPowerOn = new System.Windows.Forms.CheckBox();
            this.chkUpdCrashActive = new System.Windows.Forms.CheckBox();
            this.chkUpdCrashPassive = new System.Windows.Forms.CheckBox();
            this.chkUpdLogOffUser = new System.Windows.Forms.CheckBox();
            this.chkUpdLogInNotSeat = new System.Windows.Forms.CheckBox();
            this.chkUpdLogInAndSeat = new System.Windows.Forms.CheckBox();
            this.optDoOrderAlways = new System.Windows.Forms.RadioButton();
            this.optDoOrderWhen = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblStar = new System.Windows.Forms.Label();
            this.lblAutoActionsExistsHint = new IxleRia.SolreLin.RwLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.panelAutoScroll.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupDoOrder.SuspendLayout();
            this.tableDoOrder.SuspendLayout();
            this.tableConditions.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panelAutoScroll);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.groupBox1.Size = new System.Drawing.Size(938, 518);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // panelAutoScroll
            // 
            this.panelAutoScroll.AutoScroll = true;
            this.panelAutoScroll.Controls.Add(this.tableLayoutPanel3);
            this.panelAutoScroll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAutoScroll.Location = new System.Drawing.Point(3, 13);
            this.panelAutoScroll.Name = "panelAutoScroll";
            this.panelAutoScroll.Size = new System.Drawing.Size(932, 502);
            this.panelAutoScroll.TabIndex = 5;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.groupDoOrder, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 288F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(932, 288);
            this.tableLayoutPanel3.TabIndex = 4;
            // 
            // groupDoOrder
            // 
            this.groupDoOrder.AutoSize = true;
            this.groupDoOrder.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupDoOrder.Controls.Add(this.tableDoOrder);
            this.groupDoOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupDoOrder.Location = new System.Drawing.Point(3, 3);
            this.groupDoOrder.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.groupDoOrder.Name = "groupDoOrder";
            this.groupDoOrder.Padding = new System.Windows.Forms.Padding(8);
            this.groupDoOrder.Size = new System.Drawing.Size(926, 285);
            this.groupDoOrder.TabIndex = 1;
            this.groupDoOrder.TabStop = false;
            this.groupDoOrder.Text = "Bedingungen für die Auftragsausführung:";
            // 
            // tableDoOrder
            // 
            this.tableDoOrder.AutoSize = true;
            this.tableDoOrder.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableDoOrder.ColumnCount = 1;
            this.tableDoOrder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableDoOrder.Controls.Add(this.tableConditions, 0, 2);
            this.tableDoOrder.Controls.Add(this.optDoOrderAlways, 0, 0);
            this.tableDoOrder.Controls.Add(this.optDoOrderWhen, 0, 1);
            this.tableDoOrder.Controls.Add(this.tableLayoutPanel1, 0, 3);
            this.tableDoOrder.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableDoOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableDoOrder.Location = new System.Drawing.Point(8, 21);
            this.tableDoOrder.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tableDoOrder.Name = "tableDoOrder";
            this.tableDoOrder.RowCount = 4;
            this.tableDoOrder.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableDoOrder.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableDoOrder.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableDoOrder.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableDoOrder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableDoOrder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableDoOrder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableDoOrder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableDoOrder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableDoOrder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableDoOrder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableDoOrder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableDoOrder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableDoOrder.Size = new System.Drawing.Size(910, 256);
            this.tableDoOrder.TabIndex = 0;
            // 
            // tableConditions
            // 
            this.tableConditions.AutoSize = true;
            this.tableConditions.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableConditions.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableConditions.ColumnCount = 3;
            this.tableConditions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableConditions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableConditions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableConditions.Controls.Add(this.lblInfoOrders, 1, 0);
            this.tableConditions.Controls.Add(this.lblCondition, 0, 0);
            this.tableConditions.Controls.Add(this.lblPowerOn, 0, 2);
            this.tableConditions.Controls.Add(this.chkInfoPowerOn, 1, 2);
            this.tableConditions.Controls.Add(this.lblLogInAndSeat, 0, 7);
            this.tableConditions.Controls.Add(this.chkInfoLogInAndSeat, 1, 7);
            this.tableConditions.Controls.Add(this.lblCrashActive, 0, 4);
            this.tableConditions.Controls.Add(this.chkInfoCrashActive, 1, 4);
            this.tableConditions.Controls.Add(this.lblCrashPassive, 0, 5);
            this.tableConditions.Controls.Add(this.chkInfoCrashPassive, 1, 5);
            this.tableConditions.Controls.Add(this.lblLogInNotSeat, 0, 6);
            this.tableConditions.Controls.Add(this.chkInfoLogInNotSeat, 1, 6);
            this.tableConditions.Controls.Add(this.lblUpdateOrders, 2, 0);
            this.tableConditions.Controls.Add(this.chkUpdPowerOn, 2, 2);
            this.tableConditions.Controls.Add(this.chkUpdCrashActive, 2, 4);
            this.tableConditions.Controls.Add(this.chkUpdCrashPassive, 2, 5);
            this.tableConditions.Controls.Add(this.chkUpdLogInNotSeat, 2, 6);
            this.tableConditions.Controls.Add(this.chkUpdLogInAndSeat, 2, 7);
            this.tableConditions.Controls.Add(this.lblLogOffUser, 0, 3);
            this.tableConditions.Controls.Add(this.chkInfoLogOffUser, 1, 3);
            this.tableConditions.Controls.Add(this.chkUpdLogOffUser, 2, 3);
            this.tableConditions.Location = new System.Drawing.Point(21, 55);
            this.tableConditions.Margin = new System.Windows.Forms.Padding(21, 3, 3, 1);
            this.tableConditions.Name = "tableConditions";
            this.tableConditions.RowCount = 8;
            this.tableConditions.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableConditions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableConditions.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableConditions.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableConditions.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableConditions.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableConditions.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableConditions.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableConditions.Size = new System.Drawing.Size(574, 161);
            this.tableConditions.TabIndex = 5;
            // 
            // lblInfoOrders
            // 
            this.lblInfoOrders.AutoSize = true;
            this.lblInfoOrders.Location = new System.Drawing.Point(350, 1);
            this.lblInfoOrders.Name = "lblInfoOrders";
            this.lblInfoOrders.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblInfoOrders.Size = new System.Drawing.Size(106, 19);
            this.lblInfoOrders.TabIndex = 13;
            this.lblInfoOrders.Text = "Informationsaufträge:";
            this.toolTip1.SetToolTip(this.lblInfoOrders, "Aufträge zum Lesen des Logbuchs und/oder der Betriebsstunden werden\nnur ausgefüh" +
        "rt, wenn eine der untenstehenden Bedingungen erfüllt ist.");
            // 
            // lblCondition
            // 
            this.lblCondition.AutoSize = true;
            this.lblCondition.Location = new System.Drawing.Point(4, 1);
            this.lblCondition.Name = "lblCondition";
            this.lblCondition.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblCondition.Size = new System.Drawing.Size(113, 19);
            this.lblCondition.TabIndex = 0;
            this.lblCondition.Text = "Bedingung für Auftrag:";
            // 
            // lblPowerOn
            // 
            this.lblPowerOn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPowerOn.AutoSize = true;
            this.lblPowerOn.Location = new System.Drawing.Point(4, 27);
            this.lblPowerOn.Name = "lblPowerOn";
            this.lblPowerOn.Size = new System.Drawing.Size(209, 13);
            this.lblPowerOn.TabIndex = 14;
            this.lblPowerOn.Text = "~Wenn das Modul gerade bestromt wurde:";
            // 
            // chkInfoPowerOn
            // 
            this.chkInfoPowerOn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkInfoPowerOn.AutoSize = true;
            this.chkInfoPowerOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInfoPowerOn.Location = new System.Drawing.Point(391, 23);
            this.chkInfoPowerOn.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);
            this.chkInfoPowerOn.Name = "chkInfoPowerOn";
            this.chkInfoPowerOn.Size = new System.Drawing.Size(33, 22);
            this.chkInfoPowerOn.TabIndex = 13;
            this.chkInfoPowerOn.Text = "*";
            this.chkInfoPowerOn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkInfoPowerOn.UseVisualStyleBackColor = true;
            this.chkInfoPowerOn.CheckedChanged += new System.EventHandler(this.chkInfoConditions_CheckedChanged);
            // 
            // lblLogOffUser
            // 
            this.lblLogOffUser.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLogOffUser.AutoSize = true;
            this.lblLogOffUser.Location = new System.Drawing.Point(4, 50);
            this.lblLogOffUser.Name = "lblLogOffUser";
            this.lblLogOffUser.Size = new System.Drawing.Size(179, 13);
            this.lblLogOffUser.TabIndex = 17;
            this.lblLogOffUser.Text = "~Wenn kein Benutzer eingeloggt ist:";
            // 
            // chkInfoLogOffUser
            // 
            this.chkInfoLogOffUser.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkInfoLogOffUser.AutoSize = true;
            this.chkInfoLogOffUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInfoLogOffUser.Location = new System.Drawing.Point(391, 46);
            this.chkInfoLogOffUser.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);
            this.chkInfoLogOffUser.Name = "chkInfoLogOffUser";
            this.chkInfoLogOffUser.Size = new System.Drawing.Size(33, 22);
            this.chkInfoLogOffUser.TabIndex = 18;
            this.chkInfoLogOffUser.Text = "*";
            this.chkInfoLogOffUser.UseVisualStyleBackColor = true;
            this.chkInfoLogOffUser.CheckedChanged += new System.EventHandler(this.chkInfoConditions_CheckedChanged);
            // 
            // lblLogInAndSeat
            // 
            this.lblLogInAndSeat.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLogInAndSeat.AutoSize = true;
            this.lblLogInAndSeat.Location = new System.Drawing.Point(4, 142);
            this.lblLogInAndSeat.Name = "lblLogInAndSeat";
            this.lblLogInAndSeat.Size = new System.Drawing.Size(307, 13);
            this.lblLogInAndSeat.TabIndex = 19;
            this.lblLogInAndSeat.Text = "~Wenn ein Benutzer eingeloggt ist und die Anwesenheitserkennung aktiv ist:";
            // 
            // chkInfoLogInAndSeat
            // 
            this.chkInfoLogInAndSeat.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkInfoLogInAndSeat.AutoSize = true;
            this.chkInfoLogInAndSeat.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInfoLogInAndSeat.Location = new System.Drawing.Point(391, 138);
            this.chkInfoLogInAndSeat.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);
            this.chkInfoLogInAndSeat.Name = "chkInfoLogInAndSeat";
            this.chkInfoLogInAndSeat.Size = new System.Drawing.Size(33, 22);
            this.chkInfoLogInAndSeat.TabIndex = 20;
            this.chkInfoLogInAndSeat.Text = "*";
            this.chkInfoLogInAndSeat.UseVisualStyleBackColor = true;
            this.chkInfoLogInAndSeat.CheckedChanged += new System.EventHandler(this.chkInfoConditions_CheckedChanged);
            // 
            // lblCrashActive
            // 
            this.lblCrashActive.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCrashActive.AutoSize = true;
            this.lblCrashActive.Location = new System.Drawing.Point(4, 73);
            this.lblCrashActive.Name = "lblCrashActive";
            this.lblCrashActive.Size = new System.Drawing.Size(234, 13);
            this.lblCrashActive.TabIndex = 21;
            this.lblCrashActive.Text = "~Wenn das Modul im aktiven Crash-Zustand ist:";
            // 
            // chkInfoCrashActive
            // 
            this.chkInfoCrashActive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkInfoCrashActive.AutoSize = true;
            this.chkInfoCrashActive.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInfoCrashActive.Location = new System.Drawing.Point(391, 69);
            this.chkInfoCrashActive.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);
            this.chkInfoCrashActive.Name = "chkInfoCrashActive";
            this.chkInfoCrashActive.Size = new System.Drawing.Size(33, 22);
            this.chkInfoCrashActive.TabIndex = 22;
            this.chkInfoCrashActive.Text = "*";
            this.chkInfoCrashActive.UseVisualStyleBackColor = true;
            this.chkInfoCrashActive.CheckedChanged += new System.EventHandler(this.chkInfoConditions_CheckedChanged);
            // 
            // lblCrashPassive
            // 
            this.lblCrashPassive.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCrashPassive.AutoSize = true;
            this.lblCrashPassive.Location = new System.Drawing.Point(4, 96);
            this.lblCrashPassive.Name = "lblCrashPassive";
            this.lblCrashPassive.Size = new System.Drawing.Size(241, 13);
            this.lblCrashPassive.TabIndex = 23;
            this.lblCrashPassive.Text = "~Wenn das Modul im passiven Crash-Zustand ist:";
            // 
            // chkInfoCrashPassive
            // 
            this.chkInfoCrashPassive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkInfoCrashPassive.AutoSize = true;
            this.chkInfoCrashPassive.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInfoCrashPassive.Location = new System.Drawing.Point(391, 92);
            this.chkInfoCrashPassive.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);
            this.chkInfoCrashPassive.Name = "chkInfoCrashPassive";
            this.chkInfoCrashPassive.Size = new System.Drawing.Size(33, 22);
            this.chkInfoCrashPassive.TabIndex = 24;
            this.chkInfoCrashPassive.Text = "*";
            this.chkInfoCrashPassive.UseVisualStyleBackColor = true;
            this.chkInfoCrashPassive.CheckedChanged += new System.EventHandler(this.chkInfoConditions_CheckedChanged);
            // 
            // lblLogInNotSeat
            // 
            this.lblLogInNotSeat.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLogInNotSeat.AutoSize = true;
            this.lblLogInNotSeat.Location = new System.Drawing.Point(4, 119);
            this.lblLogInNotSeat.Name = "lblLogInNotSeat";
            this.lblLogInNotSeat.Size = new System.Drawing.Size(339, 13);
            this.lblLogInNotSeat.TabIndex = 27;
            this.lblLogInNotSeat.Text = "~Wenn ein Benutzer eingeloggt ist, aber die Anwesenheitserkennung nicht aktiv ist" +
    ":";
            // 
            // chkInfoLogInNotSeat
            // 
            this.chkInfoLogInNotSeat.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkInfoLogInNotSeat.AutoSize = true;
            this.chkInfoLogInNotSeat.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInfoLogInNotSeat.Location = new System.Drawing.Point(391, 115);
            this.chkInfoLogInNotSeat.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);
            this.chkInfoLogInNotSeat.Name = "chkInfoLogInNotSeat";
            this.chkInfoLogInNotSeat.Size = new System.Drawing.Size(33, 22);
            this.chkInfoLogInNotSeat.TabIndex = 28;
            this.chkInfoLogInNotSeat.Text = "*";
            this.chkInfoLogInNotSeat.UseVisualStyleBackColor = true;
            this.chkInfoLogInNotSeat.CheckedChanged += new System.EventHandler(this.chkInfoConditions_CheckedChanged);
            // 
            // lblUpdateOrders
            // 
            this.lblUpdateOrders.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUpdateOrders.AutoSize = true;
            this.lblUpdateOrders.Location = new System.Drawing.Point(463, 1);
            this.lblUpdateOrders.Name = "lblUpdateOrders";
            this.lblUpdateOrders.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblUpdateOrders.Size = new System.Drawing.Size(107, 19);
            this.lblUpdateOrders.TabIndex = 12;
            this.lblUpdateOrders.Text = "Programmieraufträge:";
            this.toolTip1.SetToolTip(this.lblUpdateOrders, "Updates werden nur ausgeführt, wenn eine\nder untenstehenden Bedingungen erfüllt" +
        " ist.");
            // 
            // chkUpdPowerOn
            // 
            this.chkUpdPowerOn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkUpdPowerOn.AutoSize = true;
            this.chkUpdPowerOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkUpdPowerOn.Location = new System.Drawing.Point(504, 23);
            this.chkUpdPowerOn.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);
            this.chkUpdPowerOn.Name = "chkUpdPowerOn";
            this.chkUpdPowerOn.Size = new System.Drawing.Size(33, 22);
            this.chkUpdPowerOn.TabIndex = 3;
            this.chkUpdPowerOn.Text = "*";
            this.chkUpdPowerOn.UseVisualStyleBackColor = true;
            this.chkUpdPowerOn.CheckedChanged += new System.EventHandler(this.chkUpdConditions_CheckedChanged);
            // 
            // chkUpdCrashActive
            // 
            this.chkUpdCrashActive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkUpdCrashActive.AutoSize = true;
            this.chkUpdCrashActive.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkUpdCrashActive.Location = new System.Drawing.Point(504, 69);
            this.chkUpdCrashActive.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);
            this.chkUpdCrashActive.Name = "chkUpdCrashActive";
            this.chkUpdCrashActive.Size = new System.Drawing.Size(33, 22);
            this.chkUpdCrashActive.TabIndex = 7;
            this.chkUpdCrashActive.Text = "*";
            this.chkUpdCrashActive.UseVisualStyleBackColor = true;
            this.chkUpdCrashActive.CheckedChanged += new System.EventHandler(this.chkUpdConditions_CheckedChanged);
            // 
            // chkUpdCrashPassive
            // 
            this.chkUpdCrashPassive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkUpdCrashPassive.AutoSize = true;
            this.chkUpdCrashPassive.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkUpdCrashPassive.Location = new System.Drawing.Point(504, 92);
            this.chkUpdCrashPassive.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);
            this.chkUpdCrashPassive.Name = "chkUpdCrashPassive";
            this.chkUpdCrashPassive.Size = new System.Drawing.Size(33, 22);
            this.chkUpdCrashPassive.TabIndex = 8;
            this.chkUpdCrashPassive.Text = "*";
            this.chkUpdCrashPassive.UseVisualStyleBackColor = true;
            this.chkUpdCrashPassive.CheckedChanged += new System.EventHandler(this.chkUpdConditions_CheckedChanged);
            // 
            // chkUpdLogOffUser
            // 
            this.chkUpdLogOffUser.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkUpdLogOffUser.AutoSize = true;
            this.chkUpdLogOffUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkUpdLogOffUser.Location = new System.Drawing.Point(504, 46);
            this.chkUpdLogOffUser.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);
            this.chkUpdLogOffUser.Name = "chkUpdLogOffUser";
            this.chkUpdLogOffUser.Size = new System.Drawing.Size(33, 22);
            this.chkUpdLogOffUser.TabIndex = 5;
            this.chkUpdLogOffUser.Text = "*";
            this.chkUpdLogOffUser.UseVisualStyleBackColor = true;
            this.chkUpdLogOffUser.CheckedChanged += new System.EventHandler(this.chkUpdConditions_CheckedChanged);
            // 
            // chkUpdLogInNotSeat
            // 
            this.chkUpdLogInNotSeat.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkUpdLogInNotSeat.AutoSize = true;
            this.chkUpdLogInNotSeat.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkUpdLogInNotSeat.Location = new System.Drawing.Point(504, 115);
            this.chkUpdLogInNotSeat.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);
            this.chkUpdLogInNotSeat.Name = "chkUpdLogInNotSeat";
            this.chkUpdLogInNotSeat.Size = new System.Drawing.Size(33, 22);
            this.chkUpdLogInNotSeat.TabIndex = 6;
            this.chkUpdLogInNotSeat.Text = "*";
            this.chkUpdLogInNotSeat.UseVisualStyleBackColor = true;
            this.chkUpdLogInNotSeat.CheckedChanged += new System.EventHandler(this.chkUpdConditions_CheckedChanged);
            // 
            // chkUpdLogInAndSeat
            // 
            this.chkUpdLogInAndSeat.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkUpdLogInAndSeat.AutoSize = true;
            this.chkUpdLogInAndSeat.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkUpdLogInAndSeat.Location = new System.Drawing.Point(504, 138);
            this.chkUpdLogInAndSeat.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);
            this.chkUpdLogInAndSeat.Name = "chkUpdLogInAndSeat";
            this.chkUpdLogInAndSeat.Size = new System.Drawing.Size(33, 22);
            this.chkUpdLogInAndSeat.TabIndex = 10;
            this.chkUpdLogInAndSeat.Text = "*";
            this.chkUpdLogInAndSeat.UseVisualStyleBackColor = true;
            this.chkUpdLogInAndSeat.CheckedChanged += new System.EventHandler(this.chkUpdConditions_CheckedChanged);
            // 
            // optDoOrderAlways
            // 
            this.optDoOrderAlways.AutoSize = true;
            this.optDoOrderAlways.Location = new System.Drawing.Point(3, 3);
            this.optDoOrderAlways.Name = "optDoOrderAlways";
            this.optDoOrderAlways.Size = new System.Drawing.Size(151, 17);
            this.optDoOrderAlways.TabIndex = 1;
            this.optDoOrderAlways.TabStop = true;
            this.optDoOrderAlways.Text = "Immer (sobald wie möglich)";
            this.optDoOrderAlways.UseVisualStyleBackColor = true;
            this.optDoOrderAlways.CheckedChanged += new System.EventHandler(this.optDoOrder_CheckedChanged);
            // 
            // optDoOrderWhen
            // 
            this.optDoOrderWhen.AutoSize = true;
            this.optDoOrderWhen.Location = new System.Drawing.Point(3, 32);
            this.optDoOrderWhen.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
            this.optDoOrderWhen.Name = "optDoOrderWhen";
            this.optDoOrderWhen.Size = new System.Drawing.Size(279, 17);
            this.optDoOrderWhen.TabIndex = 2;
            this.optDoOrderWhen.TabStop = true;
            this.optDoOrderWhen.Text = "Erst wenn die Bedingung für den Auftragstyp erfüllt ist:";
            this.toolTip1.SetToolTip(this.optDoOrderWhen, resources.GetString("optDoOrderWhen.ToolTip"));
            this.optDoOrderWhen.UseVisualStyleBackColor = true;
            this.optDoOrderWhen.CheckedChanged += new System.EventHandler(this.optDoOrder_CheckedChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.lblStar, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblAutoActionsExistsHint, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(21, 217);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(21, 0, 3, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(886, 39);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // lblStar
            // 
            this.lblStar.AutoSize = true;
            this.lblStar.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStar.ForeColor = System.Drawing.Color.IndianRed;
            this.lblStar.Location = new System.Drawing.Point(3, 0);
            this.lblStar.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblStar.Name = "lblStar";
            this.lblStar.Size = new System.Drawing.Size(19, 18);
            this.lblStar.TabIndex = 0;
            this.lblStar.Text = "*)";
            // 
            // lblAutoActionsExistsHint
            // 
            this.lblAutoActionsExistsHint.AutoSize = true;
            this.lblAutoActionsExistsHint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAutoActionsExistsHint.Location = new System.Drawing.Point(25, 0);
            this.lblAutoActionsExistsHint.Name = "lblAutoActionsExistsHint";
            this.lblAutoActionsExistsHint.Size = new System.Drawing.Size(858, 39);
            this.lblAutoActionsExistsHint.TabIndex = 1;
            this.lblAutoActionsExistsHint.Text = resources.GetString("lblAutoActionsExistsHint.Text");
            // 
            // ctrlHwConnectorDoOrderConditions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.DoubleBuffered = true;
            this.Name = "ctrlHwConnectorDoOrderConditions";
            this.Size = new System.Drawing.Size(938, 518);
            this.groupBox1.ResumeLayout(false);
            this.panelAutoScroll.ResumeLayout(false);
            this.panelAutoScroll.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.groupDoOrder.ResumeLayout(false);
            this.groupDoOrder.PerformLayout();
            this.tableDoOrder.ResumeLayout(false);
            this.tableDoOrder.PerformLayout();
            this.tableConditions.ResumeLayout(false);
            this.tableConditions.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupDoOrder;
        private System.Windows.Forms.TableLayoutPanel tableDoOrder;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.CheckBox chkUpdPowerOn;
        private System.Windows.Forms.CheckBox chkUpdLogOffUser;
        private System.Windows.Forms.CheckBox chkUpdCrashActive;
        private System.Windows.Forms.CheckBox chkUpdCrashPassive;
        private System.Windows.Forms.RadioButton optDoOrderAlways;
        private System.Windows.Forms.CheckBox chkUpdLogInNotSeat;
        private System.Windows.Forms.RadioButton optDoOrderWhen;
        private System.Windows.Forms.Panel panelAutoScroll;
        private System.Windows.Forms.CheckBox chkUpdLogInAndSeat;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox chkInfoPowerOn;
        private System.Windows.Forms.TableLayoutPanel tableConditions;
        private System.Windows.Forms.Label lblInfoOrders;
        private System.Windows.Forms.Label lblUpdateOrders;
        private System.Windows.Forms.Label lblCondition;
        private System.Windows.Forms.Label lblPowerOn;
        private System.Windows.Forms.Label lblLogOffUser;
        private System.Windows.Forms.CheckBox chkInfoLogOffUser;
        private System.Windows.Forms.Label lblLogInAndSeat;
        private System.Windows.Forms.CheckBox chkInfoLogInAndSeat;
        private System.Windows.Forms.Label lblCrashActive;
        private System.Windows.Forms.CheckBox chkInfoCrashActive;
        private System.Windows.Forms.Label lblCrashPassive;
        private System.Windows.Forms.CheckBox chkInfoCrashPassive;
        private System.Windows.Forms.Label lblLogInNotSeat;
        private System.Windows.Forms.CheckBox chkInfoLogInNotSeat;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblStar;
        private IxleRia.SolreLin.RwLabel lblAutoActionsExistsHint;
    }
}

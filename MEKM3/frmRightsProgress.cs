/*
 * Writes module-to-user assignment rows (nmModulUser) in batches, either inline when the work is
 * small or inside a borderless modal progress dialog when it exceeds 4000 rows or pairs. The
 * static entry points make that choice, and the dialog constructors store the inputs and size the
 * progress bar. When the form is shown it starts a 1 ms timer, and the first tick does all the
 * work on the UI thread, calling Application.DoEvents between batches so that Escape or Cancel can
 * set the abort flag. Removals copy each pair into nmModulUserDeleted before deleting it, and a
 * third mode works through tree nodes via ctrlUserSwRights. After the ManualStep add or remove
 * paths, open ctrlModulRights and ctrlUserRights controls reload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using ValsaRa;
using static ValsaRa.MekmDt;
using MWControlSuite;

namespace MEKM3
{
    public class frmRightsProgress : MekmTranslator.TransForm
    {
        /// <summary>
        /// Dataset and table adapters used by the table and ManualStep modes; tree mode saves
        /// through Main.Mekm3Database instead.
        /// </summary>
        Mekm3Sql Database;
        /// <summary>
        /// Receives each batch of {user, module} pairs through AddManualBulkTrace; when non-null,
        /// it selects the ManualStep branch in tmrStart_Tick.
        /// </summary>
        ManualStep Step;

        private IContainer components;
        private ProgressBar progressBar1;
        private Timer tmrStart;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblText;
        private Label lblValue;
        private Button btnCancel;
        private Panel panel2;

        /// <summary>
        /// Up to 4000 rows are added inline and true is returned; 4001 or more go through the
        /// dialog, which returns true only if tmrStart_Tick finished and set DialogResult.OK. An
        /// abort leaves the Cancel set in the constructor, so the result is false.
        /// </summary>
        public static bool AddUserModul(Control parent, Mekm3Sql Database, DataSetDx.nmModulUserRedundantDataTable dtResolveNmGroups)
        {
            if (dtResolveNmGroups.Count > 4000)
            {
                using (frmRightsProgress dialog = new frmRightsProgress(parent, Database, dtResolveNmGroups))
                {
                    return dialog.ShowDialog(parent) == DialogResult.OK;
                }
            }
            else
            {
                int i = 0;
                foreach (var row in dtResolveNmGroups)
                {
                    // Pairs that already exist are skipped, because adding a row with an existing
                    // ModulID/UserID key would violate the table's primary key.
                    if (Database.dsMekm3.nmModulUser.FindByModulIDUserID(row.ModulID, row.UserID) == null)
                    {
                        Database.dsMekm3.nmModulUser.AddnmModulUserRow(row.ModulID, row.UserID);
                        i++;
                        // Saves after every 2000 newly added rows so that each adapter Update
                        // sends a bounded set of changes; skipped duplicates do not count toward
                        // the batch.
                        if (i >= 2000)
                        {
                            Database.taNmModulUser.Update(Database.dsMekm3.nmModulUser);
                            i = 0;
                        }
                    }
                }

                // Saves the final partial batch; if nothing was added, Update is not called at
                // all.
                if (i > 0)
                {
                    Database.taNmModulUser.Update(Database.dsMekm3.nmModulUser);
                }

                return true;
            }
        }

        /// <summary>
        /// The product is computed as long so that two large counts cannot overflow int before the
        /// comparison; for example 50 users × 100 modules = 5000 &gt; 4000 opens the dialog. The
        /// dialog's result is ignored, and the reload below runs even after an abort.
        /// </summary>
        public static void AddUserModul(Control parent, Mekm3Sql Database, ManualStep Step, ICollection<Guid> users, ICollection<Guid> modules)
        {
            if ((long)modules.Count * users.Count > 4000)
            {
                using (frmRightsProgress dialog=new frmRightsProgress(parent, Database, Step, users, modules, true))
                {
                    dialog.ShowDialog(parent);
                }
            }
            else
            {
                var list = new List<Guid[]>();
                foreach (var mod in modules)
                {
                    foreach (var user in users)
                    {
                        if (Database.dsMekm3.nmModulUser.FindByModulIDUserID(mod, user) == null)
                        {
                            Database.dsMekm3.nmModulUser.AddnmModulUserRow(mod, user);
                            // Trace entries are stored user first, module second.
                            list.Add(new[] { user, mod });
                            // Every 900 added pairs, the trace is written first and then the
                            // dataset is saved, after which the batch list starts empty again.
                            if (list.Count >= 900)
                            {
                                Step.AddManualBulkTrace(list);
                                Database.taNmModulUser.Update(Database.dsMekm3.nmModulUser);
                                list.Clear();
                            }
                        }
                    }
                }
                if (list.Count > 0)
                {
                    Step.AddManualBulkTrace(list);
                    Database.taNmModulUser.Update(Database.dsMekm3.nmModulUser);
                    list.Clear();
                }
            }

            // Every active control that is a module- or user-rights view reloads so that it shows
            // the changed assignments; other control types are ignored.
            Cursor.Current = Cursors.WaitCursor;
            foreach (var assesUI in InitTrans.ActiveInitTransControls)
            {
                if (assesUI.Key is ctrlModulRights)
                {
                    ((ctrlModulRights)assesUI.Key).ReLoadGroupsAndUsers();
                }
                else if (assesUI.Key is ctrlUserRights)
                {
                    ((ctrlUserRights)assesUI.Key).ReLoadGroupsAndModules();
                }
            }
        }

        /// <summary>
        /// Mirrors the add overload: above 4000 pairs the dialog runs with Add = false, otherwise
        /// existing pairs are deleted inline in batches of 900.
        /// </summary>
        public static void RemoveUserModul(Control parent, Mekm3Sql Database, ManualStep Step, ICollection<Guid> users, ICollection<Guid> modules)
        {
            if ((long)modules.Count * users.Count > 4000)
            {
                using (frmRightsProgress dialog=new frmRightsProgress(parent, Database, Step, users, modules, false))
                {
                    dialog.ShowDialog(parent);
                }
            }
            else
            {
                var list = new List<Guid[]>();
                foreach (var mod in modules)
                {
                    foreach (var user in users)
                    {
                        DataSetMekm3.nmModulUserRow row = Database.dsMekm3.nmModulUser.FindByModulIDUserID(mod, user);
                        if (row != null)
                        {
                            // The keys are copied into the deleted-rows table before Delete(),
                            // because reading ModulID or UserID from a row that is already deleted
                            // throws DeletedRowInaccessibleException.
                            Database.dsMekm3.nmModulUserDeleted.AddnmModulUserDeletedRow( row.ModulID, row.UserID);
                            row.Delete();
                            list.Add(new[] { user, mod });
                            if (list.Count >= 900)
                            {
                                Step.AddManualBulkTrace(list);
                                // Within each batch, nmModulUser is saved before
                                // nmModulUserDeleted.
                                Database.taNmModulUser.Update(Database.dsMekm3.nmModulUser);
                                Database.taNmModulUserDeleted.Update(Database.dsMekm3.nmModulUserDeleted);
                                list.Clear();
                            }
                        }
                    }
                }
                if (list.Count > 0)
                {
                    Step.AddManualBulkTrace(list);
                    Database.taNmModulUser.Update(Database.dsMekm3.nmModulUser);
                    Database.taNmModulUserDeleted.Update(Database.dsMekm3.nmModulUserDeleted);
                    list.Clear();
                }
            }

            Cursor.Current = Cursors.WaitCursor;
            foreach (var assesUI in InitTrans.ActiveInitTransControls)
            {
                if (assesUI.Key is ctrlModulRights)
                {
                    ((ctrlModulRights)assesUI.Key).ReLoadGroupsAndUsers();
                }
                else if (assesUI.Key is ctrlUserRights)
                {
                    ((ctrlUserRights)assesUI.Key).ReLoadGroupsAndModules();
                }
            }
        }

        /// <summary>
        /// Creates the form with no work data. The three Translate calls use the same keys and
        /// German defaults as the labels set by the private constructors.
        /// </summary>
        public frmRightsProgress()
        {
            InitializeComponent();

            Translate();

            Translate("AddSingleDrivingRights", "Einzelberechtigungen erstellt");
            Translate("AddDrivingRights", "Fahrberechtigungen vergeben");
            Translate("RemoveDrivingRights", "Fahrberechtigungen entzogen");
        }

        frmMain Main;
        ctrlUserSwRights UserSwRights;
        List<MWTreeNodeWrapper> nodes;
        /// <summary>
        /// tmrStart_Tick picks its mode in this order: dtResolveNmGroups if set, otherwise Step if
        /// set, otherwise the tree nodes. Which constructor ran therefore decides the mode.
        /// </summary>
        DataSetDx.nmModulUserRedundantDataTable dtResolveNmGroups;
        ICollection<Guid> users;
        ICollection<Guid> modules;
        /// <summary>
        /// Chooses between add and remove in the ManualStep and tree modes; the table mode always
        /// adds.
        /// </summary>
        bool Add;


        /// <summary>
        /// DialogResult starts as Cancel so that an aborted run reports Cancel to the static
        /// caller. The bar maximum is rows/2000 by integer division, so 5000 rows give a maximum of
        /// 2.
        /// </summary>
        frmRightsProgress(Control parent, Mekm3Sql Database, DataSetDx.nmModulUserRedundantDataTable dtResolveNmGroups)
        {
            this.Database = Database;
            this.dtResolveNmGroups = dtResolveNmGroups;
            this.DialogResult = DialogResult.Cancel;
            Add = true;

            InitializeComponent();

            Translate();

            lblValue.Text = "0";
            lblText.Text = Translate("AddSingleDrivingRights", "Einzelberechtigungen erstellt");
            progressBar1.Maximum = dtResolveNmGroups.Count / 2000;
        }
        /// <summary>
        /// The bar maximum is pairs/1000, matching one PerformStep per 1000 pairs visited in
        /// tmrStart_Tick; for example 60 users × 100 modules = 6000 gives 6.
        /// </summary>
        frmRightsProgress(Control parent, Mekm3Sql Database, ManualStep Step, ICollection<Guid> users, ICollection<Guid> modules, bool Add)
        {
            this.Database = Database;
            this.Step = Step;
            this.users = users;
            this.modules = modules;
            this.Add = Add;

            InitializeComponent();

            Translate();

            long maxima = (long)users.Count * modules.Count;
            lblValue.Text = "0";
            lblText.Text = Add ? Translate("AddDrivingRights", "Fahrberechtigungen vergeben") : Translate("RemoveDrivingRights", "Fahrberechtigungen entzogen");
            progressBar1.Maximum = (int)(maxima / 1000);
        }

        /// <summary>
        /// Tree mode hides both labels. The maximum sums GetNodeCount(true), which counts all
        /// descendants, plus one for each node that has a parent. A root with 3 leaf children adds
        /// 3; a child node with 2 children of its own adds 3.
        /// </summary>
        public frmRightsProgress(frmMain Main, ctrlUserSwRights UserSwRights, List<MWTreeNodeWrapper> nodes, bool Add)
        {
            this.Main = Main;
            this.UserSwRights = UserSwRights;
            this.nodes = nodes;
            this.Add = Add;

            InitializeComponent();

            Translate();

            lblValue.Visible = lblText.Visible = false;

            int i = 0;
            foreach (var node in nodes)
            {
                i += node.Node.GetNodeCount(true);
                if (node.Node.Parent != null) i++;
            }
            progressBar1.Maximum = i;
        }
        /// <summary>
        /// Moves the form so that its middle sits on the given point.
        /// </summary>
        void Center(Point center)
        {
            this.Left = center.X - this.Width / 2;
            this.Top = center.Y - this.Height / 2;
        }

        /// <summary>
        /// Advances the bar by the given amount, processes pending messages so the form repaints
        /// and sees Cancel, and keeps Main's wait cursor on.
        /// </summary>
        public void DoStep(int value)
        {
            progressBar1.Increment(value);
            Application.DoEvents();
            if (Main != null)
            {
                Main.Cursor = Cursors.WaitCursor;
            }
        }

        /// <summary>
        /// The work is started from a timer rather than here, so that the form is already visible
        /// before the long loop blocks the UI thread.
        /// </summary>
        private void frmModulRightsProgress_Shown(object sender, EventArgs e)
        {
            tmrStart.Enabled = true;
        }

        /// <summary>
        /// Set by the Escape handlers and the Cancel button. It is read only after a batch is
        /// flushed or a tree node is handled, so an abort takes effect at the next such point.
        /// </summary>
        bool abort = false;

        void tmrStart_Tick(object sender, EventArgs e)
        {
            // Disabled first so that the tick runs only once; the DoEvents calls inside the loop
            // could otherwise let the timer fire again and re-enter this method.
            tmrStart.Enabled = false;

            if (Main != null)
                Main.Cursor = Cursors.WaitCursor;

            try
            {
                // Running total of rows saved so far, shown in lblValue with N0 grouping (for
                // example 4000 as "4,000", depending on culture).
                long start = 0;

                if (dtResolveNmGroups != null)
                {
                    int step = 0;
                    foreach (var row in dtResolveNmGroups)
                    {
                        if (Database.dsMekm3.nmModulUser.FindByModulIDUserID(row.ModulID, row.UserID) == null)
                        {
                            Database.dsMekm3.nmModulUser.AddnmModulUserRow(row.ModulID, row.UserID);
                            step++;
                            // One bar step per 2000 added rows matches the rows/2000 maximum set
                            // in the constructor.
                            if (step >= 2000)
                            {
                                Database.taNmModulUser.Update(Database.dsMekm3.nmModulUser);
                                start += step;
                                step = 0;
                                progressBar1.PerformStep();
                                lblValue.Text = start.ToString("N0");
                                Application.DoEvents();
                                if (abort)
                                {
                                    // Returning here happens right after a flush, so no added rows
                                    // are left unsaved. DialogResult stays Cancel, and the finally
                                    // block closes the form.
                                    return;
                                }
                            }
                        }
                    }

                    if (step > 0)
                    {
                        Database.taNmModulUser.Update(Database.dsMekm3.nmModulUser);
                    }

                    // OK is set only after the whole table has been processed and saved.
                    this.DialogResult = DialogResult.OK;
                }
                else if (Step != null)
                {
                    var list = new List<Guid[]>();
                    // Counts every pair visited, whether or not it was added, so that bar progress
                    // follows the pairs/1000 maximum.
                    int loop = 0;
                    if (Add)
                    {
                        foreach (var mod in modules)
                        {
                            foreach (var user in users)
                            {
                                if (Database.dsMekm3.nmModulUser.FindByModulIDUserID(mod, user) == null)
                                {
                                    Database.dsMekm3.nmModulUser.AddnmModulUserRow(mod, user);
                                    list.Add(new[] { user, mod });
                                    if (list.Count >= 900)
                                    {
                                        Step.AddManualBulkTrace(list);
                                        Database.taNmModulUser.Update(Database.dsMekm3.nmModulUser);
                                        start += list.Count;
                                        list.Clear();
                                        lblValue.Text = start.ToString("N0");
                                        Application.DoEvents();
                                        if (abort)
                                        {
                                            return;
                                        }
                                    }
                                }

                                // Steps the bar once every 1000 pairs visited, whether or not they
                                // were written.
                                if (++loop >= 1000)
                                {
                                    loop = 0;
                                    progressBar1.PerformStep();
                                }
                            }
                        }
                        if (list.Count > 0)
                        {
                            Step.AddManualBulkTrace(list);
                            Database.taNmModulUser.Update(Database.dsMekm3.nmModulUser);
                            list.Clear();
                        }
                    }
                    else
                    {
                        // Removal branch: each existing pair is copied to nmModulUserDeleted and
                        // then deleted, and both tables are saved every 900 removals.
                        foreach (var mod in modules)
                        {
                            foreach (var user in users)
                            {
                                DataSetMekm3.nmModulUserRow row = Database.dsMekm3.nmModulUser.FindByModulIDUserID(mod, user);
                                if (row != null)
                                {
                                    Database.dsMekm3.nmModulUserDeleted.AddnmModulUserDeletedRow(row.ModulID, row.UserID);
                                    row.Delete();
                                    list.Add(new[] { user, mod });
                                    if (list.Count >= 900)
                                    {
                                        Step.AddManualBulkTrace(list);
                                        Database.taNmModulUser.Update(Database.dsMekm3.nmModulUser);
                                        Database.taNmModulUserDeleted.Update(Database.dsMekm3.nmModulUserDeleted);
                                        start += list.Count;
                                        list.Clear();
                                        lblValue.Text = start.ToString("N0");
                                        Application.DoEvents();
                                        if (abort)
                                        {
                                            return;
                                        }
                                    }
                                }

                                if (++loop >= 1000)
                                {
                                    loop = 0;
                                    progressBar1.PerformStep();
                                }
                            }
                        }
                        if (list.Count > 0)
                        {
                            Step.AddManualBulkTrace(list);
                            Database.taNmModulUser.Update(Database.dsMekm3.nmModulUser);
                            Database.taNmModulUserDeleted.Update(Database.dsMekm3.nmModulUserDeleted);
                            list.Clear();
                        }
                    }
                }
                else
                {
                    // Tree mode: a top-level node applies each of its children separately and
                    // saves after each one; a child node is applied directly.
                    foreach (var node in nodes)
                    {
                        TreeNode currentNode = node.Node;
                        if (currentNode.Parent == null)
                        {
                            if (Add)
                            {
                                // Iterating from the last index keeps the remaining indices valid
                                // if a call removes the child from currentNode.Nodes.
                                for (int i = currentNode.Nodes.Count - 1; i >= 0; i--)
                                {
                                    UserSwRights.AddMembers(currentNode.Nodes[i]);
                                    Main.Mekm3Database.Update();
                                    Application.DoEvents();
                                    if (abort)
                                    {
                                        UserSwRights.SetUserChanged();
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                for (int i = currentNode.Nodes.Count - 1; i >= 0; i--)
                                {
                                    UserSwRights.RemoveMembers(currentNode.Nodes[i]);
                                    Main.Mekm3Database.Update();
                                    Application.DoEvents();
                                    if (abort)
                                    {
                                        UserSwRights.SetUserChanged();
                                        return;
                                    }
                                }
                            }

                            // Expands the top-level node after all its children have been
                            // processed.
                            currentNode.Expand();
                        }
                        else
                        {
                            if (Add)
                            {
                                UserSwRights.AddMembers(currentNode);
                                Main.Mekm3Database.Update();
                            }
                            else
                            {
                                UserSwRights.RemoveMembers(currentNode);
                                Main.Mekm3Database.Update();
                            }
                        }

                        // Abort is checked once per listed node, in addition to the per-child
                        // checks above.
                        Application.DoEvents();
                        if (abort)
                        {
                            UserSwRights.SetUserChanged();
                            return;
                        }
                    }

                    // SetUserChanged runs on completion and on every abort path of tree mode.
                    UserSwRights.SetUserChanged();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs on completion, abort or exception: it restores Main's cursor and closes the
                // form, which ends ShowDialog.
                if (Main != null)
                    Main.Cursor = Cursors.Default;
                base.Close();
            }
        }

        private void frmRightsProgress_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape. KeyPreview is true, so the form sees the key before the
            // focused child control does.
            if (e.KeyChar == 27)
            {
                abort = true;
            }
        }

        private void frmRightsProgress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                abort = true;
            }
        }

        private void panel1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                abort = true;
            }
        }

        /// <summary>
        /// PreviewKeyDown on the progress bar catches Escape while the bar has focus.
        /// </summary>
        private void progressBar1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                abort = true;
            }
        }

        /// <summary>
        /// Requests an abort; the request is honoured at the next batch or node boundary.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            abort = true;
        }

        /// <summary>
        /// Disposes the timer held in components before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out lblValue in column 0 and lblText across columns 1–2 of the first row, the bar
        /// across all three columns of the fixed 31 px row, and Cancel in the last cell. The timer
        /// ticks after 1 ms, and the borderless form centres on its parent. The "~" label texts are
        /// replaced by the constructors, except in tree mode, where the labels are hidden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            progressBar1 = new ProgressBar();
            tmrStart = new Timer(components);
            panel2 = new Panel();
            tableLayoutPanel1 = new TableLayoutPanel();
            lblText = new Label();
            lblValue = new Label();
            btnCancel = new Button();
            panel2.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();

            // progressBar1
            tableLayoutPanel1.SetColumnSpan(progressBar1, 3);
            progressBar1.Dock = DockStyle.Fill;
            progressBar1.Location = new Point(2, 19);
            progressBar1.Margin = new Padding(2, 6, 2, 3);
            progressBar1.MinimumSize = new Size(300, 0);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new Size(300, 22);
            progressBar1.Step = 1;
            progressBar1.TabIndex = 0;
            progressBar1.PreviewKeyDown += progressBar1_PreviewKeyDown;

            // tmrStart
            tmrStart.Interval = 1;
            tmrStart.Tick += tmrStart_Tick;

            // panel2
            panel2.AutoSize = true;
            panel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Controls.Add(tableLayoutPanel1);
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Padding = new Padding(9);
            panel2.Size = new Size(324, 93);
            panel2.TabIndex = 1;

            // tableLayoutPanel1
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.Controls.Add(progressBar1, 0, 1);
            tableLayoutPanel1.Controls.Add(lblText, 1, 0);
            tableLayoutPanel1.Controls.Add(lblValue, 0, 0);
            tableLayoutPanel1.Controls.Add(btnCancel, 2, 2);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(9, 9);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 31F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new Size(304, 73);
            tableLayoutPanel1.TabIndex = 1;

            // lblText
            lblText.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(lblText, 2);
            lblText.Location = new Point(50, 0);
            lblText.Margin = new Padding(0, 0, 3, 0);
            lblText.Name = "lblText";
            lblText.Size = new Size(157, 13);
            lblText.TabIndex = 0;
            lblText.Text = "~Fahrberechtigungen vergeben";

            // lblValue
            lblValue.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblValue.AutoSize = true;
            lblValue.Location = new Point(3, 0);
            lblValue.Margin = new Padding(3, 0, 0, 0);
            lblValue.Name = "lblValue";
            lblValue.Size = new Size(47, 13);
            lblValue.TabIndex = 1;
            lblValue.Text = "~10.000";

            // btnCancel
            btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnCancel.AutoSize = true;
            btnCancel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnCancel.Location = new Point(232, 47);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(69, 23);
            btnCancel.TabIndex = 6;
            btnCancel.Text = "Abbrechen";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;

            // frmRightsProgress
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ClientSize = new Size(453, 178);
            Controls.Add(panel2);
            FormBorderStyle = FormBorderStyle.None;
            KeyPreview = true;
            Margin = new Padding(2);
            Name = "frmRightsProgress";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "~Progress";
            Shown += frmModulRightsProgress_Shown;
            KeyDown += frmRightsProgress_KeyDown;
            KeyPress += frmRightsProgress_KeyPress;
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

    }
}

/*
 * Lets the user save the chart's current data analysis view under a new name or in place of an
 * existing view picked from a list. Each time the menu opens, LoadState resets the form to
 * save-new mode and re-binds the list to the chart's views, with the current view selected.
 * Clicking Save builds a fresh DataAnalysisView from the chart's data source settings, makes it
 * current, then rebuilds the view menu items. ImportView and DeleteView are static helpers: one
 * adds a view under a non-clashing ID, the other removes a view and its drill-down chain.
 */
namespace DravoTec.WinForms.Internal.UI
{
    using System;
    using System.Windows.Forms;

    #region class DataAnalysisSaveForm

    internal class DataAnalysisSaveForm : DropDownMenuForm
    {
        System.ComponentModel.IContainer components;
        private Panel m_panelContainer;
        private Label m_labelView;
        private RadioButton m_radioButtonReplaceExisting;
        private TextBox m_textBoxName;
        private Label m_labelName;
        private RadioButton m_radioButtonSaveNew;
        private System.Windows.Forms.Button m_buttonSave;

        /// <summary>
        /// Bound to chart.DataAnalysisViews, so in replace mode SelectedValue is cast straight back
        /// to a DataAnalysisView.
        /// </summary>
        ComboBox m_comboBoxViews;
        /// <summary>
        /// This is called when the localized strings should be copied into the container's
        /// display members.
        /// </summary>
        /// <param name="ambient">The ambient this UI is attached to.</param>
        protected override void LoadStrings(IAmbient ambient)
        {
            this.m_labelView.Text = ambient.GetStringFromTable("View");
            this.m_radioButtonReplaceExisting.Text = ambient.GetStringFromTable("ReplaceExistingView");
            // The text box is filled with the localized default name, which becomes the proposed
            // name for a new view.
            this.m_textBoxName.Text = ambient.GetStringFromTable("NewView");
            this.m_labelName.Text = ambient.GetStringFromTable("Name");
            this.m_radioButtonSaveNew.Text = ambient.GetStringFromTable("SaveToNewView");
            this.m_buttonSave.Text = ambient.GetStringFromTable("Save");
        }

        /// <summary>
        /// This is called when the menu is opened and it is required by the base DropDownMenuForm
        /// class
        /// </summary>
        /// <param name="state">State of the menu</param>
        public override void LoadState(object state)
        {
            base.LoadState(state);

            // Runs on every open, so earlier choices in the form don't carry over between
            // openings.
            InitializeControls();
        }

        /// <summary>
        /// If the name is taken, the lowest free numeric suffix from 2 upward is used: with "Sales"
        /// and "Sales 2" both present, the view becomes "Sales 3". The transformer is copied only
        /// when the settings report one.
        /// </summary>
        private static void NameToCurrent(Chart chart, string name)
        {
            DataAnalysisView view = new DataAnalysisView();
            ((IRequiresAmbient)view).SetAmbient(chart);
            view.Name = name;

            if (chart.DataAnalysisViews.Contains(name)) // some other view has that name already
            {
                int num = 2;
                string format = "{0} {1}";
                // The loop probes with view.Name and the assigned name is built from view.Name, so
                // the probed key and the stored name are formed from the same value.
                while (chart.DataAnalysisViews.Contains(string.Format(format, view.Name, num)))
                {
                    num ++ ;
                }
                view.Name = string.Format(format, view.Name, num);
            }

            view.DataFields = chart.DataSourceSettings.DataFields;
            if (chart.DataSourceSettings.HasDataAnalysisTransformer)
            {
                view.Transformer = chart.DataSourceSettings.DataAnalysisTransformer;
            }

            view.DataSource = chart.DataSource;
            chart.DataAnalysisViews.Current = view;
        }

        /// <summary>
        /// Keeps the old view's name, data source, HasOwnDataSource and FromGroup, but takes fields
        /// and transformer from the chart's current settings. The transformer is copied even when
        /// HasDataAnalysisTransformer is false.
        /// </summary>
        private static void NameToChange(Chart chart, DataAnalysisView oldView)
        {
            DataAnalysisView view = new DataAnalysisView();
            ((IRequiresAmbient)view).SetAmbient(chart);

            view.Name = oldView.Name;
            view.DataSource = oldView.DataSource;
            view.DataFields = chart.DataSourceSettings.DataFields;
            view.HasOwnDataSource = oldView.HasOwnDataSource;
            view.FromGroup = oldView.FromGroup;
            view.Transformer = chart.DataSourceSettings.DataAnalysisTransformer;

            // Points the parent's drill-down link at the replacement, so the chain no longer
            // refers to the removed view.
            if (oldView.Parent != null)
            {
                oldView.Parent.DrillDownView = view;
            }

            chart.DataAnalysisViews.Remove(oldView);
            chart.DataAnalysisViews.Current = view;
        }

        //added to support duplicated view IDs
        internal static void ImportView(Chart chart, DataAnalysisView view)
        {
            string name;
            int nameIndex = 2;

            // On an ID clash the localized "Imported" text is appended and ID is kept equal to
            // Name. The counter always builds on that base name: "Sales" becomes "Sales Imported",
            // then "Sales Imported 2", "Sales Imported 3" and so on until the ID is free.
            if (chart.DataAnalysisViews.Contains(view.ID))
            {
                name = view.Name + " " + chart.GetMessageText("Imported");
                view.Name = name;
                if (view.ID != view.Name)
                {
                    view.ID = view.Name;
                }

                while (chart.DataAnalysisViews.Contains(view.ID))
                {
                    view.Name = string.Format("{0} {1}", name, nameIndex++);
                    if (view.ID != view.Name)
                    {
                        view.ID = view.Name;
                    }
                }
            }

            // Runs in both cases; a view whose ID is not yet present keeps its name and ID.
            chart.DataAnalysisViews.Add(view);
        }

        /// <summary>
        /// A view with ID "Default View" is left in place, and because this returns before the
        /// recursion, its drill-down views are kept too. For other views the method follows
        /// DrillDownView down the chain, removing each view that the collection contains.
        /// </summary>
        internal static void DeleteView(Chart chart, DataAnalysisView view)
        {
            if (view.ID == "Default View")
            {
                return;
            }

            if (chart.DataAnalysisViews.Contains(view.ID))
            {
                chart.DataAnalysisViews.Remove(view);
            }

            if (view.DrillDownView != null)
            {
                DeleteView(chart, view.DrillDownView);
            }
        }

        public DataAnalysisSaveForm()
        {
        }

        public override void InitializeForm()
        {
            InitializeComponent();
        }

        private void Save_CheckedChanged(object sender, EventArgs e)
        {
            UpdateControlState();
        }

        private void DropDownSaved_CheckedChanged(object sender, EventArgs e)
        {
            UpdateControlState();
        }

        private void OnClick_OK(object sender, EventArgs e)
        {
            // The radio buttons choose the path: a new view built from the typed name, or the
            // replacement of the view selected in the list.
            if (this.m_radioButtonSaveNew.Checked)
            {
                DataAnalysisSaveForm.NameToCurrent(this.Chart, this.m_textBoxName.Text);
            }
            else
            {
                DataAnalysisSaveForm.NameToChange(this.Chart, (DataAnalysisView)this.m_comboBoxViews.SelectedValue);
            }

            // Rebuilt afterwards so the menu lists the new or replaced view.
            DataAnalysisViewMenuItem.RebuildMenuItems(base.ItemContainer.ContextMenu, false);
        }

        /// <summary>
        /// Both radio handlers call this, so only the input for the chosen mode is enabled.
        /// </summary>
        private void UpdateControlState()
        {
            this.m_textBoxName.Enabled = this.m_radioButtonSaveNew.Checked;
            this.m_comboBoxViews.Enabled = this.m_radioButtonReplaceExisting.Checked;
        }

        private void InitializeControls()
        {
            this.m_radioButtonSaveNew.Checked =true;
            // Clearing the binding first makes the later assignment re-read the collection, so
            // views added since the last open appear in the list.
            this.m_comboBoxViews.DataSource = null;
            this.m_comboBoxViews.SelectedIndex = -1;

            this.m_comboBoxViews.DataSource = this.Chart.DataAnalysisViews;
            // If the current view is not in the collection, IndexOf gives -1 and nothing is
            // selected.
            this.m_comboBoxViews.SelectedIndex = this.Chart.DataAnalysisViews.IndexOf(this.Chart.DataAnalysisViews.Current);

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing == true)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        // NOTE: The following procedure must be at the end of the source file!
        #region Windows Form Designer generated code
        /// Summary
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        private void InitializeComponent()
        {
            this.m_panelContainer = new System.Windows.Forms.Panel();
            this.m_comboBoxViews = new System.Windows.Forms.ComboBox();
            this.m_labelView = new System.Windows.Forms.Label();
            this.m_radioButtonReplaceExisting = new System.Windows.Forms.RadioButton();
            this.m_textBoxName = new System.Windows.Forms.TextBox();
            this.m_labelName = new System.Windows.Forms.Label();
            this.m_radioButtonSaveNew = new System.Windows.Forms.RadioButton();
            this.m_buttonSave = new System.Windows.Forms.Button();
            this.m_panelContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_panelContainer
            // 
            this.m_panelContainer.Controls.Add(this.m_comboBoxViews);
            this.m_panelContainer.Controls.Add(this.m_labelView);
            this.m_panelContainer.Controls.Add(this.m_radioButtonReplaceExisting);
            this.m_panelContainer.Controls.Add(this.m_textBoxName);
            this.m_panelContainer.Controls.Add(this.m_labelName);
            this.m_panelContainer.Controls.Add(this.m_radioButtonSaveNew);
            this.m_panelContainer.Controls.Add(this.m_buttonSave);
            this.m_panelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_panelContainer.Location = new System.Drawing.Point(0, 0);
            this.m_panelContainer.Name = "m_panelContainer";
            this.m_panelContainer.Size = new System.Drawing.Size(283, 173);
            this.m_panelContainer.TabIndex = 14;
            // 
            // m_comboBoxViews
            // 
            this.m_comboBoxViews.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_comboBoxViews.FormattingEnabled = true;
            this.m_comboBoxViews.Location = new System.Drawing.Point(86, 97);
            this.m_comboBoxViews.Name = "m_comboBoxViews";
            this.m_comboBoxViews.Size = new System.Drawing.Size(182, 28);
            this.m_comboBoxViews.TabIndex = 13;
            // 
            // m_labelView
            // 
            this.m_labelView.AutoSize = true;
            this.m_labelView.Location = new System.Drawing.Point(25, 100);
            this.m_labelView.Name = "m_labelView";
            this.m_labelView.Size = new System.Drawing.Size(47, 20);
            this.m_labelView.TabIndex = 12;
            // 
            // m_radioButtonReplaceExisting
            // 
            this.m_radioButtonReplaceExisting.AutoSize = true;
            this.m_radioButtonReplaceExisting.Location = new System.Drawing.Point(4, 67);
            this.m_radioButtonReplaceExisting.Name = "m_radioButtonReplaceExisting";
            this.m_radioButtonReplaceExisting.Size = new System.Drawing.Size(184, 24);
            this.m_radioButtonReplaceExisting.TabIndex = 11;
            this.m_radioButtonReplaceExisting.UseVisualStyleBackColor = true;
            this.m_radioButtonReplaceExisting.CheckedChanged += new System.EventHandler(this.DropDownSaved_CheckedChanged);
            // 
            // m_textBoxName
            // 
            this.m_textBoxName.Location = new System.Drawing.Point(86, 34);
            this.m_textBoxName.Name = "m_textBoxName";
            this.m_textBoxName.Size = new System.Drawing.Size(182, 26);
            this.m_textBoxName.TabIndex = 10;
            // 
            // m_labelName
            // 
            this.m_labelName.AutoSize = true;
            this.m_labelName.Location = new System.Drawing.Point(25, 37);
            this.m_labelName.Name = "m_labelName";
            this.m_labelName.Size = new System.Drawing.Size(55, 20);
            this.m_labelName.TabIndex = 9;
            // 
            // m_radioButtonSaveNew
            // 
            this.m_radioButtonSaveNew.AutoSize = true;
            this.m_radioButtonSaveNew.Location = new System.Drawing.Point(4, 4);
            this.m_radioButtonSaveNew.Name = "m_radioButtonSaveNew";
            this.m_radioButtonSaveNew.Size = new System.Drawing.Size(168, 24);
            this.m_radioButtonSaveNew.TabIndex = 8;
            this.m_radioButtonSaveNew.TabStop = true;
            this.m_radioButtonSaveNew.UseVisualStyleBackColor = true;
            this.m_radioButtonSaveNew.CheckedChanged += new System.EventHandler(this.Save_CheckedChanged);
            // 
            // m_buttonSave
            // 
            this.m_buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_buttonSave.AutoSize = true;
            this.m_buttonSave.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.m_buttonSave.Location = new System.Drawing.Point(213, 131);
            this.m_buttonSave.Name = "m_buttonSave";
            this.m_buttonSave.Size = new System.Drawing.Size(55, 30);
            this.m_buttonSave.TabIndex = 7;
            this.m_buttonSave.UseVisualStyleBackColor = true;
            this.m_buttonSave.Click += new EventHandler(this.OnClick_OK);
            // 
            // DataAnalysisSaveCurrentForm
            // 
            this.Controls.Add(this.m_panelContainer);
            this.Name = "DataAnalysisSaveCurrentForm";
            this.Size = new System.Drawing.Size(283, 173);
            this.Controls.SetChildIndex(this.m_panelContainer, 0);
            this.m_panelContainer.ResumeLayout(false);
            this.m_panelContainer.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion Windows Form Designer generated code
    }
    #endregion

    #region class DataAnalysisSaveCurrentContainer
    internal sealed class DataAnalysisSaveCurrentContainer : MenuContainer<DataAnalysisSaveForm>
    {
        public DataAnalysisSaveCurrentContainer() :
            base()
        {
        }
    }
    #endregion
}

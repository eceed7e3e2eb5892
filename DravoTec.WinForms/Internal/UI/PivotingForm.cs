/*
 * Drop-down menu form for a pivoting menu item that lets the user choose how a chart data field
 * groups its values, plus static helpers that move fields between the chart's grouping and
 * pivoting lists. LoadState reads the field and its source fields from the owning PivotingItem,
 * shows the content only when that field is among the source fields, and fills the
 * group-membership drop-down. Picking an entry swaps the field's group membership, hosts that
 * membership's input controls in the lower panel and repaints the chart with a data rebind. The
 * grouping helpers keep parents ahead of their children and drop X axes bound to removed fields.
 */
namespace DravoTec.WinForms.Internal.UI
{
    using DravoTec.WinForms.Adornments;
    using SysaVo.WinForms.Data;
    using SysaVo.WinForms.Data.Internal;
    using SysaVo.WinForms.Internal;
    using SysaVo.WinForms.Internal.UI;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    internal class PivotingForm : DropDownMenuForm
    {
        private object state;
        private DataField dataField;
        private DataFieldCollection sourceFields;
        private DropDownImageButton dropDownGroupMembership;
        private IContainer components;
        private Label labelGroupData;
        private System.Windows.Forms.Panel panelGroupMembership;
        private System.Windows.Forms.Panel contentPanel;

        protected override void LoadStrings(IAmbient ambient)
        {
            // The ambient must implement IStringAmbient; the label text is the "GroupBy" string
            // table entry.
            this.labelGroupData.Text = ((IStringAmbient) ambient).GetStringFromTable("GroupBy");
        }

        public override void LoadState(object state)
        {
            base.LoadState(state);
            this.state = state;
            this.dataField = ((PivotingItem) base.ItemContainer.MenuItem).GetDataField();
            this.sourceFields = ((PivotingItem) base.ItemContainer.MenuItem).SourceFields;
            // When the field is not among the source fields, the whole content panel is hidden and
            // the drop-down is left unfilled.
            this.contentPanel.Visible = this.sourceFields.Contains(this.dataField);
            if (this.contentPanel.Visible)
            {
                this.RefreshGroupMembership();
            }
        }

        /// <summary>
        /// Ensures the field and every ancestor in its ParentField chain are in Grouping, each
        /// ancestor placed right before its child, and removes from Pivoting any field it adds.
        /// Example: with Grouping [A] and field C whose parent is B whose parent is A, C is
        /// appended giving [A, C], B is inserted at C's index 1 giving [A, B, C], and A is already
        /// present so nothing more changes.
        /// </summary>
        internal static void MoveFieldToGrouping(Chart chart, DataField field)
        {
            if (!chart.DataSourceSettings.DataAnalysisTransformer.Grouping.Contains(field))
            {
                chart.DataSourceSettings.DataAnalysisTransformer.Pivoting.Remove(field);
                chart.DataSourceSettings.DataAnalysisTransformer.Grouping.Add(field);
            }
            while (field.ParentField != null)
            {
                // The child's index is read on each pass, and inserting the parent at that index
                // puts the parent immediately ahead of the child.
                int index = chart.DataSourceSettings.DataAnalysisTransformer.Grouping.IndexOf(field);
                if (!chart.DataSourceSettings.DataAnalysisTransformer.Grouping.Contains(field.ParentField))
                {
                    chart.DataSourceSettings.DataAnalysisTransformer.Pivoting.Remove(field.ParentField);
                    chart.DataSourceSettings.DataAnalysisTransformer.Grouping.Insert(index, field.ParentField);
                }
                field = field.ParentField;
            }
        }

        /// <summary>
        /// Does nothing if the field is already pivoted; otherwise takes it out of Grouping and
        /// appends it to Pivoting, leaving its parents and children where they are.
        /// </summary>
        internal static void MoveFieldToPivoting(Chart chart, DataField field)
        {
            if (chart.DataSourceSettings.DataAnalysisTransformer.Pivoting.Contains(field))
            {
                return;
            }
            chart.DataSourceSettings.DataAnalysisTransformer.Grouping.Remove(field);
            chart.DataSourceSettings.DataAnalysisTransformer.Pivoting.Add(field);
        }

        /// <summary>
        /// Removes the field from Grouping, drops an X axis bound to it when the chart has more
        /// than one X axis, then recursively removes each grouped field whose parent is this field.
        /// </summary>
        internal static void RemoveFromGrouping(Chart chart, DataField field)
        {
            if (!chart.DataSourceSettings.DataAnalysisTransformer.Grouping.Contains(field))
            {
                return;
            }
            chart.DataSourceSettings.DataAnalysisTransformer.Grouping.Remove(field);
            // The count check keeps the only X axis from being removed and guarantees RemoveAxis
            // has a second axis to promote.
            if (chart.AxesX.Count > 1)
            {
                AxisX axis = FindAxis(chart, field);
                if (axis != null)
                {
                    RemoveAxis(chart, axis);
                }
            }
            for (int i = 0; i < chart.DataSourceSettings.DataAnalysisTransformer.Grouping.Count; i++)
            {
                DataField child = chart.DataSourceSettings.DataAnalysisTransformer.Grouping[i];
                if (child.ParentField == field)
                {
                    RemoveFromGrouping(chart, child);
                    // The recursive call removes this child from the list, so the index steps back
                    // to re-check the entry that moved into this slot.
                    i--;
                }
            }
        }

        internal static void RemoveFromPivoting(Chart chart, DataField field)
        {
            if (!chart.DataSourceSettings.DataAnalysisTransformer.Pivoting.Contains(field))
            {
                return;
            }
            chart.DataSourceSettings.DataAnalysisTransformer.Pivoting.Remove(field);
        }

        /// <summary>
        /// Returns the first X axis whose Label or KeyLabel binding refers to the field, or null
        /// when none does.
        /// </summary>
        private static AxisX FindAxis(Chart chart, DataField field)
        {
            foreach (AxisX axis in chart.AxesX)
            {
                if (axis.Bindings.Label == field)
                {
                    return axis;
                }
                if (axis.Bindings.KeyLabel == field)
                {
                    return axis;
                }
            }
            return null;
        }

        private static void RemoveAxis(Chart chart, AxisX axis)
        {
            // Any axis other than the first is simply removed; its series links move to the first axis.
            int index = chart.AxesX.IndexOf(axis);
            AxisX replacement = chart.AxesX[0];
            if (index > 0)
            {
                chart.AxesX.Remove(axis);
            }
            else
            {
                // When the first axis is removed, the second one is moved to the front before the
                // removal, so it becomes the new first axis and the replacement for series links;
                // this needs at least two axes.
                replacement = chart.AxesX[index + 1];
                chart.AxesX.Remove(replacement);
                chart.AxesX.Insert(index, replacement);
                chart.AxesX.Remove(axis);
            }
            // Both the shared series attributes and each per-series setting that pointed at the
            // removed axis are redirected to the replacement.
            if (axis == chart.AllSeries.Attributes.axisX)
            {
                chart.AllSeries.Attributes.axisX = replacement;
            }
            foreach (SeriesAttributes series in chart.SeriesAttributes)
            {
                if (axis == series.AxisX)
                {
                    series.AxisX = replacement;
                }
            }
        }

        public PivotingForm()
        {
        }

        /// <summary>
        /// Matches the form and content panel size set in InitializeComponent.
        /// </summary>
        public override Size GetDefaultSize()
        {
            return new Size(0x111, 0xdb);
        }

        public override void InitializeForm()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Counts the form as open while the base reports an open drop-down or the macro editor of
        /// the hosted group-membership control shows its drop-down; that control is the first child
        /// of the membership panel, if it has one.
        /// </summary>
        public override bool IsDropDownOpen()
        {
            GroupMembershipUserControl control = null;
            if (this.panelGroupMembership.Controls.Count > 0)
            {
                control = this.panelGroupMembership.Controls[0] as GroupMembershipUserControl;
            }
            if (base.IsDropDownOpen())
            {
                return true;
            }
            if (control == null)
            {
                return false;
            }
            return control.MacroEdit.IsDropDownVisible;
        }

        public override void ApplyDependantWindows(bool value)
        {
            base.ApplyDependantWindows(value);
        }

        private void RefreshGroupMembership()
        {
            this.FillGroupMembership();
        }

        private void FillGroupMembership()
        {
            this.dropDownGroupMembership.Items.Clear();
            this.panelGroupMembership.Controls.Clear();
            // The handler is detached while the list is rebuilt so that selecting the current
            // membership does not run OnGroupMembershipChanged; detaching first also keeps
            // repeated fills from subscribing it more than once.
            this.dropDownGroupMembership.SelectedValueChanged -= new EventHandler(this.OnGroupMembershipChanged);
            if (this.dataField != null)
            {
                foreach (DataField.IGroupMembership membership in this.dataField.GroupMembershipList)
                {
                    // A null membership entry is still listed, with empty text, but is never
                    // preselected.
                    this.dropDownGroupMembership.Items.Add(new DropDownButtonOption { Value = membership, Text = (membership != null) ? membership.Name : string.Empty });
                    if ((membership != null) && membership.Equals(this.dataField.GroupMembership))
                    {
                        this.dropDownGroupMembership.SelectedValue = membership;
                    }
                }
                // The current membership must implement IGroupMembershipEx; its input controls
                // fill the lower panel, which was cleared above.
                this.panelGroupMembership.Controls.Add(((IGroupMembershipEx) this.dataField.GroupMembership).GetInputControls());
            }
            this.dropDownGroupMembership.SelectedValueChanged += new EventHandler(this.OnGroupMembershipChanged);
            // Standard styles are reapplied after the new input controls have been added.
            ControlStyleUtils.ApplyStandardControlStyles(this, true);
        }

        private void OnGroupMembershipChanged(object sender, EventArgs e)
        {
            // A null selection leaves the field, the panel and the chart unchanged.
            if (this.dropDownGroupMembership.SelectedValue == null)
            {
                return;
            }
            this.dataField.GroupMembership = (DataField.IGroupMembership) this.dropDownGroupMembership.SelectedValue;
            this.panelGroupMembership.Controls.Clear();
            this.panelGroupMembership.Controls.Add(((IGroupMembershipEx) this.dataField.GroupMembership).GetInputControls());
            ControlStyleUtils.ApplyStandardControlStyles(this, true);
            // DataBind is included so the chart regroups its data with the newly chosen
            // membership.
            base.Chart.RepaintChart(RepaintFlags.Invalidate | RepaintFlags.DataBind);
        }

        /// <summary>
        /// Lays out the label and drop-down on the top row and the membership panel below them, all
        /// inside a content panel that grows and shrinks with its contents and is placed first in
        /// the form's child order.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelGroupData = new Label();
            this.dropDownGroupMembership = new DropDownImageButton();
            this.panelGroupMembership = new System.Windows.Forms.Panel();
            this.contentPanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            this.labelGroupData.AutoSize = true;
            this.labelGroupData.Location = new Point(4, 12);
            this.labelGroupData.Name = "m_labelGroupData";
            this.labelGroupData.Size = new Size(0x4a, 13);
            this.labelGroupData.TabIndex = 0x11;
            this.dropDownGroupMembership.AlwaysPaintBorderAndArrow = true;
            this.dropDownGroupMembership.BackColor = SystemColors.Control;
            this.dropDownGroupMembership.ButtonImage = null;
            this.dropDownGroupMembership.FlatAppearance.BorderColor = Color.FromArgb(180, 180, 180);
            this.dropDownGroupMembership.FlatAppearance.CheckedBackColor = Color.FromArgb(0xcb, 0xd9, 240);
            this.dropDownGroupMembership.FlatAppearance.MouseDownBackColor = Color.FromArgb(0xcb, 0xd9, 240);
            this.dropDownGroupMembership.FlatAppearance.MouseOverBackColor = SystemColors.Control;
            this.dropDownGroupMembership.FlatStyle = FlatStyle.Flat;
            this.dropDownGroupMembership.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.dropDownGroupMembership.ItemsPerRow = 1;
            this.dropDownGroupMembership.Location = new Point(0x6a, 7);
            this.dropDownGroupMembership.Name = "m_dropDownGroupMembership";
            this.dropDownGroupMembership.RespectImageSize = false;
            this.dropDownGroupMembership.SelectedIndex = -1;
            this.dropDownGroupMembership.SelectedValue = null;
            this.dropDownGroupMembership.Size = new Size(0xa1, 0x17);
            this.dropDownGroupMembership.TabIndex = 0x13;
            this.dropDownGroupMembership.UseVisualStyleBackColor = false;
            this.panelGroupMembership.Location = new Point(0, 0x23);
            this.panelGroupMembership.Name = "m_panelGroupMembership";
            this.panelGroupMembership.Size = new Size(0x111, 0xb7);
            this.panelGroupMembership.TabIndex = 0x16;
            this.contentPanel.AutoSize = true;
            this.contentPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.contentPanel.Controls.Add(this.panelGroupMembership);
            this.contentPanel.Controls.Add(this.dropDownGroupMembership);
            this.contentPanel.Controls.Add(this.labelGroupData);
            this.contentPanel.Location = new Point(0, 6);
            this.contentPanel.Margin = new Padding(0);
            this.contentPanel.Name = "m_contentPanel";
            this.contentPanel.Size = new Size(0x111, 0xdb);
            this.contentPanel.TabIndex = 7;
            this.Controls.Add(this.contentPanel);
            base.Name = "PivotingForm";
            base.Size = new Size(0x111, 0xdb);
            base.Controls.SetChildIndex(this.contentPanel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

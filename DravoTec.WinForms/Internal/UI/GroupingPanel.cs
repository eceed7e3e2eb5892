/*
 * Edits how one X axis of a chart is bound and grouped: the user picks the axis's label data
 * field, switches grouping on that field on or off, chooses its group membership and moves the
 * axis up or down among the chart's X axes. LoadState resolves the axis into m_axisX, and Repaint
 * then rebuilds every control from the chart's current state. Each change is written straight to
 * the chart's DataAnalysisTransformer Grouping and Pivoting lists, its AxesX collection and the
 * axis bindings. The static helpers keep ancestor fields grouped ahead of their children and drop
 * grouped children along with their parent.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.ComponentModel;

using SysaVo.WinForms.Internal.UI;
using SysaVo.WinForms.Internal;
using SysaVo.WinForms.Data;
using SysaVo.WinForms.Data.Internal;

namespace DravoTec.WinForms.Internal.UI
{
    internal class GroupingPanel : DropDownMenuForm
    {
        /// <summary>
        /// Axis being edited; the move handlers replace it with the neighbour axis that receives
        /// this axis's label field.
        /// </summary>
        private AxisX m_axisX;

        private IContainer components;
        private DataFieldDropDownButton m_dataFieldButton;
        private CheckBox m_checkBoxGroupData;
        private Label m_labelDataColumn;
        private DropDownImageButton m_dropDownGroupMembership;
        private PictureBox m_pictureBoxMoveUp;
        private PictureBox m_pictureBoxMoveDown;
        private Panel m_panelGroupMembership;

        protected override void LoadStrings(IAmbient ambientIn)
        {
            m_checkBoxGroupData.Text = ambientIn.GetStringFromTable("GroupBy");
            m_labelDataColumn.Text = ambientIn.GetStringFromTable("DataColumn");
        }

        /// <summary>
        /// The source may be the axis itself or an AxisScale that owns it; any other non-null type
        /// fails at the cast.
        /// </summary>
        public override void LoadState(object sourceIn)
        {
            base.LoadState(sourceIn);

            m_axisX = sourceIn as AxisX;
            if (m_axisX == null)
                m_axisX = (AxisX)((AxisScale)sourceIn).Axis;

            Repaint();
        }

        #region Private methods

        /// <summary>
        /// Offers only visible, groupable fields. When several X axes exist, fields already used as
        /// labels by the other axes are removed. Example: with axes labelled A, B and C and axis B
        /// being edited, the list keeps B but drops A and C.
        /// </summary>
        private DataFieldCollection FilterDataFields(DataFieldCollection dataFieldsIn)
        {
            DataFieldCollection dataFieldCollection = new DataFieldCollection();

            foreach (DataField dataField in dataFieldsIn)
            {
                if (!dataField.Visible)
                    continue;
                if (!dataField.CanGroupBy)
                    continue;

                dataFieldCollection.Add(dataField);
            }

            if (Chart.AxesX.Count > 1)
            {
                foreach (AxisX axisX in Chart.AxesX)
                {
                    if (axisX == m_axisX)
                        continue;

                    dataFieldCollection.Remove(axisX.Bindings.Label);
                }
            }

            return dataFieldCollection;
        }

        /// <summary>
        /// Puts the field into Grouping (taking it out of Pivoting) if it is absent, then walks up
        /// its ParentField chain. Each missing ancestor is inserted at the child's current index,
        /// so it lands just before the child.
        /// </summary>
        private static void RemoveAxisDataField(Chart chartIn, DataField dataFieldIn)
        {
            if (!chartIn.DataSourceSettings.DataAnalysisTransformer.Grouping.Contains(dataFieldIn))
            {
                chartIn.DataSourceSettings.DataAnalysisTransformer.Pivoting.Remove(dataFieldIn);
                chartIn.DataSourceSettings.DataAnalysisTransformer.Grouping.Add(dataFieldIn);
            }

            // Example: Grouping [X, Month] where Month's parent is Year; Month is at index 1, so
            // Year is inserted there, giving [X, Year, Month], and the walk continues from Year.
            while (dataFieldIn.ParentField != null)
            {
                int index = chartIn.DataSourceSettings.DataAnalysisTransformer.Grouping.IndexOf(dataFieldIn);

                if (!chartIn.DataSourceSettings.DataAnalysisTransformer.Grouping.Contains(dataFieldIn.ParentField))
                {
                    chartIn.DataSourceSettings.DataAnalysisTransformer.Pivoting.Remove(dataFieldIn.ParentField);
                    chartIn.DataSourceSettings.DataAnalysisTransformer.Grouping.Insert(index, dataFieldIn.ParentField);
                }

                dataFieldIn = dataFieldIn.ParentField;
            }
        }

        /// <summary>
        /// Does nothing for a field that is not grouped. Otherwise it removes the field, removes
        /// the X axis bound to it when more than one axis exists, and recursively removes grouped
        /// fields whose parent is this field.
        /// </summary>
        private static void RemoveDataField(Chart chartIn, DataField dataFieldIn)
        {
            if (!chartIn.DataSourceSettings.DataAnalysisTransformer.Grouping.Contains(dataFieldIn))
                return;

            chartIn.DataSourceSettings.DataAnalysisTransformer.Grouping.Remove(dataFieldIn);

            if (chartIn.AxesX.Count > 1)
            {
                AxisX axisX = InternalGetAxisXFromDataField(chartIn, dataFieldIn);

                if (axisX != null)
                    RemoveAxisX(chartIn, axisX);
            }

            for (int index = 0; index < chartIn.DataSourceSettings.DataAnalysisTransformer.Grouping.Count; index++)
            {
                DataField dataField = chartIn.DataSourceSettings.DataAnalysisTransformer.Grouping[index];
                if (dataField.ParentField != dataFieldIn)
                    continue;

                RemoveDataField(chartIn, dataField);
                // The recursive call has shrunk Grouping, so the counter steps back and the item
                // that moved into this slot is checked too.
                index--;
            }
        }

        /// <summary>
        /// Returns the first axis whose Label or KeyLabel is the field, or null when no axis
        /// matches.
        /// </summary>
        private static AxisX InternalGetAxisXFromDataField(Chart chartIn, DataField dataFieldIn)
        {
            foreach (AxisX axisX in chartIn.AxesX)
            {
                if ((axisX.Bindings.Label == dataFieldIn) || (axisX.Bindings.KeyLabel == dataFieldIn))
                    return axisX;
            }

            return null;
        }

        /// <summary>
        /// Expects the axis to be in AxesX. When it is first, there must be a second axis, which
        /// the callers ensure by checking Count &gt; 1. The replacement axis is the one that ends
        /// up at index 0.
        /// </summary>
        private static void RemoveAxisX(Chart chartIn, AxisX axisXIn)
        {
            int axisXIndex = chartIn.AxesX.IndexOf(axisXIn);
            AxisX axisX = chartIn.AxesX[0];

            // When the axis being removed is first, the second axis is moved to index 0 before the
            // removal. It then serves as the replacement instead of the removed axis.
            if (axisXIndex > 0)
            {
                chartIn.AxesX.Remove(axisXIn);
            }
            else
            {
                axisX = chartIn.AxesX[axisXIndex + 1];
                chartIn.AxesX.Remove(axisX);
                chartIn.AxesX.Insert(axisXIndex, axisX);
                chartIn.AxesX.Remove(axisXIn);
            }

            // Series bound to the removed axis are pointed at the first axis, so none is left
            // referring to an axis that is no longer in the collection.
            if (axisXIn == chartIn.AllSeries.Attributes.axisX)
                chartIn.AllSeries.Attributes.axisX = axisX;

            // Series attributes bound to the removed axis are moved to the replacement in the same
            // way.
            foreach (SeriesAttributes series in chartIn.SeriesAttributes)
            {
                if (axisXIn == series.AxisX)
                    series.AxisX = axisX;
            }
        }
        
        /// <summary>
        /// Swaps label fields with the previous axis instead of moving axis objects, and moves this
        /// field ahead of the neighbour's field in Grouping. It returns the neighbour, which now
        /// carries this field. Example: axes [A:f1, B:f2] and Grouping [f1, f2]; moving B up gives
        /// Grouping [f2, f1], with A labelled f2 and B labelled f1, and returns A.
        /// </summary>
        private static AxisX MoveAxisXUp(Chart chartIn, AxisX axisXIn)
        {
            int axisXIndex = chartIn.AxesX.IndexOf(axisXIn);
            
            if (axisXIndex == 0)
                return axisXIn;

            AxisX neighbour = chartIn.AxesX[axisXIndex - 1];
            DataField ownField = axisXIn.Bindings.Label;
            DataField neighbourField = neighbour.Bindings.Label;
            // The index is read before the removal; the own field comes after the neighbour's
            // field, so removing it does not shift this index.
            int index = chartIn.DataSourceSettings.DataAnalysisTransformer.Grouping.IndexOf(neighbourField);

            chartIn.DataSourceSettings.DataAnalysisTransformer.Grouping.Remove(ownField);
            if (index >= 0)
                chartIn.DataSourceSettings.DataAnalysisTransformer.Grouping.Insert(index, ownField);

            axisXIn.Bindings.Label = neighbourField;
            neighbour.Bindings.Label = ownField;

            return neighbour;
        }

        /// <summary>
        /// Mirror of MoveAxisXUp. The neighbour's field is removed from after this axis's field and
        /// reinserted at this field's index, so it ends up first.
        /// </summary>
        private static AxisX MoveAxisXDown(Chart chartIn, AxisX axisXIn)
        {
            int lastIndex = chartIn.AxesX.Count - 1;
            int axisXIndex = chartIn.AxesX.IndexOf(axisXIn);

            if (axisXIndex == lastIndex)
                return axisXIn;

            AxisX neighbour = chartIn.AxesX[axisXIndex + 1];
            DataField ownField = axisXIn.Bindings.Label;
            DataField neighbourField = neighbour.Bindings.Label;
            int index = chartIn.DataSourceSettings.DataAnalysisTransformer.Grouping.IndexOf(ownField);

            chartIn.DataSourceSettings.DataAnalysisTransformer.Grouping.Remove(neighbourField);
            if (index >= 0)
                chartIn.DataSourceSettings.DataAnalysisTransformer.Grouping.Insert(index, neighbourField);

            axisXIn.Bindings.Label = neighbourField;
            neighbour.Bindings.Label = ownField;

            return neighbour;
        }

        #endregion

        #region Control

        /// <summary>
        /// Matches the size given to the form in InitializeComponent.
        /// </summary>
        public override Size DefaultSize
        {
            get { return new Size(273, 246); }
        }

        public override void InitializeForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposeIn)
        {
            if (disposeIn && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposeIn);
        }

        private void InitializeComponent()
        {
            m_dataFieldButton = new DataFieldDropDownButton();
            m_checkBoxGroupData = new CheckBox();
            m_labelDataColumn = new Label();
            m_dropDownGroupMembership = new DropDownImageButton();
            m_pictureBoxMoveUp = new PictureBox();
            m_pictureBoxMoveDown = new PictureBox();
            m_panelGroupMembership = new Panel();
            ((System.ComponentModel.ISupportInitialize)(m_pictureBoxMoveUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_pictureBoxMoveDown)).BeginInit();
            SuspendLayout();
            // 
            // m_dataFieldButton
            // 
            m_dataFieldButton.BackColor = SystemColors.Control;
            m_dataFieldButton.ButtonImage = null;
            m_dataFieldButton.DataFields = null;
            m_dataFieldButton.FlatAppearance.BorderColor = Color.FromArgb(180, 180, 180);
            m_dataFieldButton.FlatAppearance.CheckedBackColor = Color.FromArgb(203, 217, 240);
            m_dataFieldButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(203, 217, 240);
            m_dataFieldButton.FlatAppearance.MouseOverBackColor = SystemColors.Control;
            m_dataFieldButton.FlatStyle = FlatStyle.Flat;
            m_dataFieldButton.Font = new Font("Microsoft Sans Serif", 8.25F);
            m_dataFieldButton.ItemsPerRow = 1;
            m_dataFieldButton.Location = new Point(106, 7);
            m_dataFieldButton.Name = "m_dataFieldButton";
            m_dataFieldButton.RespectImageSize = true;
            m_dataFieldButton.SelectedIndex = -1;
            m_dataFieldButton.SelectedValue = null;
            m_dataFieldButton.Size = new Size(113, 23);
            m_dataFieldButton.TabIndex = 2;
            m_dataFieldButton.UseVisualStyleBackColor = true;
            m_dataFieldButton.SelectedValueChanged += new EventHandler(m_dataFieldButton_SelectedValueChanged);
            // 
            // m_checkBoxGroupData
            // 
            m_checkBoxGroupData.AutoSize = true;
            m_checkBoxGroupData.Location = new Point(7, 40);
            m_checkBoxGroupData.Name = "m_checkBoxGroupData";
            m_checkBoxGroupData.Size = new Size(93, 17);
            m_checkBoxGroupData.TabIndex = 17;
            m_checkBoxGroupData.UseVisualStyleBackColor = true;
            m_checkBoxGroupData.CheckedChanged += new EventHandler(m_checkBoxGroupData_CheckedChanged);
            // 
            // m_labelDataColumn
            // 
            m_labelDataColumn.AutoSize = true;
            m_labelDataColumn.Location = new Point(4, 12);
            m_labelDataColumn.Name = "m_labelDataColumn";
            m_labelDataColumn.Size = new Size(68, 13);
            m_labelDataColumn.TabIndex = 18;
            // 
            // m_dropDownGroupMembership
            // 
            m_dropDownGroupMembership.BackColor = SystemColors.Control;
            m_dropDownGroupMembership.ButtonImage = null;
            m_dropDownGroupMembership.FlatAppearance.BorderColor = Color.FromArgb(180, 180, 180);
            m_dropDownGroupMembership.FlatAppearance.CheckedBackColor = Color.FromArgb(203, 217, 240);
            m_dropDownGroupMembership.FlatAppearance.MouseDownBackColor = Color.FromArgb(203,217,240);
            m_dropDownGroupMembership.FlatAppearance.MouseOverBackColor = SystemColors.Control;
            m_dropDownGroupMembership.FlatStyle = FlatStyle.Flat;
            m_dropDownGroupMembership.Font = new Font("Microsoft Sans Serif", 8.25F);
            m_dropDownGroupMembership.ItemsPerRow = 1;
            m_dropDownGroupMembership.Location = new Point(106, 36);
            m_dropDownGroupMembership.Name = "m_dropDownGroupMembership";
            m_dropDownGroupMembership.RespectImageSize = false;
            m_dropDownGroupMembership.SelectedIndex = -1;
            m_dropDownGroupMembership.SelectedValue = null;
            m_dropDownGroupMembership.Size = new Size(161, 23);
            m_dropDownGroupMembership.TabIndex = 19;
            m_dropDownGroupMembership.UseVisualStyleBackColor = false;
            m_dropDownGroupMembership.SelectedValueChanged += new EventHandler(m_dropDownGroupMembership_SelectedValueChanged);
            // 
            // m_pictureBoxMoveUp
            // 
            m_pictureBoxMoveUp.InitialImage = null;
            m_pictureBoxMoveUp.Location = new Point(249, 10);
            m_pictureBoxMoveUp.Name = "m_pictureBoxMoveUp";
            m_pictureBoxMoveUp.Size = new Size(18, 18);
            m_pictureBoxMoveUp.TabIndex = 20;
            m_pictureBoxMoveUp.TabStop = false;
            m_pictureBoxMoveUp.Click += new EventHandler(m_pictureBoxMoveUp_Click);
            m_pictureBoxMoveUp.MouseEnter += new EventHandler(OnPictureBoxMouseEnter);
            m_pictureBoxMoveUp.MouseLeave += new EventHandler(OnPictureBoxMouseLeave);
            // 
            // m_pictureBoxMoveDown
            // 
            m_pictureBoxMoveDown.Location = new Point(225, 10);
            m_pictureBoxMoveDown.Name = "m_pictureBoxMoveDown";
            m_pictureBoxMoveDown.Size = new Size(18, 18);
            m_pictureBoxMoveDown.TabIndex = 21;
            m_pictureBoxMoveDown.TabStop = false;
            m_pictureBoxMoveDown.Click += new EventHandler(m_pictureBoxMoveDown_Click);
            m_pictureBoxMoveDown.MouseEnter += new EventHandler(OnPictureBoxMouseEnter);
            m_pictureBoxMoveDown.MouseLeave += new EventHandler(OnPictureBoxMouseLeave);
            // 
            // m_panelGroupMembership
            // 
            m_panelGroupMembership.Location = new Point(0, 63);
            m_panelGroupMembership.Name = "m_panelGroupMembership";
            m_panelGroupMembership.Size = new Size(273, 183);
            m_panelGroupMembership.TabIndex = 22;
            // 
            // Grouping
            // 
            Controls.Add(m_panelGroupMembership);
            Controls.Add(m_pictureBoxMoveDown);
            Controls.Add(m_pictureBoxMoveUp);
            Controls.Add(m_dropDownGroupMembership);
            Controls.Add(m_labelDataColumn);
            Controls.Add(m_checkBoxGroupData);
            Controls.Add(m_dataFieldButton);
            Name = "Grouping";
            Size = new Size(273, 246);
            Controls.SetChildIndex(m_dataFieldButton, 0);
            Controls.SetChildIndex(m_checkBoxGroupData, 0);
            Controls.SetChildIndex(m_labelDataColumn, 0);
            Controls.SetChildIndex(m_dropDownGroupMembership, 0);
            Controls.SetChildIndex(m_pictureBoxMoveUp, 0);
            Controls.SetChildIndex(m_pictureBoxMoveDown, 0);
            Controls.SetChildIndex(m_panelGroupMembership, 0);
            ((System.ComponentModel.ISupportInitialize)(m_pictureBoxMoveUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_pictureBoxMoveDown)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        /// <summary>
        /// Also counts the macro editor drop-down of the membership input control hosted in the
        /// panel as a dependent window. Only the panel's first child is checked.
        /// </summary>
        public override bool HasDependantWindows
        {
            get
            {
                GroupMembershipUserControl currentControl = null;

                if (m_panelGroupMembership.Controls.Count > 0)
                    currentControl = m_panelGroupMembership.Controls[0] as GroupMembershipUserControl;

                if (base.HasDependantWindows)
                    return true;

                if (currentControl == null)
                    return false;

                return currentControl.MacroEdit.IsDropDownVisible;
            }
            set { base.HasDependantWindows = value; }
        }

        #region Interface utility methods

        /// <summary>
        /// Cuts the arrow strip into 16x16 images. Images 2 and 3 take the place of 0 and 1 when
        /// the axis is first or last and cannot move that way. A new ImageList is built on each
        /// call.
        /// </summary>
        private void Repaint()
        {
            ImageList imageList = new ImageList();
            imageList.ColorDepth = ColorDepth.Depth32Bit;
            imageList.ImageSize = new Size(16, 16);
            imageList.Images.AddStrip(Properties.Resources.updownarrows);

            int lastIndex = Chart.AxesX.Count - 1;
            int index = Chart.AxesX.IndexOf(m_axisX);

            m_pictureBoxMoveUp.Image = imageList.Images[index == 0 ? 2 : 0];
            m_pictureBoxMoveDown.Image = imageList.Images[index == lastIndex ? 3 : 1];

            DataField dataField = m_axisX.Bindings.Label;
            // With no label field bound, the grouping controls are disabled and the field picker
            // has no selection.
            if (dataField == null)
            {
                InitializeForm(null, false);
                return;
            }

            InitializeForm(dataField, dataField.CanGroupBy);
        }

        /// <summary>
        /// Handlers are detached while values are assigned, so setting SelectedValue or Checked
        /// here does not run the edit handlers. visibleIn is true only for a non-null groupable
        /// field, which makes the input control lookup below valid.
        /// </summary>
        private void InitializeForm(DataField dataFieldIn, bool visibleIn)
        {
            m_checkBoxGroupData.Enabled = visibleIn;
            m_dropDownGroupMembership.Enabled = visibleIn;
            UnregisterEventHandlers();

            DataFieldCollection dataFieldCollection = FilterDataFields(Chart.DataSourceSettings.DataFields);
            m_dataFieldButton.DataFields = dataFieldCollection;
            m_dataFieldButton.SelectedValue = dataFieldIn;
            m_checkBoxGroupData.Checked = Chart.DataSourceSettings.DataAnalysisTransformer.Grouping.Contains(dataFieldIn);
            m_dropDownGroupMembership.Items.Clear();

            // Null memberships are listed with empty text. The option equal to the field's current
            // membership is selected.
            if (dataFieldIn != null)
            {
                foreach (DataField.IGroupMembership groupMembership in dataFieldIn.GroupMembershipList)
                {
                    m_dropDownGroupMembership.Items.Add(new DropDownButtonOption { Value = groupMembership, Text = (groupMembership != null) ? groupMembership.Name : string.Empty });
                    if ((groupMembership != null) && groupMembership.Equals(dataFieldIn.GroupMembership))
                        m_dropDownGroupMembership.SelectedValue = groupMembership;
                }
            }

            m_panelGroupMembership.Controls.Clear();

            if (visibleIn)
                m_panelGroupMembership.Controls.Add(((IGroupMembershipEx)dataFieldIn.GroupMembership).GetInputControls());

            ControlStyleUtils.ApplyStandardControlStyles(this, true);
            RegisterEventHandlers();
        }

        /// <summary>
        /// InitializeComponent already attaches these handlers, so they must always be detached
        /// first to keep one subscription each.
        /// </summary>
        private void RegisterEventHandlers()
        {
            m_dataFieldButton.SelectedValueChanged += new EventHandler(m_dataFieldButton_SelectedValueChanged);
            m_checkBoxGroupData.CheckedChanged += new EventHandler(m_checkBoxGroupData_CheckedChanged);
            m_dropDownGroupMembership.SelectedValueChanged += new EventHandler(m_dropDownGroupMembership_SelectedValueChanged);
        }

        private void UnregisterEventHandlers()
        {
            m_dataFieldButton.SelectedValueChanged -= new EventHandler(m_dataFieldButton_SelectedValueChanged);
            m_checkBoxGroupData.CheckedChanged -= new EventHandler(m_checkBoxGroupData_CheckedChanged);
            m_dropDownGroupMembership.SelectedValueChanged -= new EventHandler(m_dropDownGroupMembership_SelectedValueChanged);
        }

        #region UI callbacks

        /// <summary>
        /// The axis index changes, so Repaint refreshes which arrow images apply.
        /// </summary>
        private void m_pictureBoxMoveDown_Click(object senderIn, EventArgs eIn)
        {
            m_axisX = MoveAxisXDown(Chart, m_axisX);

            Repaint();
        }

        private void m_pictureBoxMoveUp_Click(object senderIn, EventArgs eIn)
        {
            m_axisX = MoveAxisXUp(Chart, m_axisX);

            Repaint();
        }

        /// <summary>
        /// For a groupable field, the old label field is removed from grouping together with its
        /// children and possibly its axis. The new field is grouped only when its preferred X axis
        /// use is Grouping. A non-groupable field costs this axis its place when other axes exist.
        /// The new label is bound in either case.
        /// </summary>
        private void m_dataFieldButton_SelectedValueChanged(object senderIn, EventArgs eIn)
        {
            bool visible;
            DataField dataField = (DataField)m_dataFieldButton.SelectedValue;
            ExtendedDataFieldChartSettings dataFieldChartSettings = dataField.GetChartExtendedSettings();

            visible = dataField.CanGroupBy;
            if (visible)
            {
                // Read before RemoveDataField, because that call can remove an axis and lower the
                // count.
                bool hasMultipleAxisField = Chart.AxesX.Count > 1;
                RemoveDataField(Chart, m_axisX.Bindings.Label);

                if (dataFieldChartSettings.XAxisPreference == XAxisPreference.Grouping)
                    RemoveAxisDataField(Chart, dataField);
                else if (hasMultipleAxisField)
                    ((Form)ItemContainer.ContextMenu).Close();
            }
            else if (Chart.AxesX.Count > 1)
            {
                RemoveAxisX(Chart, m_axisX);
                ((Form)ItemContainer.ContextMenu).Close();
            }

            m_axisX.Bindings.Label = dataField;
            InitializeForm(dataField, visible);
        }

        /// <summary>
        /// Swaps in the input control of the newly chosen membership and rebinds the chart data so
        /// the new grouping takes effect.
        /// </summary>
        private void m_dropDownGroupMembership_SelectedValueChanged(object senderIn, EventArgs eIn)
        {
            DataField dataField = m_axisX.Bindings.Label;
            dataField.GroupMembership = (DataField.IGroupMembership)m_dropDownGroupMembership.SelectedValue;

            m_panelGroupMembership.Controls.Clear();
            m_panelGroupMembership.Controls.Add(((IGroupMembershipEx)dataField.GroupMembership).GetInputControls());
            ControlStyleUtils.ApplyStandardControlStyles(this, true);
            Chart.RepaintChart(RepaintFlags.Invalidate | RepaintFlags.DataBind);
        }

        /// <summary>
        /// Checking groups the label field together with its ancestors. Unchecking removes the
        /// field, its grouped children and possibly its axis, and closes the menu if more than one
        /// axis existed beforehand.
        /// </summary>
        private void m_checkBoxGroupData_CheckedChanged(object senderIn, EventArgs eIn)
        {
            DataField axisField = m_axisX.Bindings.Label;

            if (m_checkBoxGroupData.Checked)
                RemoveAxisDataField(Chart, axisField);
            else
            {
                bool hasMultipleAxisField = Chart.AxesX.Count > 1;
                RemoveDataField(Chart, axisField);
                if (hasMultipleAxisField)
                    ((Form)ItemContainer.ContextMenu).Close();
            }
        }

        /// <summary>
        /// Shows a border around an arrow while the pointer is over it.
        /// </summary>
        private void OnPictureBoxMouseEnter(object senderIn, EventArgs eIn)
        {
            PictureBox pictureBox = (PictureBox)senderIn;
            pictureBox.BorderStyle = BorderStyle.FixedSingle;
            Invalidate(pictureBox.ClientRectangle);
        }

        private void OnPictureBoxMouseLeave(object senderIn, EventArgs eIn)
        {
            PictureBox pictureBox = (PictureBox)senderIn;
            pictureBox.BorderStyle = BorderStyle.None;
            Invalidate(pictureBox.ClientRectangle);
        }

        /// <summary>
        /// Pointer movement over the form surface outside the arrows clears both arrow borders.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            m_pictureBoxMoveUp.BorderStyle = BorderStyle.None;
            m_pictureBoxMoveDown.BorderStyle = BorderStyle.None;
        }
        #endregion

        #endregion

        #endregion
    }
}

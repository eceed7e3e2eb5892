/*
 * A drop-down panel that shows and edits a chart's 3D view settings through three check boxes and
 * a rotation dial. LoadState copies the chart's View3D angles and flags into the controls while
 * update events are suppressed. Check box edits go through UpdateData, which writes the flags and
 * repaints with a full layout recalculation. Dial drags go through RotateData. After each edit,
 * UpdateX3DEnable reads the chart back and enables each option only where the gallery type allows
 * it.
 */
namespace DravoTec.WinForms.Internal.UI
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.ComponentModel;
	using SysaVo.WinForms.Internal;
	
	internal class DropDown3DOptionsForm : DropDownMenuForm
	{
		// MARKER
		public DropDown3DOptionsForm() : base()
		{
		}

		// MARKER
		public override void InitializeForm()
		{
			InitializeComponent();
		}

		// MARKER
		public override System.Drawing.Size DefaultSize
		{
			get
			{
				return new Size(150, 190);
			}
		}

		// MARKER
		private void InitializeComponent()
		{
			// initialize
			m_rotateControl = new RotateControl();
			m_checkBoxCluster = new CheckBox();
			m_checkBox3DEnabled = new CheckBox();
			m_checkBoxRotate = new CheckBox();
			m_contentPanel = new FlowLayoutPanel();
			m_contentPanel.SuspendLayout();
			SuspendLayout();

			// m_rotateControl
			m_rotateControl.BackColor = Color.Transparent;
			m_rotateControl.BackgroundImage = DravoTec.WinForms.Properties.Resources.RotateControlBackgroundImage;
			m_rotateControl.DrawFocus = false;
			m_contentPanel.SetFlowBreak(m_rotateControl, true);
			m_rotateControl.Location = new System.Drawing.Point(3, 33);
			m_rotateControl.Name = "m_rotateControl";
			m_rotateControl.Size = new System.Drawing.Size(140, 130);
			m_rotateControl.TabIndex = 0;
			m_rotateControl.TrackingChanged += new System.EventHandler(m_rotateControl_TrackingChanged);

			// m_checkBoxCluster
			m_checkBoxCluster.AutoSize = true;
			m_checkBoxCluster.BackColor = Color.Transparent;
			m_checkBoxCluster.FlatStyle = FlatStyle.Flat;
			m_contentPanel.SetFlowBreak(m_checkBoxCluster, true);
			m_checkBoxCluster.Location = new System.Drawing.Point(60, 3);
			m_checkBoxCluster.Name = "m_checkBoxCluster";
			m_checkBoxCluster.Size = new System.Drawing.Size(80, 24);
			m_checkBoxCluster.TabIndex = 2;
			m_checkBoxCluster.UseVisualStyleBackColor = false;
			m_checkBoxCluster.CheckedChanged += new System.EventHandler(m_checkBoxCluster_CheckedChanged);

			// m_checkBox3DEnabled
			m_checkBox3DEnabled.AutoSize = true;
			m_checkBox3DEnabled.BackColor = Color.Transparent;
			m_checkBox3DEnabled.FlatStyle = FlatStyle.Flat;
			m_checkBox3DEnabled.Location = new System.Drawing.Point(3, 3);
			m_checkBox3DEnabled.Name = "m_checkBox3DEnabled";
			m_checkBox3DEnabled.Size = new System.Drawing.Size(51, 24);
			m_checkBox3DEnabled.TabIndex = 1;
			m_checkBox3DEnabled.UseVisualStyleBackColor = false;
			m_checkBox3DEnabled.CheckedChanged += new System.EventHandler(m_checkBoxRotate_CheckedChanged);

			// m_checkBoxRotate
			m_checkBoxRotate.AutoSize = true;
			m_checkBoxRotate.BackColor = Color.Transparent;
			m_checkBoxRotate.FlatStyle = FlatStyle.Flat;
			m_checkBoxRotate.Location = new System.Drawing.Point(3, 169);
			m_checkBoxRotate.Name = "m_checkBoxRotate";
			m_checkBoxRotate.Size = new System.Drawing.Size(79, 24);
			m_checkBoxRotate.TabIndex = 3;
			m_checkBoxRotate.UseVisualStyleBackColor = false;
			m_checkBoxRotate.CheckedChanged += new System.EventHandler(m_checkBoxRotate_CheckedChanged);

			// m_contentPanel
			m_contentPanel.AutoSize = true;
			m_contentPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			m_contentPanel.Controls.Add(m_checkBox3DEnabled);
			m_contentPanel.Controls.Add(m_checkBoxCluster);
			m_contentPanel.Controls.Add(m_rotateControl);
			m_contentPanel.Location = new System.Drawing.Point(0, 0);
			m_contentPanel.Name = "m_contentPanel";
			m_contentPanel.Size = new System.Drawing.Size(146, 166);
			m_contentPanel.TabIndex = 4;
						
			// DropDown3DOptionsForm
			AutoSize = true;
			AutoSizeMode = AutoSizeMode.GrowAndShrink;
			Controls.Add(m_contentPanel);
			Controls.Add(m_checkBoxRotate);
			DrawTopDottedLine = true;
			Name = "DropDown3DOptionsForm";
			Size = new System.Drawing.Size(149, 196);
			Controls.SetChildIndex(m_checkBoxRotate, 0);
			Controls.SetChildIndex(m_contentPanel, 0);
			m_contentPanel.ResumeLayout(false);
			m_contentPanel.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}

		// MARKER
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		// MARKER
		private void m_rotateControl_TrackingChanged(Object sender, EventArgs e)
		{
			// Only the angles are written here, with no repaint request, unlike the check box
			// path.
			RotateData(Chart, m_rotateControl.AngleX, m_rotateControl.AngleY);
			UpdateX3DEnable();
		}

		// MARKER
		private void m_checkBoxRotate_CheckedChanged(Object sender, EventArgs e)
		{
			// During LoadState this flag keeps the Checked values set from the chart from being
			// written back to it.
			if (m_bSuppressUpdateEvents)
				return;

			UpdateData(Chart, m_checkBox3DEnabled.Checked, m_checkBoxRotate.Checked, m_checkBoxCluster.Checked);
			UpdateX3DEnable();
			Invalidate();
		}

		// MARKER
		private void m_checkBoxCluster_CheckedChanged(object sender, EventArgs e)
		{
			if (m_bSuppressUpdateEvents)
				return;

			UpdateData(Chart, m_checkBox3DEnabled.Checked, m_checkBoxRotate.Checked, m_checkBoxCluster.Checked);
		}

		// MARKER
		private void UpdateX3DEnable()
		{
			m_checkBox3DEnabled.Checked = Chart.View3D.Enabled;
			GalleryProp	nType = Chart.AllSeries.GalleryType.GetProperties((int)Chart.AllSeries.Gallery);
			// Cluster is editable only when 3D is on and the gallery neither forces nor forbids
			// clustering; a MustCluster gallery disables the box whatever View3D.Cluster holds.
			m_checkBoxCluster.Enabled = ((nType & GalleryProp.MustCluster) == 0) && ((nType & GalleryProp.NoCluster) == 0) && Chart.View3D.Enabled;
			m_checkBoxCluster.Checked = Chart.View3D.Cluster;
			m_checkBoxRotate.Checked = Chart.View3D.Rotated;
			m_checkBoxRotate.Enabled = Chart.View3D.Enabled && (nType & GalleryProp.No3DView) == 0;
			m_rotateControl.DrawFocus = Chart.View3D.Enabled && Chart.View3D.Rotated &&
				(nType & GalleryProp.No3DView) == 0;
		}

		// MARKER
		public override void LoadState(Object state)
		{
			// Suppression must start before base.LoadState and UpdateX3DEnable set any Checked
			// values, and it ends only after they finish.
			SuppressUpdateEvent();
			base.LoadState(state);

			m_rotateControl.AngleX = Chart.View3D.AngleX;
			m_rotateControl.AngleY = Chart.View3D.AngleY;
			UpdateX3DEnable();
			ResumeUpdateEvent();
		}

		// MARKER
		internal static void UpdateData(Chart chart, bool bEnable, bool bRotated, bool bCluster)
		{
			// With bEnable false and bCluster true, Cluster and Rotated both become false, so
			// turning 3D off clears both flags.
			chart.View3D.Cluster = bEnable ? bCluster : false;
			chart.View3D.Rotated = bEnable ? bRotated : false;
			// Enabled is assigned only when it actually changes.
			if (chart.View3D.Enabled != bEnable) {
				chart.View3D.Enabled = bEnable;
			}

			chart.RepaintChart(RepaintFlags.RecalcLayoutFull);
		}

		// MARKER
		internal static void RotateData(Chart chart, int x, int y)
		{
			chart.View3D.AngleX = x;
			chart.View3D.AngleY = y;
		}
		
		// MARKER
		protected override void LoadStrings(IAmbient _ambient)
		{
			// The cast throws InvalidCastException if the ambient does not implement
			// IStringAmbient.
			IStringAmbient stringAmbient = (IStringAmbient)_ambient;
			m_checkBoxCluster.Text = stringAmbient.GetStringFromTable("Cluster");
			m_checkBox3DEnabled.Text = stringAmbient.GetStringFromTable("3D");
			m_checkBoxRotate.Text = stringAmbient.GetStringFromTable("Rotate");
		}

		// MARKER
		private void SuppressUpdateEvent()
		{
			m_bSuppressUpdateEvents = true;
		}

		// MARKER
		private void ResumeUpdateEvent()
		{
			m_bSuppressUpdateEvents = false;
		}

		// MEMBERS
		#region MEMBER_REGION
		private Boolean			m_bSuppressUpdateEvents;
		private IContainer		components;
		private RotateControl	m_rotateControl;
		private CheckBox		m_checkBox3DEnabled;
		private CheckBox		m_checkBoxCluster;
		private CheckBox		m_checkBoxRotate;
		private System.Windows.Forms.FlowLayoutPanel m_contentPanel;
		#endregion
	}
}

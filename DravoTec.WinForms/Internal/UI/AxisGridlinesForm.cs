/*
 * Drop-down form that edits the gridlines of an axis. A preset strip chooses which of major lines,
 * minor lines and interlaced bands are shown, and three groups of pickers set their colors, dash
 * styles and widths. InitializeForm builds the controls. LoadState then stores the state, copies
 * the grid into the controls through PopulateControls, and attaches handlers. Picker changes flow
 * through OnSettingChanged into ApplyGridSettings. Preset changes flow through ApplyGridPreset,
 * then the controls are refilled with handlers detached. UpdatePanelVisibility hides each group
 * the grid has turned off.
 */
using DravoTec.WinForms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DravoTec.WinForms.Internal.UI
{
	internal class AxisGridlinesForm : DropDownMenuForm
	{
		private System.ComponentModel.IContainer components = (System.ComponentModel.IContainer)null;

		/// <summary>
		/// Image strip whose selected index, 0 to 5, encodes the visibility preset shared by
		/// PopulateControls and ApplyGridPreset.
		/// </summary>
		private ImageScrollPanel presetsPanel;

		private ColorPickerButton majorColorPicker;

		private System.Windows.Forms.Label majorColorLabel;

		private System.Windows.Forms.Label majorStyleLabel;

		private System.Windows.Forms.Label majorWidthLabel;

		private LineStyleButton majorStyleButton;

		private LineThicknessButton majorWidthButton;

		private System.Windows.Forms.Panel majorPanel;

		private System.Windows.Forms.Label majorTitleLabel;

		private System.Windows.Forms.Panel presetsContainer;

		private System.Windows.Forms.Panel minorPanel;

		private System.Windows.Forms.Label minorTitleLabel;

		private System.Windows.Forms.Label minorColorLabel;

		private LineThicknessButton minorWidthButton;

		private ColorPickerButton minorColorPicker;

		private LineStyleButton minorStyleButton;

		private System.Windows.Forms.Label minorWidthLabel;

		private System.Windows.Forms.Label minorStyleLabel;

		private System.Windows.Forms.Panel interlacedPanel;

		private ColorPickerButton interlacedColorPicker;

		private System.Windows.Forms.Label interlacedColorLabel;

		/// <summary>
		/// Re-read on every access, so it follows whatever LoadedState currently holds. Any state
		/// that is not an Axis is cast to AxisScale, so a state of another type throws
		/// InvalidCastException here.
		/// </summary>
		private Axis TargetAxis
		{
			get
			{
				if (!(LoadedState is Axis))
				{
					return ((AxisScale)LoadedState).Axis;
				}
				return (Axis)LoadedState;
			}
		}

		/// <summary>
		/// Reads every grid property through TargetAxis, so LoadState must have stored the state
		/// before this runs; the field assignments here fire the controls' change events if
		/// handlers are attached.
		/// </summary>
		private void PopulateControls()
		{
			int index = this.TargetAxis.Grids.Interlaced ? 1 : 0;
			// Preset index is built as interlaced (+1) plus the gridline level: minor +4, else
			// major +2. Minor wins over major, so minor shown with major hidden still maps to 4 or
			// 5, the same as major+minor. Example: interlaced with major only gives 1 + 2 = 3.
			index += this.TargetAxis.Grids.Minor.Visible ? 4 : (this.TargetAxis.Grids.Major.Visible ? 2 : 0);
			this.presetsPanel.SelectedIndex = index;
			this.majorColorPicker.SelectedColor = this.TargetAxis.Grids.Major.Color;
			// Widths below 1, including zero, are shown as 1, so the width picker always has a
			// value from its list.
			this.majorWidthButton.SelectedValue = (object)((this.TargetAxis.Grids.Major.Width > 1) ? this.TargetAxis.Grids.Major.Width : 1);
			this.minorColorPicker.SelectedColor = this.TargetAxis.Grids.Minor.Color;
			this.minorWidthButton.SelectedValue = (object)((this.TargetAxis.Grids.Minor.Width > 1) ? this.TargetAxis.Grids.Minor.Width : 1);
			this.interlacedColorPicker.SelectedColor = this.TargetAxis.Grids.InterlacedColor;
			this.minorStyleButton.SelectedValue = (object)this.TargetAxis.Grids.Minor.Style;
			this.majorStyleButton.SelectedValue = (object)this.TargetAxis.Grids.Major.Style;
			// Must run after the pickers are set so each panel's visibility follows the grid state
			// just read.
			this.UpdatePanelVisibility();
		}

		/// <summary>
		/// Toggles each group's container panel, reached through the picker's Parent, so title,
		/// labels and buttons hide together.
		/// </summary>
		private void UpdatePanelVisibility()
		{
            ((System.Windows.Forms.Control)this.minorColorPicker).Parent.Visible = this.TargetAxis.Grids.Minor.Visible;
            ((System.Windows.Forms.Control)this.majorColorPicker).Parent.Visible = this.TargetAxis.Grids.Major.Visible;
            ((System.Windows.Forms.Control)this.interlacedColorPicker).Parent.Visible = this.TargetAxis.Grids.Interlaced;
		}

		/// <summary>
		/// Sets label text from the ambient's string table by key. The major and minor groups reuse
		/// the same Color, Style and Width keys. The ambient must implement the string-table
		/// interface or the cast throws.
		/// </summary>
		protected override void LoadStrings(IAmbient ambient)
		{
            this.majorTitleLabel.Text = ((SysaVo.WinForms.Internal.IStringAmbient)ambient).GetStringFromTable("MajorGridlines");
            this.majorColorLabel.Text = ((SysaVo.WinForms.Internal.IStringAmbient)ambient).GetStringFromTable("Color");
            this.majorStyleLabel.Text = ((SysaVo.WinForms.Internal.IStringAmbient)ambient).GetStringFromTable("Style");
            this.majorWidthLabel.Text = ((SysaVo.WinForms.Internal.IStringAmbient)ambient).GetStringFromTable("Width");
            this.minorTitleLabel.Text = ((SysaVo.WinForms.Internal.IStringAmbient)ambient).GetStringFromTable("MinorGridlines");
            this.minorColorLabel.Text = ((SysaVo.WinForms.Internal.IStringAmbient)ambient).GetStringFromTable("Color");
            this.minorWidthLabel.Text = ((SysaVo.WinForms.Internal.IStringAmbient)ambient).GetStringFromTable("Width");
            this.minorStyleLabel.Text = ((SysaVo.WinForms.Internal.IStringAmbient)ambient).GetStringFromTable("Style");
            this.interlacedColorLabel.Text = ((SysaVo.WinForms.Internal.IStringAmbient)ambient).GetStringFromTable("InterlacedColor");
		}

		/// <summary>
		/// Writes only into groups that are currently visible; hidden major or minor gridlines keep
		/// their stored color, style and width. Each property is assigned only when it differs, so
		/// unchanged values are not written again. Interlaced color is always applied, even when
		/// bands are hidden.
		/// </summary>
		internal static void ApplyGridSettings(Grids grids, System.Drawing.Color majorColor, System.Drawing.Color minorColor, DashStyle majorStyle, DashStyle minorStyle, int majorWidth, int minorWidth, System.Drawing.Color interlacedColor)
		{
			// Example: with major hidden and minor shown, a new major width passed in is dropped,
			// and only the minor values and the interlaced color can change.
			if (grids.Major.Visible)
			{
				if (grids.Major.Color != majorColor)
				{
					grids.Major.Color = majorColor;
				}
				if (grids.Major.Style != majorStyle)
				{
					grids.Major.Style = majorStyle;
				}
				if (grids.Major.Width != majorWidth)
				{
					grids.Major.Width = majorWidth;
				}
			}
			if (grids.Minor.Visible)
			{
				if (grids.Minor.Color != minorColor)
				{
					grids.Minor.Color = minorColor;
				}
				if (grids.Minor.Style != minorStyle)
				{
					grids.Minor.Style = minorStyle;
				}
				if (grids.Minor.Width != minorWidth)
				{
					grids.Minor.Width = minorWidth;
				}
			}
			if (grids.InterlacedColor != interlacedColor)
			{
				grids.InterlacedColor = interlacedColor;
			}
		}

		/// <summary>
		/// Index order must match the image strip and the encoding in PopulateControls: bit 0 is
		/// interlaced, 2 and 3 add major lines, 4 and 5 add major plus minor. Any index outside 0
		/// to 5 leaves the grid unchanged.
		/// </summary>
		internal static void ApplyGridPreset(Grids grids, int presetIndex)
		{
			int num = presetIndex;
			switch (num)
			{
			case 0:
				grids.Interlaced = false;
				grids.Major.Visible = false;
				grids.Minor.Visible = false;
				return;
			case 1:
				grids.Interlaced = true;
				grids.Major.Visible = false;
				grids.Minor.Visible = false;
				return;
			case 2:
				grids.Interlaced = false;
				grids.Major.Visible = true;
				grids.Minor.Visible = false;
				return;
			case 3:
				grids.Interlaced = true;
				grids.Major.Visible = true;
				grids.Minor.Visible = false;
				return;
			case 4:
				grids.Interlaced = false;
				grids.Major.Visible = true;
				grids.Minor.Visible = true;
				return;
			case 5:
				grids.Interlaced = true;
				grids.Major.Visible = true;
				grids.Minor.Visible = true;
				return;
			default:
				return;
			}
		}

		/// <summary>
		/// Must run before LoadState, because PopulateControls and SubscribeEvents use the controls
		/// that InitializeComponent creates.
		/// </summary>
		public override void InitializeForm()
		{
			this.InitializeComponent();
            // The preset strip is added after InitializeComponent because the panel does not exist
            // before it.
            this.presetsPanel.AddImageStrip(DravoTec.WinForms.Properties.Resources.GridLinesPresets);
		}

		/// <summary>
		/// The seven value controls all share OnSettingChanged; only the preset strip has its own
		/// handler. Delegates are multicast, so calling this twice without UnsubscribeEvents
		/// attaches each handler twice.
		/// </summary>
		protected void SubscribeEvents()
		{
            this.majorColorPicker.SelectedColorChanged += new System.EventHandler(this.OnSettingChanged);
            this.majorStyleButton.SelectedValueChanged += new System.EventHandler(this.OnSettingChanged);
            this.majorWidthButton.SelectedValueChanged += new System.EventHandler(this.OnSettingChanged);
            this.minorColorPicker.SelectedColorChanged += new System.EventHandler(this.OnSettingChanged);
            this.minorStyleButton.SelectedValueChanged += new System.EventHandler(this.OnSettingChanged);
            this.minorWidthButton.SelectedValueChanged += new System.EventHandler(this.OnSettingChanged);
            this.presetsPanel.SelectionChanged += new System.EventHandler(this.OnPresetChanged);
            this.interlacedColorPicker.SelectedColorChanged += new System.EventHandler(this.OnSettingChanged);
		}

		/// <summary>
		/// New delegate instances still remove the earlier ones, because removal matches on target
		/// and method, so each line undoes the matching line in SubscribeEvents.
		/// </summary>
		protected void UnsubscribeEvents()
		{
            this.majorColorPicker.SelectedColorChanged -= new System.EventHandler(this.OnSettingChanged);
            this.majorStyleButton.SelectedValueChanged -= new System.EventHandler(this.OnSettingChanged);
            this.majorWidthButton.SelectedValueChanged -= new System.EventHandler(this.OnSettingChanged);
            this.minorColorPicker.SelectedColorChanged -= new System.EventHandler(this.OnSettingChanged);
            this.minorStyleButton.SelectedValueChanged -= new System.EventHandler(this.OnSettingChanged);
            this.minorWidthButton.SelectedValueChanged -= new System.EventHandler(this.OnSettingChanged);
            this.presetsPanel.SelectionChanged -= new System.EventHandler(this.OnPresetChanged);
            this.interlacedColorPicker.SelectedColorChanged -= new System.EventHandler(this.OnSettingChanged);
		}

		/// <summary>
		/// Example: changing only the minor color while major is hidden writes the minor color and
		/// the interlaced color back; the major picker values are passed but ignored.
		/// </summary>
		private void OnSettingChanged(object sender, System.EventArgs e)
		{
            // Every control's value is reapplied on any single change, so the casts require each
            // style and width button to hold a DashStyle and an int.
            DravoTec.WinForms.Internal.UI.AxisGridlinesForm.ApplyGridSettings(this.TargetAxis.Grids, this.majorColorPicker.SelectedColor, this.minorColorPicker.SelectedColor, (System.Drawing.Drawing2D.DashStyle)this.majorStyleButton.SelectedValue, (System.Drawing.Drawing2D.DashStyle)this.minorStyleButton.SelectedValue, (int)this.majorWidthButton.SelectedValue, (int)this.minorWidthButton.SelectedValue, this.interlacedColorPicker.SelectedColor);
			this.UpdatePanelVisibility();
		}

		private void OnPresetChanged(object sender, System.EventArgs e)
		{
            // The preset is applied before the controls are refilled, so PopulateControls
            // recomputes the index from the new flags. For each index 0 to 5 that index equals the
            // one chosen; preset 4, for example, sets minor on and gives 0 + 4.
            DravoTec.WinForms.Internal.UI.AxisGridlinesForm.ApplyGridPreset(this.TargetAxis.Grids, this.presetsPanel.SelectedIndex);
			// Handlers are detached while the controls are refilled; otherwise setting each picker
			// would fire OnSettingChanged and write partly updated values back to the grid, and
			// setting SelectedIndex would re-enter this method.
			this.UnsubscribeEvents();
			this.PopulateControls();
			this.SubscribeEvents();
		}

		public override void LoadState(object state)
		{
			// The base call stores the state first, since TargetAxis reads LoadedState.
			// LoadedState may be an Axis or an AxisScale; the getter resolves both to an Axis.
			base.LoadState(state);
			this.PopulateControls();
			// Subscribing only after populating keeps the initial fill from being written back as
			// user changes.
			this.SubscribeEvents();
		}

		public override System.Drawing.Size DefaultSize
		{
			get
			{
				// Matches the size set in InitializeComponent.
				return new System.Drawing.Size(273, 231);
			}
		}

		/// <summary>
		/// The designer container is disposed only on an explicit dispose, not from a finalizer,
		/// then the base releases the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout adds up exactly. The preset container is 76 high on top, the interlaced panel is
		/// 39 high at the bottom, and the major and minor panels are 116 high and 136 + 137 wide.
		/// That gives 273 by 231, matching DefaultSize.
		/// </summary>
		private void InitializeComponent()
		{
            this.presetsPanel = new DravoTec.WinForms.Internal.UI.ImageScrollPanel();
            this.majorColorPicker = new DravoTec.WinForms.Internal.UI.ColorPickerButton();
            this.majorColorLabel = new System.Windows.Forms.Label();
            this.majorStyleLabel = new System.Windows.Forms.Label();
            this.majorWidthLabel = new System.Windows.Forms.Label();
            this.majorStyleButton = new DravoTec.WinForms.Internal.UI.LineStyleButton();
            this.majorWidthButton = new DravoTec.WinForms.Internal.UI.LineThicknessButton();
            this.majorPanel = new System.Windows.Forms.Panel();
            this.majorTitleLabel = new System.Windows.Forms.Label();
            this.presetsContainer = new System.Windows.Forms.Panel();
            this.minorPanel = new System.Windows.Forms.Panel();
            this.minorTitleLabel = new System.Windows.Forms.Label();
            this.minorColorLabel = new System.Windows.Forms.Label();
            this.minorWidthButton = new DravoTec.WinForms.Internal.UI.LineThicknessButton();
            this.minorColorPicker = new DravoTec.WinForms.Internal.UI.ColorPickerButton();
            this.minorStyleButton = new DravoTec.WinForms.Internal.UI.LineStyleButton();
            this.minorWidthLabel = new System.Windows.Forms.Label();
            this.minorStyleLabel = new System.Windows.Forms.Label();
            this.interlacedPanel = new System.Windows.Forms.Panel();
            this.interlacedColorPicker = new DravoTec.WinForms.Internal.UI.ColorPickerButton();
            this.interlacedColorLabel = new System.Windows.Forms.Label();
            this.majorPanel.SuspendLayout();
            this.presetsContainer.SuspendLayout();
            this.minorPanel.SuspendLayout();
            this.interlacedPanel.SuspendLayout();
            this.SuspendLayout();
            this.presetsPanel.Location = new System.Drawing.Point(16, 13);
            this.presetsPanel.Name = "m_presetsScrollPanel";
            this.presetsPanel.Size = new System.Drawing.Size(238, 56);
            this.presetsPanel.TabIndex = 7;
            this.majorColorPicker.BackColor = System.Drawing.SystemColors.Control;
            this.majorColorPicker.DefaultColor = System.Drawing.Color.Empty;
            this.majorColorPicker.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.majorColorPicker.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.majorColorPicker.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.majorColorPicker.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.majorColorPicker.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.majorColorPicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.majorColorPicker.Location = new System.Drawing.Point(49, 29);
            this.majorColorPicker.Name = "m_majorColorPicker";
            this.majorColorPicker.SelectedColor = System.Drawing.Color.Empty;
            this.majorColorPicker.Size = new System.Drawing.Size(78, 23);
            this.majorColorPicker.TabIndex = 10;
            this.majorColorPicker.UseVisualStyleBackColor = true;
            this.majorColorLabel.AutoSize = true;
            this.majorColorLabel.Location = new System.Drawing.Point(9, 34);
            this.majorColorLabel.Name = "label2";
            this.majorColorLabel.Size = new System.Drawing.Size(34, 13);
            this.majorColorLabel.TabIndex = 11;
            this.majorStyleLabel.AutoSize = true;
            this.majorStyleLabel.Location = new System.Drawing.Point(9, 63);
            this.majorStyleLabel.Name = "label3";
            this.majorStyleLabel.Size = new System.Drawing.Size(33, 13);
            this.majorStyleLabel.TabIndex = 13;
            this.majorWidthLabel.AutoSize = true;
            this.majorWidthLabel.Location = new System.Drawing.Point(9, 92);
            this.majorWidthLabel.Name = "label4";
            this.majorWidthLabel.Size = new System.Drawing.Size(38, 13);
            this.majorWidthLabel.TabIndex = 15;
            this.majorStyleButton.BackColor = System.Drawing.SystemColors.Control;
            this.majorStyleButton.ButtonImage = null;
            this.majorStyleButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.majorStyleButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.majorStyleButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.majorStyleButton.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.majorStyleButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.majorStyleButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.majorStyleButton.ItemsPerRow = 1;
            this.majorStyleButton.Location = new System.Drawing.Point(49, 58);
            this.majorStyleButton.Name = "m_majorLineStyleDropdown";
            this.majorStyleButton.RespectImageSize = false;
            this.majorStyleButton.Size = new System.Drawing.Size(78, 23);
            this.majorStyleButton.TabIndex = 17;
            this.majorStyleButton.UseVisualStyleBackColor = true;
            this.majorWidthButton.BackColor = System.Drawing.SystemColors.Control;
            this.majorWidthButton.ButtonImage = null;
            this.majorWidthButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.majorWidthButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.majorWidthButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.majorWidthButton.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.majorWidthButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.majorWidthButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.majorWidthButton.ItemsPerRow = 1;
            this.majorWidthButton.Location = new System.Drawing.Point(49, 87);
            this.majorWidthButton.Name = "m_majorLineWidthDropdown";
            this.majorWidthButton.RespectImageSize = false;
            this.majorWidthButton.Size = new System.Drawing.Size(78, 23);
            this.majorWidthButton.TabIndex = 18;
            this.majorWidthButton.UseVisualStyleBackColor = true;
            this.majorPanel.Controls.Add(this.majorTitleLabel);
            this.majorPanel.Controls.Add(this.majorColorLabel);
            this.majorPanel.Controls.Add(this.majorWidthButton);
            this.majorPanel.Controls.Add(this.majorColorPicker);
            this.majorPanel.Controls.Add(this.majorStyleButton);
            this.majorPanel.Controls.Add(this.majorWidthLabel);
            this.majorPanel.Controls.Add(this.majorStyleLabel);
            this.majorPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.majorPanel.Location = new System.Drawing.Point(0, 76);
            this.majorPanel.Name = "panel1";
            this.majorPanel.Size = new System.Drawing.Size(136, 116);
            this.majorPanel.TabIndex = 19;
            this.majorTitleLabel.AutoSize = true;
            this.majorTitleLabel.Location = new System.Drawing.Point(9, 6);
            this.majorTitleLabel.Name = "label1";
            this.majorTitleLabel.Size = new System.Drawing.Size(76, 13);
            this.majorTitleLabel.TabIndex = 19;
            this.presetsContainer.Controls.Add(this.presetsPanel);
            this.presetsContainer.Dock = System.Windows.Forms.DockStyle.Top;
            this.presetsContainer.Location = new System.Drawing.Point(0, 0);
            this.presetsContainer.Name = "panel2";
            this.presetsContainer.Size = new System.Drawing.Size(273, 76);
            this.presetsContainer.TabIndex = 20;
            this.minorPanel.Controls.Add(this.minorTitleLabel);
            this.minorPanel.Controls.Add(this.minorColorLabel);
            this.minorPanel.Controls.Add(this.minorWidthButton);
            this.minorPanel.Controls.Add(this.minorColorPicker);
            this.minorPanel.Controls.Add(this.minorStyleButton);
            this.minorPanel.Controls.Add(this.minorWidthLabel);
            this.minorPanel.Controls.Add(this.minorStyleLabel);
            this.minorPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.minorPanel.Location = new System.Drawing.Point(136, 76);
            this.minorPanel.Name = "panel3";
            this.minorPanel.Size = new System.Drawing.Size(137, 116);
            this.minorPanel.TabIndex = 21;
            this.minorTitleLabel.AutoSize = true;
            this.minorTitleLabel.Location = new System.Drawing.Point(9, 6);
            this.minorTitleLabel.Name = "label5";
            this.minorTitleLabel.Size = new System.Drawing.Size(76, 13);
            this.minorTitleLabel.TabIndex = 19;
            this.minorColorLabel.AutoSize = true;
            this.minorColorLabel.Location = new System.Drawing.Point(9, 34);
            this.minorColorLabel.Name = "label6";
            this.minorColorLabel.Size = new System.Drawing.Size(34, 13);
            this.minorColorLabel.TabIndex = 11;
            this.minorWidthButton.BackColor = System.Drawing.SystemColors.Control;
            this.minorWidthButton.ButtonImage = null;
            this.minorWidthButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.minorWidthButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.minorWidthButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.minorWidthButton.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.minorWidthButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.minorWidthButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.minorWidthButton.ItemsPerRow = 1;
            this.minorWidthButton.Location = new System.Drawing.Point(48, 87);
            this.minorWidthButton.Name = "m_minorLineWidthDropdown";
            this.minorWidthButton.RespectImageSize = false;
            this.minorWidthButton.Size = new System.Drawing.Size(78, 23);
            this.minorWidthButton.TabIndex = 18;
            this.minorWidthButton.UseVisualStyleBackColor = true;
            this.minorColorPicker.BackColor = System.Drawing.SystemColors.Control;
            this.minorColorPicker.DefaultColor = System.Drawing.Color.Empty;
            this.minorColorPicker.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.minorColorPicker.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.minorColorPicker.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.minorColorPicker.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.minorColorPicker.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.minorColorPicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.minorColorPicker.Location = new System.Drawing.Point(48, 29);
            this.minorColorPicker.Name = "m_minorColorPicker";
            this.minorColorPicker.SelectedColor = System.Drawing.Color.Empty;
            this.minorColorPicker.Size = new System.Drawing.Size(78, 23);
            this.minorColorPicker.TabIndex = 10;
            this.minorColorPicker.UseVisualStyleBackColor = true;
            this.minorStyleButton.BackColor = System.Drawing.SystemColors.Control;
            this.minorStyleButton.ButtonImage = null;
            this.minorStyleButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.minorStyleButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.minorStyleButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.minorStyleButton.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.minorStyleButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.minorStyleButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.minorStyleButton.ItemsPerRow = 1;
            this.minorStyleButton.Location = new System.Drawing.Point(48, 58);
            this.minorStyleButton.Name = "m_minorLineStyleDropdown";
            this.minorStyleButton.RespectImageSize = false;
            this.minorStyleButton.Size = new System.Drawing.Size(78, 23);
            this.minorStyleButton.TabIndex = 17;
            this.minorStyleButton.UseVisualStyleBackColor = true;
            this.minorWidthLabel.AutoSize = true;
            this.minorWidthLabel.Location = new System.Drawing.Point(9, 92);
            this.minorWidthLabel.Name = "label7";
            this.minorWidthLabel.Size = new System.Drawing.Size(38, 13);
            this.minorWidthLabel.TabIndex = 15;
            this.minorStyleLabel.AutoSize = true;
            this.minorStyleLabel.Location = new System.Drawing.Point(9, 63);
            this.minorStyleLabel.Name = "label8";
            this.minorStyleLabel.Size = new System.Drawing.Size(33, 13);
            this.minorStyleLabel.TabIndex = 13;
            this.interlacedPanel.Controls.Add(this.interlacedColorPicker);
            this.interlacedPanel.Controls.Add(this.interlacedColorLabel);
            this.interlacedPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.interlacedPanel.Location = new System.Drawing.Point(0, 192);
            this.interlacedPanel.Name = "panel4";
            this.interlacedPanel.Size = new System.Drawing.Size(273, 39);
            this.interlacedPanel.TabIndex = 22;
            this.interlacedColorPicker.BackColor = System.Drawing.SystemColors.Control;
            this.interlacedColorPicker.DefaultColor = System.Drawing.Color.Empty;
            this.interlacedColorPicker.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.interlacedColorPicker.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.interlacedColorPicker.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.interlacedColorPicker.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.interlacedColorPicker.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.interlacedColorPicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.interlacedColorPicker.Location = new System.Drawing.Point(102, 6);
            this.interlacedColorPicker.Name = "m_interlacedColorPicker";
            this.interlacedColorPicker.SelectedColor = System.Drawing.Color.Empty;
            this.interlacedColorPicker.Size = new System.Drawing.Size(89, 23);
            this.interlacedColorPicker.TabIndex = 1;
            this.interlacedColorPicker.UseVisualStyleBackColor = false;
            this.interlacedColorLabel.AutoSize = true;
            this.interlacedColorLabel.Location = new System.Drawing.Point(9, 11);
            this.interlacedColorLabel.Name = "label9";
            this.interlacedColorLabel.Size = new System.Drawing.Size(84, 13);
            this.interlacedColorLabel.TabIndex = 0;
            this.Controls.Add(this.minorPanel);
            this.Controls.Add(this.majorPanel);
            this.Controls.Add(this.interlacedPanel);
            this.Controls.Add(this.presetsContainer);
            this.Name = "AxisGridlines";
            this.Size = new System.Drawing.Size(273, 231);
            this.Controls.SetChildIndex(this.presetsContainer, 0);
            this.Controls.SetChildIndex(this.interlacedPanel, 0);
            this.Controls.SetChildIndex(this.majorPanel, 0);
            this.Controls.SetChildIndex(this.minorPanel, 0);
            this.majorPanel.ResumeLayout(false);
            this.majorPanel.PerformLayout();
            this.presetsContainer.ResumeLayout(false);
            this.minorPanel.ResumeLayout(false);
            this.minorPanel.PerformLayout();
            this.interlacedPanel.ResumeLayout(false);
            this.interlacedPanel.PerformLayout();
            this.ResumeLayout(false);
		}
	}
}

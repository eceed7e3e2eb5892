/*
 * Builds a drop-down panel that edits either a chart's legend box or its data grid: visibility,
 * dock position, content layout, border, font and text color. LoadState stores the target, and
 * UpdateControls fills the controls from the chart. After that, any control change runs
 * OnSettingChanged. It detaches every handler, reads all the controls, writes them to the chart
 * through ApplySettings, then calls UpdateControls again, which re-reads the chart and re-attaches
 * the handlers. The form reads LoadedState, Chart and Ambient from its base class. LegendBoxCtrl
 * hosts the form as a menu container.
 */
using System;
using System.Windows.Forms;
using DravoTec.WinForms.Adornments;
using System.ComponentModel;
using System.Drawing;
using SysaVo.WinForms;

namespace DravoTec.WinForms.Internal.UI
{
  /// <summary>
  /// Serves both bar kinds with one set of controls; UpdateControls chooses the chart property to
  /// read by the runtime type of the loaded bar.
  /// </summary>
  internal class LegendBoxForm : DropDownMenuForm
  {
    #region members

    private IContainer components = null;

    private Label labelBorder;

    private Label labelAlignment;

    private Label labelPositionValue;

    private Label labelPosition;

    /// <summary>
    /// Each separator is a one-pixel-high label painted in the dark control color, used as a
    /// horizontal rule between groups.
    /// </summary>
    private Label separator3;

    private Label separator2;

    private Label separator1;
    private CheckBox checkShow;
    private RadioButton radioSpread;
    private RadioButton radioCenter;
    private RadioButton radioFar;
    private RadioButton radioNear;
    /// <summary>
    /// Reports the chosen DockArea through Dock; OnSettingChanged reads it and UpdateControls
    /// writes it.
    /// </summary>
    private DockSelector dockSelector;
    /// <summary>
    /// Owner-drawn, multi-column list whose items are DockBorder values rather than strings, so
    /// SelectedItem can be cast straight to DockBorder.
    /// </summary>
    private IconListBox listBorderStyle;
    private Label separator4;
    private FontPicker fontPicker;

    /// <summary>
    /// Static, so it depends only on its arguments. If the resolved bar is neither a LegendBox nor
    /// a DataGrid, nothing is written.
    /// </summary>
    internal static void ApplySettings(Chart chart, object target, bool visible, DockArea dock, ContentLayout layout, DockBorder border, System.Drawing.Font font, Color textColor)
    {
      // Target is either the bar itself or a hit element that resolves to one; any other type
      // fails the cast below.
      DockableBar bar = target as DockableBar;
      if (bar == null)
      {
        // A hit element is resolved to its bar, so callers can pass whatever part of the chart was
        // clicked.
        bar = ((DockableBarHitElement) target).GetBar();
      }
      if (bar is LegendBox)
      {
        // Each property is written only when it differs, so unchanged settings cause no property
        // set on the chart.
        if (chart.LegendBox.Visible != visible)
        {
          chart.LegendBox.Visible = visible;
        }
        if (chart.LegendBox.Dock != dock)
        {
          chart.LegendBox.Dock = dock;
        }
        if (chart.LegendBox.ContentLayout != layout)
        {
          chart.LegendBox.ContentLayout = layout;
        }
        if (chart.LegendBox.Border != border)
        {
          chart.LegendBox.Border = border;
        }
        if (!chart.LegendBox.Font.Equals(font))
        {
          // The chart gets its own clone of the font, so it never shares the picker's Font
          // instance.
          chart.LegendBox.Font = ((System.Drawing.Font) font.Clone());
        }
        if (chart.LegendBox.TextColor != textColor)
        {
          chart.LegendBox.TextColor = textColor;
        }
      }
      else if (bar is DataGrid)
      {
        // Mirrors the legend branch property for property, except for the text color mapping noted
        // below.
        if (chart.DataGrid.Visible != visible)
        {
          chart.DataGrid.Visible = visible;
        }
        if (chart.DataGrid.Dock != dock)
        {
          chart.DataGrid.Dock = dock;
        }
        if (chart.DataGrid.ContentLayout != layout)
        {
          chart.DataGrid.ContentLayout = layout;
        }
        if (chart.DataGrid.Border != border)
        {
          chart.DataGrid.Border = border;
        }
        if (!chart.DataGrid.Font.Equals(font))
        {
          // Cloned here as well, for the same reason as in the legend branch.
          chart.DataGrid.Font = ((System.Drawing.Font) font.Clone());
        }
        // The data grid maps the picked color to TextColorData.
        if (chart.DataGrid.TextColorData != textColor)
        {
          chart.DataGrid.TextColorData = textColor;
        }
      }
    }

    /// <exclude />
    public LegendBoxForm()
    {
    }

    /// <exclude />
    private DockableBar GetBar()
    {
      // LoadedState holds either a DockableBar or a DockableBarHitElement, the same two shapes
      // ApplySettings accepts.
      if (LoadedState is DockableBar)
      {
        return (DockableBar) LoadedState;
      }
      return ((DockableBarHitElement) LoadedState).GetBar();
    }

    /// <summary>
    /// Wrapper over AttachHandlers, used only from UpdateControls.
    /// </summary>
    private void HookEvents()
    {
      AttachHandlers();
    }

    /// <summary>
    /// All nine subscriptions go to one handler, so any single edit re-applies the full set of
    /// settings, not just the one that changed.
    /// </summary>
    private void AttachHandlers()
    {
      checkShow.CheckedChanged += new EventHandler(OnSettingChanged);
      dockSelector.AddSelectionChanged(new EventHandler(OnSettingChanged));
      listBorderStyle.SelectedIndexChanged += new EventHandler(OnSettingChanged);
      radioCenter.CheckedChanged += new EventHandler(OnSettingChanged);
      radioFar.CheckedChanged += new EventHandler(OnSettingChanged);
      radioNear.CheckedChanged += new EventHandler(OnSettingChanged);
      radioSpread.CheckedChanged += new EventHandler(OnSettingChanged);
      fontPicker.SelectedColorChanged += new EventHandler(OnSettingChanged);
      fontPicker.SelectedFontChanged += new EventHandler(OnSettingChanged);
    }

    /// <summary>
    /// Must remove the same nine events that AttachHandlers adds; any event left subscribed would
    /// fire while UpdateControls writes the controls.
    /// </summary>
    private void DetachHandlers()
    {
      checkShow.CheckedChanged -= new EventHandler(OnSettingChanged);
      // Removal passes a new delegate built from the same method; it matches the one added in
      // AttachHandlers only if RemoveSelectionChanged compares delegates by value.
      dockSelector.RemoveSelectionChanged(new EventHandler(OnSettingChanged));
      listBorderStyle.SelectedIndexChanged -= new EventHandler(OnSettingChanged);
      radioCenter.CheckedChanged -= new EventHandler(OnSettingChanged);
      radioFar.CheckedChanged -= new EventHandler(OnSettingChanged);
      radioNear.CheckedChanged -= new EventHandler(OnSettingChanged);
      radioSpread.CheckedChanged -= new EventHandler(OnSettingChanged);
      fontPicker.SelectedColorChanged -= new EventHandler(OnSettingChanged);
      fontPicker.SelectedFontChanged -= new EventHandler(OnSettingChanged);
    }

    /// <summary>
    /// Runs on any control change and reads the whole panel, so the chart receives one consistent
    /// snapshot of all settings.
    /// </summary>
    private void OnSettingChanged(object sender, EventArgs e)
    {
      DockArea dock;
      ContentLayout layout;
      DockBorder border;
      System.Drawing.Font font;
      Color textColor;
      bool visible;
      // Handlers are detached first because UpdateControls below writes the checkbox, radios, dock
      // selector, border list and font picker; with handlers still attached those writes would
      // re-enter this method. UpdateControls re-attaches them at its end.
      DetachHandlers();
      // The controls are read only after DetachHandlers, but reading fires no events, so this
      // order affects only the later writes.
      dock = dockSelector.Dock;
      if (radioCenter.Checked)
      {
        layout = ContentLayout.Center;
      }
      else if (radioFar.Checked)
      {
        layout = ContentLayout.Far;
      }
      else if (radioNear.Checked)
      {
        layout = ContentLayout.Near;
      }
      else
      {
        // No radio checked also falls through to Spread, so a bar whose layout matches none of the
        // four radios is written back as Spread.
        layout = ContentLayout.Spread;
      }
      // The list holds only the two DockBorder values added in InitializeForm; the cast expects
      // one of them to be selected.
      border = (DockBorder) listBorderStyle.SelectedItem;
      // Font and color both come from the same picker, whose two change events are each hooked to
      // this handler.
      font = fontPicker.SelectedFont;
      textColor = fontPicker.SelectedColor;
      visible = checkShow.Checked;
      // Forces the owner-drawn border list to repaint so its selection drawing matches the new
      // value.
      listBorderStyle.Invalidate();
      // Writes the settings to the chart first, then re-reads them, so the panel shows what the
      // chart kept rather than what was picked.
      ApplySettings(Chart, GetBar(), visible, dock, layout, border, font, textColor);
      UpdateControls();
    }

    /// <exclude />
    public override Size DefaultSize
    {
      get
      {
        // Matches the Size set in InitializeComponent.
        return new Size(274, 310);
      }
    }

    /// <exclude />
    public override void InitializeForm()
    {
      // The controls exist only after this call, so LoadState and LoadStrings depend on
      // InitializeForm having run.
      InitializeComponent();
      // Two columns fill the list width less a scaled 2-pixel gap, one column per border style.
      listBorderStyle.ColumnWidth = (listBorderStyle.Width - ColorTools.a(2)) / 2;
      // Row height goes through the same scaling call as the column gap.
      listBorderStyle.ItemHeight = ColorTools.a(23);
      listBorderStyle.SelectionMode = SelectionMode.One;
      listBorderStyle.ImageOffset = 4;
      // None is added before External, so None takes the first column and External the second.
      listBorderStyle.Items.Add(DockBorder.None);
      listBorderStyle.Items.Add(DockBorder.External);
    }

    /// <exclude />
    protected override void LoadStrings(IAmbient ambient)
    {
      // Border and Position get a trailing colon, unlike the other strings. The checkbox text is
      // not set here because it depends on the bar type, which is known only in UpdateControls.
      labelBorder.Text = ((SysaVo.WinForms.Internal.IStringAmbient) ambient).GetStringFromTable("Border") + ":";
      labelAlignment.Text = ((SysaVo.WinForms.Internal.IStringAmbient) ambient).GetStringFromTable("Alignment");
      labelPosition.Text = ((SysaVo.WinForms.Internal.IStringAmbient) ambient).GetStringFromTable("Position") + ":";
      radioSpread.Text = ((SysaVo.WinForms.Internal.IStringAmbient) ambient).GetStringFromTable("Spread");
      radioCenter.Text = ((SysaVo.WinForms.Internal.IStringAmbient) ambient).GetStringFromTable("Center");
      radioFar.Text = ((SysaVo.WinForms.Internal.IStringAmbient) ambient).GetStringFromTable("Far");
      radioNear.Text = ((SysaVo.WinForms.Internal.IStringAmbient) ambient).GetStringFromTable("Near");
    }

    /// <exclude />
    public override void LoadState(object state)
    {
      // The base call sets LoadedState, which GetBar reads in UpdateControls.
      base.LoadState(state);
      // Detaching first keeps the control writes in UpdateControls from calling OnSettingChanged,
      // which would write the values just read back to the chart.
      DetachHandlers();
      UpdateControls();
    }

    /// <summary>
    /// Loads the controls from the bar's current settings; every editor except the checkbox is
    /// disabled while the bar is hidden, so only the checkbox can show it again.
    /// </summary>
    private void UpdateControls()
    {
      // Visibility is read from the bar itself, not from the chart property, so it works for
      // either bar kind.
      bool visible = GetBar().Visible;
      dockSelector.Enabled = visible;
      listBorderStyle.Enabled = visible;
      radioCenter.Enabled = visible;
      radioFar.Enabled = visible;
      radioNear.Enabled = visible;
      radioSpread.Enabled = visible;
      fontPicker.Enabled = visible;
      fontPicker.Enabled = visible;
      labelPositionValue.Enabled = visible;
      checkShow.Checked = visible;
      // The selector's Dock is read back on the next line after being set, so the label shows the
      // selector's own value.
      dockSelector.Dock = GetBar().Dock;
      // Shows the dock value as text beside the selector.
      labelPositionValue.Text = dockSelector.Dock.ToString();
      // Selects by value equality with the boxed enums in the list; a Border other than None or
      // External matches no item.
      listBorderStyle.SelectedItem = GetBar().Border;
      if (GetBar() is LegendBox)
      {
        checkShow.Text = ((SysaVo.WinForms.Internal.IStringAmbient) Ambient).GetStringFromTable("ShowLegendBox");
        // Exactly one of these four comparisons is true when the layout is one of the four named
        // values, which keeps the radio group consistent. For any other value, all four radios end
        // up unchecked.
        radioCenter.Checked = Chart.LegendBox.ContentLayout == ContentLayout.Center;
        radioFar.Checked = Chart.LegendBox.ContentLayout == ContentLayout.Far;
        radioNear.Checked = Chart.LegendBox.ContentLayout == ContentLayout.Near;
        radioSpread.Checked = Chart.LegendBox.ContentLayout == ContentLayout.Spread;
        // Clones the chart's font so edits in the picker never touch the chart's Font object.
        fontPicker.SelectedFont = (System.Drawing.Font) Chart.LegendBox.Font.Clone();
        fontPicker.SelectedColor = Chart.LegendBox.TextColor;
      }
      else if (GetBar() is DataGrid)
      {
        // The checkbox caption switches to the data grid string, so the same panel labels itself
        // for whichever bar was loaded.
        checkShow.Text = ((SysaVo.WinForms.Internal.IStringAmbient) Ambient).GetStringFromTable("ShowDataGrid");
        radioCenter.Checked = Chart.DataGrid.ContentLayout == ContentLayout.Center;
        radioFar.Checked = Chart.DataGrid.ContentLayout == ContentLayout.Far;
        radioNear.Checked = Chart.DataGrid.ContentLayout == ContentLayout.Near;
        radioSpread.Checked = Chart.DataGrid.ContentLayout == ContentLayout.Spread;
        fontPicker.SelectedFont = (System.Drawing.Font) Chart.DataGrid.Font.Clone();
        // Loads TextColorData, the same property that ApplySettings writes for a data grid, so the
        // round trip stays symmetric.
        fontPicker.SelectedColor = Chart.DataGrid.TextColorData;
      }
      // Re-attaches handlers removed in OnSettingChanged. LoadState also runs this method, so each
      // call adds one more subscription unless they were detached beforehand.
      HookEvents();
    }

    #endregion members

    /// <summary>
    /// Disposes components only on an explicit dispose; the base call then releases the form and
    /// its child controls.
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
    /// Places every control at a fixed pixel position inside the 274 by 310 area. Each
    /// SetChildIndex call moves a control to index 0, so the last one called, fontPicker, ends up
    /// at the front of the z-order. Layout is suspended while the controls are created and resumed
    /// once at the end.
    /// </summary>
    private void InitializeComponent()
    {
      labelBorder = new Label();
      labelAlignment = new Label();
      labelPositionValue = new Label();
      labelPosition = new Label();
      separator3 = new Label();
      separator2 = new Label();
      separator1 = new Label();
      checkShow = new CheckBox();
      radioSpread = new RadioButton();
      radioCenter = new RadioButton();
      radioFar = new RadioButton();
      radioNear = new RadioButton();
      dockSelector = new DockSelector();
      listBorderStyle = new IconListBox();
      separator4 = new Label();
      fontPicker = new FontPicker();
      SuspendLayout();
      labelBorder.AutoSize = true;
      labelBorder.BackColor = Color.Transparent;
      labelBorder.Location = new Point(7, 184);
      labelBorder.Name = "m_labelBorder";
      labelBorder.Size = new Size(41, 13);
      labelBorder.TabIndex = 24;
      labelAlignment.AutoSize = true;
      labelAlignment.BackColor = Color.Transparent;
      labelAlignment.Location = new Point(7, 126);
      labelAlignment.Name = "m_labelAlignment";
      labelAlignment.Size = new Size(53, 13);
      labelAlignment.TabIndex = 18;
      labelPositionValue.AutoSize = true;
      labelPositionValue.BackColor = Color.Transparent;
      labelPositionValue.Location = new Point(62, 38);
      labelPositionValue.Name = "m_position";
      labelPositionValue.Size = new Size(43, 13);
      labelPositionValue.TabIndex = 16;
      labelPosition.AutoSize = true;
      labelPosition.BackColor = Color.Transparent;
      labelPosition.Location = new Point(7, 38);
      labelPosition.Name = "m_labelPosition";
      labelPosition.Size = new Size(47, 13);
      labelPosition.TabIndex = 15;
      separator3.BackColor = SystemColors.ControlDark;
      separator3.Location = new Point(4, 172);
      separator3.Name = "separator3";
      separator3.Size = new Size(266, 1);
      separator3.TabIndex = 23;
      separator2.BackColor = SystemColors.ControlDark;
      separator2.Location = new Point(4, 116);
      separator2.Name = "separator2";
      separator2.Size = new Size(266, 1);
      separator2.TabIndex = 17;
      separator1.BackColor = SystemColors.ControlDark;
      separator1.Location = new Point(4, 30);
      separator1.Name = "separator1";
      separator1.Size = new Size(266, 1);
      separator1.TabIndex = 14;
      checkShow.AutoSize = true;
      checkShow.BackColor = Color.Transparent;
      checkShow.Location = new Point(7, 7);
      checkShow.Name = "m_checkShowLegendBox";
      checkShow.Size = new Size(113, 17);
      checkShow.TabIndex = 13;
      checkShow.UseVisualStyleBackColor = false;
      radioSpread.AutoSize = true;
      radioSpread.BackColor = Color.Transparent;
      radioSpread.Location = new Point(187, 145);
      radioSpread.Margin = new Padding(3, 1, 3, 3);
      radioSpread.Name = "m_radioSpread";
      radioSpread.Size = new Size(59, 17);
      radioSpread.TabIndex = 22;
      radioSpread.UseVisualStyleBackColor = false;
      radioCenter.AutoSize = true;
      radioCenter.BackColor = Color.Transparent;
      radioCenter.Location = new Point(120, 145);
      radioCenter.Name = "m_radioCenter";
      radioCenter.Size = new Size(56, 17);
      radioCenter.TabIndex = 20;
      radioCenter.UseVisualStyleBackColor = false;
      radioFar.AutoSize = true;
      radioFar.BackColor = Color.Transparent;
      radioFar.Location = new Point(70, 145);
      radioFar.Name = "m_radioFar";
      radioFar.Size = new Size(40, 17);
      radioFar.TabIndex = 21;
      radioFar.UseVisualStyleBackColor = false;
      radioNear.AutoSize = true;
      radioNear.BackColor = Color.Transparent;
      radioNear.Location = new Point(12, 145);
      radioNear.Name = "m_radioNear";
      radioNear.Size = new Size(48, 17);
      radioNear.TabIndex = 19;
      radioNear.UseVisualStyleBackColor = false;
      dockSelector.Location = new Point(195, 41);
      dockSelector.Name = "m_dockSelector";
      dockSelector.Columns = 1;
      dockSelector.Size = new Size(70, 70);
      dockSelector.TabIndex = 25;
      dockSelector.Text = "dockedSelector1";
      dockSelector.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      listBorderStyle.BackColor = SystemColors.Control;
      listBorderStyle.BorderStyle = BorderStyle.None;
      listBorderStyle.DrawMode = DrawMode.OwnerDrawFixed;
      listBorderStyle.FormattingEnabled = true;
      listBorderStyle.Location = new Point(10, 204);
      listBorderStyle.MultiColumn = true;
      listBorderStyle.Name = "m_listBorderStyle";
      listBorderStyle.Size = new Size(255, 13);
      listBorderStyle.TabIndex = 26;
      separator4.BackColor = SystemColors.ControlDark;
      separator4.Location = new Point(4, 234);
      separator4.Name = "label1";
      separator4.Size = new Size(266, 1);
      separator4.TabIndex = 27;
      fontPicker.BackColor = Color.Transparent;
      fontPicker.DisplayCompact = false;
      fontPicker.Location = new Point(8, 244);
      fontPicker.Name = "m_legendFont";
      fontPicker.ShowGradientBackground = false;
      fontPicker.Size = new Size(252, 56);
      fontPicker.TabIndex = 28;
      Controls.Add(fontPicker);
      Controls.Add(separator4);
      Controls.Add(listBorderStyle);
      Controls.Add(dockSelector);
      Controls.Add(labelBorder);
      Controls.Add(labelAlignment);
      Controls.Add(labelPositionValue);
      Controls.Add(labelPosition);
      Controls.Add(separator3);
      Controls.Add(separator2);
      Controls.Add(separator1);
      Controls.Add(checkShow);
      Controls.Add(radioSpread);
      Controls.Add(radioCenter);
      Controls.Add(radioFar);
      Controls.Add(radioNear);
      Name = "LegendBoxForm";
      Size = new Size(274, 310);
      Controls.SetChildIndex(radioNear, 0);
      Controls.SetChildIndex(radioFar, 0);
      Controls.SetChildIndex(radioCenter, 0);
      Controls.SetChildIndex(radioSpread, 0);
      Controls.SetChildIndex(checkShow, 0);
      Controls.SetChildIndex(separator1, 0);
      Controls.SetChildIndex(separator2, 0);
      Controls.SetChildIndex(separator3, 0);
      Controls.SetChildIndex(labelPosition, 0);
      Controls.SetChildIndex(labelPositionValue, 0);
      Controls.SetChildIndex(labelAlignment, 0);
      Controls.SetChildIndex(labelBorder, 0);
      Controls.SetChildIndex(dockSelector, 0);
      Controls.SetChildIndex(listBorderStyle, 0);
      Controls.SetChildIndex(separator4, 0);
      Controls.SetChildIndex(fontPicker, 0);
      ResumeLayout(false);
      PerformLayout();
    }
  }

  /// <summary>
  /// Adds no members; the generic base works only with the LegendBoxForm type argument.
  /// </summary>
  internal class LegendBoxCtrl : MenuContainer<LegendBoxForm>
  {
    #region constructor

    public LegendBoxCtrl()
    {
    }

    #endregion constructor

  }

}

/*
 * Edits a variable-size time-span grouping. The interval editor shows the intervals, and selecting
 * one interval, or the lower or upper outer group, decides what the title box and size editor act
 * on. Two flags record whether an outer group is selected; when both are false, title and size
 * edits go to the interval editor's selected interval. Handlers that fill the title box or size
 * editor from code detach their own change handlers first and reattach them afterwards, so filling
 * the fields does not write back into the grouping.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SysaVo.WinForms.Data
{
  internal partial class VariableSizeIntervalMembershipControl : UserControl
  {
    private DataField.IGroupMembership m_groupMembership;
    /// <summary>
    /// True while the lower outer group is selected. onLowerButtonClick sets it, while an upper
    /// click or any interval change clears it, so at most one of the two flags is true.
    /// </summary>
    private Boolean m_selectedLowerBoundarySelected;
    private Boolean m_selectedUpperBoundarySelected;

    public VariableSizeIntervalMembershipControl()
    {
      this.InitializeComponent();
      this.AutoSize = true;
      this.Dock = DockStyle.Fill;
    }

    public DataField.IGroupMembership GroupMembership
    {
      get
      {
        return this.m_groupMembership;
      }
      set
      {
        this.m_groupMembership = value;
        // The value must be a TimeSpanDataField.VariableSizeIntervalGrouping, or this cast throws
        // after the field has been stored. It is then cast to the generic base type that the
        // interval editor takes.
        var gr = (TimeSpanDataField.VariableSizeIntervalGrouping)value;

        this.m_intervalEditUserControl.AddIntervalsChanged( this.onIntervalEditUserControlValueChanged );
        this.m_intervalEditUserControl.AddUpperGroupClicked( this.onUpperButtonClick );
        this.m_intervalEditUserControl.AddLowerGroupClicked( this.onLowerButtonClick );
        this.m_intervalEditUserControl.SetDataGrouping( (DataField.VariableSizeIntervalGrouping<TimeSpan, TimeSpan>)gr );
        this.m_labelOrigin.Text = Resources.UIGroupingOrigin;
        this.m_labelGroupTitle.Text = Resources.UIGroupingGroupTitle;
        this.m_labelGroupSize.Text = Resources.UIGroupingSize;
        this.m_timeSpanEditUserControlOrigin.Value = gr.Origin;
        this.m_timeSpanEditUserControlOrigin.ValueChanged += delegate
        {
          gr.Origin = this.m_timeSpanEditUserControlOrigin.Value;
        };
        // Size and title changes go to named methods, unlike origin, so that the click and
        // selection handlers can detach and reattach them around programmatic updates.
        this.m_timeSpanEditUserControlSize.ValueChanged += this.onTimeSpanEditUserControlSizeChanged;
        this.m_textBoxGroupTitle.TextChanged += this.onTextBoxGroupTitleTextChanged;
        if ( !String.IsNullOrEmpty( gr.DisplayFormat ) )
        {
          this.m_timeSpanEditUserControlOrigin.Format = gr.DisplayFormat;
          this.m_timeSpanEditUserControlSize.Format = gr.DisplayFormat;
        }
        // In FirstRecord origin mode the range label is taken out of Controls. Its Text is still
        // set by the handlers but is not displayed.
        if ( gr.OriginMode == IntervalOriginMode.FirstRecord )
        {
          this.Controls.Remove( this.m_labelIntervalRange );
        }
      }
    }

    /// <summary>
    /// Selects the upper outer group: only its title is editable, and size and delete are disabled.
    /// UpperGroupTitle is loaded while the title handler is detached, so loading it does not write
    /// it back.
    /// </summary>
    private void onUpperButtonClick( object sender, EventArgs e )
    {
      this.m_labelIntervalRange.Text = String.Empty;
      this.m_selectedLowerBoundarySelected = false;
      this.m_selectedUpperBoundarySelected = true;
      this.m_textBoxGroupTitle.Enabled = true;
      this.m_timeSpanEditUserControlSize.Enabled = false;
      this.m_buttonDelete.Enabled = false;
      this.m_textBoxGroupTitle.TextChanged -= this.onTextBoxGroupTitleTextChanged;
      this.m_textBoxGroupTitle.Text = ( (TimeSpanDataField.VariableSizeIntervalGrouping)this.GroupMembership ).UpperGroupTitle;
      this.m_textBoxGroupTitle.TextChanged += this.onTextBoxGroupTitleTextChanged;
    }

    /// <summary>
    /// Same steps as onUpperButtonClick, applied to the lower outer group and LowerGroupTitle.
    /// </summary>
    private void onLowerButtonClick( object sender, EventArgs e )
    {
      this.m_labelIntervalRange.Text = String.Empty;
      this.m_selectedLowerBoundarySelected = true;
      this.m_selectedUpperBoundarySelected = false;
      this.m_textBoxGroupTitle.Enabled = true;
      this.m_timeSpanEditUserControlSize.Enabled = false;
      this.m_buttonDelete.Enabled = false;
      this.m_textBoxGroupTitle.TextChanged -= this.onTextBoxGroupTitleTextChanged;
      this.m_textBoxGroupTitle.Text = ( (TimeSpanDataField.VariableSizeIntervalGrouping)this.GroupMembership ).LowerGroupTitle;
      this.m_textBoxGroupTitle.TextChanged += this.onTextBoxGroupTitleTextChanged;
    }

    /// <summary>
    /// Sends the edited title to the selected target, checking the upper flag first, then the lower
    /// flag, then the selected interval. With nothing selected the text is dropped. ResetRectangles
    /// is called only after an interval title changes.
    /// </summary>
    private void onTextBoxGroupTitleTextChanged( object sender, EventArgs e )
    {
      var gr = (TimeSpanDataField.VariableSizeIntervalGrouping)this.GroupMembership;
      if ( this.m_selectedUpperBoundarySelected )
      {
        gr.UpperGroupTitle = this.m_textBoxGroupTitle.Text;
      }
      else if ( this.m_selectedLowerBoundarySelected )
      {
        gr.LowerGroupTitle = this.m_textBoxGroupTitle.Text;
      }
      else if ( this.m_intervalEditUserControl.SelectedInterval != null )
      {
        this.m_intervalEditUserControl.SelectedInterval.Title = this.m_textBoxGroupTitle.Text;
        this.m_intervalEditUserControl.ResetRectangles();
      }
    }

    /// <summary>
    /// A new size moves the selected interval's end, so the range label is recomputed after the
    /// size is written.
    /// </summary>
    private void onTimeSpanEditUserControlSizeChanged( object sender, EventArgs e )
    {
      if ( this.m_intervalEditUserControl.SelectedInterval != null )
      {
        this.m_intervalEditUserControl.SelectedInterval.Size = this.m_timeSpanEditUserControlSize.Value;
        this.m_intervalEditUserControl.ResetRectangles();
        this.m_labelIntervalRange.Text = this.getIntervalRange();
      }
    }

    /// <summary>
    /// Enables size, title and delete only when an interval is selected. It fills them from that
    /// interval, or with zero and empty text when none is selected. Both change handlers stay
    /// detached during the refill.
    /// </summary>
    private void onIntervalEditUserControlValueChanged( object sender, EventArgs e )
    {
      Boolean enabled;
      this.m_selectedLowerBoundarySelected = this.m_selectedUpperBoundarySelected = false;
      enabled = this.m_intervalEditUserControl.SelectedInterval != null;
      this.m_timeSpanEditUserControlSize.Enabled = enabled;
      this.m_textBoxGroupTitle.Enabled = enabled;
      this.m_buttonDelete.Enabled = enabled;
      this.m_timeSpanEditUserControlSize.ValueChanged -= this.onTimeSpanEditUserControlSizeChanged;
      this.m_textBoxGroupTitle.TextChanged -= this.onTextBoxGroupTitleTextChanged;
      if ( this.m_intervalEditUserControl.SelectedInterval == null )
      {
        this.m_timeSpanEditUserControlSize.Value = default( TimeSpan );
        this.m_textBoxGroupTitle.Text = String.Empty;
        this.m_labelIntervalRange.Text = String.Empty;
      }
      else
      {
        this.m_timeSpanEditUserControlSize.Value = this.m_intervalEditUserControl.SelectedInterval.Size;
        this.m_textBoxGroupTitle.Text = this.m_intervalEditUserControl.SelectedInterval.Title;
        this.m_labelIntervalRange.Text = this.getIntervalRange();
      }
      this.m_timeSpanEditUserControlSize.ValueChanged += this.onTimeSpanEditUserControlSizeChanged;
      this.m_textBoxGroupTitle.TextChanged += this.onTextBoxGroupTitleTextChanged;
    }

    /// <summary>
    /// Walks the intervals from Origin, adding each size until the selected interval is reached;
    /// its start is the running total and its end is that total plus its size. Example: origin 0,
    /// sizes 10 s, 20 s and 30 s, second selected: start 10 s, end 30 s. If no interval matches,
    /// the start is the sum of all sizes and the end stays zero.
    /// </summary>
    private String getIntervalRange()
    {
      TimeSpan tvs = m_intervalEditUserControl.DataGrouping.Origin;
      TimeSpan la = default( TimeSpan );
      foreach ( var current in m_intervalEditUserControl.DataGrouping.Intervals )
      {
        // The Object casts make this a reference comparison, ignoring any overloaded equality.
        if ( (Object)current == (Object)m_intervalEditUserControl.SelectedInterval )
        {
          la = tvs + current.Size;
          break;
        }
        tvs += current.Size;
      }
      return String.Format( "{0} - {1}", this.m_intervalEditUserControl.DataGrouping.DataField.FormatValue( tvs ), this.m_intervalEditUserControl.DataGrouping.DataField.FormatValue( la ) );
    }

    /// <summary>
    /// This button is disabled whenever an outer group is selected, so it acts on the interval
    /// editor's selection.
    /// </summary>
    private void onDeleteButtonClick( object sender, EventArgs e )
    {
      this.m_intervalEditUserControl.DeleteSelected();
    }
  }
}

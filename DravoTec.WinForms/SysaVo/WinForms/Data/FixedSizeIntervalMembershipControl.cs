/*
 * Edits a fixed-size time-span grouping. Assigning GroupMembership fills the origin and size
 * editors from the grouping and wires their ValueChanged events, so later edits write straight
 * back to that same grouping object.
 */
using System;

namespace SysaVo.WinForms.Data
{
  internal partial class FixedSizeIntervalMembershipControl : GroupMembershipUserControl
  {
    public FixedSizeIntervalMembershipControl()
    {
      this.InitializeComponent();
    }

    public override DataField.IGroupMembership GroupMembership
    {
      get
      {
        return base.GroupMembership;
      }
      set
      {
        base.GroupMembership = value;
        // The value must be a TimeSpanDataField.FixedSizeIntervalGrouping. Any other type makes
        // this cast throw InvalidCastException, after base.GroupMembership has already been
        // assigned.
        var gr = (TimeSpanDataField.FixedSizeIntervalGrouping)value;
        this.m_labelOrigin.Text = Resources.UIGroupingOrigin;
        this.m_timeSpanEditUserControlOrigin.Value = gr.Origin;
        this.m_timeSpanEditUserControlOrigin.ValueChanged += delegate
        {
          gr.Origin = this.m_timeSpanEditUserControlOrigin.Value;
        };
        this.m_labelSize.Text = Resources.UIGroupingSize;
        this.m_timeSpanEditUserControlSize.Value = gr.Size;
        this.m_timeSpanEditUserControlSize.ValueChanged += delegate
        {
          gr.Size = this.m_timeSpanEditUserControlSize.Value;
        };
        if ( !String.IsNullOrEmpty( gr.DisplayFormat ) )
        {
          this.m_timeSpanEditUserControlOrigin.Format = gr.DisplayFormat;
          this.m_timeSpanEditUserControlSize.Format = gr.DisplayFormat;
        }
      }
    }
  }
}

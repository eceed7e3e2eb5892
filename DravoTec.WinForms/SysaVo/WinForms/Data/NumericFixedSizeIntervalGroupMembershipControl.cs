using System;
using System.Windows.Forms;
using SysaVo.WinForms;

namespace SysaVo.WinForms.Data
{
  /// <summary>
  /// A user control that lets users see and edit the group formatting of a
  /// numeric field. This control works with fixed size interval grouping.
  /// </summary>
  partial class NumericFixedSizeIntervalGroupMembershipControl : GroupMembershipUserControl
  {
    private EventHandler m_originChangedHandler;
    private EventHandler m_sizeChangedHandler;

    /// <summary>
    /// Constructor.
    /// </summary>
    public NumericFixedSizeIntervalGroupMembershipControl()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Group membership object displayed by this control
    /// </summary>                
    public override DataField.IGroupMembership GroupMembership
    {
      get
      {
        return base.GroupMembership;
      }
      set
      {             
        // set the type
        base.GroupMembership = value;

        // The cast throws unless the membership is a fixed size interval grouping.
        NumericDataField.FixedSizeIntervalGrouping grouping = (NumericDataField.FixedSizeIntervalGrouping)value;
        m_numericUpDownOrigin.ValueChanged -= m_originChangedHandler;
        m_numericUpDownSize.ValueChanged -= m_sizeChangedHandler;
        
        // set the origin                    
        m_label.Text = Resources.UIGroupingOrigin;
        // Setting Value throws if the converted value lies outside the up-down's Minimum or
        // Maximum; the size box allows no value below 1.
        m_numericUpDownOrigin.Value = (decimal)grouping.Origin;
        // A new handler is added each time this setter runs; the handler for the earlier
        // grouping is removed first.
        m_originChangedHandler = delegate(object sender, EventArgs e)
        {
          grouping.Origin = (double)m_numericUpDownOrigin.Value;
        };
        m_numericUpDownOrigin.ValueChanged += m_originChangedHandler;
        
        // set the size                    
        m_labelSize.Text = Resources.UIGroupingSize;
        m_numericUpDownSize.Value = (decimal)grouping.Size;
        m_sizeChangedHandler = delegate(object sender, EventArgs e)
        {
          grouping.Size = (double)m_numericUpDownSize.Value;
        };
        m_numericUpDownSize.ValueChanged += m_sizeChangedHandler;
        // Decimal places are set after Value, so the displayed size follows the field's precision.
        m_numericUpDownSize.DecimalPlaces = ((NumericDataField)grouping.DataField).Precision;
      }
    }            

    /// <summary>
    /// Release all the resources used by this control.
    /// </summary>
    /// <param name="disposing">If true then getting called from Dispose otherwise from the finalizer.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {              
        if (components != null)
          components.Dispose();
      }

      base.Dispose(disposing);
    }
  }
}

/*
 * Edits how an axis section or custom grid line highlights chart points, from a small drop-down
 * form. LoadState reads the edited element and any chart conditional attributes that point at it,
 * then sets the controls. Each later control change runs OnControlEvent, which calls the static
 * ApplyHighlight to rewrite the highlight and repaint the chart. Hover mode uses the element's own
 * Highlight settings. Always mode replaces them with a ConditionalAttributes entry copied from the
 * chart's highlight attributes, and dimming adds a second entry for the opposite side. Hook and
 * UnHook wrap every change the code makes to the controls, so those changes do not apply
 * highlighting again.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace DravoTec.WinForms.Internal.UI
{
  internal class SectionGridLineHighlightForm : DropDownMenuForm
  {
    #region Fields

    private System.ComponentModel.IContainer components;
    private RadioButton m_highlightOutsideRadio;
    private RadioButton m_highlightInsideRadio;
    private Label label2;
    private System.Windows.Forms.CheckBox m_enableHighlightingCheckBox;
    private System.Windows.Forms.RadioButton m_hoverRadio;
    private RadioButton m_alwaysRadio;
    private CheckBox m_outsideDimCheckbox;
    private Panel panel2;
    private Panel panel3;


    #endregion

    #region Autos

    /// <summary>
    /// Sections and grid lines are returned as they are, a hit-test element gives its Context, and
    /// anything else gives null.
    /// </summary>
    private object EditedObject
    {
      get
      {
        object obj = LoadedState;
        if (obj is AxisSection)
          return obj;
        if (obj is CustomGridLine)
          return obj;
        if (obj is IHitTestElement)
          return ((IHitTestElement)obj).Context;
        return null;
      }
    }

    #endregion


    /// <summary>
    /// The inside and outside radio texts are not set here, because UpdateControls picks them by
    /// the kind of element.
    /// </summary>
    protected override void LoadStrings(IAmbient ambient)
    {
      label2.Text = ((SysaVo.WinForms.Internal.IStringAmbient)(ambient)).GetStringFromTable("HighlightItemsWhen");
      m_alwaysRadio.Text = ((SysaVo.WinForms.Internal.IStringAmbient)(ambient)).GetStringFromTable("Always");
      m_enableHighlightingCheckBox.Text = ((SysaVo.WinForms.Internal.IStringAmbient)(ambient)).GetStringFromTable("HighlightItems");
      m_hoverRadio.Text = ((SysaVo.WinForms.Internal.IStringAmbient)(ambient)).GetStringFromTable("OnHover");
      m_outsideDimCheckbox.Text = ((SysaVo.WinForms.Internal.IStringAmbient)(ambient)).GetStringFromTable("DimItemsNotHighlighted");
    }

    #region Arrangement

    /// <summary>
    /// If the chart has a non-dim conditional entry for the element, the form shows always mode and
    /// reads inside or outside from it. Otherwise it shows hover mode and reads from the element's
    /// own Highlight.
    /// </summary>
    private void UpdateControls()
    {
      // In order to know if DimOutside should be enabled, we have to been able
      // to find the current CondiionalAttributes for this section highlight
      // If we can't then diemoutside is dis-allowed
      ConditionalAttributes[] attrs = FindConditionAttributes(EditedObject, Chart);
      bool isSection = EditedObject is AxisSection;
      bool bEnabled = false;
      ConditionalAttributes ca, dim;
      // Splits the matches into the plain highlight entry and the DimColorEffect entry.
      FindOutsideAttributes(attrs, out ca, out dim); // ca may be null
      if (attrs != null && ca != null)
      {
        m_outsideDimCheckbox.Checked = (dim != null);
        // Inverse has opposite meanings for the two kinds, matching AddConditionAttributes. For a
        // section, false means inside. For a grid line, true means the inside radio, labelled
        // above the line.
        if (isSection)
          m_highlightInsideRadio.Checked = !ca.Condition.Inverse;
        else
          m_highlightInsideRadio.Checked = ca.Condition.Inverse;
        m_highlightOutsideRadio.Checked = !m_highlightInsideRadio.Checked;
        m_alwaysRadio.Checked = true;
        m_hoverRadio.Checked = false;
      }
      else
      {
        // A grid-line condition of None gives false here, so the outside radio is shown as
        // checked.
        bool bInside = isSection ?
          ((AxisSection)EditedObject).Highlight.Condition == AxisSectionCondition.Inside :
          ((CustomGridLine)EditedObject).Highlight.Condition == HighlightCondition.LessThan;
        m_highlightInsideRadio.Checked = bInside;
        m_hoverRadio.Checked = true;
        m_alwaysRadio.Checked = false;
        m_highlightOutsideRadio.Checked = !bInside;
        m_outsideDimCheckbox.Checked = false;
        m_outsideDimCheckbox.Enabled = false;
      }

      if (isSection)
      {
        m_highlightInsideRadio.Text = ((SysaVo.WinForms.Internal.IStringAmbient)(Ambient)).GetStringFromTable("SectionGridLine_InsideSection");
        m_highlightOutsideRadio.Text = ((SysaVo.WinForms.Internal.IStringAmbient)(Ambient)).GetStringFromTable("SectionGridLine_OutsideSection");

        AxisSection section = EditedObject as AxisSection;
        // Highlighting counts as on if the element's own highlight is active or a plain
        // conditional entry exists.
        bEnabled = section.Highlight.Enabled || (ca != null);
      }
      else
      {
        m_highlightInsideRadio.Text = ((SysaVo.WinForms.Internal.IStringAmbient)(Ambient)).GetStringFromTable("SectionGridLine_AboveLine");
        m_highlightOutsideRadio.Text = ((SysaVo.WinForms.Internal.IStringAmbient)(Ambient)).GetStringFromTable("SectionGridLine_BelowLine");

        CustomGridLine gridline = EditedObject as CustomGridLine;
        bEnabled = (gridline.Highlight.Condition != HighlightCondition.None) || (ca != null);
      }
      // Set highlight section enabled and other highlight section stuffs into the corrrect state
      SetHighlightEnabledState(bEnabled);
    }

    /// <summary>
    /// Matches entries by reference to the element. Section conditions are checked only for
    /// sections, and grid-line conditions only for anything else. A null collection also gives
    /// null.
    /// </summary>
    private static ConditionalAttributes[] FindConditionAttributes(object element, Chart chart)
    {
      bool bIsAxisSection = (element is AxisSection);
      List<ConditionalAttributes> attrList = new List<ConditionalAttributes>();
      if (chart.ConditionalAttributesCollection != null)
      {
        foreach (ConditionalAttributes attr in chart.ConditionalAttributesCollection)
        {
          if (attr.Condition is SectionCondition && bIsAxisSection)
          {
            SectionCondition cond = attr.Condition as SectionCondition;
            // The cast to object forces a reference comparison.
            if ((object)cond.Section == element)
              attrList.Add(attr);
          }
          else if (attr.Condition is CustomGridLineCondition && !bIsAxisSection)
          {
            CustomGridLineCondition cond = attr.Condition as CustomGridLineCondition;
            if ((object)cond.GridLine == element)
              attrList.Add(attr);
          }
        }
      }
      // Will return "null" if nothing can be found
      // which is a nice way of saying "no" to the calling method
      return (attrList.Count > 0) ? attrList.ToArray() : null;
    }

    /// <summary>
    /// Changing Checked here raises CheckedChanged, so callers call UnHook first.
    /// </summary>
    private void SetHighlightEnabledState(bool bEnabled)
    {
      m_enableHighlightingCheckBox.Checked = bEnabled;
      m_highlightInsideRadio.Enabled = bEnabled;
      m_highlightOutsideRadio.Enabled = bEnabled;
      m_hoverRadio.Enabled = bEnabled;
      m_alwaysRadio.Enabled = bEnabled;
      m_outsideDimCheckbox.Enabled = bEnabled;

      // Keeps exactly one radio of each pair checked, letting the outside and always radios
      // decide.
      m_highlightInsideRadio.Checked = !m_highlightOutsideRadio.Checked;
      m_hoverRadio.Checked = !m_alwaysRadio.Checked;
      // Dimming is only offered in always mode.
      m_outsideDimCheckbox.Enabled = !m_hoverRadio.Checked ? bEnabled : false;
    }

    /// <summary>
    /// Removes both the plain entry and the dim entry for the element. The array is a separate
    /// snapshot, so removing items does not change the list being looped over.
    /// </summary>
    private static void DeleteConditionAttributes(object element, Chart chart)
    {
      if (chart.ConditionalAttributesCollection == null)
        return;
      ConditionalAttributes[] attrs = FindConditionAttributes(element, chart);
      // For each attribute, remove from collection
      if (attrs != null)
        foreach (ConditionalAttributes attr in attrs)
          chart.ConditionalAttributesCollection.Remove(attr);
    }

    /// <summary>
    /// Builds one conditional entry for the element and adds it to the chart.
    /// </summary>
    private static void AddConditionAttributes(
      object element, Chart chart,
      bool bHighlightOutside,
      bool bDim)
    {
      AxisSection section = (element is AxisSection) ?
          (element as AxisSection) :
          null;
      CustomGridLine gridline = (element is CustomGridLine) ?
         (element as CustomGridLine) :
         null;
      ConditionalAttributes ca = new ConditionalAttributes();
      if (section != null)
        ca.Condition = new SectionCondition(section);
      else
        ca.Condition = new CustomGridLineCondition(gridline);

      (ca.Condition).DataElement =
       ((section != null) ? section.Axis.IsY : gridline.Axis.IsY) ?
       DataElement.Values : DataElement.XValues;
      (ca.Condition).Inverse = (section != null) ? bHighlightOutside : !bHighlightOutside;

      // Copies each attribute that GetAttribute with false returns as non-null from the chart's
      // highlight attributes, so the entry looks like a hover highlight.
      PointAttributes highlightAttributes = chart.Highlight.PointAttributes;
      if (highlightAttributes.HasAttributes)
        highlightAttributes.ForEachAttribute(new PointAttributes.GalleryChangeNotifier(delegate(AttributeCode code, object value)
        {
          if (highlightAttributes.GetAttribute(code, false) != null)
            ca.SetAttribute(code, value);
        }));

      if (bDim)
        ca.Effects.Add(new DimColorEffect());

      ((ConditionalAttributesCollection)chart.ConditionalAttributes).Add(ca);
    }

    #endregion

    #region Event Handling

    /// <summary>
    /// UnHook stops the control writes in SetHighlightEnabledState from calling this method again.
    /// Dimming is passed as false whenever hover is selected.
    /// </summary>
    private void OnControlEvent(object sender, EventArgs e)
    {
      UnHook();

      // Enable or disable child radios
      SetHighlightEnabledState(m_enableHighlightingCheckBox.Checked);

      SectionGridLineHighlightForm.ApplyHighlight(
        EditedObject,
        Chart,
        m_enableHighlightingCheckBox.Checked,
        m_highlightOutsideRadio.Checked,
        m_hoverRadio.Checked,
        m_hoverRadio.Checked ? false : m_outsideDimCheckbox.Checked);

      Hook();
    }

    /// <summary>
    /// Rebuilds the element's highlight from scratch. Every existing entry is deleted first, then
    /// either the element's own Highlight is set (hover) or a conditional entry is added (always).
    /// For example, a section in always mode with outside and dim selected gets one entry with
    /// Inverse true and one with Inverse false plus a DimColorEffect.
    /// </summary>
    public static void ApplyHighlight(
      object element, Chart chart,
      bool bEnabled,
      bool bHighlightOutside,
      bool bHover,
      bool bDim)
    {
      // A dockable-bar hit element is replaced by its command context before any type checks.
      if (element is DockableBarHitElement)
        element = ((DockableBarHitElement)element).GetCommandContext();

      // Delete all conditionalattributes for this object
      DeleteConditionAttributes(element, chart);

      // When disabled, the element's own highlight is cleared as well, and the method returns
      // after repainting.
      if (!bEnabled)
      {
        // Remove any highlight which corresponds to the element being edited
        if (element is AxisSection)
          (element as AxisSection).Highlight.Enabled = false;
        else
          (element as CustomGridLine).Highlight.Condition = HighlightCondition.None;
        chart.RepaintChart(RepaintFlags.AttributesChanged);
        return;
      }

      if (bHover)
      {
        if (element is AxisSection)
        {
          AxisSection axisSection = (element as AxisSection);
          axisSection.Highlight.Enabled = true;
          axisSection.Highlight.Condition = bHighlightOutside ?
            AxisSectionCondition.Outside :
            AxisSectionCondition.Inside;
        }
        else
        {
          CustomGridLine gridLine = (element as CustomGridLine);
          gridLine.Highlight.Condition = bHighlightOutside ?
            HighlightCondition.GreaterThan :
            HighlightCondition.LessThan;
        }
      }
      else
      {
        // Highlight always through conditional attributes
        AddConditionAttributes(
          element,
          chart,
          bHighlightOutside,
          false);

        // The element's own highlight is switched off so the conditional entry is the only
        // highlight in effect.
        if (element is AxisSection)
          ((AxisSection)element).Highlight.Enabled = false;
        else
          ((CustomGridLine)element).Highlight.Condition = HighlightCondition.None;
      }

      // Dim the items on the other side with a conditional attribute
      if (bDim)
        AddConditionAttributes(
          element,
          chart,
          !bHighlightOutside,
          true);

      chart.RepaintChart(RepaintFlags.AttributesChanged);
    }

    #endregion

    /// <summary>
    /// The controls are created in InitializeForm, not here.
    /// </summary>
    public SectionGridLineHighlightForm()
    {
    }

    /// <summary>
    /// Order matters: events are detached before UpdateControls sets the controls, and attached
    /// again once the state is shown.
    /// </summary>
    public override void LoadState(object state)
    {
      UnHook();
      base.LoadState(state);
      UpdateControls();
      Hook();
    }

    /// <summary>
    /// Attaches the same handler to all six controls. Calling it twice without UnHook would run
    /// OnControlEvent twice per change.
    /// </summary>
    private void Hook()
    {
      m_hoverRadio.CheckedChanged += OnControlEvent;
      m_enableHighlightingCheckBox.CheckedChanged += OnControlEvent;
      m_highlightInsideRadio.CheckedChanged += OnControlEvent;
      m_highlightOutsideRadio.CheckedChanged += OnControlEvent;
      m_alwaysRadio.CheckedChanged += OnControlEvent;
      m_outsideDimCheckbox.CheckedChanged += OnControlEvent;

    }

    private void UnHook()
    {
      m_hoverRadio.CheckedChanged -= OnControlEvent;
      m_enableHighlightingCheckBox.CheckedChanged -= OnControlEvent;
      m_highlightInsideRadio.CheckedChanged -= OnControlEvent;
      m_highlightOutsideRadio.CheckedChanged -= OnControlEvent;
      m_alwaysRadio.CheckedChanged -= OnControlEvent;
      m_outsideDimCheckbox.CheckedChanged -= OnControlEvent;
    }

    #region Non public members

    /// <summary>
    /// An entry with a DimColorEffect becomes dim, and any other becomes ca. If several entries
    /// match, the last one of each kind wins.
    /// </summary>
    private void FindOutsideAttributes(
      ConditionalAttributes[] attributes,
      out ConditionalAttributes ca,
      out ConditionalAttributes dim)
    {
      ca = null;
      dim = null;
      if (attributes == null)
        return;

      foreach (ConditionalAttributes attr in attributes)
      {
        bool bIsDim = false;
        foreach (AttributeEffect effect in attr.Effects)
        {
          if (effect is DimColorEffect)
          {
            dim = attr;
            bIsDim = true;
            break;
          }
        }
        if (!bIsDim)
          ca = attr;
      }
    }

    /// <summary>
    /// Each radio pair sits in its own panel, so the two pairs are grouped separately. Inside and
    /// hover are checked by default.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SectionGridLineHighlightForm));
      this.m_highlightOutsideRadio = new System.Windows.Forms.RadioButton();
      this.m_highlightInsideRadio = new System.Windows.Forms.RadioButton();
      this.label2 = new System.Windows.Forms.Label();
      this.m_enableHighlightingCheckBox = new System.Windows.Forms.CheckBox();
      this.m_hoverRadio = new System.Windows.Forms.RadioButton();
      this.m_alwaysRadio = new System.Windows.Forms.RadioButton();
      this.m_outsideDimCheckbox = new System.Windows.Forms.CheckBox();
      this.panel2 = new System.Windows.Forms.Panel();
      this.panel3 = new System.Windows.Forms.Panel();
      this.panel2.SuspendLayout();
      this.panel3.SuspendLayout();
      this.SuspendLayout();
      // 
      // m_highlightOutsideRadio
      // 
      resources.ApplyResources(this.m_highlightOutsideRadio, "m_highlightOutsideRadio");
      this.m_highlightOutsideRadio.Name = "m_highlightOutsideRadio";
      this.m_highlightOutsideRadio.UseVisualStyleBackColor = true;
      // 
      // m_highlightInsideRadio
      // 
      resources.ApplyResources(this.m_highlightInsideRadio, "m_highlightInsideRadio");
      this.m_highlightInsideRadio.Checked = true;
      this.m_highlightInsideRadio.Name = "m_highlightInsideRadio";
      this.m_highlightInsideRadio.TabStop = true;
      this.m_highlightInsideRadio.UseVisualStyleBackColor = true;
      // 
      // label2
      // 
      resources.ApplyResources(this.label2, "label2");
      this.label2.Name = "label2";
      // 
      // m_enableHighlightingCheckBox
      // 
      resources.ApplyResources(this.m_enableHighlightingCheckBox, "m_enableHighlightingCheckBox");
      this.m_enableHighlightingCheckBox.Name = "m_enableHighlightingCheckBox";
      this.m_enableHighlightingCheckBox.UseVisualStyleBackColor = true;
      // 
      // m_hoverRadio
      // 
      resources.ApplyResources(this.m_hoverRadio, "m_hoverRadio");
      this.m_hoverRadio.Checked = true;
      this.m_hoverRadio.Name = "m_hoverRadio";
      this.m_hoverRadio.TabStop = true;
      this.m_hoverRadio.UseVisualStyleBackColor = true;
      // 
      // m_alwaysRadio
      // 
      resources.ApplyResources(this.m_alwaysRadio, "m_alwaysRadio");
      this.m_alwaysRadio.Name = "m_alwaysRadio";
      this.m_alwaysRadio.UseVisualStyleBackColor = true;
      // 
      // m_outsideDimCheckbox
      // 
      resources.ApplyResources(this.m_outsideDimCheckbox, "m_outsideDimCheckbox");
      this.m_outsideDimCheckbox.Name = "m_outsideDimCheckbox";
      this.m_outsideDimCheckbox.UseVisualStyleBackColor = true;
      // 
      // panel2
      // 
      this.panel2.Controls.Add(this.m_highlightOutsideRadio);
      this.panel2.Controls.Add(this.m_highlightInsideRadio);
      resources.ApplyResources(this.panel2, "panel2");
      this.panel2.Name = "panel2";
      // 
      // panel3
      // 
      this.panel3.Controls.Add(this.m_hoverRadio);
      this.panel3.Controls.Add(this.m_alwaysRadio);
      resources.ApplyResources(this.panel3, "panel3");
      this.panel3.Name = "panel3";
      // 
      // this
      // 
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.panel2);
      this.Controls.Add(this.panel3);
      this.Controls.Add(this.m_outsideDimCheckbox);
      this.Controls.Add(this.m_enableHighlightingCheckBox);
      this.Controls.Add(this.label2);
      this.Name = "SectionGridLineHighlight";
      this.Controls.SetChildIndex(this.label2, 0);
      this.Controls.SetChildIndex(this.m_enableHighlightingCheckBox, 0);
      this.Controls.SetChildIndex(this.m_outsideDimCheckbox, 0);
      this.Controls.SetChildIndex(this.panel3, 0);
      this.Controls.SetChildIndex(this.panel2, 0);
      this.panel2.ResumeLayout(false);
      this.panel2.PerformLayout();
      this.panel3.ResumeLayout(false);
      this.panel3.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    override protected void Dispose(bool disposing)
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

    #endregion

    /// <summary>
    /// Fixed size of the drop-down, 210 by 208.
    /// </summary>
    public override System.Drawing.Size DefaultSize
    {
      get
      {
        return new System.Drawing.Size(210, 208);
      }
    }

    /// <summary>
    /// The control fields stay null until this runs, and LoadStrings, UpdateControls and Hook all
    /// use them.
    /// </summary>
    public override void InitializeForm()
    {
      InitializeComponent();
    }
  }
}

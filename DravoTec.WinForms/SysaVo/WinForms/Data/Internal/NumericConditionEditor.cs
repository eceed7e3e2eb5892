/*
 * A numeric condition editor that shows its value in a label and swaps in a NumericUpDown while
 * the pointer is over it. The pointer leaving, or focus loss away from the control, swaps back.
 * Text typed into the up-down is committed to its value, which raises the condition-changed
 * notification through ValueChanged.
 */
namespace SysaVo.WinForms.Data.Internal
{
  #region Using Directives

  using System;
  using System.Drawing;
  using System.ComponentModel;
  using System.Windows.Forms;

  #endregion

  /// <summary>
  /// Override of <see cref="ConditionEditorBase"/> for use with <see cref="NumericDataField"/> data fields.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public abstract class NumericConditionEditor : ConditionEditorBase
  {
    private IContainer components;
    private NumericUpDown m_upDown;
    private Label m_label;

    internal NumericConditionEditor()
      : base()
    {
      InitializeComponent();

      // The full decimal range means only parse failures, never range limits, reject input.
      m_upDown.Maximum = Decimal.MaxValue;
      m_upDown.Minimum = Decimal.MinValue;
      m_upDown.Visible = false;
      m_label.Text = m_upDown.Text;

      m_label.MouseEnter += HandleLabelMouseEnter;
      m_upDown.MouseLeave += HandleUpDownMouseLeave;
      m_upDown.TextChanged += HandleTextChanged;
      m_upDown.LostFocus += HandleUpDownLostFocus;
    }

    void HandleUpDownLostFocus(object sender, EventArgs e)
    {
      var clientRect = m_upDown.DisplayRectangle;
      // The rectangle shrinks by 3 pixels per side, so a 118×20 area becomes (3,3,112,14) and the
      // pointer must be well inside to keep the editor open.
      clientRect.Inflate(-3, -3);
      if (!clientRect.Contains(m_upDown.PointToClient(Control.MousePosition))) {
        m_upDown.Visible = false;
        m_label.Visible = true;
      }
    }

    void HandleTextChanged(object sender, EventArgs e)
    {
      try {
        // Decimal.Parse uses the current culture. Partial or invalid text throws and is ignored,
        // so the typed text stays until it parses.
        decimal value = Decimal.Parse(m_upDown.Text);
        m_upDown.Value = value;
        m_label.Text = m_upDown.Text;
      } catch {

      }
    }

    void HandleUpDownMouseLeave(object sender, EventArgs e)
    {
      var clientRect = m_upDown.DisplayRectangle;
      clientRect.Inflate(-3, -3);
      if (!clientRect.Contains(m_upDown.PointToClient(Control.MousePosition))) {
        m_upDown.Visible = false;
        m_label.Visible = true;
        m_label.Focus();
      }
    }

    void HandleLabelMouseEnter(object sender, EventArgs e)
    {
      m_label.Visible = false;
      m_upDown.Visible = true;
      m_upDown.Focus();
    }

    void HandleValueChanged(object sender, EventArgs e)
    {
      OnConditionChanged(ConditionChangedEventArgs.Empty);
    }

    /// <summary>
    /// The same 3-pixel-shrunk test applied to the whole control.
    /// </summary>
    protected override void OnMouseLeave(EventArgs e)
    {
      var clientRect = DisplayRectangle;
      clientRect.Inflate(-3, -3);
      if (!clientRect.Contains(PointToClient(Control.MousePosition))) {
        m_label.Visible = true;
        m_upDown.Visible = false;
      }
      base.OnMouseLeave(e);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null)) {
        this.components.Dispose();
      }
      base.Dispose(disposing);

    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.m_label = new System.Windows.Forms.Label();
      this.m_upDown = new System.Windows.Forms.NumericUpDown();
      ((System.ComponentModel.ISupportInitialize)(this.m_upDown)).BeginInit();
      this.SuspendLayout();
      // 
      // m_label
      // 
      this.m_label.Location = new System.Drawing.Point(5, 4);
      this.m_label.Margin = new System.Windows.Forms.Padding(0);
      this.m_label.Name = "m_label";
      this.m_label.Size = new System.Drawing.Size(110, 14);
      this.m_label.TabIndex = 1;
      // 
      // m_upDown
      // 
      this.m_upDown.Location = new System.Drawing.Point(2, 2);
      this.m_upDown.Margin = new System.Windows.Forms.Padding(0);
      this.m_upDown.Maximum = new decimal(new int[] {
            -1,
            -1,
            -1,
            0});
      this.m_upDown.Name = "m_upDown";
      this.m_upDown.Size = new System.Drawing.Size(118, 20);
      this.m_upDown.TabIndex = 0;
      this.m_upDown.ValueChanged += new System.EventHandler(this.HandleValueChanged);
      // 
      // NumericConditionEditor
      // 
      this.Controls.Add(this.m_label);
      this.Controls.Add(this.m_upDown);
      this.Margin = new System.Windows.Forms.Padding(0);
      this.Name = "NumericConditionEditor";
      this.Padding = new System.Windows.Forms.Padding(2);
      this.Size = new System.Drawing.Size(124, 30);
      ((System.ComponentModel.ISupportInitialize)(this.m_upDown)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    public double Value
    {
      get { return (double)m_upDown.Value; }
      // A double-to-decimal conversion throws OverflowException for NaN, infinities and magnitudes
      // beyond decimal range, regardless of the unchecked context.
      set { m_upDown.Value = unchecked((decimal)value); }
    }

    /// <summary>
    /// DecimalPlaces follows the field's Precision, and this needs DataField to be a
    /// NumericDataField.
    /// </summary>
    protected override void DataFieldSet()
    {
      base.DataFieldSet();
      m_upDown.DecimalPlaces = ((NumericDataField)DataField).Precision;
    }

    /// <summary>
    /// Values are copied only from another numeric editor, and any other editor type is ignored.
    /// </summary>
    protected override void CopyValuesProtected(ConditionEditorBase editor)
    {
      var numericEditor = editor as NumericConditionEditor;
      if (numericEditor != null) {
        Value = numericEditor.Value;
      }
    }
  } // End of NumericConditionEditor class
}

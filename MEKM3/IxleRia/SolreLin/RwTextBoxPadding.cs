/*
 * Wraps an RwTextBox in a bordered, padded UserControl so that it looks like a regular text box
 * with an inner margin. The control's text, colors, length limit and edit commands all pass
 * straight through to the inner box. Its edit, text and mouse events are re-raised from the
 * wrapper. Size, padding and inner-size changes all go through CenterTextBox to keep the inner box
 * filling the width and centered vertically.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IxleRia.SolreLin
{
  public partial class RwTextBoxPadding : UserControl
  {


    public RwTextBoxPadding() : base()
    {

      InitializeComponent();

      // With the designer values (inner height 13, padding 2 on each side), this gives 13 + 4 + 3
      // = 20 pixels.
      Height = rwTextBox1.Height + Padding.Vertical + 3;
      CenterTextBox();

      //==============================================
      //wire up delegates
      //==============================================



      rwTextBox1.EditStart += (s, e) => EditStart?.Invoke(this, e);
      // These handlers re-raise each inner event with this control as the sender, so subscribers
      // see the wrapper and not the inner box.
      rwTextBox1.EditEnd += (s, e) => EditEnd?.Invoke(this, e);
      rwTextBox1.ExitEdit += (s, e) => ExitEdit?.Invoke(this, e);
      rwTextBox1.CancleInsert += (s, e) => CancleInsert?.Invoke(this, e);

      //=====================================================================
      // match the textboxes inner back color
      //=====================================================================

      BackColor = rwTextBox1.InnerBackColor;

      //=====================================================================
      // color code copying 
      //=====================================================================
      ForeColor = rwTextBox1.ForeColor;
      rwTextBox1.SizeChanged += (s, e) => CenterTextBox();
      // Keeps the padding area the same color as the inner box whenever that color changes.
      rwTextBox1.InnerBackColorChanged += (s, e) => BackColor = rwTextBox1.InnerBackColor;

      // This raises the TextChanged event declared on this class, which hides the base one.
      rwTextBox1.TextChanged += (s, e) => TextChanged?.Invoke(this, e);


      //=====================================================================
      // Events 
      //=====================================================================
      rwTextBox1.Click += (s, e) => OnClick(e);
      // Routing through the protected On* methods fires the wrapper's own inherited Click and
      // mouse events.
      rwTextBox1.DoubleClick += (s, e) => OnDoubleClick(e);
      rwTextBox1.MouseClick += (s, e) => OnMouseClick(e);
      rwTextBox1.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
      rwTextBox1.MouseDown += (s, e) => OnMouseDown(e);
      rwTextBox1.MouseEnter += (s, e) => OnMouseEnter(e);
      rwTextBox1.MouseHover += (s, e) => OnMouseHover(e);
      rwTextBox1.MouseLeave += (s, e) => OnMouseLeave(e);
      rwTextBox1.MouseMove += (s, e) => OnMouseMove(e);
      rwTextBox1.MouseUp += (s, e) => OnMouseUp(e);
      rwTextBox1.MouseWheel += (s, e) => OnMouseWheel(e);

    }

    protected override void OnSizeChanged(EventArgs e)
    {
      base.OnSizeChanged(e);
      CenterTextBox();
    }

    /// <summary>
    /// A width fix returns early. The resulting inner SizeChanged calls this method again, and that
    /// second call does the positioning.
    /// </summary>
    private void CenterTextBox()
    {
      if (rwTextBox1.Width != Width - Padding.Horizontal)
      {
        rwTextBox1.Width = Width - Padding.Horizontal;
      }
      else if (rwTextBox1.Height + Padding.Vertical + 3 < Height)
      {
        // For example, Height 30, vertical padding 4 and inner height 13 give y = (30 - 4 - 13 -
        // 3) / 2 = 5.
        rwTextBox1.Location = new Point(Padding.Left, (Height - Padding.Vertical - rwTextBox1.Height - 3) / 2);
      }
      else
      {
        // When the control is too short to center the inner box, it is pinned to the top.
        rwTextBox1.Location = new Point(Padding.Left, 0);
      }
    }

    protected override void OnPaddingChanged(EventArgs e)
    {
      base.OnPaddingChanged(e);
      CenterTextBox();
    }

    public bool IsEdit { get { return rwTextBox1.IsEdit; } }

    /// <summary>
    /// The attributes keep the forwarded Text visible and serialized in the designer.
    /// </summary>
    [Browsable(true)]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [Bindable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public override string Text { get { return rwTextBox1.Text; } set { rwTextBox1.Text = value; } }

    public override Color ForeColor { get { return rwTextBox1.ForeColor; } set { rwTextBox1.ForeColor = value; } }

    public Color BackColorHighlite { get { return rwTextBox1.BackColorHighlite; } set { rwTextBox1.BackColorHighlite = value; } }
    public Color BackColorNormal { get { return rwTextBox1.BackColorNormal; } set { rwTextBox1.BackColorNormal = value; } }

    public event EventHandler EditStart;
    public event CancelEventHandler EditEnd;
    public event EventHandler ExitEdit;
    public event CancelEventHandler CancleInsert;

    public int MaxLength { get { return rwTextBox1.MaxLength; } set { rwTextBox1.MaxLength = value; } }
    public char PasswordChar { get { return rwTextBox1.PasswordChar; } set { rwTextBox1.PasswordChar = value; } }


    [Browsable(true)]
    public new event EventHandler TextChanged;

    public void DeselectAll()
    {
      rwTextBox1.DeselectAll();
    }

    public void StartEdit()
    {
      rwTextBox1.StartEdit();
    }

    /// <summary>
    /// Returns whatever the inner box reports.
    /// </summary>
    public bool ProcessEscape()
    {
      return rwTextBox1.ProcessEscape();
    }

    public bool ProcessEnter()
    {
      return rwTextBox1.ProcessEnter();
    }

  }
}

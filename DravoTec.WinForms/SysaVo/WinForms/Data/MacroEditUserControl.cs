using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace SysaVo.WinForms.Data
{
  /// <summary>
  /// Control that lets the user edit a string that can contain macros enclosed in 
  /// braces. The macros are used as tokens that get replaced by some other string at
  /// runtime. An interactive drop down list of possible macros also pops up as the
  /// user is typing.
  /// </summary>
  public partial class MacroEditUserControl : UserControl
  {
    private int m_selectionIndexAtButtonPress;
    private string m_strMacroKeywordSoFar;
    private List<string> m_macros;
    private ListBox m_listBoxMacros;
    private ToolStripDropDown m_toolStripDropDownMacros;
    private Font m_fKeyFont;

    /// <summary>
    /// Constructor.
    /// </summary>
    public MacroEditUserControl()
    {
      InitializeComponent();
      m_strMacroKeywordSoFar = String.Empty;
      m_macros = new List<String>();

      m_listBoxMacros = new ListBox();
      m_listBoxMacros.Name = "m_listBoxMacros";
      m_listBoxMacros.Size = new Size(200, 200);
      m_listBoxMacros.Visible = false;
      m_listBoxMacros.FormattingEnabled = true;

      // hook up the event handlers
      m_listBoxMacros.KeyPress += new KeyPressEventHandler(OnMacroListKeyPress);
      m_listBoxMacros.DoubleClick += new EventHandler(OnMacroListDoubleClick);

      // create the drop down meanu the listbox will live in
      m_toolStripDropDownMacros = new ToolStripDropDown();
      
      // create the toolstrip host to use this control in the toolstrip
      ToolStripControlHost hostControl = new ToolStripControlHost(m_listBoxMacros as Control);

      // set the margin of the host container  
      hostControl.Margin = Padding.Empty;
      hostControl.Padding = Padding.Empty;

      m_toolStripDropDownMacros.Items.Add(hostControl);
      m_toolStripDropDownMacros.Closed += new ToolStripDropDownClosedEventHandler(OnMacroListClosed);
    }

    private void OnMacroListClosed(object sender, ToolStripDropDownClosedEventArgs e)
    {
      // Closed by the user rather than from code, so the held back TextChanged is raised here.
      if (e.CloseReason != ToolStripDropDownCloseReason.CloseCalled)
        OnTextChanged(EventArgs.Empty);
    }

    private void OnMacroListDoubleClick(object sender, EventArgs e)
    {
      if (m_listBoxMacros.SelectedItem == null)
        return;

      m_toolStripDropDownMacros.Hide();

      // The typed keyword starts one past the saved brace index, so this selection spans exactly
      // what was typed after the brace and is replaced by the chosen name plus the closing brace.
      m_richTextBox.Select(m_selectionIndexAtButtonPress + 1, m_strMacroKeywordSoFar.Length);
      m_richTextBox.SelectedText = m_listBoxMacros.SelectedItem.ToString() + '}';
      m_strMacroKeywordSoFar = String.Empty;
    }

    /// <summary>
    /// Keys typed while the list has focus are copied into the text box here, so the keyword so far
    /// and the text stay in step until the list closes.
    /// </summary>
    private void OnMacroListKeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar == '}')
      {
        m_toolStripDropDownMacros.Hide();

        // A closing brace accepts the keyword as typed, even if it matches no listed macro.
        m_richTextBox.Select(m_selectionIndexAtButtonPress + 1, m_strMacroKeywordSoFar.Length);
        m_richTextBox.SelectedText = m_strMacroKeywordSoFar + '}';
        m_strMacroKeywordSoFar = String.Empty;
        return;
      }

      if (e.KeyChar == '\r' && m_listBoxMacros.SelectedItem != null) 
      { 
        OnMacroListDoubleClick(sender, e);
        return;
      }

      // Backspace. The character at brace index plus keyword length is removed, which is the last
      // keyword character, or the brace itself once the keyword is empty.
      if (e.KeyChar == 8)
      {
        int selectionIndex = m_richTextBox.SelectionStart;
        // Assigning Text raises TextChanged, which re-highlights the whole string.
        m_richTextBox.Text = m_richTextBox.Text.Remove(m_selectionIndexAtButtonPress + m_strMacroKeywordSoFar.Length, 1);
        
        if (m_strMacroKeywordSoFar.Length > 0)
        {
          m_strMacroKeywordSoFar = m_strMacroKeywordSoFar.Remove(m_strMacroKeywordSoFar.Length - 1);
      
          // Setting Text resets the caret, so the position saved before the removal is restored
          // one step back.
          m_richTextBox.SelectionStart = selectionIndex - 1;
        }
        else
        {
          // nothing left of the keyword so bail
          m_richTextBox.SelectionStart = selectionIndex - 1;
          m_toolStripDropDownMacros.Hide();

          // The list was visible when the text changed, so the outer TextChanged was held back; it
          // is raised now that the list is closed.
          OnTextChanged(EventArgs.Empty);
          return;
        }
      }
      else
      {
        string strChar = e.KeyChar.ToString();

        // update the edit box
        m_richTextBox.SelectedText = strChar;      

        // save off the keyword string so far
        m_strMacroKeywordSoFar += strChar;
      }

      // update the macro list
      object selectedItem = null;
      // Items are sorted ordinally, so the first case-insensitive prefix match is selected; with
      // no match the selection is cleared.
      foreach (object o in m_listBoxMacros.Items)
      {
        string str = o.ToString();

        if (str.StartsWith(m_strMacroKeywordSoFar, true, null))
        {
          selectedItem = o;
          break;
        }
      }

      m_listBoxMacros.SelectedItem = selectedItem;
      // Marked handled so the list box does not also act on the key.
      e.Handled = true;
    }

    private void OnKeyPressInternal(object sender, KeyPressEventArgs e)
    {
      // Only the brace opens the list; the brace itself still reaches the text box because the
      // event is not handled.
      if (e.KeyChar == '{')
      {
        // save the index of the open curly brace
        m_selectionIndexAtButtonPress = m_richTextBox.SelectionStart;
        m_strMacroKeywordSoFar = String.Empty;

        // sort the macros
        m_macros.Sort(StringComparer.Ordinal);

        // clear the macro listbox
        m_listBoxMacros.Items.Clear();

        // populate the macro listbox
        m_listBoxMacros.Items.AddRange(m_macros.ToArray());

        ShowMacroListDropDown();
      }
    }    
    
    private void OnTextChangedInternal(object sender, EventArgs e)
    {
      UpdateText();

      OnTextChanged(EventArgs.Empty);
    }

    private void UpdateText()
    {
      // Highlighting changes the selection and font, and each change would re-enter this handler
      // without the unhook.
      m_richTextBox.TextChanged -= new EventHandler(OnTextChangedInternal);

      UpdateText_Internal();

      m_richTextBox.TextChanged += new EventHandler(OnTextChangedInternal);

      Refresh();        
    }

    /// <summary>
    /// Make sure keys are highlighted correctly.
    /// </summary>
    private void UpdateText_Internal()
    {
      // make sure there is a font to work with
      if (m_richTextBox.Font == null)
        m_richTextBox.Font = m_richTextBox.SelectionFont;

      // by default keys are shown with the bold style of the text font toggled
      if (KeyFont == null)
        KeyFont = new Font(m_richTextBox.Font, m_richTextBox.Font.Bold ? FontStyle.Regular : FontStyle.Bold);

      // save off our current selection position
      int selectStart = m_richTextBox.SelectionStart;

      // turn off any highlighting in the rich text edit cause we're going to shift all the highlights around
      m_richTextBox.SelectionStart = 0;
      m_richTextBox.SelectionLength = m_richTextBox.Text.Length;
      m_richTextBox.SelectionFont = m_richTextBox.Font;
      
      // find the opening curly
      int i = m_richTextBox.Find("{", 0, RichTextBoxFinds.None);
      // Each pass highlights from one open brace to the next closing brace, or to the end of the
      // text when none follows.
      while (i >= 0 && i < m_richTextBox.Text.Length)
      {
        // find the closing curly
        int k = m_richTextBox.Find("}", i, RichTextBoxFinds.None);

        // a non-matching open curly is highlighted up to the end of the text
        if (k < 0)
          k = m_richTextBox.Text.Length - 1;

        // highlight this string including the curlies
        m_richTextBox.SelectionStart = i;
        // Both braces are included, e.g. "{ab}" at index 2 gives start 2 and length 4.
        m_richTextBox.SelectionLength = k - i + 1;
        m_richTextBox.SelectionFont = this.KeyFont;

        // search for the next open curly
        int j = m_richTextBox.Find("{", i + 1, RichTextBoxFinds.None);
        // Find returns -1 when there is no further brace, which stops the loop.
        if (j <= i)
        {
          // no more open curlies found so bail
          break;
        }

        i = j;
      }

      // restore the previous selection
      m_richTextBox.SelectionStart = selectStart;
      m_richTextBox.SelectionLength = 0;
      m_richTextBox.SelectionFont = m_richTextBox.Font;
    }

    private void ShowMacroListDropDown()
    {
      // get the control coord beneath the control of the selection start
      Point point = m_richTextBox.GetPositionFromCharIndex(m_richTextBox.SelectionStart);
      // Moves the list below the line of text instead of over it.
      point.Y += m_richTextBox.Height;      
      
      // show the drop down list
      m_toolStripDropDownMacros.Show(m_richTextBox, point);

      // make sure the drop down is actually active
      m_listBoxMacros.Focus();
    }

    protected override void OnTextChanged(EventArgs e)
    {
      // While the list is open each typed key changes the text, so outside listeners are told only
      // once it closes.
      if (m_toolStripDropDownMacros == null || !m_toolStripDropDownMacros.Visible)
        base.OnTextChanged(e);
    }

    protected override void OnVisibleChanged(EventArgs e)
    {
      base.OnVisibleChanged(e);

      if (this.Visible)
        UpdateText();
    }

    /// <summary>
    /// The list of macros this control can highlight
    /// </summary>
    public ICollection<string> Macros
    {
      get
      {
        return m_macros;
      }
      set
      {
        // The list is copied, so later changes to the caller's collection are not seen.
        m_macros = new List<string>(value);
      }
    }

    /// <summary>
    /// The text in this control.
    /// </summary>
    public string Text
    {
      get
      {
        return m_richTextBox.Text;
      }
      set
      {
        m_richTextBox.Text = value;
      }
    }

    /// <summary>
    /// Is the list of macros showing?
    /// </summary>
    public bool IsDropDownVisible
    {
      get 
      {
        return m_toolStripDropDownMacros.Visible;
      }
    }

    /// <summary>
    /// The font to use to highlight keys
    /// </summary>
    public Font KeyFont
    {
      get
      {
        return m_fKeyFont;
      }
      set
      {
        m_fKeyFont = value;
      }
    }

    /// <summary>
    /// If the drop down is showing then update the location.
    /// </summary>
    public void UpdateLocation()
    {
      // Hiding and showing again places the list under the current caret position.
      if (IsDropDownVisible)
      {
        // hide the drop down
        m_toolStripDropDownMacros.Hide();

        // redisplay the drop down below the text kursor
        ShowMacroListDropDown();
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

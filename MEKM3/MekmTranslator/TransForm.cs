/*
 * Base form that translates itself and can put its texts back, plus a startup pass that builds one
 * instance of every form type to look up all its texts in advance. PreTranslateAllTransForms walks
 * the loaded MEKM/RW assemblies and their references through ScanAssembly, and gathers every
 * concrete TransForm type sorted by name. It hands each type to PretranslateTransForm, which
 * constructs the form, calls an instance PreTranslate if there is one, and disposes it. The static
 * pretranslated flag links that pass to Translate: it is cleared before each construction and set
 * by Translate. SaveOriginalTexts and RestoreOriginalTexts walk the control tree the same way, so
 * the keys built on saving match those looked up on restore.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace MekmTranslator
{
  public class TransForm: Form
  {
    /// <summary>
    /// Full assembly names already visited, used as a set so recursion through references ends on
    /// cycles and shared references.
    /// </summary>
    private static Dictionary<string, string> scannedAssemblies;
    /// <summary>
    /// Keyed by full type name, so forms are pretranslated in name order; Add throws
    /// ArgumentException if two scanned assemblies hold types with the same full name.
    /// </summary>
    private static SortedDictionary<string, Type> transForms;
    /// <summary>
    /// Shared by all forms: cleared by PretranslateTransForm before it builds an instance and set
    /// by Translate, so it tells whether construction reached a Translate call.
    /// </summary>
    private static bool pretranslated;

    /// <summary>
    /// exceptThis names one form type to leave out of the pass, in addition to TransForm itself.
    /// </summary>
    public static void PreTranslateAllTransForms(Type exceptThis)
    {
      if (!MekmLanguages.PreTranslateAll)
        return;

      // Fresh collections on each call, so a second call scans everything again instead of adding
      // to the first result.
      scannedAssemblies = new Dictionary<string, string>();
      transForms = new SortedDictionary<string, Type>();

      foreach (Assembly ass in AppDomain.CurrentDomain.GetAssemblies())
      {
        // Loaded assemblies are only starting points; referenced MEKM/RW assemblies that are not
        // yet loaded are pulled in by ScanAssembly.
        if (TransObject.IsMekmAssembly(ass))
          ScanAssembly(ass);
      }

      // cnt counts every listed type, skipped ones included, and only feeds the console trace.
      int cnt = 0;
      foreach (Type t in transForms.Values)
      {
        cnt++;
        Console.WriteLine("TransForm.PretranslateTransForm " + cnt);
        // TransForm itself is concrete and so gets listed by ScanAssembly; it is filtered out
        // here.
        if (t != exceptThis && t != typeof(TransForm))
          PretranslateTransForm(t);
      }
    }

    private static void ScanAssembly(Assembly ass)
    {
      // Assemblies from the global assembly cache are never scanned, even when their name matches.
      if (ass.GlobalAssemblyCache)
        return;

      if (scannedAssemblies.ContainsKey(ass.GetName().FullName))
        return;   // Schon gescanned

      Console.WriteLine("Scan " + ass.GetName().Name);

      // Marked before its types and references are visited, so a reference cycle back to this
      // assembly stops at the check above.
      scannedAssemblies.Add(ass.GetName().FullName, ass.GetName().FullName);

      foreach (Type t in ass.GetTypes())
      {
        if (typeof(TransForm).IsAssignableFrom(t) && !t.IsAbstract)
          transForms.Add(t.ToString(), t);
      }

      foreach (AssemblyName assName in ass.GetReferencedAssemblies())
      {
        // Assembly.Load is not guarded, so a referenced assembly that cannot be found ends the
        // whole scan with an exception.
        if (TransObject.IsMekmAssembly(assName) && !scannedAssemblies.ContainsKey(assName.FullName))
          ScanAssembly(Assembly.Load(assName));
      }
    }

    /// <summary>
    /// Builds one throwaway instance so that its constructor's Translate call, and an instance
    /// PreTranslate method if the type has one, look up every text; the form is never shown.
    /// </summary>
    public static void PretranslateTransForm(Type transFormType)
    {
      Console.WriteLine("Pretranslate " + transFormType.ToString());
      pretranslated = false;
      // A public parameterless constructor is tried first, then a non-public one; a type with
      // neither gets a message box and is skipped without an exception.
      ConstructorInfo constructor = transFormType.GetConstructor(Type.EmptyTypes);
      if (constructor == null)
      {
        constructor = transFormType.GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
        if (constructor == null)
        {
          MessageBox.Show(transFormType.ToString() + ": parameterloser Constructor fehlt!");
          return; // go on with next!
        }
      }

      using (TransForm f = (TransForm)constructor.Invoke(null))
      {
        // Found by name among public methods; only an instance method is invoked, and a static
        // PreTranslate is ignored.
        MethodInfo method = transFormType.GetMethod("PreTranslate");
        if (method != null && !method.IsStatic)
          method.Invoke(f, null);

        method = null;
      }

      constructor = null;

      // Still false means neither the constructor nor PreTranslate reached TransForm.Translate, so
      // the form's texts were not looked up.
      if (!pretranslated)
        MessageBox.Show(transFormType.ToString() + ": Translate() Aufruf fehlt!", "Pretranslation", MessageBoxButtons.OK, MessageBoxIcon.Hand);

      // Forces the disposed form and its controls to be reclaimed before the next type is built.
      GC.Collect();
      GC.WaitForPendingFinalizers();
    }

    #region SaveOriginalTexts ...

    /// <summary>
    /// Null until SaveOriginalTexts runs. Keys are the form's type name for its caption,
    /// "parent\ControlName" for controls and tool strip items, and "parent\ItemName\ToolTip" for
    /// tooltips, where parent is the form type name or the name of the enclosing TransUserControl.
    /// </summary>
    Dictionary<string, string> OriginalText;

    internal void RestoreOriginalTexts()
    {
      // Without a prior SaveOriginalTexts there is nothing to restore, and the call does nothing.
      if (OriginalText != null)
      {
        if (OriginalText.ContainsKey(this.GetType().ToString()))
          this.Text = OriginalText[this.GetType().ToString()];

        RestoreOriginalTexts(this.GetType().ToString(), this);
      }
    }

    /// <summary>
    /// Must walk the tree exactly like SaveOriginalTexts, otherwise the rebuilt keys would not
    /// match the saved ones.
    /// </summary>
    void RestoreOriginalTexts(string parentName, Control ctrl)
    {
      foreach (Control child in ctrl.Controls)
      {
        if (child is TransUserControl)   // Die TransUserControls während der Owner Control besucht wurde, über dieses TransUserControl iterieren um die Ressourcen zu finden
        {
          // A nested TransUserControl switches the key prefix to its own Name, so two such
          // controls with the same Name share entries.
          RestoreOriginalTexts(child.Name, child);
        }
        else if (child is DateTimePicker || child is NumericUpDown || child is TextBoxBase || child is ComboBox)
        { 
          ; // Don't translate Content
        }
        else
        {
          // Plain containers are entered with the unchanged prefix; ordinary UserControls are not
          // entered.
          if (child.Controls.Count > 0 && !(child is UserControl) && !(child is TransUserControl))
            RestoreOriginalTexts(parentName, child);

          if (child is ToolStrip)
          {
            foreach (ToolStripItem ti in ((ToolStrip)child).Items)
              RestoreOriginalTexts(parentName, ti);

            continue;     // Nach dem Rekusiven Aufruf kein Text "weiter oben" einfügen
          }

          // Controls whose text was never saved (no name, empty text or a leading '~') have no
          // entry and keep their current text.
          if (OriginalText.ContainsKey(parentName + "\\" + child.Name))
            child.Text = OriginalText[parentName + "\\" + child.Name];
        }
      } // foreach ...
    }

    void RestoreOriginalTexts(string parentName, ToolStripItem item)
    {
      if (OriginalText.ContainsKey(parentName + "\\" + item.Name))
        item.Text = OriginalText[parentName + "\\" + item.Name];

      // Tooltips live under a separate key with a "\ToolTip" suffix; drop-down children below
      // reuse the same prefix.
      if (OriginalText.ContainsKey(parentName + "\\" + item.Name + "\\ToolTip"))
        item.ToolTipText = OriginalText[parentName + "\\" + item.Name + "\\ToolTip"];

      if (item is ToolStripDropDownItem)
      {
        foreach (ToolStripItem c in ((ToolStripDropDownItem)item).DropDownItems)
          RestoreOriginalTexts(parentName, c);
      }
    }

    /// <summary>
    /// Sichert die Texte in den Resourcen. Das kann erst geschehen nachdem alle InitializeComponent() Methoden durchlaufen wurden!
    /// </summary>
    public void SaveOriginalTexts()
    {
      // Only the first call takes a snapshot; later calls leave it untouched, so texts changed in
      // between are not recorded.
      if (OriginalText == null)
      {
        OriginalText = new Dictionary<string, string>();
        OriginalText.Add(this.GetType().ToString(), this.Text);

        SaveOriginalTexts(this.GetType().ToString(), this);
      }
    }


    void SaveOriginalTexts(string parentName, Control ctrl)
    {
      foreach (Control child in ctrl.Controls)
      {
        if (child is TransUserControl)   // Die TransUserControls während der Owner Control besucht wurde, über dieses TransUserControl iterieren um die Ressourcen zu finden
        {
          SaveOriginalTexts(child.Name, child);
        }
        else if (child is DateTimePicker || child is NumericUpDown || child is TextBoxBase || child is ComboBox)
        { 
          ; // Don't translate Content
        }
        else
        {
          if (child.Controls.Count > 0 && !(child is UserControl) && !(child is TransUserControl))
            SaveOriginalTexts(parentName, child);

          if (child is ToolStrip)
          {
            foreach (ToolStripItem ti in ((ToolStrip)child).Items)
              SaveOriginalTexts(parentName, ti);

            continue;     // Nach dem Rekusiven Aufruf kein Text "weiter oben" einfügen
          }

          // Nameless controls, empty texts and texts starting with '~' are not recorded.
          if (child.Name.Length > 0 && child.Text.Length > 0 && child.Text[0] != '~')
          {
            // A duplicate key is accepted when it carries the same text, for example the same
            // control name under one prefix in two containers; a different text is rethrown as a
            // new ArgumentException wrapping the first.
            try
            {
              OriginalText.Add(parentName + "\\" + child.Name, child.Text);
            }
            catch (ArgumentException e)
            {
              if (OriginalText[parentName + "\\" + child.Name] != child.Text)
                throw new ArgumentException(e.Message, e);
            }
          }
        }
      } // foreach ...
    }

    void SaveOriginalTexts(string parentName, ToolStripItem item)
    {     
      // Tool strip items are recorded without the name and text checks that controls get, so an
      // item with an empty Name is stored under "parent\".
      try
      {
        OriginalText.Add(parentName + "\\" + item.Name, item.Text);
      }
      catch (ArgumentException e)
      {
        if (OriginalText[parentName + "\\" + item.Name] != item.Text)
          throw new ArgumentException(e.Message, e);
      }

      try
      {
        OriginalText.Add(parentName + "\\" + item.Name + "\\ToolTip", item.ToolTipText);
      }
      catch (ArgumentException e)
      {
        if (OriginalText[parentName + "\\" + item.Name + "\\ToolTip"] != item.ToolTipText)
          throw new ArgumentException(e.Message, e);
      }


      if (item is ToolStripDropDownItem)
      {
        foreach (ToolStripItem c in ((ToolStripDropDownItem)item).DropDownItems)
          SaveOriginalTexts(parentName, c);
      }

    }
    #endregion // SaveOriginalTexts ...

    #region Translate() ...
    /// <summary>
    /// Suspends layout of the whole tree before translating but does not resume it; the caller must
    /// pair this with ResumeAllLayout.
    /// </summary>
    protected void Translate(bool suspendLayout)
    {
      if (suspendLayout)
        SuspendAllLayout();

      Translate();
    }

    protected void Translate()
    {
      // Sets the pretranslation flag before handing this form to MekmLanguages.TranslateTransForm.
      pretranslated = true;
      MekmLanguages.TranslateTransForm(this);
    }


    protected void TranslateColumns(DataGridViewColumnCollection Columns, int startColumnIndex)
    {
      // Column keys are prefixed with the form's full type name, and false is passed as the final
      // argument.
      MekmLanguages.TranslateColumns(this.GetType().ToString(), Columns, startColumnIndex, false);
    }

    protected void TranslateColumns(DataGridViewColumnCollection Columns)
    {
      MekmLanguages.TranslateColumns(this.GetType().ToString(), Columns, false);
    }

    protected string Translate(string Name, string Text)
    {
      // Keys free texts under the form type with "\@" before the name. For example, type
      // "App.MainForm" and Name "Title" give "App.MainForm\@Title", with Text as the default.
      return MekmLanguages.Translate(this.GetType().ToString() + "\\@" + Name, Text);
    }

    protected string TranslateEnum(Enum e)
    {
      return MekmLanguages.TranslateEnum(e);
    }
    #endregion Translate() ...

    #region SuspendResumeLayout

    /// <summary>
    /// Nesting depth of SuspendAllLayout calls; only the step from 0 to 1 and the step from 1 to 0
    /// touch the controls.
    /// </summary>
    private int layoutSuspended = 0;

    private void suspendAllLayout(Control ctrl)
    {
      ctrl.SuspendLayout();

      foreach (Control c in ctrl.Controls)
      {
        // Nested TransUserControls are left out of this walk and keep their own layout state.
        if (!(c is TransUserControl))
          suspendAllLayout(c);
      }
    }

    private void resumeAllLayout(Control ctrl)
    {
      // Children are resumed before their parent, the reverse of the suspend order.
      foreach (Control c in ctrl.Controls)
      {
        if (!(c is TransUserControl))
          resumeAllLayout(c);
      }

      ctrl.ResumeLayout();
    }


    protected void SuspendAllLayout()
    {
      if (layoutSuspended == 0)
        suspendAllLayout(this);

      layoutSuspended++;
    }

    /// <summary>
    /// Example: two SuspendAllLayout calls raise the count to 2. The first ResumeAllLayout lowers
    /// it to 1 and returns; the second resumes the tree and sets 0. At 0 an extra call does
    /// nothing.
    /// </summary>
    protected void ResumeAllLayout()
    {
      if (layoutSuspended > 1)
      {
        layoutSuspended--;
        return;
      }

      if (layoutSuspended == 1)
      {
        resumeAllLayout(this);

        layoutSuspended = 0;
      }
    }

    #endregion // SuspendResumeLayout

    #region Auto Generated Code

    private void InitializeComponent()
    {
      this.SuspendLayout();
      // 
      // TransForm
      // 
      this.ClientSize = new System.Drawing.Size(284, 264);
      this.Name = "TransForm"; ;
      this.ResumeLayout(false);

    }
    #endregion // Auto Generated Code
  }
}

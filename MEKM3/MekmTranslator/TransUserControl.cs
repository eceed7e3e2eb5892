/*
 * Base user control that translates itself on construction and supports the same pretranslation
 * pass as forms. PreTranslateAllTransUserControls scans MEKM/RW assemblies and builds one instance
 * of each TransUserControl type not yet translated. It watches the shared pretranslated flag to
 * report types whose construction never reached Translate. While PreTranslateAll is on, Translate
 * records each type at its first instance and calls the virtual PreTranslate for later ones.
 * Layout suspension is counted per instance and, once loaded, follows the owner form's resize.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace MekmTranslator
{
  public class TransUserControl:UserControl
  {
    private static Dictionary<string, string> scannedAssemblies;
    private static SortedDictionary<string, Type> transUserControls;
    /// <summary>
    /// Cleared before each pretranslation instance is built and set by either Translate overload.
    /// </summary>
    private static bool pretranslated = false;
    // Bei Verwendung von InitializeComponent war der Call für PreTranslate in den Constructor zu früh.
    // Deshalb wird es erst bei Translate ausgeführt!
    private static List<Type> translatedControls = new List<Type>();

    public static void PreTranslateAllTransUserControls()
    {
      if (!MekmLanguages.PreTranslateAll)
        return;

      scannedAssemblies = new Dictionary<string, string>();
      transUserControls = new SortedDictionary<string, Type>();

      foreach (Assembly ass in AppDomain.CurrentDomain.GetAssemblies())
      {
        if (TransObject.IsMekmAssembly(ass))
          ScanAssembly(ass);
      }

      foreach (Type t in transUserControls.Values)
      {
        // Types whose first instance already ran Translate under PreTranslateAll are only logged,
        // not built again.
        if (!translatedControls.Contains(t))
          PretranslateTransUserControl(t);
        else
          Console.WriteLine("Already pretranslated: " + t.ToString());
      }
    }

    private static void ScanAssembly(Assembly ass)
    {
      if (ass.GlobalAssemblyCache)
        return;

      if (scannedAssemblies.ContainsKey(ass.GetName().FullName))
        return;   // Schon gescanned

      Console.WriteLine("Scan " + ass.GetName().Name);

      scannedAssemblies.Add(ass.GetName().FullName, ass.GetName().FullName);

      foreach (Type t in ass.GetTypes())
      {
        // Unlike the form scan, this also lists TransUserControl itself and abstract types.
        if (typeof(TransUserControl).IsAssignableFrom(t))
          transUserControls.Add(t.ToString(), t);
      }

      foreach (AssemblyName assName in ass.GetReferencedAssemblies())
      {
        if (TransObject.IsMekmAssembly(assName) && !scannedAssemblies.ContainsKey(assName.FullName))
          ScanAssembly(Assembly.Load(assName));
      }
    }

    public static void PretranslateTransUserControl(Type transUserControlType)
    {
      Console.WriteLine("Pretranslate " + transUserControlType.ToString());
      pretranslated = false;
      ConstructorInfo constructor = transUserControlType.GetConstructor(Type.EmptyTypes);
      if (constructor == null)
      {
        constructor = transUserControlType.GetConstructor(BindingFlags.Instance|BindingFlags.NonPublic, null, Type.EmptyTypes, null);
        if (constructor == null)
        {
          MessageBox.Show(transUserControlType.ToString() + ": parameterloser Constructor fehlt!");
          return; // go on with next!
        }
      }
      // Construction already runs Translate through the base constructor; PreTranslate is then
      // called explicitly, and the control is disposed at once.
      using (TransUserControl c = (TransUserControl)constructor.Invoke(null))
      {
        c.PreTranslate();
      }

      if (!pretranslated)
        MessageBox.Show(transUserControlType.ToString() + ": Translate() Aufruf fehlt!", "Pretranslation", MessageBoxButtons.OK, MessageBoxIcon.Hand);

      GC.Collect();
      GC.WaitForPendingFinalizers();
    }

    /// <summary>
    /// Called if the UserControl was cached by PreTranslateAllTransUserControls()
    /// </summary>
    protected virtual void PreTranslate()
    {
    }

    #region Auto Generated Code

    /// <summary>
    /// Same key scheme as TransObject.PreTranslateEnum; names starting with an underscore are
    /// skipped.
    /// </summary>
    protected static void PreTranslateEnum(Type enumType)
    {
      foreach (string name in Enum.GetNames(enumType))
      {
        if (name[0] != '_')    // Nicht übersetzen wenn der Name mit Underscore beginnt, Sonderregel!
          MekmLanguages.Translate("Enum\\" + enumType.ToString() + "." + name, name);

      }
    }

    public TransUserControl():base() 
    {
      // Translate is virtual, so a derived override runs here, before the derived constructor
      // body.
      Translate();
    }

    protected void Translate(string parentName)
    {
      // Translates under a caller-given parent name; it sets the flag but skips the
      // PreTranslateAll bookkeeping that Translate() does.
      pretranslated = true;
      MekmLanguages.TranslateTransUserControl(parentName, this);
    }

    protected void TranslateColumns(DataGridViewColumnCollection Columns, int startColumnIndex, int endColumnIndex, bool always)
    {
      // endColumnIndex bounds the columns and always is passed through; the shorter overloads pass
      // false.
      MekmLanguages.TranslateColumns(this.GetType().ToString(), Columns, startColumnIndex, endColumnIndex, always);
    }

    protected void TranslateColumns(DataGridViewColumnCollection Columns, int startColumnIndex, int endColumnIndex)
    {
      MekmLanguages.TranslateColumns(this.GetType().ToString(), Columns, startColumnIndex, endColumnIndex, false);
    }

    protected void TranslateColumns(DataGridViewColumnCollection Columns, int startColumnIndex)
    {
      MekmLanguages.TranslateColumns(this.GetType().ToString(), Columns, startColumnIndex, false);
    }

    protected void TranslateColumns(DataGridViewColumnCollection Columns)
    {
      MekmLanguages.TranslateColumns(this.GetType().ToString(), Columns, false);
    }

    protected void Translate(bool suspendLayout)
    {
      if (suspendLayout)
        SuspendAllLayout();

      Translate();
    }

    protected virtual void Translate()
    {
      pretranslated = true;
      if (MekmLanguages.PreTranslateAll)
      {
        // With PreTranslateAll on, types whose full name ends in ".ctrlMain" return without
        // translating at all unless AllowPretranslateCtrlMain is set.
        if (this.GetType().ToString().EndsWith(".ctrlMain") && !MekmLanguages.AllowPretranslateCtrlMain)
          return;

        // Example: the first instance of a type only records the type; the second and every later
        // instance call PreTranslate before MekmLanguages.TranslateTransUserControl.
        if (!translatedControls.Contains(this.GetType()))
          translatedControls.Add(this.GetType());
        else
          PreTranslate();
      }

      MekmLanguages.TranslateTransUserControl(this);
    }

    protected string Translate(string Name, string Text)
    {
      return MekmLanguages.Translate(this.GetType().ToString() + "\\@" + Name, Text);
    }

    protected string TranslateEnum(Enum e)
    {
      return MekmLanguages.TranslateEnum(e);
    }
    #endregion // Auto Generated Code

    #region SuspendResumeLayout

    private int layoutSuspended = 0;

    private void suspendAllLayout(Control ctrl)
    {
      ctrl.SuspendLayout();

      // An RwTabControl is walked through its AllPages instead of Controls.
      if (ctrl is IxleRia.SolreLin.RwTabControl)
      {
        foreach (TabPage c in ((IxleRia.SolreLin.RwTabControl)ctrl).AllPages)
          suspendAllLayout(c);
      }
      else
      {
        foreach (Control c in ctrl.Controls)
        {
          // Nested TransUserControls are suspended through their own counter, so their later
          // ResumeAllLayout matches it.
          if (!(c is TransUserControl))
            suspendAllLayout(c);
          else
            ((TransUserControl)c).SuspendAllLayout();
        }
      }
    }

    private void resumeAllLayout(Control ctrl)
    {
      if (ctrl is IxleRia.SolreLin.RwTabControl)
      {
        foreach (TabPage c in ((IxleRia.SolreLin.RwTabControl)ctrl).AllPages)
          resumeAllLayout(c);
      }
      else
      {
        foreach (Control c in ctrl.Controls)
        {
          if (!(c is TransUserControl))
            resumeAllLayout(c);
          else
            ((TransUserControl)c).ResumeAllLayout();
        }
      }
      
      // The parent resumes last, after every child.
      ctrl.ResumeLayout();
    }


    protected void SuspendAllLayout()
    {
      if (layoutSuspended == 0)
        suspendAllLayout(this);

      layoutSuspended++;
    }

    protected void ResumeAllLayout()
    {
      // Same counting as SuspendAllLayout: only the last matching call resumes the tree, and at 0
      // nothing happens.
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

    #region Form Disposing

    /// <summary>
    /// Keeps InitDispose to a single run even if Disposed fires again or was hooked more than once.
    /// </summary>
    bool disposed = false;
    /// <summary>
    /// Set while the owner is being resized, so one resize adds exactly one suspension and
    /// ResizeEnd removes only that one.
    /// </summary>
    bool resizeSuspernLayout = false;

    Form owner;

    protected override void OnLoad(EventArgs e)
    {
      // Vor dem das TransUserControl geladen wird, muß das Owner Form in der ast Form.Load gefundenh sein
      Form f = this.FindForm();
      // FindForm gives null when the control is not on a form yet, and then no owner events are
      // hooked.
      if (f != null)
      {
        owner = f;
        f.FormClosing += Owner_FormClosing;
        f.ResizeBegin += Owner_ResizeBegin;
        f.ResizeEnd += Owner_ResizeEnd;
      }

      base.OnLoad(e);

      // Each OnLoad adds another Disposed handler; the disposed flag keeps InitDispose to one run.
      this.Disposed += TransUserControl_Disposed;
    }

    private void TransUserControl_Disposed(object sender, EventArgs e)
    {
      if (!disposed)
      {
        disposed = true;
        InitDispose();
      }
    }

    /// <summary>
    /// Called once, when a control that has been loaded is disposed; derived controls override it.
    /// </summary>
    protected virtual void InitDispose()
    {
    }

    void Owner_ResizeBegin(object sender, EventArgs e)
    {
      if (!resizeSuspernLayout)
      {
        resizeSuspernLayout = true;
        SuspendAllLayout();
      }
    }

    void Owner_ResizeEnd(object sender, EventArgs e)
    {
      if (resizeSuspernLayout)
      {
        resizeSuspernLayout = false;
        ResumeAllLayout();
      }
    }

    void Owner_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Unhooks from the owner as soon as closing starts, whether or not the close is later
      // cancelled, so resizing no longer suspends layout.
      if (owner != null)
      {
        owner.FormClosing -= Owner_FormClosing;
        owner.ResizeBegin -= Owner_ResizeBegin;
        owner.ResizeEnd -= Owner_ResizeEnd;
        owner = null;
      }
    }

    #endregion // Form Disposing
  }
}

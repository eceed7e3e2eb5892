// *********************************************************************
// Anwendungsprogramm   :  MEKM
// Pfad und Filename    :  6_MekmGit\MEKM3-Software\Source\MEKM3\ctrlMainSwRightsProp.cs
// Erstellungsdatum     :  14.07.2017
// Beschreibung         :  Datenansichten für die Bedienerrechte
// *********************************************************************

using MEKM3.DbIcons;
using NorlaRix;
using ValsaRa;
using static ValsaRa.MekmDt;
using SolreVik;
using AlroLor;
using MekmSession;
using MekmTranslator;
using IxleRia.SolreLin;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Windows.Forms;

namespace MEKM3
{
  public partial class ctrlMainSwRightsProp : InitTrans
  {
    #region Member

    /// <summary>
    /// Handed as the since-point to every FillUITable call in RefreshSwUsers; it starts at a fixed
    /// early moment, so the first refresh uses that point, and it moves forward only after a
    /// refresh completes.
    /// </summary>
    private DateTime LastUpdate = new(2000, 1, 1);
    /// <summary>
    /// Assigned in SetBackgroundService, which also subscribes to its TransponderChanged event;
    /// InitDispose removes that subscription again.
    /// </summary>
    private BackgroundService backgroundService;
    /// <summary>
    /// Shared by reference across the ShowData calls of all five settings pages in Init, so they
    /// work on the same ManualStep; Deactivating and InitDispose dispose it and set it to null.
    /// </summary>
    private ManualStep StepRightSettings;
    /// <summary>
    /// The software user last passed to Init or Activate.
    /// </summary>
    private SoftwareUser actualSoftwareUser;
    /// <summary>
    /// Maps each tab page's Name to the page, built once in Init from the pages present at that
    /// moment. It stays null until then, and tabControl1_SelectedIndexChanged returns early while
    /// it is null. The activate and deactivate loops walk it because pages removed from tabControl1
    /// still need their controls deactivated.
    /// </summary>
    private Dictionary<string, TabPage> Tabs = null;
    /// <summary>
    /// Must be set through MainTreeSwRights before Init runs, because Init subscribes to its
    /// SelectionChanged event and RefreshData reads its selection.
    /// </summary>
    private ctrlMainTreeUsers mainTreeSwRights;
    /// <summary>
    /// Filled lazily by the MainTreeUsers getter on first use and kept from then on.
    /// </summary>
    private ctrlMainTreeUsers mainTreeUsers;
    /// <summary>
    /// The extra-field pages in the order they were added: the designer page first, then one page
    /// per further settings page. RefreshData shows them together with the user pages, and their
    /// alert icons are set or cleared as a group.
    /// </summary>
    private readonly List<TabPage> tabExtraFieldPages = new();

    #endregion

    #region Application

    /// <summary>
    /// Reloads the rights, template, Windows logon and user tables since LastUpdate, refills the
    /// tree through a new session, and writes the session's document count into the documents tab
    /// title.
    /// </summary>
    private void RefreshSwUsers()
    {
      // Not reset here; both callers sit inside RefreshData, whose finally block restores the
      // previous cursor.
      Cursor.Current = Cursors.WaitCursor;

      // Taken before any fill starts, so the stored since-point is no later than the moment the
      // loads began. On the next line the non-short-circuit | makes all three fills run whatever
      // the earlier ones return, and the combined result is discarded.
      DateTime NewLastUpdate = DateTime.Now;

      //Fülle die SwRightTemplates, damit ein vollständiges Auflisten Software-Bediener möglich ist
      _ = Database.FillUITable(Mekm3DataSet.UITables.SwRights, LastUpdate) | Database.FillUITable(Mekm3DataSet.UITables.SwRightTemplates, LastUpdate) | Database.FillUITable(Mekm3DataSet.UITables.SwWinLogon, LastUpdate);
      // Runs after the rights and template tables are loaded, in line with the note above about
      // listing software users completely.
      Database.FillUITable(Mekm3DataSet.UITables.SwUsers, LastUpdate);

      //Refresh den Benutzer-Baum: Es könnte Neue Benutzer geben
      using (MekmSession.Session MyActivePersons = new(Database.Connection))
      {
        // The session is disposed at the end of the using block, so the document count that
        // depends on its SessionID has to be read inside the block as well.
        mainTreeSwRights.FillSession(MyActivePersons);
        int DocCount = Database.Doc.CountDocumentsBySession(MyActivePersons.SessionID, TreeTypes.SwUsersTree);
        // For example, a DocCount of 3 gives the translated word for documents followed by "  ( 3
        // ) ".
        tabPageSwUserDocuments.Text = MekmTranslator.CommonTranslations.Documents + "  ( " + DocCount.ToString() + " ) ";
      }

      // Reached only if every fill and the tree refresh returned without throwing; otherwise the
      // old since-point stays and the next refresh covers the same span again.
      LastUpdate = NewLastUpdate;
    }

    /// <summary>
    /// A null argument only clears the field and attaches no handler.
    /// </summary>
    public void SetBackgroundService(BackgroundService backgroundService)
    {
      this.backgroundService = backgroundService;

      // Eventhandler hinzufügen
      if (this.backgroundService != null)
        backgroundService.TransponderChanged += backgroundService_TransponderChanged;

    }

    /// <summary>
    /// Needs a value before Init, which subscribes to the tree's SelectionChanged event;
    /// RefreshData reads SelNode, SelNodesCount and the Root/Branch flags from it.
    /// </summary>
    public ctrlMainTreeUsers MainTreeSwRights
    {
      get
      {
        return mainTreeSwRights;
      }
      set
      {
        mainTreeSwRights = value;
      }
    }

    #endregion

    #region ==================   Constructor   ==================

    /// <summary>
    /// Builds the designer controls here only when translating all languages in advance or in
    /// design mode; at run time InitializeComponent is left to Init.
    /// </summary>
    public ctrlMainSwRightsProp()
    {

      if (MekmLanguages.PreTranslateAll || IsDesignMode)
      {
        // Um Designer Anzeigen in Other Cultures zu verhindern kein InitializeComponent im Constructor aufrufen. Besser in die Init(..) verschieben!
        // Problem: Der Designer kann damit nicht mehr Umgehen...
        string CachedNname = Name;

        // InitializeComponent overwrites Name with the class name, so the name set before it was
        // cached in CachedNname.
        InitializeComponent();

        if (MekmLanguages.PreTranslateAll)
        {
          // Only a non-empty cached name is put back; an empty one keeps the designer name.
          if (CachedNname != "")
            Name = CachedNname;

          // Runs only in the pre-translate case, not in design mode.
          Translate();
        }
      }
    }

    /// <summary>
    /// Registers each text key with its German default. RefreshData later calls Translate with the
    /// same keys and defaults to fill the group page and the error label.
    /// </summary>
    protected override void PreTranslate()
    {
      base.Translate("SoftwareLicenseMissingTitle", "fehlende Software-Lizenz");
      base.Translate("SoftwareLicenseRunoutTitle", "Software-Lizenz abgelaufen");
      base.Translate("SoftwareLicenseMissingText", "Für dieses Softwaremodul liegt keine Lizenz vor!");
      base.Translate("SoftwareLicenseRunoutText", "Die Lizenz für dieses Softwaremodul ist abgelaufen!");


      // Shown for the hint about database release; the text itself says that deleting all
      // administrators frees the database again.
      base.Translate("DisableSwRightsModulHint", "Sie können die Software-Bedienrechte daher nicht verändern!\n\nUm die Datenbank wieder vollständig ohne Software-Bedienrechte\nfreizugeben, löschen Sie alle Administratoren.");


      base.Translate("Administrators", "Administratoren");
      base.Translate("GlobalRights", "Globale Rechte");
      base.Translate("SoftwareOperatingRights", "Bereichs-Rechte");


      base.Translate("ReallyDelete", "{0} wirklich löschen?");

      // Used both when the administrators root is selected and when several administrators are
      // selected.
      base.Translate("ExplanationOfAdministrators", "Nur Administratoren dürfen Software-Bediener einrichten und Rechte vergeben!\n\nEs muss mindestens ein gültiger Administrator MIT PASSWORT existieren!");

      base.Translate("ExplanationOfScopeRights", "Diese Bereichs-Rechte können einzelnen Softwarebedienern zugeordnet werden.\n\nDie Bereichs-Rechte können dem Softwarebediener dabei für einen oder auch für mehrere Bereiche zugeordnet werden.\n\nIst ein Softwarebediener an der Software angemeldet, so gelten alle diesem Softwarebediener für den jeweiligen Bereich zugeordneten Rechte (zusätzlich zu den Default-Rechten)");

      base.Translate("ExplanationOfGlobalRights", "Diese globalen Rechte können einzelnen Softwarebedienern zugeordnet werden.\n\nIst ein Softwarebedienern an der Software angemeldet, so gelten die ihm zugeordneten Rechte (zusätzlich zu den Default-Rechten)");

      // Written to lblError whenever no branch in RefreshData could show the selected node.
      base.Translate("RightNotFound", "Das Recht wurde nicht gefunden");
      base.Translate("AddScopeError", "Interner Fehler!\nDer Bereich konnte nicht hinzugefügt werden!");




      // Also shown as the group page text when the scopes root is selected.
      base.Translate("ExplanationOfScopes", "Sie können mehrere Bereiche definieren und für jeden Bereich unterschiedliche Bedienrechte vergeben.");



      base.Translate("CannotDeleteScopeWithExistingElements", "Dem Bereich sind noch Elemente zugeordnet!\nDer Bereich kann daher nicht gelöscht werden.");
      // Each NoMulitSelect text is appended after three line breaks to the matching explanation
      // when several nodes of that kind are selected.
      base.Translate("NoMulitSelectAdmin", "Um Administratoren zu Editieren, wählen Sie bitte nur einen einzelnen Administrator aus.");
      base.Translate("NoMulitSelectScope", "Um Bereiche zu Editieren oder zu Löschen, wählen Sie bitte nur einen einzelnen Bereich aus.");
      base.Translate("NoMulitSelectScopeRights", "Um Bereichsrechte zu Editieren, wählen Sie bitte nur einen einzelnes Bereichsrechte aus.");
      base.Translate("NoMulitSelectGlobalRighst", "Um globale Rechte zu Editieren, wählen Sie bitte nur einen einzelnes globales Recht aus.");

    }


    /// <summary>
    /// Builds the controls, fits the extra-field tabs to the configured page count, records every
    /// tab in Tabs, gives the settings and rights controls their data sources, and finally shows
    /// the data for the current selection.
    /// </summary>
    protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
    {
      // Same name preservation as in the constructor, since InitializeComponent writes Name.
      string CachedNname = Name;
      InitializeComponent();
      if (CachedNname != "")
        Name = CachedNname;

      // Translation happens before the try block so the designer texts are already translated when
      // data is shown.
      Translate(true);

      try
      {
        actualSoftwareUser = softwareUser;

        #region Init Tabs

        // Page 0 of the extra fields is the main data page, so a count of 1 or less leaves nothing
        // for the extra tab and it is removed in the else branch.
        if (MekmDatabaseSettings.DatabaseSettins.UserExtraFields.PageCount > 1)
        {
          tabPageSwUserExtraFields.Text = MekmDatabaseSettings.DatabaseSettins.UserExtraFields.PageNames[1];//Der erste Tab hat den Index 1. 0 ist die Stammdaten-Page
          tabExtraFieldPages.Add(tabPageSwUserExtraFields);


          // Pages 2 and up get their own tabs. For example, a PageCount of 4 gives the designer
          // tab page 1 and creates two new tabs for pages 2 and 3.
          if (MekmDatabaseSettings.DatabaseSettins.UserExtraFields.PageCount > 2)
          {
            List<TabPage> RestPages = new();

            //Ermittele den die Startposition für dynamischen Tabs, einen +1 für die Startposition der dynamischen Tabs, da 1 Position von tabPageXModul_ExtraFields schon vorher belegt ist
            int RestTasbStartIndex = tabControl1.TabPages.IndexOf(tabPageSwUserExtraFields) + 1;
            //Schmeiße die dynamischen Tabs aus dem Tab-Control raus
            while (tabControl1.TabPages.Count > RestTasbStartIndex)
            {
              // Takes the pages after the extra-field tab (notes, documents, rights, change log)
              // out so that the new tabs land directly behind the extra-field tab; they are
              // appended again after the loop.
              RestPages.Add(tabControl1.TabPages[RestTasbStartIndex]);
              tabControl1.TabPages.RemoveAt(RestTasbStartIndex);
            }


            // XModulFields_InvalidFieldsVisibleChanged reads the page back from Tag to set its
            // alert icon.
            SwUserFields.Tag = tabPageSwUserExtraFields;// Wird für XModulFields_InvalidFieldsVisibleChanged benötigt
            SwUserFields.InvalidFieldsVisibleChanged += new EventHandler(XModulFields_InvalidFieldsVisibleChanged);


            //Fülle das Tab-Control mit den dynamischen Tabs, aber erst ab Seite 2 siehe unten
            for (int i = 2; i < MekmDatabaseSettings.DatabaseSettins.UserExtraFields.PageCount; i++)
            {
              // The name "tabExtraFields" plus the index keeps each dynamic page's Name unique,
              // which Tabs needs as a dictionary key.
              TabPage tabPage = new()
              {
                Name = "tabExtraFields" + i.ToString(),
                Padding = new Padding(0),
                BackColor = MekmColors.BackgroundGray,
                Text = MekmDatabaseSettings.DatabaseSettins.UserExtraFields.PageNames[i],
                UseVisualStyleBackColor = false
              };

              // Page = i tells the control which extra-field page it shows, and Tag = tabPage
              // links it back to its tab for the alert handler.
              ctrlUserFields XmodulFields = new()
              {
                Margin = new Padding(0),
                Tag = tabPage,// Wird für XModulFields_InvalidFieldsVisibleChanged benötigt
                AutoScroll = true,
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                Dock = DockStyle.Top,
                Page = i,
                Name = "SwUserFields" + i.ToString(),
                SuspendDrawingWhileDeactivated = true,//Wird dazu benötigt, das die Application nicht abschmiert, wenn sie aufgeräumt wird und die Control mit Styles Updated werden sollen
                UserType = UserTypes.SwUser,
                Visible = false
              };
              // Wired like the designer SwUserFields so a dynamic page also gets an alert icon
              // when mandatory fields are missing.
              XmodulFields.InvalidFieldsVisibleChanged += new EventHandler(XModulFields_InvalidFieldsVisibleChanged);

              // Each page holds exactly one fields control, which the activate and deactivate
              // loops find as a direct child.
              tabPage.Controls.Add(XmodulFields);
              tabControl1.TabPages.Add(tabPage);

              // Added in creation order, so tabExtraFieldPages follows the page numbers.
              tabExtraFieldPages.Add(tabPage);
            }

            //Sortiere den Rest wieder hinten drann
            tabControl1.TabPages.AddRange(RestPages.ToArray());
            // The removed pages have been appended again after the dynamic tabs, so the list is no
            // longer needed.
            RestPages.Clear();
          }
        }
        else
          tabControl1.TabPages.Remove(tabPageSwUserExtraFields);

        // Called after all tab additions and removals and before Tabs is built from the final page
        // set.
        tabControl1.reInit();




        // Every page still in tabControl1 at this point goes into Tabs; Add throws if two pages
        // share a Name. A removed extra-field tab is not included.
        Tabs = new Dictionary<string, TabPage>();
        for (int i = 0; i < tabControl1.TabPages.Count; i++)
          Tabs.Add(tabControl1.TabPages[i].Name, tabControl1.TabPages[i]);

        // These three pages carry a GUID string in Tag; nothing else in this control reads it.
        tabSwAdmin.Tag = MekmGuids.GuidSwAdmin.ToString();
        tabSwRightsGlobal.Tag = MekmGuids.GuidSwRightsGlobal.ToString();
        tabSwRightsScope.Tag = MekmGuids.GuidSwRightsScope.ToString();

        // From here on RefreshData decides through ShowTab which pages appear; Tabs and the fields
        // keep the removed pages.
        tabControl1.TabPages.Clear();
        #endregion

        #region Init PasswortSettings

        // Data sources and LoginParam are set before ShowData, which uses them to load the values.
        RightSettings.Dt = Database.Dt;
        RightSettings.DSys = Database.Dsys;
        RightSettings.DSysConfig = Database.DsysConfig;
        RightSettings.LoginParam = Database.LoginParam;

        // The first ShowData receives the shared step by reference and may set it; the following
        // ShowData calls get the same variable.
        RightSettings.ShowData(ref StepRightSettings);





        AdminPwSettings.Dt = Database.Dt;
        AdminPwSettings.DSys = Database.Dsys;
        AdminPwSettings.DSysConfig = Database.DsysConfig;
        AdminPwSettings.LoginParam = Database.LoginParam;

        // The same control type serves three tabs; only the PasswordType passed here tells them
        // apart.
        AdminPwSettings.ShowData(ref StepRightSettings, ctrlSwPasswordSettings.PasswordType.Admin);



        UserPwSettings.Dt = Database.Dt;
        UserPwSettings.DSys = Database.Dsys;
        UserPwSettings.DSysConfig = Database.DsysConfig;
        UserPwSettings.LoginParam = Database.LoginParam;

        UserPwSettings.ShowData(ref StepRightSettings, ctrlSwPasswordSettings.PasswordType.User);


        InitPwSettings.Dt = Database.Dt;
        InitPwSettings.DSys = Database.Dsys;
        InitPwSettings.DSysConfig = Database.DsysConfig;
        InitPwSettings.LoginParam = Database.LoginParam;

        InitPwSettings.ShowData(ref StepRightSettings, ctrlSwPasswordSettings.PasswordType.Init);

        #endregion

        #region Init Email Permission Settings

        // Wired the same way as the password pages; its ParamsChanged event is handled by
        // EmailPermissions_ParamsChanged.
        EmailPermissions.Dt = Database.Dt;
        EmailPermissions.DSys = Database.Dsys;
        EmailPermissions.DSysConfig = Database.DsysConfig;
        EmailPermissions.LoginParam = Database.LoginParam;

        EmailPermissions.ShowData(ref StepRightSettings);

        #endregion

        // The rights controls get the database pieces they need before the first RefreshData calls
        // their ShowData.
        RightGlobal.Dg = Database.Dg;
        RightGlobal.Dt = Database.Dt;
        RightScope.Database = Database;
        // Read once here; after a later change RightSettings_ForceTransponderAndPasswordChanged
        // copies the new value to SwAdmin.
        bool oldForce = Database.LoginParam.SettingsParam.forceTransponderAndPassword;

        SwAdmin.ForceTransponderAndPassword = oldForce;
        SwAdmin.Database = Database;
        SwScope.Database = Database;
        // The scope control uses the database icon list for its images.
        SwScope.ImageList = Database.Icons.iListIcons;

        // Switching the label to Top and its row from the designer's fixed 20 pixels to AutoSize
        // lets the row grow with the label's height.
        lblHintDomainname.Dock = DockStyle.Top;
        tableLayoutPanel3.RowStyles[tableLayoutPanel3.GetRow(lblHintDomainname)].SizeType = SizeType.AutoSize;

        // Every editing control uses the same flag, so all of them are enabled or disabled
        // together; the group, error and trace log pages are left out.
        RightSettings.Enabled = Database.AutoSums.SoftwareRights.Valid;
        AdminPwSettings.Enabled = Database.AutoSums.SoftwareRights.Valid;
        UserPwSettings.Enabled = Database.AutoSums.SoftwareRights.Valid;
        InitPwSettings.Enabled = Database.AutoSums.SoftwareRights.Valid;
        EmailPermissions.Enabled = Database.AutoSums.SoftwareRights.Valid;
        RightGlobal.Enabled = Database.AutoSums.SoftwareRights.Valid;
        RightScope.Enabled = Database.AutoSums.SoftwareRights.Valid;
        SwAdmin.Enabled = Database.AutoSums.SoftwareRights.Valid;
        SwScope.Enabled = Database.AutoSums.SoftwareRights.Valid;
        UserProperties.Enabled = Database.AutoSums.SoftwareRights.Valid;
        UserSettings.Enabled = Database.AutoSums.SoftwareRights.Valid;
        SwUserFields.Enabled = Database.AutoSums.SoftwareRights.Valid;
        UserNotes.Enabled = Database.AutoSums.SoftwareRights.Valid;
        Documents.Enabled = Database.AutoSums.SoftwareRights.Valid;
        SwRights.Enabled = Database.AutoSums.SoftwareRights.Valid;

        // Throws if MainTreeSwRights was not set before Init.
        mainTreeSwRights.SelectionChanged += new EventHandler<MainTreeSelectionChangedEventArgs>(mainTreeSwRights_SelectionChanged);

        // Shows the data for the current tree selection, then runs the tab handler directly so the
        // controls on the selected tab are activated even though no tab change happened.
        RefreshDataInternal(null, true);
        tabControl1_SelectedIndexChanged(null, null);


      }
      finally
      {
        // Runs even if any step above throws, so layout is always resumed.
        ResumeAllLayout();
      }

    }
    /// <summary>
    /// A selection change in an inactive control is ignored; isNewNode is true only if the main
    /// tree exists and reports a new node, and a null tree gives false.
    /// </summary>
    private void mainTreeSwRights_SelectionChanged(object sender, MainTreeSelectionChangedEventArgs e)
    {
      if (Activated)
      {
        RefreshData(Main.GetMainTreeSwRights?.isNewNode == true);
      }
    }


    /// <summary>
    /// After the base activation the tab handler is run directly so the controls on the selected
    /// tab are activated again.
    /// </summary>
    public override void Activate(Mekm3Sql Database, SoftwareUser softwareUser)
    {
      actualSoftwareUser = softwareUser;
      base.Activate(Database, softwareUser);
      tabControl1_SelectedIndexChanged(null, null);
    }

    /// <summary>
    /// Is called when Control will be Disposed, but it only contains references.
    /// Database ist setted with null afterwards to prevent Memory Leaks.
    /// </summary>
    protected override void InitDispose()
    {
      #region Dispose Local Database Controls

      // Errors from Dispose are swallowed so the event unsubscribe and base.InitDispose still run.
      try { StepRightSettings?.Dispose(); }
      catch { }
      StepRightSettings = null;


      #endregion
      try
      {
        if (backgroundService != null)
          backgroundService.TransponderChanged -= backgroundService_TransponderChanged;
      }
      catch
      {

      }
      // The base call comes last, after the local step and the event subscription have been
      // released.
      base.InitDispose();
    }

    /// <summary>
    /// Wird ein Transponder vom Background-Service gelesen.
    /// </summary>
    private void backgroundService_TransponderChanged(object sender, MekmTransponderEventArgs e)
    {
      // Only the administrator tab and the software user tab accept a transponder; on any other
      // tab, or while inactive, e.Used is left as it is.
      if (Activated)
      {
        if (tabControl1.SelectedTab == tabSwAdmin)
        {
          // e.Used is set only when the control accepted the transponder.
          if (SwAdmin.TransponderChanged(e.Transponder))
            e.Used = true;
        }

        else if (tabControl1.SelectedTab == tabPageSwUser)
        {
          if (UserProperties.TransponderChanged(e.Transponder))
            e.Used = true;
        }
      }
    }

    /// <summary>
    /// Hides tooltips, resets the manual step of every editor that uses one, disposes the shared
    /// step, then deactivates every InitTrans control in all recorded tabs.
    /// </summary>
    public override void Deactivating()
    {
      if (SwAdmin != null)
        SwAdmin.HideManualToolTips();

      if (UserProperties != null && UserProperties.Initialized)
        UserProperties.DeactivateToolTips();
      if (RightSettings != null)
        RightSettings.ResetStep();
      if (RightGlobal != null)
        RightGlobal.ResetStep();
      if (RightScope != null)
        RightScope.ResetStep();
      if (SwAdmin != null)
        SwAdmin.ResetStep();
      // Disposed after all ResetStep calls, which may still work with it.
      StepRightSettings?.Dispose();
      StepRightSettings = null;

      if (Tabs != null)
      {
        foreach (TabPage TabP in Tabs.Values)
        {
          foreach (Control C in TabP.Controls)
          {
            // Searches two levels deep: a direct child of the page, or if that child is not an
            // InitTrans, its children. UserProperties and UserSettings, for example, sit inside
            // tableLayoutPanel3 and are found on the second level.
            InitTrans v = C as InitTrans;
            if (v != null)
              v.Deactivate();
            else
            {
              foreach (Control C2 in C.Controls)
              {
                v = C2 as InitTrans;
                if (v != null)
                  v.Deactivate();
              }
            }
          }
        }
      }
    }


    /// <summary>
    /// Replaces the visible tab set with exactly the given pages in the given order and keeps the
    /// previously selected tab selected if it is among them.
    /// </summary>
    private void ShowTab(params TabPage[] tabPages)
    {
      TabPage SelTabPage = tabControl1.SelectedTab;
      bool alreadyShow = false;
      // The check depends on order: [tabGroup, tabSwRightsTraceLog] against the same two pages
      // returns early, while the reversed order rebuilds.
      if (tabControl1.TabPages.Count == tabPages.Length)
      {
        alreadyShow = true;
        for (int i = 0; i < tabControl1.TabPages.Count; i++)
        {
          if (tabControl1.TabPages[i] != tabPages[i])
          {
            alreadyShow = false;
            break;
          }
        }
      }

      // On early return tabControl1 is neither hidden nor cleared, so the current selection and
      // scroll state stay as they are.
      if (alreadyShow) return;



      // Hidden while the pages are swapped; RefreshData's finally block makes it visible again.
      tabControl1.Visible = false;

      tabControl1.TabPages.Clear();
      foreach (TabPage TP in tabPages)
      {
        tabControl1.TabPages.Add(TP);
        // If the old selected tab is not in the new set, the selection stays at whatever the tab
        // control picks after the pages are added.
        if (TP == SelTabPage)
          tabControl1.SelectedTab = TP;
      }
    }

    /// <summary>
    /// Both parameters are ignored; a refresh coming from outside always uses isNewNode false.
    /// </summary>
    public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
    {
      if (!Activated)
        return;
      RefreshData(false);
    }


    /// <summary>
    /// Picks the tab set from the tree selection: several nodes are handled by the first one's Name
    /// letter, one node by the root flags or again by its letter. Each case fills the needed
    /// controls and calls ShowTab; anything not found ends on the error tab.
    /// </summary>
    private void RefreshData(bool isNewNode)
    {
      Console.WriteLine(DateTime.Now.ToString() + " ctrlmainSwRightsProp.RefreshData");
      Cursor oldCursor = Cursor.Current;
      try
      {

        tabControl1.SuspendLayout();
        Cursor.Current = Cursors.WaitCursor;

        // With several nodes selected, the first letter of the first node's Name chooses the case:
        // 'M' clears the tabs, 'A', 'S', 'X' and 'Y' show a group page explaining that only one
        // item can be edited, and anything else is treated as software users.
        if (MainTreeSwRights.SelNodesCount > 1)
        {
          //Es wird ein Multi-Select ausgewertet
          switch (MainTreeSwRights.SelNodesFirst.Name[0])
          {
            case 'M':
              {
                // The return still runs the finally block, which restores layout, visibility and
                // cursor.
                tabControl1.TabPages.Clear();

                return;
              }
            case 'A':
              {
                // The group box caption is emptied; the title goes on the tab and the text into
                // the label.
                groupGroup.Text = "";
                tabGroup.Text = CommonTranslations.Administrators;
                lblGroupText.Text = base.Translate("ExplanationOfAdministrators", "Nur Administratoren dürfen Software-Bediener einrichten und Rechte vergeben!\n\nEs muss mindestens ein gültiger Administrator MIT PASSWORT existieren!")
                  + "\n\n\n"
                  + base.Translate("NoMulitSelectAdmin", "Um Administratoren zu Editieren, wählen Sie bitte nur einen einzelnen Administrator aus.");
                ShowTab(tabGroup, tabSwRightsTraceLog);
                return;
              }
            case 'S':
              {
                groupGroup.Text = "";
                tabGroup.Text = CommonTranslations.Scopes;
                lblGroupText.Text = base.Translate("ExplanationOfScopes", "Sie können mehrere Bereiche definieren und für jeden Bereich unterschiedliche Bedienrechte vergeben.")
                  + "\n\n\n"
                  + base.Translate("NoMulitSelectScope", "Um Bereiche zu Editieren oder zu Löschen, wählen Sie bitte nur einen einzelnen Bereich aus.");
                ShowTab(tabGroup, tabSwRightsTraceLog);
                return;
              }
            case 'X':
              {
                groupGroup.Text = "";
                tabGroup.Text = CommonTranslations.ScopeRights;
                lblGroupText.Text = base.Translate("ExplanationOfScopeRights", "Diese Bereichs-Rechte können einzelnen Softwarebedienern zugeordnet werden.\n\nDie Bereichs-Rechte können dem Softwarebediener dabei für einen oder auch für mehrere Bereiche zugeordnet werden.\n\nIst ein Softwarebediener an der Software angemeldet, so gelten alle diesem Softwarebediener für den jeweiligen Bereich zugeordneten Rechte (zusätzlich zu den Default-Rechten)")
                  + "\n\n\n"
                  + base.Translate("NoMulitSelectScopeRights", "Um Bereichsrechte zu Editieren, wählen Sie bitte nur einen einzelnes Bereichsrechte aus.");
                ShowTab(tabGroup, tabSwRightsTraceLog);
                return;
              }
            case 'Y':
              {
                groupGroup.Text = "";
                tabGroup.Text = CommonTranslations.GlobalRights;
                lblGroupText.Text = base.Translate("ExplanationOfGlobalRights", "Diese globalen Rechte können einzelnen Softwarebedienern zugeordnet werden.\n\nIst ein Softwarebedienern an der Software angemeldet, so gelten die ihm zugeordneten Rechte (zusätzlich zu den Default-Rechten)")
                  + "\n\n\n"
                  + base.Translate("NoMulitSelectGlobalRighst", "Um globale Rechte zu Editieren, wählen Sie bitte nur einen einzelnes globales Recht aus.");
                ShowTab(tabGroup, tabSwRightsTraceLog);
                return;
              }
            default:
              {
                // Users can be edited together, so several selected users get the full user tab
                // set.
                RefreshSwUsers();

                #region Blinkende Tabs

                // The extra-field pages are added through the tab control's own ShowTab after the
                // fixed user pages.
                ShowTab(tabPageSwUser, tabPageSwUserNotes, tabPageSwUserDocuments, tabPageSwUserSwRights, tabSwRightsTraceLog);
                foreach (TabPage tabP in tabExtraFieldPages)
                  tabControl1.ShowTab(tabP);

                // For a newly created node the first tab is selected so editing starts on the user
                // page.
                if (isNewNode)
                  tabControl1.SelectedIndex = 0;


                // Called directly so the controls of the now-selected page are activated even when
                // the selected index did not change.
                tabControl1_SelectedIndexChanged(null, null);
                // Alert icons are set only when blinking is enabled and at least one selected user
                // is invalid; otherwise the user page and every extra-field page lose their icon
                // and leave the blink list.
                if (MekmUserSettings.UserSettings.MissingValuesBlink && MainTreeUsers.SelectedUserRows.User_IsAnyInvalid)
                  TestTabPagesForMissingValues();
                else
                {
                  tabPageSwUser.ImageKey = null;
                  RwTabPageBlink.RemoveTabPage(tabPageSwUser);
                  foreach (TabPage tabP in tabExtraFieldPages)
                  {
                    tabP.ImageKey = null;
                    RwTabPageBlink.RemoveTabPage(tabP);
                  }
                }

                #endregion

                return;
              }
          }
        }


        //Kein Multi-Select - es wird ein einzelnes Element angezeigt
        TreeNode node = MainTreeSwRights.SelNode;
        // Nothing selected leaves no tabs visible.
        if (node == null)
        {
          tabControl1.TabPages.Clear();
          return;
        }

        // For an 'M' node the root flags decide which page set is shown; if none of them is set,
        // the node goes on to the checks below.
        if (node.Name[0] == 'M')
        {
          if (MainTreeSwRights.RootSettingsSelected)
          {
            RightSettings.RefreshData();
            AdminPwSettings.RefreshData();
            UserPwSettings.RefreshData();
            InitPwSettings.RefreshData();
            EmailPermissions.RefreshData();
            // In light mode the user password and e-mail permission tabs are left out.
            if (GlobalVersion.LightMode)
            {
              ShowTab(tabSettings, tabAdminPw, tabInitPw, tabSwRightsTraceLog);
            }
            else
            {
              ShowTab(tabSettings, tabAdminPw, tabUserPw, tabInitPw, tabEmailPermissions, tabSwRightsTraceLog);
            }

            return;
          }
          else if (MainTreeSwRights.RootAdminsSelected)
          {
            groupGroup.Text = "";
            tabGroup.Text = node.Text;
            lblGroupText.Text = base.Translate("ExplanationOfAdministrators", "Nur Administratoren dürfen Software-Bediener einrichten und Rechte vergeben!\n\nEs muss mindestens ein gültiger Administrator MIT PASSWORT existieren!");
            ShowTab(tabGroup, tabSwRightsTraceLog);
            return;
          }
          else if (MainTreeSwRights.RootScopesSelected)
          {
            groupGroup.Text = "";
            tabGroup.Text = node.Text;
            lblGroupText.Text = base.Translate("ExplanationOfScopes", "Sie können mehrere Bereiche definieren und für jeden Bereich unterschiedliche Bedienrechte vergeben.");

            // With the scopes root selected the global and scope rights tabs are shown without a
            // node and with an empty GUID; the scope view is told whether any scope exists by
            // checking for child nodes.
            RightGlobal.ShowData(null, Guid.Empty, Database.AutoSums);
            RightScope.ShowData(null, Guid.Empty, (node.Nodes.Count > 0), Database.AutoSums);
            ShowTab(tabGroup, tabSwRightsGlobal, tabSwRightsScope, tabSwRightsTraceLog);
            return;
          }
          else if (MainTreeSwRights.RootGlobalRightsSelected)
          {
            groupGroup.Text = "";
            tabGroup.Text = node.Text;
            lblGroupText.Text = base.Translate("ExplanationOfGlobalRights", "Diese globalen Rechte können einzelnen Softwarebedienern zugeordnet werden.\n\nIst ein Softwarebedienern an der Software angemeldet, so gelten die ihm zugeordneten Rechte (zusätzlich zu den Default-Rechten)");
            ShowTab(tabGroup, tabSwRightsTraceLog);
            return;
          }
          else if (MainTreeSwRights.RootScopeRightsSelected)
          {
            groupGroup.Text = "";
            tabGroup.Text = node.Text;
            lblGroupText.Text = base.Translate("ExplanationOfScopeRights", "Diese Bereichs-Rechte können einzelnen Softwarebedienern zugeordnet werden.\n\nDie Bereichs-Rechte können dem Softwarebediener dabei für einen oder auch für mehrere Bereiche zugeordnet werden.\n\nIst ein Softwarebediener an der Software angemeldet, so gelten alle diesem Softwarebediener für den jeweiligen Bereich zugeordneten Rechte (zusätzlich zu den Default-Rechten)");
            ShowTab(tabGroup, tabSwRightsTraceLog);
            return;
          }
        }



        try
        {
          // The users branch, or any node whose Tag is a TreeNodeEx, shows the user tab set; this
          // check comes before the letter checks.
          if (MainTreeSwRights.BranchUsersSelected || node.Tag is TreeNodeEx)
          {
            RefreshSwUsers();

            #region Blinkende Tabs

            ShowTab(tabPageSwUser, tabPageSwUserNotes, tabPageSwUserDocuments, tabPageSwUserSwRights, tabSwRightsTraceLog);
            foreach (TabPage tabP in tabExtraFieldPages)
              tabControl1.ShowTab(tabP);

            if (isNewNode)
              tabControl1.SelectedIndex = 0;

            tabControl1_SelectedIndexChanged(null, null);
            if (MekmUserSettings.UserSettings.MissingValuesBlink && MainTreeUsers.SelectedUserRows.User_IsAnyInvalid)
              TestTabPagesForMissingValues();
            else
            {
              tabPageSwUser.ImageKey = null;
              RwTabPageBlink.RemoveTabPage(tabPageSwUser);
              foreach (TabPage tabP in tabExtraFieldPages)
              {
                tabP.ImageKey = null;
                RwTabPageBlink.RemoveTabPage(tabP);
              }
            }
            #endregion
            return;
          }

          else if (node.Name[0] == 'A')
          {
            // Casting node.Tag to Guid throws for any other Tag type; the catch below then shows
            // the exception message on the error tab.
            if (SwAdmin.ShowData(node, (Guid)node.Tag))
            {
              ShowTab(tabSwAdmin, tabSwRightsTraceLog);

              // Only for a new node is the first tab selected and the focus put into the name
              // field.
              if (isNewNode)
              {
                tabControl1.SelectedIndex = 0;
                SwAdmin.FocusToName();
              }
              return;
            }
          }
          else if (node.Name[0] == 'S')
          {
            // Besides the scope itself, the scope rights tab is filled for this scope, with a flag
            // for whether it has child nodes.
            if (SwScope.ShowData(node, (Guid)node.Tag))
            {
              RightScope.ShowData(node, (Guid)node.Tag, (node.Nodes.Count > 0), Database.AutoSums);
              ShowTab(tabScope, tabSwRightsScope, tabSwRightsTraceLog);

              if (isNewNode)
              {
                tabControl1.SelectedIndex = 0;
                SwScope.FocusToName();
              }
              return;
            }
          }


          else if (node.Name[0] == 'Y')
          {
            // A false result from ShowData falls through to the "right not found" error tab.
            if (RightGlobal.ShowData(node, (Guid)node.Tag, Database.AutoSums))
            {
              ShowTab(tabSwRightsGlobal, tabSwRightsTraceLog);

              if (isNewNode)
              {
                tabControl1.SelectedIndex = 0;
                RightGlobal.FocusToName();
              }
              return;
            }
          }
          else if (node.Name[0] == 'X')
          {
            // The child flag is always false here, unlike the scope case.
            if (RightScope.ShowData(node, (Guid)node.Tag, false, Database.AutoSums))
            {
              ShowTab(tabSwRightsScope, tabSwRightsTraceLog);

              if (isNewNode)
              {
                tabControl1.SelectedIndex = 0;
                RightScope.FocusToName();
              }
              return;
            }
          }

          // Reached when ShowData returned false or the node's letter matched no case.
          lblError.Text = base.Translate("RightNotFound", "Das Recht wurde nicht gefunden");
          ShowTab(tabError);

        }
        catch (Exception exc)
        {
          // Any exception from the branches above is shown as its message on the error tab instead
          // of being passed on.
          lblError.Text = exc.Message;
          ShowTab(tabError);
        }
      }
      finally
      {
        // Runs for every return above, so tabControl1 is always shown again after ShowTab hid it,
        // and the cursor set by RefreshSwUsers is reset.
        tabControl1.ResumeLayout(true);
        tabControl1.Visible = true;
        Cursor.Current = oldCursor;
      }
    }


    /// <summary>
    /// Walks up the parent chain to the first ctrlMain and caches that control's MainTreeSwRights.
    /// If no ctrlMain is an ancestor, P becomes null and the loop throws.
    /// </summary>
    private ctrlMainTreeUsers MainTreeUsers
    {
      get
      {
        if (mainTreeUsers == null)
        {
          Control P = Parent;
          while (!(P is ctrlMain))
            P = P.Parent as Control;
          mainTreeUsers = ((ctrlMain)P).MainTreeSwRights;


        }
        return mainTreeUsers;
      }
    }
    /// <summary>
    /// Sets the alert icon on the user page when any selected user has an empty name or is invalid,
    /// and on the rights page when any selected user is new and unconfigured; otherwise it removes
    /// them.
    /// </summary>
    private void TestTabPagesForMissingValues()
    {
      bool okUserPage = true;

      if (MainTreeUsers.SelectedUserRows.UsersName_IsAnyEmpty)
        okUserPage = false;

      else if (MainTreeUsers.SelectedUserRows.IsAnySwUserInvalid)
        okUserPage = false;

      if (okUserPage)
      {

        tabPageSwUser.ImageKey = null;
        RwTabPageBlink.RemoveTabPage(tabPageSwUser);
      }
      else
      {


        // The key follows the current RwTabPageBlink.Blink phase, so a page added now shows the
        // same image as pages already in the blink list.
        tabPageSwUser.ImageKey = RwTabPageBlink.Blink ? "AlertBlink" : "Alert";
        RwTabPageBlink.AddTabPage(tabPageSwUser);
      }


      // Decided independently of the user page result, so both pages can show an alert at once.
      if (MainTreeUsers.SelectedUserRows.NewUnconfigured_IsAny)
      {
        tabPageSwUserSwRights.ImageKey = RwTabPageBlink.Blink ? "AlertBlink" : "Alert";
        RwTabPageBlink.AddTabPage(tabPageSwUserSwRights);
      }
      else
      {
        tabPageSwUserSwRights.ImageKey = null;
        RwTabPageBlink.RemoveTabPage(tabPageSwUserSwRights);
      }
    }

    /// <summary>
    /// The fields control's Tag gives the page to mark; a sender that is not a ctrlModulFields, or
    /// has no TabPage in Tag, is ignored.
    /// </summary>
    private void XModulFields_InvalidFieldsVisibleChanged(object sender, EventArgs e)
    {
      ctrlModulFields CtrlFields = sender as ctrlModulFields;
      TabPage XModulTabPage = CtrlFields?.Tag as TabPage;
      if (XModulTabPage != null)
      {
        // Alert only if blinking is enabled and a mandatory field is visible; otherwise the icon
        // and the blink entry are removed.
        if (MekmUserSettings.UserSettings.MissingValuesBlink && CtrlFields.AnyMandatoryFieldVisible)
        {

          XModulTabPage.ImageKey = RwTabPageBlink.Blink ? "AlertBlink" : "Alert";
          RwTabPageBlink.AddTabPage(XModulTabPage);
        }
        else
        {
          XModulTabPage.ImageKey = null;
          RwTabPageBlink.RemoveTabPage(XModulTabPage);
        }
      }
    }



    /// <summary>
    /// Once rights were added for the user, the rights page alert set for new unconfigured users is
    /// cleared.
    /// </summary>
    private void SwRights_SwRightsAdded(object sender, EventArgs e)
    {
      tabPageSwUserSwRights.ImageKey = null;
      RwTabPageBlink.RemoveTabPage(tabPageSwUserSwRights);
    }


    /// <summary>
    /// Every rights, admin and scope editor reports critical changes here, and the tree updates the
    /// affected node.
    /// </summary>
    private void CriticalTreeNodeChanged(object sender, MainTreeCriticalDataChangedEventArgs e)
    {
      mainTreeSwRights.CriticalSwRightsTreeNodeChanged(e);
    }

    /// <summary>
    /// If the edited administrator is still the selected tree node, only that node is updated with
    /// its new validity. Any exception, such as a null row or selection or a non-Guid Tag, is
    /// swallowed and leads to a full refresh, as does a different selected node.
    /// </summary>
    private void SwAdmin_CriticalChanged(object sender, EventArgs e)
    {
      try
      {
        if (SwAdmin.ActualRow.SwAdminID == (Guid)mainTreeSwRights.SelNode.Tag)
        {
          mainTreeSwRights.SwAdminPasswordOrWinLogonOrTransponderChanged(mainTreeSwRights.SelNode, Database.Dg.IsAdminValid(SwAdmin.ActualRow));
          return;
        }
      }
      catch { }
      RefreshDataInternal(null, true);
    }

    /// <summary>
    /// The new value is copied to the admin editor before the full refresh so the admin page uses
    /// it.
    /// </summary>
    private void RightSettings_ForceTransponderAndPasswordChanged(object sender, EventArgs e)
    {
      SwAdmin.ForceTransponderAndPassword = Database.LoginParam.SettingsParam.forceTransponderAndPassword;
      RefreshDataInternal(null, true);

    }

    /// <summary>
    /// A login, logout or password rule was saved (and LoginParam reset) by one of the settings
    /// pages; the pages that show values following these rules are shown again.
    /// </summary>
    private void RightSettings_ParamsChanged(object sender, EventArgs e)
    {
      // Reloads everything the same way Init does at its end.
      RefreshDataInternal(null, true);
    }

    /// <summary>
    /// The allowed e-mail addresses were saved; the user pages that offer e-mail reset are shown
    /// again.
    /// </summary>
    private void EmailPermissions_ParamsChanged(object sender, EventArgs e)
    {
      RefreshDataInternal(null, true);
    }

    #endregion

    #region Funktionen des Tab-Controls


    /// <summary>
    /// Raises the busy count before a tab change; the outer finally of
    /// tabControl1_SelectedIndexChanged lowers it again.
    /// </summary>
    private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
    {
      Main.IncBusy(true, false, true);
    }

    /// <summary>
    /// Deactivates the InitTrans controls of every recorded page and then activates only those on
    /// the selected tab, so at most the visible tab's controls stay active.
    /// </summary>
    private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        // Before Init has built Tabs there is nothing to do; the return still passes through the
        // finally blocks, including DecBusy.
        if (Tabs == null)
          return;
        Cursor oldCursor = Cursor.Current;
        try
        {
          Cursor.Current = Cursors.WaitCursor;

          // Drawing stays suspended until the finally block below, so the deactivate and activate
          // passes do not repaint in between.
          SuspendDrawing();

          tabControl1.SelectedTab?.Refresh();

          #region tabPages Deactivate
          // Every recorded page is visited, including pages not currently in tabControl1, using
          // the same two-level search as Deactivating.
          foreach (TabPage tabP in Tabs.Values)
          {
            foreach (Control C in tabP.Controls)
            {
              InitTrans v = C as InitTrans;
              if (v != null)
                v.Deactivate();
              else
              {
                foreach (Control C2 in C.Controls)
                {
                  v = C2 as InitTrans;
                  if (v != null)
                    v.Deactivate();
                }
              }
            }
          }
          #endregion

          if (tabControl1.SelectedTab != null)
          {
            #region Aktuelle tabPage und deren Controls Initialisieren

            // Controls on the selected tab are activated with a null software user.
            foreach (Control C in tabControl1.SelectedTab.Controls)
            {
              InitTrans v1 = C as InitTrans;
              if (v1 != null)
                v1.Activate(Database, null);
              else
              {
                foreach (Control C2 in C.Controls)
                {
                  v1 = C2 as InitTrans;
                  if (v1 != null)
                    v1.Activate(Database, null);
                }
              }
            }

            #endregion
          }
        }
        finally
        {
          ResumeDrawing();

          Cursor.Current = oldCursor;
        }
      }
      finally
      {
        Main.DecBusy();
      }
    }

    private void tabControl1_TabMouseDown(object sender, RwTabControlTabMouseDownEventArgs e)
    {
    }

    #endregion

    #region Funktionen von Tab tabUser

    /// <summary>
    /// A transponder change in the user properties remarks the labels in the user settings; the
    /// next handler does the same the other way round.
    /// </summary>
    private void UserProperties_OnTransponderChanged(object sender, EventArgs e)
    {
      UserSettings.MarkLabels();
    }

    /// <summary>
    /// Critical data changes in the user settings remark the labels in the user properties.
    /// </summary>
    private void UserSettings_CriticalDataChanged(object sender, EventArgs e)
    {
      UserProperties.MarkLabels();
    }

    #endregion

  }
}

/*
 * Edits the list of module classes in memory and writes all changes back to the database in one
 * go. ShowData runs once: it stores the database, and Init loads two copies of the table (one
 * edited, one kept as the baseline), builds the grid and fills the editors. Selecting a grid row
 * copies its values into the editor controls. Each editor event writes back into the selected row,
 * and the shared initializing flag stops these write-backs while code is filling the controls.
 * WriteData saves added icons, clears references to deleted classes, updates the table and then
 * writes protocol steps for deletes, inserts and changes, in that order.
 */
using MekmTranslator;
using MEKM3;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using MEKM3;
using IxleRia.RwDataGridView;
using MEKM3.DbIcons;
using IxleRia.SolreLin;
using System.Data;

namespace MEKM3
{
  public partial class ctrlDbConfigModulClasses : TransUserControl
  {

    /// <summary>
    /// Set by ShowData before Init runs, because Init, the delete check and WriteData all read from
    /// it.
    /// </summary>
    private Mekm3Sql Database;

    /// <summary>
    /// Bound to the ID column, but draws each row's Name and Icon by looking the ID up in
    /// dtModulClasses. Cell 0 of every row therefore holds the row's Guid, which the handlers below
    /// cast and use.
    /// </summary>
    private RwDataGridViewImageTextListColumn<Guid> colModulClassID ;
    private DataGridViewTextBoxColumn colDefaultDate;
    private DataGridViewTextBoxColumn colDescription;
    ValsaRa.DataSetDsys.ModulClassesDataTable dtModulClasses;
    /// <summary>
    /// A second, unedited load of the same table. WriteData diffs modified rows against it and
    /// reads deleted classes' names and icons from it.
    /// </summary>
    ValsaRa.DataSetDsys.ModulClassesDataTable dtModulClassesOriginalValues;
    MekmIcons Icons;
    /// <summary>
    /// IDs removed with btnDelete. WriteData uses them to clean up user and module references and
    /// to log the deletions.
    /// </summary>
    List<Guid> DeletedClasses;
    bool shown = false;
    /// <summary>
    /// Starts true so events raised while Init fills the combo boxes do not write into rows.
    /// Handlers also set it around code that changes editor values themselves.
    /// </summary>
    bool initializing = true;
    /// <summary>
    /// Origin for the fixed-date encoding: DefaultDate's getter counts whole days from this point.
    /// </summary>
    long Year2000Ticks = new DateTime(2000,1,1).Ticks;

    public ctrlDbConfigModulClasses()
    {
      // When PreTranslateAll is set, the texts are translated here at construction instead of
      // waiting for Init.
      InitializeComponent();
      if (MekmLanguages.PreTranslateAll)
        Translate();
    }

    protected override void PreTranslate()
    {
      // Registers the message texts that btnDelete_Click later looks up by these keys.
      Translate("UsedModulesAndUsers", "Diese Fahrzeugklasse ist derzeit\n{0} Modulen und\n{1} Benutzern zugewiesen!");
      Translate("UsedModules", "Diese Fahrzeugklasse ist derzeit\n{0} Modulen zugewiesen!");
      Translate("UsedUsers", "Diese Fahrzeugklasse ist derzeit\n{0} Benutzern zugewiesen!");
      Translate("DeleteClassCaption", "Fahrzeugklasse löschen?");
      Translate("DeleteClass", "Soll die Fahrzeugklasse {0}\njetzt gelöscht werden?");
    }

    void Init()
    {
      this.Visible = false;
      Translate(true);
      try
      {

        // Index 0 is a fixed date and index 1 is relative to today, the same order the DefaultDate
        // property switches on.
        cmbType.ItemsAdd(Translate("FixedDate", "Festes Datum") + ":", Translate("RelativeDate", "Heute +") + " ");
        cmbType.SelectedIndex = 0;
        cmbUnit.ItemsAdd(CommonTranslations.Days, CommonTranslations.Months, CommonTranslations.Years);
        // Unit indices 0, 1 and 2 are days, months and years. DefaultDate turns index + 1 into the
        // 0x10000, 0x20000 or 0x30000 tag.
        cmbUnit.SelectedIndex = 2;

        this.Icons = new MekmIcons(this, MekmUserSettings.UserSettings.IconHeight, Database.Connection, MekmIcons.IconTypes.ModulClasses);
        Icons.IcmbGetIcons(icmbIcons, MekmIcons.IconTypes.ModulClasses);
        icmbIcons.ImageList = Icons.iListIcons;
        // Makes the closed combo just wide enough for one icon, e.g. icon height 16, border 1 and
        // scroll bar 17 give 16 + 2 + 17 + 8 = 43 pixels.
        icmbIcons.Width = MekmUserSettings.UserSettings.IconHeight + SystemInformation.BorderSize.Width * 2 + SystemInformation.VerticalScrollBarWidth + 8;
        icmbIcons.ItemHeight = MekmUserSettings.UserSettings.IconHeight + 2;
        // Makes the add button square and as tall as the combo.
        btnAddIcon.Size = new Size(icmbIcons.Height, icmbIcons.Height);

        DeletedClasses = new List<Guid>();
        // Both tables are loaded separately so that edits to dtModulClasses never touch the
        // baseline.
        dtModulClassesOriginalValues = Database.DsysConfig.ModulClassesTableAdapter.GetData();
        dtModulClasses = Database.DsysConfig.ModulClassesTableAdapter.GetData();
        // The grid shows DefaultView, so this starting sort matches the ascending glyph set below
        // and the toggle state that the column-header handler checks.
        dtModulClasses.DefaultView.Sort = "Name";

        AddColumns();
        dgvModulClasses.DataSource = dtModulClasses;

        colModulClassID.HeaderCell.SortGlyphDirection = SortOrder.Ascending;


        toolStrip.ImageScalingSize = MekmUserSettings.UserSettings.IconSize;
        btnAdd.Image = NorbeVex.ToolIcons.NewElement.ToBitmap();
        btnDelete.Image = NorbeVex.ToolIcons.Delete.ToBitmap();

        this.Dock = DockStyle.Fill;
        this.Visible = true;
      }
      finally
      {
        // Runs even if loading throws.
        ResumeAllLayout();
      }
    }

    protected override void InitDispose()
    {
      // Releases the icon helper created in Init.
      Icons.Dispose();
    }


    private void AddColumns()
    {
      // The grid must show only the three columns built here, not one column for every table
      // field.
      dgvModulClasses.AutoGenerateColumns = false;
      dgvModulClasses.Columns.Clear();

      colModulClassID = new RwDataGridViewImageTextListColumn<Guid>();
      colModulClassID.Name = "ModulClass";
      colModulClassID.HeaderText = "Fahrzeugklasse"; 
      colModulClassID.ReadOnly = true;
      colModulClassID.ImageList = Icons.iListIcons;
      // Name and icon come from this table, looked up by the ID in DataPropertyName.
      colModulClassID.DataTableExternal = dtModulClasses;
      colModulClassID.DataTableExternal_PropertyName_Text = "Name";
      colModulClassID.DataTableExternal_PropertyName_Icon = "Icon";
      colModulClassID.DataErrorText = "";
      colModulClassID.DataErrorIcon = MekmGuids.GuidUnknownIcon.ToString();
      colModulClassID.DataPropertyName = "ID";
      // Programmatic sorting leaves the order to the column-header handler, which re-sorts the
      // DataView and then selects the same row again.
      colModulClassID.SortMode = DataGridViewColumnSortMode.Programmatic;
      colModulClassID.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
      dgvModulClasses.Columns.Add(colModulClassID);

      colDefaultDate = new DataGridViewTextBoxColumn();
      colDefaultDate.Name = "DefaultDate"; 
      colDefaultDate.HeaderText = "Standard Datum";
      colDefaultDate.ReadOnly = true;
      colDefaultDate.DataPropertyName = "DefaultDate";
      colDefaultDate.SortMode = DataGridViewColumnSortMode.Programmatic;
      colDefaultDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
      dgvModulClasses.Columns.Add(colDefaultDate);

      colDescription = new DataGridViewTextBoxColumn();
      colDescription.Name = "Description";
      colDescription.HeaderText = "Beschreibung";
      colDescription.ReadOnly = true;
      colDescription.DataPropertyName = "Description";
      colDescription.SortMode = DataGridViewColumnSortMode.Programmatic;
      colDescription.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      dgvModulClasses.Columns.Add(colDescription);
    }

    /// <summary>
    /// Any call after the first one returns at once, so the data is loaded only once per control.
    /// </summary>
    public void ShowData(Mekm3Sql Database)
    {
      if (shown)
        return;
      this.Database = Database;
      tableLayoutPanel1.Visible = false;
      this.Refresh();
      Init();

      shown = true;
      initializing = false;
      // initializing is cleared first, so this manual call fills the editors from the first
      // selected row, or clears them.
      dgvModulClasses_SelectionChanged(null, null);

      tableLayoutPanel1.Visible = true;
    }


    /// <summary>
    /// Counts changed rows (GetChanges returns null when there are none, which counts as 0) plus
    /// icons added in this session.
    /// </summary>
    public int ChangeCount
    {
      get
      {
        int result = 0;
        if(dtModulClasses != null)
          result += dtModulClasses.GetChanges()?.Rows?.Count ?? 0;
        result += Icons?.AddedIconsCount ?? 0;
        return result;
      }
    }


    /// <summary>
    /// Icons are saved before anything else. The method returns 0 if the table has no row changes,
    /// even when icons were saved. Otherwise it returns the number of changed rows, deleted rows
    /// included.
    /// </summary>
    public int WriteData(ValsaRa.MekmDt.ManualStep Step)
    {

      if (Icons != null)
        Icons.SaveAddedIconsToDatabase();

      if (dtModulClasses== null)
        return 0;

      DataTable ModulClassesChanges = dtModulClasses.GetChanges();
      if (ModulClassesChanges == null)
        return 0;

      // Before the table update, every user assignment to a deleted class gets its expiration
      // alarm reset. The assignment is recorded in nmUserClassDeleted and then removed. Modules
      // pointing at the class are set to Guid.Empty.
      foreach (Guid DeletedClassID in DeletedClasses)
      {
        // Deleted rows are gone from dtModulClasses, so the name and icon come from the baseline.
        var DeletedClass = dtModulClassesOriginalValues.FindByID(DeletedClassID);
        foreach (DataSetMekm3.nmUserClassRow row in Database.dsMekm3.nmUserClass.Select(
          "ModulClassID='" + DeletedClassID.ToString() + "'"))
        {
          Database.DbAlarm.ResetClassExpirationAlarm(row.UserID, row.AlarmProfile,
            Database.GetCryptedUserName(row.UserID), DeletedClass.Name,
          DeletedClass.Icon, DeletedClass.ID, row.ValidUntil, Globals.InactiveDate, ValsaRa.MekmDt.ActualUser);
          if (row != null)
          {
            Database.dsMekm3.nmUserClassDeleted.AddnmUserClassDeletedRow(row.UserID, row.ModulClassID);
            row.Delete();
          }
        }

        foreach (DataRow row in Database.dsMekm3.Modules.Select(
          "ModulClass='" + DeletedClassID.ToString() + "'"))
        {
          ((DataSetMekm3.ModulesRow)row).ModulClass = Guid.Empty;
        }
      }

      // Sends adds, edits and deletes of the edited table in one adapter call. Only the protocol
      // entries follow.
      Database.DsysConfig.ModulClassesTableAdapter.Update(dtModulClasses);

      // Protokoll schreiben

      DateTime MasterTime = DateTime.Now;
      // StepNr keeps counting across all three phases. Each phase opens at most one step, lazily
      // on its first entry, and TraceNr restarts at 0 in every step. Example: one delete and one
      // change give step 1 (Deleted) and step 2 (Changed).
      Int16 StepNr = 1;
      Guid? CompleteStepID = null;
      int TraceNr = 0;

      // zuerst Deletes

      foreach (Guid DeletedClassID in DeletedClasses)
      {
        var DeletedClass = dtModulClassesOriginalValues.FindByID(DeletedClassID);
        if (DeletedClass != null)
        {
          // The class is recorded as a deleted element, and an "ID" entry is written to the trace
          // log.
          Database.Dt.taDeletedElements.Insert(DeletedClass.ID, DeletedClass.Name,
            DeletedClass.Icon, ValsaRa.MekmDt.DeletedElementPart.ModulClass, Guid.Empty);

          if (CompleteStepID == null)
          {
            CompleteStepID = Guid.NewGuid();
            Database.Dt.InsertStep(CompleteStepID.Value, MasterTime, StepNr++, ValsaRa.MekmDt.ActualUser,
              ValsaRa.MekmDt.ElementAction.Deleted, ValsaRa.MekmDt.ElementType.Module);
          }

          Database.Dt.taTraceLog.Insert(CompleteStepID.Value, TraceNr++, DeletedClass.ID,
            Guid.Empty, Guid.Empty, 0, "ID", "", "", false, false);
        }
      }

      // Dann Inserts und dann Updates
      // damit die Insert-Inserts vor den Update-Inserts stehen
      CompleteStepID = null;
      TraceNr = 0;

      // Deleted rows appear in ModulClassesChanges too, but they are skipped by this loop and the
      // next one because the phase above logged them.
      foreach (ValsaRa.DataSetDsys.ModulClassesRow ModulClassesRow in ModulClassesChanges.Rows)
      {
        if (ModulClassesRow.RowState == DataRowState.Added)
        {
          if (CompleteStepID == null)
          {
            CompleteStepID = Guid.NewGuid();
            Database.Dt.InsertStep(CompleteStepID.Value, MasterTime, StepNr++, ValsaRa.MekmDt.ActualUser,
              ValsaRa.MekmDt.ElementAction.Added, ValsaRa.MekmDt.ElementType.Module);
          }

          // Each new class gets an ID entry and a Name entry. A Description entry is written only
          // when the description is not empty. These entries use the plain column ordinal.
          Database.Dt.taTraceLog.Insert(CompleteStepID.Value, TraceNr++, ModulClassesRow.ID,
            Guid.Empty, Guid.Empty, 0, "ID", "", "", false, false);

          Database.Dt.taTraceLog.Insert(CompleteStepID.Value, TraceNr++, ModulClassesRow.ID,
            Guid.Empty, Guid.Empty, dtModulClasses.Columns["Name"].Ordinal, "ModulClasses.Name", "",
            ModulClassesRow.Name, false, false);

          if(ModulClassesRow.Description != "")
            Database.Dt.taTraceLog.Insert(CompleteStepID.Value, TraceNr++, ModulClassesRow.ID,
            Guid.Empty, Guid.Empty, dtModulClasses.Columns["Description"].Ordinal, "ModulClasses.Description", "",
            ModulClassesRow.Description, false, false);
        }
      }

      // Dann die eigentlchen Änderungen

      CompleteStepID = null;
      TraceNr = 0;

      foreach (ValsaRa.DataSetDsys.ModulClassesRow ModulClassesRow in ModulClassesChanges.Rows)
      {
        if (ModulClassesRow.RowState == DataRowState.Modified)
        {
          // Compares against the values as first loaded, so a field edited and then set back logs
          // nothing.
          var OldModulClass = dtModulClassesOriginalValues.FindByID(ModulClassesRow.ID);

          if (ModulClassesRow.Icon != OldModulClass.Icon
            || ModulClassesRow.Name != OldModulClass.Name
          || ModulClassesRow.Description != OldModulClass.Description
          || ModulClassesRow.DefaultDate != OldModulClass.DefaultDate)
          {

            if (CompleteStepID == null)
            {
              CompleteStepID = Guid.NewGuid();
              Database.Dt.InsertStep(CompleteStepID.Value, MasterTime, StepNr++, ValsaRa.MekmDt.ActualUser,
                ValsaRa.MekmDt.ElementAction.Changed, ValsaRa.MekmDt.ElementType.Module);
            }

            // Entries for changed fields add ExtColumnOffset to the column ordinal and store both
            // old and new values.
            if (ModulClassesRow.Icon != OldModulClass.Icon)
              Database.Dt.taTraceLog.Insert(CompleteStepID.Value, TraceNr++, ModulClassesRow.ID,
               Guid.Empty, Guid.Empty, (int)ValsaRa.MekmDt.ExtColumnOffset.Value
               + dtModulClasses.Columns["Icon"].Ordinal, "ModulClasses.Icon", OldModulClass.Icon,
               ModulClassesRow.Icon, false, false);

            if (ModulClassesRow.Name != OldModulClass.Name)
              Database.Dt.taTraceLog.Insert(CompleteStepID.Value, TraceNr++, ModulClassesRow.ID,
               Guid.Empty, Guid.Empty, (int)ValsaRa.MekmDt.ExtColumnOffset.Value 
               + dtModulClasses.Columns["Name"].Ordinal, "ModulClasses.Name", OldModulClass.Name,
               ModulClassesRow.Name, false, false);

            if (ModulClassesRow.Description != OldModulClass.Description)
              Database.Dt.taTraceLog.Insert(CompleteStepID.Value, TraceNr++, ModulClassesRow.ID,
               Guid.Empty, Guid.Empty, (int)ValsaRa.MekmDt.ExtColumnOffset.Value 
               + dtModulClasses.Columns["Description"].Ordinal, "ModulClasses.Description", OldModulClass.Description,
               ModulClassesRow.Description, false, false);

            if (ModulClassesRow.DefaultDate != OldModulClass.DefaultDate)
              Database.Dt.taTraceLog.Insert(CompleteStepID.Value, TraceNr++, ModulClassesRow.ID,
               Guid.Empty, Guid.Empty, (int)ValsaRa.MekmDt.ExtColumnOffset.Value
               + dtModulClasses.Columns["DefaultDate"].Ordinal, "ModulClasses.DefaultDate", OldModulClass.DefaultDate,
               ModulClassesRow.DefaultDate, false, false);
          }
        }
      }

      return ModulClassesChanges.Rows.Count;
    }


    /// <summary>
    /// Tries "&lt;ModulClass&gt; 1", "&lt;ModulClass&gt; 2", … until no current row has that name.
    /// Select skips deleted rows, so a deleted class's name can be used again. Single quotes are
    /// doubled for the filter syntax.
    /// </summary>
    private string GetNewModulClassName()
    {
      int i = 0;
      string Name;
      do
      {
        i++;
        Name = CommonTranslations.ModulClass + " " + i.ToString();
      } while (dtModulClasses.Select("Name = '" 
        + Name.Replace("'", "''") + "'").Length > 0);

      return Name;
    }


    private void btnAdd_Click(object sender, EventArgs e)
    {
      Guid NewID = Guid.NewGuid();
      // New row: default icon, a unique name, empty description and DefaultDate 0x30001. Tag
      // 0x30000 is the years case and the low word is 1, so it shows as "+ 1 <Years>".
      dtModulClasses.AddModulClassesRow(NewID, null, MekmGuids.GuidModulClass1,
        GetNewModulClassName(), "", 0x3 * 0x10000 + 1);

      // The view is sorted, so the new row's position is not known. It is found by ID, and
      // scrolling happens on the timer's next tick rather than here.
      foreach (DataGridViewRow row in dgvModulClasses.Rows)
      {
        if ((Guid)row.Cells[0].Value == NewID)
        {
          row.Selected = true;
          tmrEnsureVisible.Start();
          break;
        }
      }

      txtName.Focus();
      txtName.SelectAll();
    }


    private void btnDelete_Click(object sender, EventArgs e)
    {
      if (dgvModulClasses.SelectedRows.Count > 0)
      {
        Guid id = (Guid)dgvModulClasses.SelectedRows[0].Cells[0].Value;
        var r = dtModulClasses.FindByID(id);

        // Both counts come from the database, not from the unsaved edits. A null result counts as
        // 0.
        int ModulesWithClassID = Database.DsysConfig.ModulClassesTableAdapter.CountModulesWithClassID(id) ?? 0;
        int UsersWithClassID = Database.DsysConfig.ModulClassesTableAdapter.CountUsersWithClassID(id) ?? 0;
        string ModulesOrUsersText = "";
        if (ModulesWithClassID > 0 && UsersWithClassID > 0)
          ModulesOrUsersText = string.Format(Translate("UsedModulesAndUsers",
            "Diese Fahrzeugklasse ist derzeit\n{0} Modulen und\n{1} Benutzern zugewiesen!"),
            ModulesWithClassID, UsersWithClassID);
        else if (ModulesWithClassID > 0)
          ModulesOrUsersText = string.Format(Translate("UsedModules",
            "Diese Fahrzeugklasse ist derzeit\n{0} Modulen zugewiesen!"),
            ModulesWithClassID);
        else if (UsersWithClassID > 0)
          ModulesOrUsersText = string.Format(Translate("UsedUsers",
            "Diese Fahrzeugklasse ist derzeit\n{0} Benutzern zugewiesen!"),
            UsersWithClassID);
        if (ModulesOrUsersText != "")
          ModulesOrUsersText += "\n\n";

        if (frmQuestionBox.ShowYesNoDialog(this, Translate("DeleteClassCaption",
          "Fahrzeugklasse löschen?"), ModulesOrUsersText + string.Format(Translate("DeleteClass",
          "Soll die Fahrzeugklasse {0}\njetzt gelöscht werden?"), r.Name)) == DialogResult.Yes)
        {
          // Only marks the row deleted. The database and its references change in WriteData.
          r.Delete();
          DeletedClasses.Add(id);
        }
      }
    }


    private void dgvModulClasses_SelectionChanged(object sender, EventArgs e)
    {
      // Mono clears the grid's selection while the page is disposed: the editors are gone then.
      if (Disposing) return;
      if (initializing)
        return;
      initializing = true;
      try
      {
        // Fills every editor from the selected row. Property setters raise change events that call
        // back into the handlers, and the initializing flag set above makes those handlers return
        // without writing.
        if (dgvModulClasses.SelectedRows.Count > 0)
        {
          Guid id = (Guid)dgvModulClasses.SelectedRows[0].Cells[0].Value;
          var r = dtModulClasses.FindByID(id);
          try
          {
            // Setting SelectedValue can throw, e.g. for an icon the combo does not list. The combo
            // is then left with nothing selected.
            icmbIcons.SelectedValue = r.Icon;
          }
          catch
          {
            icmbIcons.SelectedIndex = -1;
          }
          txtName.Text = r.Name;
          DefaultDate = r.DefaultDate;
          txtDescription.Text = r.Description;

          btnDelete.Enabled = true;
          groupProperties.Enabled = true;

        }
        else
        {
          btnDelete.Enabled = false;
          groupProperties.Enabled = false;

          txtName.Text = "";
          // Fills the date editors with a fixed-date value (tag 0) while no row is selected.
          DefaultDate = 19;
          txtDescription.Text = "";
          icmbIcons.SelectedIndex = -1;

        }
      }
      finally
      {
        initializing = false;
      }
    }


    /// <summary>
    /// Packs the date editors into one int. Bits 16–19 hold the kind: 0 means a fixed date, 0x10000
    /// days, 0x20000 months, anything else years. The low 16 bits hold the day count or the amount.
    /// </summary>
    private int DefaultDate
    {
      get
      {
        switch(cmbType.SelectedIndex)
        {
          case 0:
            // Days since 2000-01-01, e.g. 2015-01-22 gives 15·365 + 4 leap days + 21 = 5500.
            return (int)((dtpDate.Value.Ticks - Year2000Ticks) / TimeSpan.TicksPerDay);
            default:
            // E.g. 6 months: (1 + 1)·0x10000 + 6 = 0x20006.
            return (cmbUnit.SelectedIndex + 1)*0x10000 + (int)numValue.Value;
        }
      }
      set
      {
        switch (value & 0xF0000)
        {
          case 0:
            cmbType.SelectedIndex = 0;
            // Fixed case: the low word is a day offset from Globals.NullDate. The relative editors
            // get neutral defaults (1 year).
            dtpDate.SetValueBetweenMinMax(Globals.NullDate.AddDays(value & 0xFFFF));
            numValue.Value = 1;
            cmbUnit.SelectedIndex = 2;
            break;
          case 0x10000:
            cmbType.SelectedIndex = 1;
            dtpDate.SetValueBetweenMinMax(Globals.MaxExpirationDate);
            // Relative cases show the amount in numValue, limited by SaveSetValueBetweenMinMax.
            // The date picker is parked at MaxExpirationDate.
            numValue.SaveSetValueBetweenMinMax(value & 0xFFFF);
            cmbUnit.SelectedIndex = 0;
            break;
          case 0x20000:
            cmbType.SelectedIndex = 1;
            dtpDate.SetValueBetweenMinMax(Globals.MaxExpirationDate);
            numValue.SaveSetValueBetweenMinMax(value & 0xFFFF);
            cmbUnit.SelectedIndex = 1;
            break;
          default:
            cmbType.SelectedIndex = 1;
            dtpDate.SetValueBetweenMinMax(Globals.MaxExpirationDate);
            numValue.SaveSetValueBetweenMinMax(value & 0xFFFF);
            cmbUnit.SelectedIndex = 2;
            break;
        }
      }
    }

    private void icmbIcons_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (initializing)
        return;
      if (dgvModulClasses.SelectedRows.Count > 0)
      {
        Guid id = (Guid)dgvModulClasses.SelectedRows[0].Cells[0].Value;
        dtModulClasses.FindByID(id).Icon = icmbIcons.SelectedValue;
        // The icon column reads the icon from the table, so the cell is redrawn to show the new
        // one.
        dgvModulClasses.InvalidateCell(dgvModulClasses.SelectedRows[0].Cells[0]);
      }
    }

    private void btnAddIcon_Click(object sender, EventArgs e)
    {
      if (dgvModulClasses.SelectedRows.Count > 0)
      {
        Guid id = (Guid)dgvModulClasses.SelectedRows[0].Cells[0].Value;
        var r = dtModulClasses.FindByID(id);
        Guid NewIconID = Icons.AddIcon(this, MekmIcons.IconTypes.ModulClasses, false);
        if (NewIconID != Guid.Empty)
        {
          // Setting SelectedValue raises SelectedIndexChanged, which stores the new icon in the
          // selected row.
          this.icmbIcons.Items.Add(NewIconID, "", NewIconID);
          this.icmbIcons.SelectedValue = NewIconID;
          dgvModulClasses.InvalidateCell(dgvModulClasses.SelectedRows[0].Cells[0]);
        }
      }
    }

    private void txtName_EditEnd(object sender, CancelEventArgs e)
    {
      if (initializing)
        return;
      if (dgvModulClasses.SelectedRows.Count > 0)
      {
        Guid id = (Guid)dgvModulClasses.SelectedRows[0].Cells[0].Value;
        dtModulClasses.FindByID(id).Name = txtName.Text;
        // Grid order is by name, so the edited row may move. Clearing and then selecting it again
        // by ID keeps the same class selected, and the two selection events reload the editors.
        dgvModulClasses.ClearSelection();
        foreach (DataGridViewRow row in dgvModulClasses.Rows)
        {
          if ((Guid)row.Cells[0].Value == id)
          {
            row.Selected = true;
            break;
          }
        }
      }
    }

    private void txtDescription_EditEnd(object sender, CancelEventArgs e)
    {
      if (initializing)
        return;
      if (dgvModulClasses.SelectedRows.Count > 0)
      {
        Guid id = (Guid)dgvModulClasses.SelectedRows[0].Cells[0].Value;
        dtModulClasses.FindByID(id).Description = txtDescription.Text;
      }
    }

    /// <summary>
    /// Shared write-back for all four date editors. It stores the packed DefaultDate value into the
    /// selected row.
    /// </summary>
    void WriteDefaultDate()
    {
      if (initializing)
        return;
      if (dgvModulClasses.SelectedRows.Count > 0)
      {
        Guid id = (Guid)dgvModulClasses.SelectedRows[0].Cells[0].Value;
        dtModulClasses.FindByID(id).DefaultDate = DefaultDate;
      }
    }

    private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Shows the date picker for a fixed date, or the amount and unit for a relative one.
      // Switching the kind also saves the new value.
      dtpDate.Visible = cmbType.SelectedIndex == 0;
      numValue.Visible = cmbType.SelectedIndex == 1;
      cmbUnit.Visible = cmbType.SelectedIndex == 1;
      WriteDefaultDate();
    }

    private void dtpDate_EditEnd(object sender, CancelEventArgs e)
    {
      WriteDefaultDate();
    }

    private void numValue_EditEnd(object sender, CancelEventArgs e)
    {
      WriteDefaultDate();
    }

    private void cmbUnit_SelectedIndexChanged(object sender, EventArgs e)
    {
      WriteDefaultDate();
    }



    /// <summary>
    /// The flag blocks selection handling while sorting and selecting the row again. The editors
    /// are refreshed once after it is cleared, and only if the old row was found again.
    /// </summary>
    private void dgvModulClasses_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
    {
      bool DgvSelectionChanged = false;
      try
      {
        initializing = true;

        Guid OldSelectedModulClassID = System.Guid.Empty;
        if (dgvModulClasses.SelectedRows.Count > 0)
        {
          OldSelectedModulClassID = (Guid)dgvModulClasses.SelectedRows[0].Cells[colModulClassID.Index].Value;
        }
        if (e.ColumnIndex == colModulClassID.Index)
        {
          // Toggles only when the current sort is exactly this column ascending. Any other sort,
          // including another column's, starts this column ascending.
          if (dtModulClasses.DefaultView.Sort == "Name")
          {
            dtModulClasses.DefaultView.Sort = "Name DESC";
            colModulClassID.HeaderCell.SortGlyphDirection = SortOrder.Descending;
          }
          else
          {
            dtModulClasses.DefaultView.Sort = "Name";
            colModulClassID.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
          }
        }
        else if (e.ColumnIndex == colDefaultDate.Index)
        {
          if (dtModulClasses.DefaultView.Sort == "DefaultDate")
          {
            dtModulClasses.DefaultView.Sort = "DefaultDate DESC";
            colDefaultDate.HeaderCell.SortGlyphDirection = SortOrder.Descending;
          }
          else
          {
            dtModulClasses.DefaultView.Sort = "DefaultDate";
            colDefaultDate.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
          }
        }
        else if (e.ColumnIndex == colDescription.Index)
        {
          if (dtModulClasses.DefaultView.Sort == "Description")
          {
            dtModulClasses.DefaultView.Sort = "Description DESC";
            colDescription.HeaderCell.SortGlyphDirection = SortOrder.Descending;
          }
          else
          {
            dtModulClasses.DefaultView.Sort = "Description";
            colDescription.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
          }
        }


        if (OldSelectedModulClassID != System.Guid.Empty)
        {
          foreach (DataGridViewRow row in dgvModulClasses.Rows)
          {
            if ((Guid)row.Cells[0].Value == (Guid)OldSelectedModulClassID)
            {
              DgvSelectionChanged = true;
              row.Selected = true;
              tmrEnsureVisible.Start();
              break;
            }
          }
        }
      }
      finally
      {
        initializing = false;
      }
      if (DgvSelectionChanged)
      {
        dgvModulClasses_SelectionChanged(null, null);
      }
    }

    private void dgvModulClasses_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {
      // Shows the packed DefaultDate as text. 5500 shows as a date 5500 days after
      // Globals.NullDate, and 0x20006 shows as "+ 6 <Months>". Other columns and non-int values
      // keep their normal formatting.
      if (e.RowIndex >= 0 && e.ColumnIndex == colDefaultDate.Index && e.Value != null && e.Value.GetType() == typeof(int))
      {
        int v = (int)e.Value;
        switch (v & 0xF0000)
        {
          case 0:
            DataGridViewCellFormattingEventArgs formattingArgs = e;
            DateTime t = Globals.NullDate;
            t = t.AddDays(v & 0xFFFF);
            formattingArgs.Value = t.ToShortDateString();
            break;
          case 0x10000:
            e.Value = "+ " + (v & 0xFFFF).ToString() + " " + CommonTranslations.Days;
            break;
          case 0x20000:
            e.Value = "+ " + (v & 0xFFFF).ToString() + " " + CommonTranslations.Months;
            break;
          default:
            e.Value = "+ " + (v & 0xFFFF).ToString() + " " + CommonTranslations.Years;
            break;
        }
        e.FormattingApplied = true;
      }
    }

    /// <summary>
    /// One-shot: scrolls just far enough to bring the selected row into view.
    /// </summary>
    private void tmrEnsureVisible_Tick(object sender, EventArgs e)
    {
      tmrEnsureVisible.Stop();
      if (dgvModulClasses.SelectedRows.Count > 0)
      {
        DataGridViewRow row = dgvModulClasses.SelectedRows[0];
        if (row.Index < dgvModulClasses.FirstDisplayedScrollingRowIndex)
          dgvModulClasses.FirstDisplayedScrollingRowIndex = row.Index;
        else
        {
          // Last fully visible offset. E.g. first row 10 and 8 full rows give rows = 7, so a
          // selected row 20 sets the first row to 13, which puts row 20 in the last full slot.
          int rows = dgvModulClasses.DisplayedRowCount(false) - 1;
          if (rows > 0 && row.Index >= dgvModulClasses.FirstDisplayedScrollingRowIndex + rows)
            dgvModulClasses.FirstDisplayedScrollingRowIndex = row.Index - rows;
        }
      }
    }


    private class ChangedItem
    {
      public string NewValue;
      public int ManualStepColumn;

      public ChangedItem(string newValue, int manualStepColumn)
      {
        NewValue = newValue;
        ManualStepColumn = manualStepColumn;
      }
    }

  }
}

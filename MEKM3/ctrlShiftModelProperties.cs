/*
 * Edits the selected shift model on a profile page: its icon, name, description and number of
 * shifts, from one to four. RefreshData copies the selected row into the controls while Updating
 * is set, so the change handlers, which check Updating, write back to the row and call SetChanged
 * only for the user's own edits. Choosing a shift count adds or deletes Shift rows to match, after
 * DeleteShiftData has cleared any recorded shift data, and then raises ShiftCountChanged. Icons
 * added to the shared icon store go straight into the icon combo while the page is active;
 * otherwise iconsAdded makes the next RefreshData reload the list.
 */
using static MEKM3.MekmUserSettings;
using MEKM3.DbIcons;
using ValsaRa;
using MekmTranslator;
using MEKM3;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MEKM3
{
  public partial class ctrlShiftModelProperties : InitTransProfile
  {
    /// <summary>
    /// Set while the code itself fills the controls, so the SelectedIndexChanged and EditEnd
    /// handlers do not treat that as a user edit.
    /// </summary>
    private bool Updating = false;
    /// <summary>
    /// Starts true so the first RefreshData loads the icon combo; Icons_IconAdded sets it again
    /// when an icon arrives while the page is inactive.
    /// </summary>
    private bool iconsAdded = true;

    /// <summary>
    /// Raised only after the shift count handler has actually added or deleted a Shift row.
    /// </summary>
    public event EventHandler ShiftCountChanged;

    /// <summary>
    /// Builds the controls here only when pre-translating or in the designer; in normal use Init
    /// calls InitializeComponent.
    /// </summary>
    public ctrlShiftModelProperties()
    {
      if( MekmLanguages.PreTranslateAll || IsDesignMode )
      {
        InitializeComponent();
        if( MekmLanguages.PreTranslateAll ) { Translate(); }
      }
    }

    protected override void PreTranslate()
    {
      // Registers the key with the same default text that icmbShiftCount_SelectedIndexChanged uses
      // for its confirmation.
      Translate( "DeleteShifts", "Überzählige Schichten werden gelöscht\nFortfahren?" );
      base.PreTranslate();
    }

    protected override void Init( Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser )
    {
      InitializeComponent();
      Translate( true );

      try
      {
        icmbIcons.ImageList = Database.Icons.iListIcons;
        // Width fits one icon plus both borders, the scroll bar and 8 pixels, e.g. icon height 16,
        // border 1 and scroll bar 17 give 16 + 2 + 17 + 8 = 43.
        icmbIcons.Width = (UserSettings.IconHeight + SystemInformation.BorderSize.Width * 2 + SystemInformation.VerticalScrollBarWidth + 8);
        icmbIcons.ItemHeight = UserSettings.IconHeight + 2;
        btnAddIcon.Size = new Size( icmbIcons.Height, icmbIcons.Height );
        Database.Icons.IconAdded += new MekmIcons.IconAddedHandler( Icons_IconAdded );

        // Sizes the fixed-height shift count row so icon-high items plus the combo's margins fit.
        tableLayoutPanel1.RowStyles[3].Height = UserSettings.IconHeight + 6 + icmbShiftCount.Margin.Vertical;

        this.iListShiftModelTypes.ImageSize = UserSettings.IconSize;
        // The four images are added in shift count order, so image index 0 to 3 matches one to
        // four shifts.
        this.iListShiftModelTypes.Images.Add( RessourceIcons.Shift1 );
        this.iListShiftModelTypes.Images.Add( RessourceIcons.Shift2 );
        this.iListShiftModelTypes.Images.Add( RessourceIcons.Shift3 );
        this.iListShiftModelTypes.Images.Add( RessourceIcons.Shift4 );

        // Finds the widest of the four shift model texts, each measured with two leading spaces.
        int ItemWith = 0;
        int TextWidth;

        TextWidth = TextRenderer.MeasureText( "  " + MekmTranslator.CommonTranslations.ShiftModel1, icmbShiftCount.Font ).Width;
        if( TextWidth > ItemWith ) { ItemWith = TextWidth; }
        TextWidth = TextRenderer.MeasureText( "  " + MekmTranslator.CommonTranslations.ShiftModel2, icmbShiftCount.Font ).Width;
        if( TextWidth > ItemWith ) { ItemWith = TextWidth; }
        TextWidth = TextRenderer.MeasureText( "  " + MekmTranslator.CommonTranslations.ShiftModel3, icmbShiftCount.Font ).Width;
        if( TextWidth > ItemWith ) { ItemWith = TextWidth; }
        TextWidth = TextRenderer.MeasureText( "  " + MekmTranslator.CommonTranslations.ShiftModel4, icmbShiftCount.Font ).Width;
        if( TextWidth > ItemWith ) { ItemWith = TextWidth; }

        icmbShiftCount.ItemHeight = UserSettings.IconHeight + 2;
        icmbShiftCount.Width = (UserSettings.IconHeight + SystemInformation.BorderSize.Width * 2 + SystemInformation.VerticalScrollBarWidth + 8 + ItemWith);
        icmbShiftCount.ImageList = this.iListShiftModelTypes;
        // Items are added in order one to four, so SelectedIndex always equals the shift count
        // minus one, which RefreshData and the count handler both rely on.
        icmbShiftCount.Items.Add( 1, " " + MekmTranslator.CommonTranslations.ShiftModel1, 0 );
        icmbShiftCount.Items.Add( 2, " " + MekmTranslator.CommonTranslations.ShiftModel2, 1 );
        icmbShiftCount.Items.Add( 3, " " + MekmTranslator.CommonTranslations.ShiftModel3, 2 );
        icmbShiftCount.Items.Add( 4, " " + MekmTranslator.CommonTranslations.ShiftModel4, 3 );
        // base.Init runs only after the controls are set up; ResumeAllLayout in finally runs even
        // if setup throws.
        base.Init( Database, softwareUser );
      }
      finally
      {
        base.ResumeAllLayout();
      }
    }

    protected override void InitDispose()
    {
      // A new delegate for the same target and method is equal to the subscribed one, so this
      // removes the subscription made in Init.
      Database.Icons.IconAdded -= new MekmIcons.IconAddedHandler( Icons_IconAdded );
      base.InitDispose();
    }

    private void OnShiftCountChanged()
    {
      if( ShiftCountChanged != null )
      {
        ShiftCountChanged( this, EventArgs.Empty );
      }
    }

    public void FocusToName()
    {
      txtName.Focus();
      txtName.SelectAll();
    }

    private void Icons_IconAdded( Guid IconID, MekmIcons.IconTypes IconType )
    {
      if( IconType == MekmIcons.IconTypes.ShiftModels )
      {
        // When active, the icon is added unless already listed, and the combo repaints if that
        // icon is the current selection.
        if( Activated )
        {
          if( icmbIcons.Items.FindValue( IconID ) == -1 )
          {
            icmbIcons.Items.Add( IconID, "", IconID );
          }
          if( icmbIcons.SelectedIndex != -1 && icmbIcons.SelectedValue == IconID )
          {
            icmbIcons.Invalidate();
          }
        }
        else
        {
          iconsAdded = true;
        }
      }
    }

    #region Control-Events
    protected override void mainTreeProfiles_SelectionChanged( object sender, MainTreeSelectionChangedEventArgs e )
    {
      base.mainTreeProfiles_SelectionChanged( sender, e );

      if( Activated )
      {
        // For a newly created node, focus is moved to the name box on the timer tick, after the
        // selection change has finished.
        if( Main.GetMainTreeProfile?.isNewNode == true )
        {
          tmrSelectName.Start();
        }
      }
    }

    private void tmrSelectName_Tick( object sender, EventArgs e )
    {
      // Stopping first makes the timer fire once per start.
      tmrSelectName.Stop();
      txtName.Focus();
    }

    public override void RefreshData( SoftwareUser softwareUser, bool ForceReload )
    {
      // Guards against re-entry and skips work while the page is not active.
      if( Updating ) { return; }
      if( !Activated ) { return; }
      Updating = true;

      if( iconsAdded )
      {
        Database.Icons.IcmbGetIcons( icmbIcons, MekmIcons.IconTypes.ShiftModels );
        iconsAdded = false;
      }
      try
      {
        if( SelectedShiftModelRow != null )
        {
          icmbIcons.SelectedIndex = icmbIcons.Items.FindValue( SelectedShiftModelRow.Icon );
          txtName.Text = SelectedShiftModelRow.Name;
          txtDescription.Text = SelectedShiftModelRow.Description;
          // Counts this model's Shift rows and caps at 4, e.g. 3 rows select index 2; no rows give
          // index -1.
          int ShiftCount = Database.dsMekm3.Shift.Select( "ShiftModelID='" + SelectedShiftModelRow.ID.ToString() + "'" ).Length;
          if( ShiftCount > 4 ) { ShiftCount = 4; }
          icmbShiftCount.SelectedIndex = ShiftCount - 1;
        }
      }
      finally
      {
        Updating = false;
      }

      // Editing controls are enabled after every load, whether or not a row is selected.
      lblIcon.Enabled = true;
      icmbIcons.Enabled = true;
      btnAddIcon.Enabled = true;
      lblName.Enabled = true;
      txtName.Enabled = true;
      lblDescription.Enabled = true;
      txtDescription.Enabled = true;
    }

    private void icmbIcons_SelectedIndexChanged( object sender, EventArgs e )
    {
      if( !Updating && SelectedShiftModelRow != null )
      {
        SelectedShiftModelRow.Icon = icmbIcons.SelectedValue;
        // Keeps an "X" prefix on the tree node's image key, e.g. "X" plus the old ID becomes "X"
        // plus the new ID.
        if( SelNode.ImageKey.StartsWith( "X" ) )
        {
          ChangeTreeNodeIconName( "X" + icmbIcons.SelectedValue.ToString(), null );
        }
        else
        {
          ChangeTreeNodeIconName( icmbIcons.SelectedValue.ToString(), null );
        }

        SetChanged( true );
      }
    }

    private void btnAddIcon_Click( object sender, EventArgs e )
    {
      if( SelectedShiftModelRow != null )
      {
        // Guid.Empty means no icon was added, and then nothing changes.
        Guid newIconID = Database.Icons.AddIcon( this, MekmIcons.IconTypes.ShiftModels );
        if( newIconID != Guid.Empty )
        {
          icmbIcons.Items.Add( newIconID, "", newIconID );
          icmbIcons.SelectedValue = newIconID;
          SetChanged( true );
        }
      }
    }

    private void txtName_EditEnd( object sender, CancelEventArgs e )
    {
      if( !Updating && SelectedShiftModelRow != null )
      {
        SelectedShiftModelRow.Name = txtName.Text;
        SetChanged( true );
        // A null icon name changes only the node's text.
        ChangeTreeNodeIconName( null, txtName.Text );
      }
    }

    private void txtDescription_EditEnd( object sender, CancelEventArgs e )
    {
      if( !Updating && SelectedShiftModelRow != null )
      {
        SelectedShiftModelRow.Description = txtDescription.Text;
        SetChanged( true );
      }
    }

    /// <summary>
    /// Returns true when there is no shift data for the model or it was deleted; false if the user
    /// answers anything but Yes or a deletion reports errors.
    /// </summary>
    private bool DeleteShiftData()
    {
      int countshifts = this.Database.Dstat.CountModulesWithShiftDataByShiftModel( SelectedShiftModelRow.ID );

      if( countshifts > 0 )
      {
        //Module mit Schichtdaten der Schichtmodelle löschen

        DataRow[] dr = this.Database.dsMekm3.Modules.Select( "ShiftModel='" + SelectedShiftModelRow.ID.ToString() + "'" );

        if( frmQuestionBoxRtf.ShowYesNoDialog( this, CommonTranslations.ShiftDataTitle, "<big3>" + CommonTranslations.Attention + ":</big3>\n\n" + string.Format( CommonTranslations.ShiftDataExistY, "<b>" + countshifts.ToString() + "</b>", dr.Length ) + "\n" + CommonTranslations.ShiftDataChanged + "\n\n<big>" + string.Format( CommonTranslations.ShiftDataDeleteMulti, countshifts ) + "</big>\n<small>" + CommonTranslations.ShiftDataRecalcHint + "</small>", frmQuestionBoxRtf.QuestionPictures.Exclamation ) != DialogResult.Yes )
        {
          return false;
        }

        int countErrors = 0;

        // One module is deleted directly; several go through frmDeleteStat with two lists kept in
        // the same order, ID and number at the same index.
        if( dr.Length == 1 )
        {
          DataSetMekm3.ModulesRow r = (DataSetMekm3.ModulesRow)dr[0];
          if( !Database.Dstat.DeleteShiftData( r.ModulID, r.ModulNr ) )
          {
            countErrors++;
          }
        }
        else
        {
          List<Guid> ids = new List<Guid>();
          List<int> nrs = new List<int>();
          foreach( DataSetMekm3.ModulesRow r in dr )
          {
            ids.Add( r.ModulID );
            nrs.Add( r.ModulNr );
          }

          countErrors = frmDeleteStat.DeleteShiftsOnly( this, Database.Dstat, ids, nrs );
        }

        if( countErrors > 0 )
        {
          frmErrorBox.ShowDialog( this, ErrorNums.P212, CommonTranslations.Locked, CommonTranslations.ShiftDataCannotDeleteShiftStat + "\n" + CommonTranslations.ShiftDataDeleteRetryLater );
          return false;
        }

        // Counts again after deletion and reports modules whose shift data could not be removed.
        if( Database.Dstat.CountModulesWithShiftDataByShiftModel( SelectedShiftModelRow.ID ) > 0 )
        {
          frmErrorBox.ShowDialog( this, ErrorNums.P212, CommonTranslations.Locked, CommonTranslations.ShiftDataCannotDeleteShiftStat + "\n" + CommonTranslations.ShiftDataDeleteRetryLater );
        }
      }

      return true;
    }

    /// <summary>
    /// For each shift number 0 to 3, a row must exist when n is at most the chosen index and is
    /// deleted otherwise. Example: three shifts and index 1 chosen, so numbers 0 and 1 stay, 2 is
    /// deleted after confirmation and 3 is absent. Changed makes the confirmation and
    /// DeleteShiftData run only before the first change.
    /// </summary>
    private void icmbShiftCount_SelectedIndexChanged( object sender, EventArgs e )
    {
      if( !Updating && SelectedShiftModelRow != null )
      {
        try
        {
          bool Changed = false;
          for( byte n = 0; n < 4; n++ )
          {
            if( n <= icmbShiftCount.SelectedIndex )
            {
              if( Database.dsMekm3.Shift.FindByShiftModelIDNr( SelectedShiftModelRow.ID, MekmGuids.GuidShiftNrs[n] ) == null )
              {
                if( !Changed )
                {
                  // Returning here still runs the finally block, which resets the combo to the
                  // real count.
                  if( !DeleteShiftData() ) { return; }
                }

                // New shifts get default values and the name "ShiftName" plus the shift number,
                // starting at 1.
                Database.dsMekm3.Shift.AddShiftRow(
                  SelectedShiftModelRow.ID,
                  MekmGuids.GuidShiftNrs[n],
                  null,
                  MekmGuids.GuidShiftNrs[n],
                  CommonTranslations.ShiftName + " " + (n + 1).ToString(),
                  (byte)0,
                  96,
                  true,
                  true,
                  true,
                  true,
                  true,
                  true,
                  false,
                  Guid.Empty,
                  0 );
                Changed = true;
              }
            }
            else
            {
              DataSetMekm3.ShiftRow r = Database.dsMekm3.Shift.FindByShiftModelIDNr( SelectedShiftModelRow.ID, MekmGuids.GuidShiftNrs[n] );
              if( r != null )
              {
                if( !Changed )
                {
                  if( MessageBox.Show( this, Translate( "DeleteShifts", "Überzählige Schichten werden gelöscht\nFortfahren?" ), "Mobile Easykey Manager", MessageBoxButtons.YesNo, MessageBoxIcon.Warning ) != DialogResult.Yes )
                  {
                    // Leaving the loop deletes nothing, and the finally block puts the combo back
                    // to the current count.
                    break;
                  }
                }
                if( !Changed )
                {
                  if( !DeleteShiftData() ) { return; }
                }
                r.Delete();
                Changed = true;
              }
            }
          }

          if( Changed )
          {
            SetChanged( true );
            OnShiftCountChanged();
          }
        }
        finally
        {
          // The combo is re-synchronised with the rows under Updating, so setting SelectedIndex
          // does not re-enter this handler.
          Updating = true;
          try
          {
            int ShiftCount = Database.dsMekm3.Shift.Select( "ShiftModelID='" + SelectedShiftModelRow.ID.ToString() + "'" ).Length;
            if( ShiftCount > 4 ) { ShiftCount = 4; }
            icmbShiftCount.SelectedIndex = ShiftCount - 1;

          }
          finally
          {
            Updating = false;
          }
        }
      }
    }
    #endregion Control-Events

  }
}

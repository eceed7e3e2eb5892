/*
 * Shows the icon, name and description of one selected data row and writes edits back to that row.
 * Init builds the controls, sizes the icon combo from the user's icon height and subscribes to the
 * icon store. InitDispose removes that subscription. RefreshData runs only while the panel is
 * active and not already refreshing. It copies the row into the controls under the Updating flag
 * and shows either an editable icon combo with an add button, or a read-only picture with a Reset
 * button. The edit handlers store each value in the same row, update the tree node's image key or
 * text, and call SetChanged(true). Selecting a newly created tree node moves focus to the name
 * through a one-shot timer, postponed until Activate when the panel is inactive.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using ValsaRa;
using MEKM3;
using MEKM3.DbIcons;
using IxleRia.SolreLin;

namespace MEKM3
{

    /// <summary>
    /// Panel that edits icon, name and description of whichever selected row is non-null, tested in
    /// a fixed order: profile, key-figure profile, finance profile, shift model, holiday list. The
    /// first non-null row wins in every handler, so that order must stay the same everywhere.
    /// </summary>
    public class ctrlProfileProperties : InitTransProfile
    {
      #region Locals. 

      /// <summary>
      /// True while RefreshData fills the controls. Setting SelectedIndex or Text there raises the
      /// change handlers; they check this flag so a refresh doesn't write back to the row or mark
      /// it changed.
      /// </summary>
      private bool Updating = false;

      /// <summary>
      /// Icon type the combo is currently filled with. RefreshData refills only when the selected
      /// row needs a different type, so switching between rows of one type keeps the list.
      /// </summary>
      private MekmIcons.IconTypes lastIconType;

      /// <summary>
      /// Forces the next RefreshData to refill the combo even if the icon type is unchanged. It is
      /// set on Init, and when a profile icon is added while the panel is inactive.
      /// </summary>
      private bool iconsAdded = false;

      /// <summary>
      /// A new node was selected while inactive; focusing the name is postponed until Activate.
      /// </summary>
      private bool doTmrSelectNameOnActivate = false;

      #endregion

      #region Konstruktion.

      /// <summary>
      /// Runs before Init. In the normal case it creates no controls, so nothing may touch them
      /// until Init has run.
      /// </summary>
      public ctrlProfileProperties()
      {
        // Controls are normally built in Init. They are built here only for pre-translation or the
        // designer.
        if (MekmTranslator.MekmLanguages.PreTranslateAll || IsDesignMode)
        {
          // Built here so the designer has controls to show and Translate has controls to work on.
          InitializeComponent();
          if (MekmTranslator.MekmLanguages.PreTranslateAll)
          {
            // Translate must come after InitializeComponent, because it works on the controls that
            // call created.
            Translate();
          }
        }
      }

      /// <summary>
      /// Builds the controls, translates them, applies the icon settings and then calls base.Init.
      /// The icon steps and base.Init sit inside try, so ResumeAllLayout in finally runs even when
      /// one of them throws.
      /// </summary>
      protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
      {
        InitializeComponent();

        base.Translate(true);

        try
        {

          // The image list, the sizing and the add-icon event apply only when arbitrary icons are
          // allowed. Otherwise the combo stays empty, and setting iconsAdded makes the first
          // RefreshData fill it.
          if (Database.IndividualIcons.AllowAnyIcons)
          {
            iconsAdded = true;

            icmbIcons.ImageList = Database.Icons.iListIcons;

                        // Wide enough for one icon plus the border and drop-down scrollbar. With
                        // IconHeight 16, border 1 and scrollbar 17: 16 + 2 + 17 + 8 = 43.
                        icmbIcons.Width = MekmUserSettings.UserSettings.IconHeight
                                          + System.Windows.Forms.SystemInformation.BorderSize.Width * 2
                                          + System.Windows.Forms.SystemInformation.VerticalScrollBarWidth
                                          + 8;

                        // One pixel above and below each icon, e.g. 18 for IconHeight 16.
                        icmbIcons.ItemHeight = MekmUserSettings.UserSettings.IconHeight + 2;

            // Button width matches the combo height and is 3 pixels lower, e.g. 21 x 18 beside a
            // 21-high combo.
            btnAddIcon.Size = new Size(icmbIcons.Height, icmbIcons.Height - 3);
            // Layout or scaling can resize the button later; the handler restores the combo-based
            // size.
            btnAddIcon.SizeChanged += BtnAddIcon_SizeChanged;

            // Subscribed only when any icons are allowed. InitDispose removes the handler again.
            Database.Icons.IconAdded += Icons_IconAdded;
          }

          base.Init(Database, softwareUser);
        }
        finally
        {
          ResumeAllLayout();
        }
      }

      /// <summary>
      /// Only the height is compared, so a width change at the right height is left alone. Example:
      /// with a 21-high combo the button is forced back to 21 x 18 whenever its height isn't 18.
      /// </summary>
      private void BtnAddIcon_SizeChanged(Object sender, EventArgs e)
      {
        // Compare first. Setting Size raises SizeChanged again, and without this check it would
        // recurse.
        if (btnAddIcon.Height != icmbIcons.Height - 3)
          btnAddIcon.Size = new Size(icmbIcons.Height, icmbIcons.Height - 3);
      }

      protected override void InitDispose()
      {
        // The icon store outlives this panel. It must drop the handler, or it keeps calling a
        // disposed control.
        Database.Icons.IconAdded -= Icons_IconAdded;

        base.InitDispose();
      }

      /// <summary>
      /// Selecting all lets typing replace the whole name at once.
      /// </summary>
      public void FocusToName()
      {
        txtName.Focus();
        txtName.SelectAll();
      }

      /// <summary>
      /// Reacts only to profile icons. The panel is active: add the icon to the list unless present
      /// and repaint. Inactive: only mark the list for a refill.
      /// </summary>
      private void Icons_IconAdded(Guid IconID, MekmIcons.IconTypes IconType)
      {
        // Icons of other types touch neither the combo nor iconsAdded, even when the combo
        // currently holds that type's list.
        if (IconType == MekmIcons.IconTypes.Profiles)
        {
          if (Activated)
          {
            // FindValue returns -1 when the ID is not in the list, so an ID is never listed twice.
            if (icmbIcons.Items.FindValue(IconID) == -1)
              icmbIcons.Items.Add(IconID, "", IconID);

            // The selected icon may have changed its image, so repaint the closed combo.
            if (icmbIcons.SelectedIndex != -1 && icmbIcons.SelectedValue == IconID)
              icmbIcons.Invalidate();
          }
          else
            iconsAdded = true;
        }
      }

      /// <summary>
      /// base.Activate runs first. After it, a focus request saved by
      /// mainTreeProfiles_SelectionChanged while the panel was inactive is carried out once, and
      /// the flag is cleared.
      /// </summary>
      public override void Activate(Mekm3Sql Database, SoftwareUser softwareUser)
      {
        base.Activate(Database, softwareUser);

        if (doTmrSelectNameOnActivate)
        {
          doTmrSelectNameOnActivate = false;
          // Starting the timer instead of focusing directly lets the activation finish first. The
          // tick stops the timer again.
          tmrSelectName.Start();
        }
      }

      /// <summary>
      /// Only a node flagged as new moves focus. Ordinary selections leave focus where it is.
      /// </summary>
      protected override void mainTreeProfiles_SelectionChanged(Object sender, MainTreeSelectionChangedEventArgs e)
      {
        base.mainTreeProfiles_SelectionChanged(sender, e);

        // isNewNode is consumed here and reset, so selecting the node again does not move focus
        // again. No tree node counts as false.
        if (Main.GetMainTreeProfile?.isNewNode ?? false)
        {
          // Focus is set from a timer tick, after this selection event has been handled, not
          // inside it.
          if (Activated)
            tmrSelectName.Start();
          else
            doTmrSelectNameOnActivate = true;

          Main.GetMainTreeProfile.isNewNode = false;
        }
      }

      /// <summary>
      /// Fires one timer interval after Start.
      /// </summary>
      private void tmrSelectName_Tick(Object sender, EventArgs e)
      {
        // Stop first so the timer fires only once per start.
        tmrSelectName.Stop();

        // Only focus moves here. Unlike FocusToName, the text is not selected.
        txtName.Focus();
      }

      /// <summary>
      /// Fills the controls from the first non-null selected row. The five branches run the same
      /// steps and differ only in the row and its icon type. Example: a profile is shown, then a
      /// finance profile is selected. lastIconType is Profiles, not Finance, so the combo is
      /// refilled with Finance icons. Picking another finance profile afterwards reuses that list
      /// without a refill.
      /// </summary>
      public override void RefreshData(SoftwareUser softwareUser, Boolean ForceReload)
      {
        // A refresh triggered by control changes during a refresh is ignored.
        if (Updating)
          return;

        // Nothing is loaded while inactive.
        if (!Activated)
          return;

        // Set before the first control assignment, so every change handler fired by the
        // assignments below sees it and does nothing.
        Updating = true;
        try
        {
          if (SelectedProfileRow != null)
          {
            // Decides per row between picking any icon (combo and + button) and only seeing the
            // icon, with Reset when it isn't the default.
            if (Database.IndividualIcons.AllowIndividualIcons(SelectedProfileRow))
            {
              // Key-figure profiles use the same Profile icon set, so switching between both kinds
              // keeps the list.
              if (iconsAdded || lastIconType != MekmIcons.IconTypes.Profiles)
              {
                Database.Icons.IcmbGetIcons(icmbIcons, MekmIcons.IconTypes.Profiles);
                lastIconType = MekmIcons.IconTypes.Profiles;
                iconsAdded = false;
              }
              // The editable pair is shown and the read-only pair hidden. The else branch does the
              // reverse.
              icmbIcons.Visible = true;
              btnAddIcon.Visible = true;
              picIcon.Visible = false;
              btnReset.Visible = false;
              // Becomes -1, no selection, when the row's icon is not in the list.
              icmbIcons.SelectedIndex = icmbIcons.Items.FindValue(SelectedProfileRow.Icon);
            }
            else
            {
              icmbIcons.Visible = false;
              btnAddIcon.Visible = false;
              // Individual icons not allowed: show the icon read-only. Reset is offered only when
              // it differs from the type's default.
              picIcon.Image = Database.Icons.GetIconFromListOrDB(SelectedProfileRow.Icon);
              picIcon.Visible = true;
              btnReset.Visible = Database.IndividualIcons.GetDefaultIcon(SelectedProfileRow) != SelectedProfileRow.Icon;
            }
            txtName.Text = SelectedProfileRow.Name;
            txtDescription.Text = SelectedProfileRow.Description;
          }
          else
          {
            // Key-figure profile: the same steps as for a profile, with the Profiles icon set.
            if (SelectedKpiProfileRow != null)
            {
              if (Database.IndividualIcons.AllowIndividualIcons(SelectedKpiProfileRow))
              {
                if (iconsAdded || lastIconType != MekmIcons.IconTypes.Profiles)
                {
                  Database.Icons.IcmbGetIcons(icmbIcons, MekmIcons.IconTypes.Profiles);
                  lastIconType = MekmIcons.IconTypes.Profiles;
                  iconsAdded = false;
                }
                icmbIcons.Visible = true;
                btnAddIcon.Visible = true;
                picIcon.Visible = false;
                btnReset.Visible = false;
                icmbIcons.SelectedIndex = icmbIcons.Items.FindValue(SelectedKpiProfileRow.Icon);
              }
              else
              {
                icmbIcons.Visible = false;
                btnAddIcon.Visible = false;
                picIcon.Image = Database.Icons.GetIconFromListOrDB(SelectedKpiProfileRow.Icon);
                picIcon.Visible = true;
                btnReset.Visible = Database.IndividualIcons.GetDefaultIcon(SelectedKpiProfileRow) != SelectedKpiProfileRow.Icon;
              }
              // Runs in both icon modes, so even the hidden combo in read-only mode selects the
              // row's icon. FindValue gives -1 when the current list lacks it.
              icmbIcons.SelectedIndex = icmbIcons.Items.FindValue(SelectedKpiProfileRow.Icon);
              txtName.Text = SelectedKpiProfileRow.Name;
              txtDescription.Text = SelectedKpiProfileRow.Description;
            }
            else
            {
              // Finance profiles use their own icon type, so moving here from a profile or
              // key-figure profile refills the combo.
              if (SelectedFiProfileRow != null)
              {
                if (Database.IndividualIcons.AllowIndividualIcons(SelectedFiProfileRow))
                {
                  if (iconsAdded || lastIconType != MekmIcons.IconTypes.Finance)
                  {
                    Database.Icons.IcmbGetIcons(icmbIcons, MekmIcons.IconTypes.Finance);
                    lastIconType = MekmIcons.IconTypes.Finance;
                    iconsAdded = false;
                  }
                  icmbIcons.Visible = true;
                  btnAddIcon.Visible = true;
                  picIcon.Visible = false;
                  btnReset.Visible = false;
                  icmbIcons.SelectedIndex = icmbIcons.Items.FindValue(SelectedFiProfileRow.Icon);
                }
                else
                {
                  icmbIcons.Visible = false;
                  btnAddIcon.Visible = false;
                  picIcon.Image = Database.Icons.GetIconFromListOrDB(SelectedFiProfileRow.Icon);
                  picIcon.Visible = true;
                  btnReset.Visible = Database.IndividualIcons.GetDefaultIcon(SelectedFiProfileRow) != SelectedFiProfileRow.Icon;
                }
                icmbIcons.SelectedIndex = icmbIcons.Items.FindValue(SelectedFiProfileRow.Icon);
                txtName.Text = SelectedFiProfileRow.Name;
                txtDescription.Text = SelectedFiProfileRow.Description;
              }
              else
              {
                // Shift models use the ShiftModels icon set, with the same refill rule.
                if (SelectedShiftModelRow != null)
                {
                  if (Database.IndividualIcons.AllowIndividualIcons(SelectedShiftModelRow))
                  {
                    if (iconsAdded || lastIconType != MekmIcons.IconTypes.ShiftModels)
                    {
                      Database.Icons.IcmbGetIcons(icmbIcons, MekmIcons.IconTypes.ShiftModels);
                      lastIconType = MekmIcons.IconTypes.ShiftModels;
                      iconsAdded = false;
                    }
                    icmbIcons.Visible = true;
                    btnAddIcon.Visible = true;
                    picIcon.Visible = false;
                    btnReset.Visible = false;
                    icmbIcons.SelectedIndex = icmbIcons.Items.FindValue(SelectedShiftModelRow.Icon);
                  }
                  else
                  {
                    icmbIcons.Visible = false;
                    btnAddIcon.Visible = false;
                    picIcon.Image = Database.Icons.GetIconFromListOrDB(SelectedShiftModelRow.Icon);
                    picIcon.Visible = true;
                    btnReset.Visible = Database.IndividualIcons.GetDefaultIcon(SelectedShiftModelRow) != SelectedShiftModelRow.Icon;
                  }
                  icmbIcons.SelectedIndex = icmbIcons.Items.FindValue(SelectedShiftModelRow.Icon);
                  txtName.Text = SelectedShiftModelRow.Name;
                  txtDescription.Text = SelectedShiftModelRow.Description;
                }
                else
                {
                  // Last candidate. If this row is null too, no control is filled, and all of them
                  // keep the previous row's values.
                  if (SelectedHolidayListRow != null)
                  {
                    if (Database.IndividualIcons.AllowIndividualIcons(SelectedHolidayListRow))
                    {
                      if (iconsAdded || lastIconType != MekmIcons.IconTypes.HolidayLists)
                      {
                        Database.Icons.IcmbGetIcons(icmbIcons, MekmIcons.IconTypes.HolidayLists);
                        lastIconType = MekmIcons.IconTypes.HolidayLists;
                        iconsAdded = false;
                      }
                      icmbIcons.Visible = true;
                      btnAddIcon.Visible = true;
                      picIcon.Visible = false;
                      btnReset.Visible = false;
                      icmbIcons.SelectedIndex = icmbIcons.Items.FindValue(SelectedHolidayListRow.Icon);
                    }
                    else
                    {
                      icmbIcons.Visible = false;
                      btnAddIcon.Visible = false;
                      picIcon.Image = Database.Icons.GetIconFromListOrDB(SelectedHolidayListRow.Icon);
                      picIcon.Visible = true;
                      btnReset.Visible = Database.IndividualIcons.GetDefaultIcon(SelectedHolidayListRow) != SelectedHolidayListRow.Icon;
                    }
                    icmbIcons.SelectedIndex = icmbIcons.Items.FindValue(SelectedHolidayListRow.Icon);
                    txtName.Text = SelectedHolidayListRow.Name;
                    txtDescription.Text = SelectedHolidayListRow.Description;
                  }
                }
              }
            }
          }
        }
        finally
        {
          // Cleared in finally so an exception doesn't leave the change handlers muted.
          Updating = false;
        }

        // Reached only when the try block finished without an exception, whichever branch ran,
        // including none. picIcon and btnReset are not in this list; only their visibility is set
        // above.
        lblIcon.Enabled = true;
        icmbIcons.Enabled = true;
        btnAddIcon.Enabled = true;
        lblName.Enabled = true;
        txtName.Enabled = true;
        lblDescription.Enabled = true;
        txtDescription.Enabled = true;
      }
      #endregion

      #region Datenänderungen

      /// <summary>
      /// Writes the chosen icon to the selected row and the tree node. Ignored while RefreshData
      /// fills the combo.
      /// </summary>
      private void icmbIcons_SelectedIndexChanged(Object sender, EventArgs e)
      {
        if (!Updating)
        {
          // Each branch runs the same three steps for its row: store the icon ID, rename the
          // node's image key, and mark the data changed. Example: a key of "X" followed by the old
          // ID becomes "X" followed by the new ID. A key without the prefix becomes the new ID
          // alone.
          if (SelectedProfileRow != null)
          {
            SelectedProfileRow.Icon = icmbIcons.SelectedValue;
            // An image key starting with "X" keeps that prefix with the new icon ID.
            if (SelNode.ImageKey.StartsWith("X"))
              ChangeTreeNodeIconName("X" + icmbIcons.SelectedValue.ToString(), null);
            else
              ChangeTreeNodeIconName(icmbIcons.SelectedValue.ToString(), null);

            SetChanged(true);
          }
          else
          {
            if (SelectedKpiProfileRow != null)
            {
              SelectedKpiProfileRow.Icon = icmbIcons.SelectedValue;
              if (SelNode.ImageKey.StartsWith("X"))
                ChangeTreeNodeIconName("X" + icmbIcons.SelectedValue.ToString(), null);
              else
                ChangeTreeNodeIconName(icmbIcons.SelectedValue.ToString(), null);

              SetChanged(true);
            }
            else
            {
              if (SelectedFiProfileRow != null)
              {
                SelectedFiProfileRow.Icon = icmbIcons.SelectedValue;
                if (SelNode.ImageKey.StartsWith("X"))
                  ChangeTreeNodeIconName("X" + icmbIcons.SelectedValue.ToString(), null);
                else
                  ChangeTreeNodeIconName(icmbIcons.SelectedValue.ToString(), null);

                SetChanged(true);
              }
              else
              {
                if (SelectedShiftModelRow != null)
                {
                  SelectedShiftModelRow.Icon = icmbIcons.SelectedValue;
                  if (SelNode.ImageKey.StartsWith("X"))
                    ChangeTreeNodeIconName("X" + icmbIcons.SelectedValue.ToString(), null);
                  else
                    ChangeTreeNodeIconName(icmbIcons.SelectedValue.ToString(), null);

                  SetChanged(true);
                }
                else
                {
                  if (SelectedHolidayListRow != null)
                  {
                    SelectedHolidayListRow.Icon = icmbIcons.SelectedValue;
                    if (SelNode.ImageKey.StartsWith("X"))
                      ChangeTreeNodeIconName("X" + icmbIcons.SelectedValue.ToString(), null);
                    else
                      ChangeTreeNodeIconName(icmbIcons.SelectedValue.ToString(), null);

                    SetChanged(true);
                  }
                }
              }
            }
          }
        }
      }

      /// <summary>
      /// Key-figure profiles add icons of type Profile, like profiles. Guid.Empty from AddIcon
      /// means no icon was added, and then nothing changes.
      /// </summary>
      private void btnAddIcon_Click(Object sender, EventArgs e)
      {
        // Assigned in each branch that calls AddIcon and read only within that branch.
        Guid IconID;

        if (SelectedProfileRow != null || SelectedKpiProfileRow != null)
        {
          // AddIcon receives this panel and the icon type. Its result alone decides whether the
          // list and the selection change.
          IconID = Database.Icons.AddIcon(this, MekmIcons.IconTypes.Profiles);
          if (IconID != Guid.Empty)
          {
            // The new ID is appended to the current list rather than refilling it, then selected,
            // so the combo shows it at once.
            icmbIcons.Items.Add(IconID, "", IconID);
            icmbIcons.SelectedValue = IconID;
            SetChanged(true);
          }
        }
        else
        {
          if (SelectedFiProfileRow != null)
          {
            IconID = Database.Icons.AddIcon(this, MekmIcons.IconTypes.Finance);
            if (IconID != Guid.Empty)
            {
              icmbIcons.Items.Add(IconID, "", IconID);
              icmbIcons.SelectedValue = IconID;
              SetChanged(true);
            }
          }
          else
          {
            if (SelectedShiftModelRow != null)
            {
              IconID = Database.Icons.AddIcon(this, MekmIcons.IconTypes.ShiftModels);
              if (IconID != Guid.Empty)
              {
                icmbIcons.Items.Add(IconID, "", IconID);
                icmbIcons.SelectedValue = IconID;
                SetChanged(true);
              }
            }
            else
            {
              // With none of the five rows selected, the click does nothing.
              if (SelectedHolidayListRow != null)
              {
                IconID = Database.Icons.AddIcon(this, MekmIcons.IconTypes.HolidayLists);
                if (IconID != Guid.Empty)
                {
                  icmbIcons.Items.Add(IconID, "", IconID);
                  icmbIcons.SelectedValue = IconID;
                  SetChanged(true);
                }
              }
            }
          }
        }
      }

      /// <summary>
      /// Runs when editing ends, not per keystroke. The tree node text follows the new name.
      /// </summary>
      private void txtName_EditEnd(Object sender, CancelEventArgs e)
      {
        // e is never cancelled, so ending an edit always succeeds. The text is stored unchecked,
        // even when it is empty.
        if (!Updating)
        {
          if (SelectedProfileRow != null)
          {
            // Row first, then the changed flag, then the node text. The first argument of
            // ChangeTreeNodeIconName is null here, while the icon handlers pass null as the
            // second.
            SelectedProfileRow.Name = txtName.Text;
            SetChanged(true);
            ChangeTreeNodeIconName(null, txtName.Text);
          }
          else
          {
            if (SelectedKpiProfileRow != null)
            {
              SelectedKpiProfileRow.Name = txtName.Text;
              SetChanged(true);
              ChangeTreeNodeIconName(null, txtName.Text);
            }
            else
            {
              if (SelectedFiProfileRow != null)
              {
                SelectedFiProfileRow.Name = txtName.Text;
                SetChanged(true);
                ChangeTreeNodeIconName(null, txtName.Text);
              }
              else
              {
                if (SelectedShiftModelRow != null)
                {
                  SelectedShiftModelRow.Name = txtName.Text;
                  SetChanged(true);
                  ChangeTreeNodeIconName(null, txtName.Text);
                }
                else
                {
                  if (SelectedHolidayListRow != null)
                  {
                    SelectedHolidayListRow.Name = txtName.Text;
                    SetChanged(true);
                    ChangeTreeNodeIconName(null, txtName.Text);
                  }
                }
              }
            }
          }
        }
      }

      /// <summary>
      /// Only the row changes; the tree shows no description.
      /// </summary>
      private void txtDescription_EditEnd(Object sender, CancelEventArgs e)
      {
        // Same order as the name handler, without a tree update. An empty text is stored as it is.
        if (!Updating)
        {
          if (SelectedProfileRow != null)
          {
            SelectedProfileRow.Description = txtDescription.Text;
            SetChanged(true);
          }
          else
          {
            if (SelectedKpiProfileRow != null)
            {
              SelectedKpiProfileRow.Description = txtDescription.Text;
              SetChanged(true);
            }
            else
            {
              if (SelectedFiProfileRow != null)
              {
                SelectedFiProfileRow.Description = txtDescription.Text;
                SetChanged(true);
              }
              else
              {
                if (SelectedShiftModelRow != null)
                {
                  SelectedShiftModelRow.Description = txtDescription.Text;
                  SetChanged(true);
                }
                else
                {
                  if (SelectedHolidayListRow != null)
                  {
                    SelectedHolidayListRow.Description = txtDescription.Text;
                    SetChanged(true);
                  }
                }
              }
            }
          }
        }
      }

      /// <summary>
      /// Sets the selected row's icon back to its type's default. With no row selected IconID stays
      /// null and nothing else happens.
      /// </summary>
      private void btnReset_Click(Object sender, EventArgs e)
      {
        // Nullable so the code below can tell whether any row was reset. A plain Guid has no value
        // for "none".
        Guid? IconID = null;
        if (SelectedProfileRow != null)
        {
          // The default is stored in the row and kept in IconID in one step.
          IconID = SelectedProfileRow.Icon = Database.IndividualIcons.GetDefaultIcon(
                                                                                       SelectedProfileRow);
        }
        else
        {
          if (SelectedKpiProfileRow != null)
          {
            IconID = SelectedKpiProfileRow.Icon = Database.IndividualIcons.GetDefaultIcon(
                                                                                             SelectedKpiProfileRow);
          }
          else
          {
            if (SelectedFiProfileRow != null)
            {
              IconID = SelectedFiProfileRow.Icon = Database.IndividualIcons.GetDefaultIcon(
                                                                                              SelectedFiProfileRow);
            }
            else
            {
              if (SelectedShiftModelRow != null)
              {
                IconID = SelectedShiftModelRow.Icon = Database.IndividualIcons.GetDefaultIcon(
                                                                                                 SelectedShiftModelRow);
              }
              else
              {
                if (SelectedHolidayListRow != null)
                {
                  IconID = SelectedHolidayListRow.Icon = Database.IndividualIcons.GetDefaultIcon(
                                                                                                    SelectedHolidayListRow);
                }
              }
            }
          }
        }

        // The combo is not touched here; Reset is shown only in read-only icon mode, where the
        // picture box shows the icon.
        if (IconID != null)
        {
          // Same prefix rule as icmbIcons_SelectedIndexChanged, so a reset keeps an "X" prefix on
          // the node's image key.
          if (SelNode.ImageKey.StartsWith("X"))
          {
            // Same key format as the non-prefixed branch, with "X" kept in front.
            ChangeTreeNodeIconName("X" + IconID.Value, null);
          }
          else
          {
            ChangeTreeNodeIconName(IconID.Value.ToString(), null);
          }
          SetChanged(true);

          // Loads the default icon's image into the picture box, so the read-only display matches
          // the reset row.
          picIcon.Image = Database.Icons.GetIconFromListOrDB(IconID.Value);
          // The icon now equals the default, which by the RefreshData rule means no reset is
          // offered.
          btnReset.Visible = false;
        }
      }
      #endregion

      /// <summary>
      /// Disposes the designer container first, then the base class. The container owns toolTip1
      /// and tmrSelectName, since both are created with this.components.
      /// </summary>
      protected override void Dispose(Boolean disposing)
      {
        if (disposing && (components != null))
        {
          components.Dispose();
        }
        base.Dispose(disposing);
      }

      private System.ComponentModel.IContainer components;
      private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
      /// <summary>
      /// Editable icon picker. Its items are icon IDs, and its selected value is the ID written to
      /// the row's Icon.
      /// </summary>
      private IxleRia.JaltaTec.AlvaNo icmbIcons;
      private System.Windows.Forms.Label lblDescription;
      private System.Windows.Forms.Label lblName;
      /// <summary>
      /// Its size is set in Init from the combo height and kept there by BtnAddIcon_SizeChanged.
      /// </summary>
      private System.Windows.Forms.Button btnAddIcon;
      private System.Windows.Forms.Label lblIcon;
      private IxleRia.SolreLin.RwTextBox txtName;
      private IxleRia.SolreLin.RwTextBox txtDescription;
      private IxleRia.SolreLin.RwGroupBox grpProfile;
      private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
      private System.Windows.Forms.ToolTip toolTip1;
      /// <summary>
      /// InitializeComponent sets no Interval, so the Windows Forms Timer default of 100 ms
      /// applies. It is started by selection changes or by Activate.
      /// </summary>
      private System.Windows.Forms.Timer tmrSelectName;
      /// <summary>
      /// Read-only icon display. It is hidden at design time, and RefreshData shows it only when
      /// individual icons are not allowed for the row.
      /// </summary>
      private System.Windows.Forms.PictureBox picIcon;
      /// <summary>
      /// Hidden at design time. RefreshData shows it only in read-only mode when the icon differs
      /// from the default, and btnReset_Click hides it after a reset.
      /// </summary>
      private System.Windows.Forms.Button btnReset;

      /// <summary>
      /// Builds a two-column table docked at the top of a group box. The labels' column sizes to
      /// its content, and the editors' column takes the remaining width. Row 0 holds a non-wrapping
      /// flow panel with the combo, + button, picture box and Reset button side by side. Rows 1 and
      /// 2 hold name and description, limited to 100 and 255 characters. The text boxes report
      /// edits through EditEnd, and the combo reports them through SelectedIndexChanged.
      /// </summary>
      private void InitializeComponent()
      {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.icmbIcons = new IxleRia.JaltaTec.AlvaNo();
            this.btnAddIcon = new System.Windows.Forms.Button();
            this.picIcon = new System.Windows.Forms.PictureBox();
            this.btnReset = new System.Windows.Forms.Button();
            this.lblName = new System.Windows.Forms.Label();
            this.lblIcon = new System.Windows.Forms.Label();
            this.txtName = new IxleRia.SolreLin.RwTextBox();
            this.txtDescription = new IxleRia.SolreLin.RwTextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.grpProfile = new IxleRia.SolreLin.RwGroupBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tmrSelectName = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            this.grpProfile.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblIcon, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtDescription, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblDescription, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 13);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(634, 83);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.icmbIcons);
            this.flowLayoutPanel1.Controls.Add(this.btnAddIcon);
            this.flowLayoutPanel1.Controls.Add(this.picIcon);
            this.flowLayoutPanel1.Controls.Add(this.btnReset);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(85, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(240, 31);
            this.flowLayoutPanel1.TabIndex = 5;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // icmbIcons
            // 
            this.icmbIcons.AutoFitImages = false;
            this.icmbIcons.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.icmbIcons.DropDownHeight = 250;
            this.icmbIcons.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.icmbIcons.FormattingEnabled = true;
            this.icmbIcons.IconKeyPrefix = "";
            this.icmbIcons.IconKeySuffix = "";
            this.icmbIcons.ImageGuidMember = "";
            this.icmbIcons.ImageList = null;
            this.icmbIcons.ImagePadding = 1;
            this.icmbIcons.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.icmbIcons.IndexMode = false;
            this.icmbIcons.IntegralHeight = false;
            this.icmbIcons.ItemHeight = 15;
            this.icmbIcons.Location = new System.Drawing.Point(3, 3);
            this.icmbIcons.MaxDropDownItems = 10;
            this.icmbIcons.Name = "icmbIcons";
            this.icmbIcons.RowMargin = 1;
            this.icmbIcons.Size = new System.Drawing.Size(16, 21);
            this.icmbIcons.TabIndex = 3;
            this.icmbIcons.SelectedIndexChanged += new System.EventHandler(this.icmbIcons_SelectedIndexChanged);
            // 
            // btnAddIcon
            // 
            this.btnAddIcon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnAddIcon.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.764706F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddIcon.Location = new System.Drawing.Point(25, 5);
            this.btnAddIcon.Name = "btnAddIcon";
            this.btnAddIcon.Size = new System.Drawing.Size(21, 21);
            this.btnAddIcon.TabIndex = 5;
            this.btnAddIcon.Text = "+";
            this.btnAddIcon.UseVisualStyleBackColor = true;
            this.btnAddIcon.Click += new System.EventHandler(this.btnAddIcon_Click);
            // 
            // picIcon
            // 
            this.picIcon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picIcon.Location = new System.Drawing.Point(52, 7);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(16, 16);
            this.picIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picIcon.TabIndex = 6;
            this.picIcon.TabStop = false;
            this.picIcon.Visible = false;
            // 
            // btnReset
            // 
            this.btnReset.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnReset.AutoSize = true;
            this.btnReset.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnReset.Location = new System.Drawing.Point(74, 3);
            this.btnReset.Name = "btnReset";
            this.btnReset.Padding = new System.Windows.Forms.Padding(1);
            this.btnReset.Size = new System.Drawing.Size(163, 25);
            this.btnReset.TabIndex = 7;
            this.btnReset.Text = "Zurücksetzen auf Default-Icon";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Visible = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lblName
            // 
            this.lblName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(5, 37);
            this.lblName.Margin = new System.Windows.Forms.Padding(5);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(38, 13);
            this.lblName.TabIndex = 6;
            this.lblName.Text = "Name:";
            // 
            // lblIcon
            // 
            this.lblIcon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIcon.AutoSize = true;
            this.lblIcon.Location = new System.Drawing.Point(5, 9);
            this.lblIcon.Margin = new System.Windows.Forms.Padding(5);
            this.lblIcon.Name = "lblIcon";
            this.lblIcon.Size = new System.Drawing.Size(31, 13);
            this.lblIcon.TabIndex = 2;
            this.lblIcon.Text = "Icon:";
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.SystemColors.Window;
            this.txtName.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.txtName.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtName.Location = new System.Drawing.Point(88, 34);
            this.txtName.MaxLength = 100;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(543, 20);
            this.txtName.TabIndex = 7;
            this.txtName.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtName_EditEnd);
            // 
            // txtDescription
            // 
            this.txtDescription.BackColor = System.Drawing.SystemColors.Window;
            this.txtDescription.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.txtDescription.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Location = new System.Drawing.Point(88, 60);
            this.txtDescription.MaxLength = 255;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(543, 20);
            this.txtDescription.TabIndex = 15;
            this.txtDescription.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtDescription_EditEnd);
            // 
            // lblDescription
            // 
            this.lblDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(5, 63);
            this.lblDescription.Margin = new System.Windows.Forms.Padding(5);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(75, 13);
            this.lblDescription.TabIndex = 14;
            this.lblDescription.Text = "Beschreibung:";
            // 
            // grpProfile
            // 
            this.grpProfile.AutoSize = true;
            this.grpProfile.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpProfile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.grpProfile.BorderColor = System.Drawing.Color.Empty;
            this.grpProfile.BorderVisible = false;
            this.grpProfile.BorderWidth = 1F;
            this.grpProfile.Controls.Add(this.tableLayoutPanel1);
            this.grpProfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpProfile.Location = new System.Drawing.Point(0, 0);
            this.grpProfile.Margin = new System.Windows.Forms.Padding(0);
            this.grpProfile.Name = "grpProfile";
            this.grpProfile.OutsideColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.grpProfile.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.grpProfile.Size = new System.Drawing.Size(640, 99);
            this.grpProfile.TabIndex = 1;
            this.grpProfile.TabStop = false;
            // 
            // tmrSelectName
            // 
            this.tmrSelectName.Tick += new System.EventHandler(this.tmrSelectName_Tick);
            // 
            // ctrlProfileProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpProfile);
            this.Name = "ctrlProfileProperties";
            this.Size = new System.Drawing.Size(640, 468);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            this.grpProfile.ResumeLayout(false);
            this.grpProfile.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

/*
 * A DropDownList combo box whose visible drop-down is a separate child form holding a tree view,
 * while the box itself only owner-draws the current selection. Most configuration properties and
 * both LoadData overloads forward directly to that form. The form's SelectionChanged copies the
 * link ID, element ID and create-new flag into local fields and re-raises them as
 * SelectedIDChanged. A drop-down request arrives through WndProc or OnDropDown, goes to
 * ShowDropDown, and is deferred to one of two one-millisecond timers: one positions and shows the
 * tree form, the other closes the native list when the form closed less than 0.1 s earlier. The
 * inherited index, item and value members are overridden or hidden so that selection only goes
 * through the IDs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using ValsaRa;
using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Eine ComboBox mit einer TreeView in der DropDownListe.
    /// 
    /// </summary>
    /// <remarks>
    /// ACHTUNG: Die Klasse versucht mit diversen Tricks, auf die Positionierung der DropDown-Liste Einfluss
    /// zu nehmen, da sonst häufig die DropDown-Liste mehrfach oder gar nicht angezeigt wird.
    /// </remarks>
    public class ctrlTreeLinkCombo : ComboBox
    {
        /// <summary>
        /// Holds the tree, its data and the authoritative selection; this control owns it and
        /// disposes it in Dispose.
        /// </summary>
        private frmTreeLinkComboChild frmTree = new frmTreeLinkComboChild();
        /// <summary>
        /// Points at the child form's own tree view, so the ImageList and Font setters change the
        /// drop-down tree directly.
        /// </summary>
        protected TreeViewDoubleBuffered treeView;
        /// <summary>
        /// Both timers run with a 1 ms interval as one-shot deferrals past the current message;
        /// each Tick handler stops its timer first so it fires once per Start.
        /// </summary>
        private Timer tmrCloseDrop;
        private Timer tmrSetFocus;
        /// <summary>
        /// These three fields cache the form's selection; they are refreshed on SelectionChanged
        /// and by the ID setters, and OnDrawItem reads them when painting.
        /// </summary>
        private bool selectedCreateNew = false;
        private Guid? selectedLinkID;
        private Guid? selectedElementID;
        private Font differentSettingsFont;

        /// <summary>
        /// The foreign item, set by SetForeignItem, lets the box show a name and icon for an
        /// element ID that need not exist as a tree node.
        /// </summary>
        private Guid? foreignID;
        private string foreignName = "";
        private string foreignIcon = "";

        public ctrlTreeLinkCombo()
        {
            tmrCloseDrop = new Timer();
            tmrCloseDrop.Interval = 1;
            tmrCloseDrop.Tick += new EventHandler(tmrCloseDrop_Tick);

            tmrSetFocus = new Timer();
            tmrSetFocus.Interval = 1;
            tmrSetFocus.Tick += new EventHandler(tmrSetFocus_Tick);

            frmTree.SelectionChanged += new EventHandler(frmTree_SelectionChanged);
            frmTree.DropDownClosed += new EventHandler(frmTree_DropDownClosed);
            treeView = frmTree.treeView;

            // Owner drawing makes OnDrawItem paint the closed box from the cached selection rather
            // than from Items, and DropDownList prevents typing text.
            this.DrawMode = DrawMode.OwnerDrawFixed;
            this.DropDownStyle = ComboBoxStyle.DropDownList;

            differentSettingsFont = new Font(this.Font, FontStyle.Bold | FontStyle.Italic);
        }

        /// <summary>
        /// All three values are copied before the event is raised, so SelectedIDChanged handlers
        /// already see the new IDs.
        /// </summary>
        private void frmTree_SelectionChanged(object sender, EventArgs e)
        {
            selectedLinkID = frmTree.SelectedLinkID;
            selectedElementID = frmTree.SelectedElementID;
            selectedCreateNew = frmTree.SelectedCreateNew;

            OnSelectedNodeChanged(e);
        }

        public TreeTypes TreeType
        {
            get { return frmTree.TreeType; }
            set { frmTree.TreeType = value; }
        }

        public string GroupIDName
        {
            get { return frmTree.GroupIDName; }
            set { frmTree.GroupIDName = value; }
        }

        public bool GroupScopesOnly
        {
            get { return frmTree.GroupScopesOnly; }
            set { frmTree.GroupScopesOnly = value; }
        }

        public bool MaySelectGroups
        {
            get { return frmTree.MaySelectGroups; }
            set { frmTree.MaySelectGroups = value; }
        }


        public bool MaySelectScopes
        {
            get { return frmTree.MaySelectScopes; }
            set { frmTree.MaySelectScopes = value; }
        }

        public string LinkParentName
        {
            get { return frmTree.LinkParentName; }
            set { frmTree.LinkParentName = value; }
        }
        public string LinkIDName
        {
            get { return frmTree.LinkIDName; }
            set { frmTree.LinkIDName = value; }
        }
        public string LinkScopeName
        {
            get { return frmTree.LinkScopeName; }
            set { frmTree.LinkScopeName = value; }
        }
        public string LinkElementID
        {
            get { return frmTree.LinkElementID; }
            set { frmTree.LinkElementID = value; }
        }

        public bool AllowGuidEmpty
        {
            get { return frmTree.AllowGuidEmpty; }
            set { frmTree.AllowGuidEmpty = value; }
        }

        public void LoadDataSwUsers(DataSetMekm3.UserGroupsDataTable UserGroups, DataSetMekm3.UserLinksDataTable UserLinks, DataSetMekm3.UsersDataTable Users, DataSetDg.DgSwAdminDataTable Admins)
        {
            frmTree.LoadDataSwUsers(UserGroups, UserLinks, Users, Admins);
        }

        /// <summary>
        /// Short overload: it passes false and an empty text for the create-new entry and uses
        /// ScopeRightName for both right-name parameters.
        /// </summary>
        public void LoadData(SoftwareUser ActualSoftwareUser, DataTable Groups, DataTable Elements, DataTable Links, bool AddRoot, string RootName, Guid RootIcon, bool AddSelectNothing, string AddSelectNothingText, SoftwareUser.ScopeRightNames ScopeRightName)
        {
            frmTree.LoadData(ActualSoftwareUser, Groups, Elements, Links, AddRoot, RootName, RootIcon, AddSelectNothing, AddSelectNothingText, false, "", ScopeRightName, ScopeRightName);
        }

        public void LoadData(SoftwareUser ActualSoftwareUser, DataTable Groups, DataTable Elements, DataTable Links, bool AddRoot, string RootName, Guid RootIcon, bool AddSelectNothing, string AddSelectNothingText, bool AddCreateNew, string AddCreateNewText, SoftwareUser.ScopeRightNames ScopeRightName, SoftwareUser.ScopeRightNames AddRightName)
        {
            frmTree.LoadData(ActualSoftwareUser, Groups, Elements, Links, AddRoot, RootName, RootIcon, AddSelectNothing, AddSelectNothingText, AddCreateNew, AddCreateNewText, ScopeRightName, AddRightName);
        }

        public void SetForeignItem(Guid? ForeignID, string ForeignName, string ForeignIcon)
        {
            foreignID = ForeignID;
            foreignName = ForeignName;
            foreignIcon = ForeignIcon;
        }

        /// <summary>
        /// The setter sizes rows to fit both icons and text: ItemHeight becomes the larger of the
        /// image height and the measured height of "XX" in the current Font, and tree rows are 2 px
        /// taller. Example: 16 px images with 13 px text give ItemHeight 16 and tree rows of 18. A
        /// null list leaves both heights unchanged.
        /// </summary>
        public ImageList ImageList
        {
            get { return treeView.ImageList; }
            set
            {
                treeView.ImageList = value;
                if (treeView.ImageList != null)
                {
                    int magicHeight = 0;
                    using (Graphics g = this.CreateGraphics())
                    {
                        magicHeight = (int)g.MeasureString("XX", this.Font).Height;
                    }
                    int height = Math.Max(treeView.ImageList.ImageSize.Height, magicHeight);
                    if (this.ItemHeight != height)
                    {
                        this.ItemHeight = height;
                    }
                    treeView.ItemHeight = this.ItemHeight + 2;
                }
            }
        }

        public TreeNode SelectedNode
        {
            get { return frmTree.SelectedNode; }
        }

        public bool SelectedCreateNew
        {
            get { return selectedCreateNew; }
        }

        public List<Guid> DefaultGroups
        {
            get { return frmTree.DefaultGroups; }
            set { frmTree.DefaultGroups = value; }
        }

        /// <summary>
        /// Setting the element ID pushes it into the form and then reads back the link ID the form
        /// now reports, keeping both cached IDs in step; Invalidate repaints the box.
        /// </summary>
        public Guid? SelectedElementID
        {
            get { return selectedElementID; }
            set
            {
                selectedElementID = value;
                frmTree.SelectedElementID = value;
                selectedLinkID = frmTree.SelectedLinkID;
                Invalidate();
            }
        }

        /// <summary>
        /// Mirror of SelectedElementID: the link ID goes in and the matching element ID is read
        /// back.
        /// </summary>
        public Guid? SelectedLinkID
        {
            get { return selectedLinkID; }
            set
            {
                selectedLinkID = value;
                frmTree.SelectedLinkID = value;
                selectedElementID = frmTree.SelectedElementID;
                Invalidate();
            }
        }

        public bool IsScopeSelected
        {
            get { return frmTree.IsScopeSelected; }
        }

        public Guid? SelectedScopeID
        {
            get { return frmTree.SelectedScopeID; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public new event EventHandler SelectedIndexChanged;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (SelectedIndexChanged != null)
                SelectedIndexChanged(this, e);
            else
                base.OnSelectedIndexChanged(e);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public new event EventHandler SelectedValueChanged;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        protected override void OnSelectedValueChanged(EventArgs e)
        {
            if (SelectedValueChanged != null)
                SelectedValueChanged(this, e);
            else
                base.OnSelectedValueChanged(e);
        }

        /// <summary>
        /// The selection event for this control, raised only from frmTree_SelectionChanged through
        /// OnSelectedNodeChanged.
        /// </summary>
        public event EventHandler SelectedIDChanged;
        protected virtual void OnSelectedNodeChanged(EventArgs e)
        {
            if (SelectedIDChanged != null)
                SelectedIDChanged(this, e);
        }


        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public override int SelectedIndex { get { return -1; } set { } }

        /// <summary>
        /// These private members shadow the inherited ones inside this class: reading them throws
        /// NotSupportedException, writes are ignored and Items has no setter.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        private object SelectedItem { get { throw new NotSupportedException("SelectedItem"); } set { } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        private object SelectedValue { get { throw new NotSupportedException("SelectedValue"); } set { } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        private string SelectedText { get { throw new NotSupportedException("SelectedText"); } set { } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        private ObjectCollection Items { get { throw new NotSupportedException("Items"); } }

        public override Font Font
        {
            get { return base.Font; }
            // The tree view gets the same font so the drop-down matches the box.
            set { base.Font = value; treeView.Font = value; }
        }

        /// <summary>
        /// The branches are checked in order: the DifferentSettings link ID, then the locked-icon
        /// link ID, then a matching foreign item, then the selected tree node. Each draws an image
        /// from ImageList by key, vertically centred, with text placed 4 px to its right. Example:
        /// bounds 20 px high and a 16 px image give a vertical offset of (20-16)/2 = 2. When no
        /// branch applies and no node is selected, nothing is drawn.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (selectedLinkID == MekmGuids.GuidDifferentSettings)
            {
                Image img = ImageList.Images[MekmGuids.GuidDifferentSettings.ToString()];
                e.Graphics.DrawImage(img, e.Bounds.X, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2, img.Width, img.Height);

                int height = (int)e.Graphics.MeasureString(CommonTranslations.DifferentSettings, differentSettingsFont).Height;

                using (Brush brush = new SolidBrush(this.ForeColor))
                {
                    e.Graphics.DrawString(CommonTranslations.DifferentSettings, differentSettingsFont, brush, img.Width + 4, e.Bounds.Y + (e.Bounds.Height - height) / 2);
                }
            }

            else if (selectedLinkID == MekmGuids.GuidLockedIcon)
            {
                Image img = ImageList.Images[MekmGuids.GuidLockedIcon.ToString()];
                e.Graphics.DrawImage(img, e.Bounds.X, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2, img.Width, img.Height);

                int height = (int)e.Graphics.MeasureString(CommonTranslations.DifferentSettings, this.Font).Height;

                using (Brush brush = new SolidBrush(this.ForeColor))
                {
                    e.Graphics.DrawString(CommonTranslations.DisplayLocked, this.Font, brush, img.Width + 4, e.Bounds.Y + (e.Bounds.Height - height) / 2);
                }
            }

            else if (foreignID != null && foreignID == selectedElementID)
            {
                // The foreign item's image is looked up by the key passed to SetForeignItem, not
                // by a node's ImageKey.
                Image img = ImageList.Images[foreignIcon];
                e.Graphics.DrawImage(img, e.Bounds.X, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2, img.Width, img.Height);

                int height = (int)e.Graphics.MeasureString(foreignName, this.Font).Height;

                using (Brush brush = new SolidBrush(this.ForeColor))
                {
                    e.Graphics.DrawString(foreignName, this.Font, brush, img.Width + 4, e.Bounds.Y + (e.Bounds.Height - height) / 2);
                }
            }

            else
            {
                if (frmTree.SelectedNode != null)
                {
                    Image img = ImageList.Images[frmTree.SelectedNode.ImageKey];
                    e.Graphics.DrawImage(img, e.Bounds.X, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2, img.Width, img.Height);

                    int height = (int)e.Graphics.MeasureString(frmTree.SelectedNode.Text, this.Font).Height;

                    using (Brush brush = new SolidBrush(this.ForeColor))
                    {
                        e.Graphics.DrawString(frmTree.SelectedNode.Text, this.Font, brush, img.Width + 4, e.Bounds.Y + (e.Bounds.Height - height) / 2);
                    }
                }
            }
        }

        /// <summary>
        /// Runs when a reopen is suppressed: it closes the combo's native list and returns focus to
        /// the box.
        /// </summary>
        private void tmrCloseDrop_Tick(object sender, EventArgs e)
        {
            tmrCloseDrop.Stop();
            this.DroppedDown = false;
            this.Focus();
        }

        /// <summary>
        /// Tick count stamped whenever the tree form reports DropDownClosed; ShowDropDown compares
        /// against it.
        /// </summary>
        private long lastClosedTick = 0;
        private void frmTree_DropDownClosed(object sender, EventArgs e)
        {
            lastClosedTick = DateTime.Now.Ticks;
        }

        private void ShowDropDown()
        {
            System.Console.WriteLine("ShowDropDown()");

            // Ein Verdoppeln der DropDown-Liste verhindern
            if (DateTime.Now.Ticks - lastClosedTick < 1000000) // 0,1 Sekunden
            {
                System.Console.WriteLine("tmrCloseDrop.Start()");
                tmrCloseDrop.Start();
            }
            else
            {
                System.Console.WriteLine("tmrSetFocus.Start()");
                tmrSetFocus.Start();
            }
        }

        /// <summary>
        /// Positions the tree form in screen coordinates directly below the box, as wide as the box
        /// and at least one item high, then picks its height from the space below. Under 5 items of
        /// space, it opens upward with at most 600 px, anchored at the box's top-left. Under 600
        /// px, the height is capped at the remaining space; otherwise it is capped at 600. Example:
        /// ItemHeight 18 gives a threshold of 90, so a working-area height of 1040 and Y of 1000
        /// leave 40 and the form opens upward.
        /// </summary>
        private void tmrSetFocus_Tick(object sender, EventArgs e)
        {
            tmrSetFocus.Stop();
            System.Console.WriteLine("tmrSetFocus_Tick");

            frmTree.Location = this.PointToScreen(new Point(0, this.Height));

            frmTree.MinimumSize = new Size(this.Width, ItemHeight);

            Screen scrn = Screen.FromPoint(frmTree.Location);
            if ((scrn.WorkingArea.Height - frmTree.Location.Y) < 5 * ItemHeight)
            {
                frmTree.MaximumSize = new Size(this.Width, 600);
                frmTree.OpenToTop = true;
                frmTree.BottomLeft = this.PointToScreen(new Point(0, 0));

            }
            else if ((scrn.WorkingArea.Height - frmTree.Location.Y) < 600)
            {
                frmTree.MaximumSize = new Size(this.Width, scrn.WorkingArea.Height - frmTree.Location.Y);
                frmTree.OpenToTop = false;
            }
            else
            {
                frmTree.MaximumSize = new Size(this.Width, 600);
                frmTree.OpenToTop = false;
            }

            frmTree.Width = this.Width;

            // The current link ID is handed to the form so it can show that selection when it
            // opens.
            frmTree.Show(selectedLinkID);
        }

        /// <summary>
        /// Mono's combo box raises DropDown itself instead of reflecting CBN_DROPDOWN (which
        /// WndProc swallows under Windows, so base never raises it there).
        /// </summary>
        protected override void OnDropDown(EventArgs e)
        {
            ShowDropDown();
        }

        /// <summary>
        /// Returns the upper 16 bits of n; for example, 0x00070005 gives 7.
        /// </summary>
        public static int HIWORD(int n)
        {
            return (n >> 16) & 0xffff;
        }

        private const int WM_USER = 0x400;
        /// <summary>
        /// Messages a parent reflects back to a WinForms child control are offset by WM_REFLECT, so
        /// WM_REFLECT + WM_COMMAND is a reflected command notification.
        /// </summary>
        private const int WM_REFLECT = WM_USER + 0x1C00;
        private const int WM_COMMAND = 0x111;
        private const int CBN_DROPDOWN = 7;
        /// <summary>
        /// A reflected WM_COMMAND whose WParam high word is CBN_DROPDOWN triggers ShowDropDown and
        /// is not passed to the base, so the base combo does not process that drop-down
        /// notification; every other message goes to base.WndProc.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_REFLECT + WM_COMMAND && HIWORD((int)m.WParam) == CBN_DROPDOWN)
            {
                ShowDropDown();
            }
            else
            {
                base.WndProc(ref m);
            }
        }

        /// <summary>
        /// The child form is disposed and the field set to null, so a second Dispose call skips it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (frmTree != null)
                {
                    frmTree.Dispose();
                    frmTree = null;
                }
            }

            base.Dispose(disposing);
        }
    }
}

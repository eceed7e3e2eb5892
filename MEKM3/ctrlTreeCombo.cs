/*
 * Turns a list-only combo box into a picker whose list is a separate tree form. Open requests come
 * either as a reflected CBN_DROPDOWN message or through OnDropDown, and both go to ShowDropDown.
 * It uses one-shot timers either to close the native drop or to place the tree form below or above
 * the box and show it. The tree form reports picks through SelectionChanged, which copies the Guid
 * and create-new flag into fields and raises SelectedIDChanged. The box holds no items and paints
 * only the selected node's icon and text, or a fixed caption for two special Guids. Settings and
 * data loading pass straight to the tree form, while the inherited index, item and value selection
 * members are hidden or neutralised.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace MEKM3
{
    public class ctrlTreeCombo : System.Windows.Forms.ComboBox
    {
        /// <summary>
        /// The tree view hosted by the child form, taken in the constructor so that ImageList and
        /// Font settings reach it directly.
        /// </summary>
        protected TreeViewDoubleBuffered treeView;

        /// <summary>
        /// Mirrors the tree form's selection. It is written by frmTree_SelectionChanged and the
        /// SelectedID setter, and read by OnDrawItem to choose what to paint.
        /// </summary>
        private Guid selectedID = Guid.Empty;       // Hier ist eigentlich der Default-Wert No Selection gemeint,
                                                    // Guid.Empty steht für beides, also für "No Selection" und für "Default"


        private frmTreeComboChild frmTree = new frmTreeComboChild();


        /// <summary>
        /// One-shot timers with a 1 ms interval, each stopped in its own Tick, that push closing or
        /// opening past the message now being handled.
        /// </summary>
        private Timer tmrCloseDrop;
        private Timer tmrSetFocus;

        /// <summary>
        /// True when the last pick in the tree form was its create-new entry; only
        /// frmTree_SelectionChanged changes it.
        /// </summary>
        private bool selectedCreateNew = false;
        /// <summary>
        /// Italic bold variant of the font in use at construction, used only for the
        /// different-settings caption.
        /// </summary>
        private Font differentSettingsFont = null;
        /// <summary>
        /// Applied to every icon drawn while the box is disabled.
        /// </summary>
        private System.Drawing.Imaging.ImageAttributes disabledAttributes;
        private System.Drawing.Imaging.ColorMatrix disabledMatrix;


        /// <summary>
        /// DateTime ticks (100 ns units) of the last tree form close; zero until it first closes.
        /// </summary>
        private long lastClosedTick = 0;



        /// <summary>
        /// Wires the tree form's events and both timers, and switches to owner-drawn list-only mode
        /// so that OnDrawItem alone paints the box. It also builds the matrix used for disabled
        /// icons.
        /// </summary>
        public ctrlTreeCombo()
        {
            tmrCloseDrop = new Timer();
            tmrCloseDrop.Interval = 1;
            tmrCloseDrop.Tick += tmrCloseDrop_Tick;

            tmrSetFocus = new Timer();
            tmrSetFocus.Interval = 1;
            tmrSetFocus.Tick += tmrSetFocus_Tick;

            frmTree.SelectionChanged += frmTree_SelectionChanged;
            frmTree.DropDownClosed += frmTree_DropDownClosed;

            treeView = frmTree.treeView;


            this.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;

            // Der Parent TreeCombobox kennt keinen Font change, da Anzeige nur mit eig., nicht änderbarem Font im OnPaint 
            // steht -> ggf. eigene Meldung senden
            this.FontChanged += CtrlTreeCombo_FontChanged;
            // Called once by hand so the tree form gets the current font before any change occurs.
            this.CtrlTreeCombo_FontChanged(null, null);


            differentSettingsFont = new Font(this.Font, FontStyle.Italic | FontStyle.Bold);
            disabledAttributes = new System.Drawing.Imaging.ImageAttributes();
            disabledMatrix = new System.Drawing.Imaging.ColorMatrix();

            // A new ColorMatrix is the identity, so setting only the alpha scale draws icons at 40
            // % opacity; for example, a pixel with alpha 255 ends near 102.
            disabledMatrix.Matrix33 = 0.4f;

            disabledAttributes.SetColorMatrix(disabledMatrix, System.Drawing.Imaging.ColorMatrixFlag.Default,
                      System.Drawing.Imaging.ColorAdjustType.Bitmap);

        }


        private void CtrlTreeCombo_FontChanged(object sender, EventArgs e)
        {
            this.frmTree.Font = this.Font;
        }


        private void frmTree_SelectionChanged  (object sender, EventArgs e)
        {
            // Copies the tree form's Guid and create-new flag before raising SelectedIDChanged, so
            // handlers read the new values.
            selectedID = frmTree.SelectedID;
            selectedCreateNew = frmTree.SelectedCreateNew;


            // And Fire an Event
            OnSelectedNodeChanged(e);
        }


        #region Properties
        /// <summary>
        /// Expands the TreeView on Showing
        /// </summary>
        public bool ExpandAll
        {
            // The properties in this region only forward to the tree form and keep no state in
            // this control.
            get { return frmTree.ExpandAll; }
            set { frmTree.ExpandAll = value; }
        }
        /// <summary>
        /// Show the TreeView Root
        /// </summary>
        public bool ShowRoot
        {
            get { return frmTree.ShowRoot; }
            set { frmTree.ShowRoot = value; }
        }
        /// <summary>
        /// Root Element Caption
        /// </summary>
        public string RootName
        {
            get { return frmTree.RootName; }
            set { frmTree.RootName = value; }
        }
        /// <summary>
        /// Root Element Icon 
        /// </summary>
        public string RootIcon
        {
            get { return frmTree.RootIcon; }
            set { frmTree.RootIcon = value; }
        }
        /// <summary>
        /// Name of The Group ID
        /// </summary>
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
        /// <summary>
        /// Name of The Parent ID Element
        /// </summary>
        public string ElementParentName
        {
            get { return frmTree.ElementParentName; }
            set { frmTree.ElementParentName = value; }
        }
        /// <summary>
        /// The ID Element
        /// </summary>
        public string ElementIDName
        {
            get { return frmTree.ElementIDName; }
            set { frmTree.ElementIDName = value; }
        }
        public bool AllowGuidEmpty
        {
            get { return frmTree.AllowGuidEmpty; }
            set { frmTree.AllowGuidEmpty = value; }
        }
        #endregion

        #region Functions

        /// <summary>
        /// Befüllt den TreeCombo mit einer Übergebenen DT_Tabelle
        /// </summary>
        /// <param name="Groups">DT_Group's Tabelle</param>
        /// <param name="Elements">Die Tabelle die Parent und ID Element enthält</param>
        public void LoadData(System.Collections.IEnumerable Groups, System.Collections.IEnumerable Elements, bool AddSelectNothing, string AddSelectNothingText)
        {
            // Short overload: it passes no user, no create-new entry, and the fixed ModulesView
            // and ModulesAdd rights to the tree form.
            this.frmTree.LoadData(null, Groups, Elements, AddSelectNothing, AddSelectNothingText, false, "", ValsaRa.SoftwareUser.ScopeRightNames.ModulesView, ValsaRa.SoftwareUser.ScopeRightNames.ModulesAdd);
        }

        /// <summary>
        /// Befüllt den TreeCombo mit einer Übergebenen DT_Tabelle
        /// </summary>
        /// <param name="Groups">DT_Group's Tabelle</param>
        /// <param name="Elements">Die Tabelle die Parent und ID Element enthält</param>
        public void LoadData(System.Collections.IEnumerable Groups, System.Collections.IEnumerable Elements, bool AddSelectNothing, string AddSelectNothingText, bool AddCreateNew, string AddCreateNewText, ValsaRa.SoftwareUser ActualSoftwareUser, ValsaRa.SoftwareUser.ScopeRightNames ScopeRightName, ValsaRa.SoftwareUser.ScopeRightNames AddRightName)
        {
            // Passes every argument through; note that the tree form takes the user as its first
            // parameter.
            this.frmTree.LoadData(ActualSoftwareUser, Groups, Elements, AddSelectNothing, AddSelectNothingText, AddCreateNew, AddCreateNewText, ScopeRightName, AddRightName);
        }


        public ImageList ImageList
        {
            get { return treeView.ImageList; }
            set
            {
                treeView.ImageList = value;
                if (treeView.ImageList != null)
                {
                    int textHeight = 0;

                    // Without a window of its own the box measures on the screen (see ctrlDropDownAutoSize.DoAutoResize).
                    using (Graphics g = this.IsHandleCreated ? this.CreateGraphics() : Graphics.FromHwnd(IntPtr.Zero))
                    {
                        textHeight = (int)g.MeasureString("XX", this.Font).Height;
                    }


                    // The row must fit both the icon and a line of text. For example, 16 px images
                    // with text 15 px high give an ItemHeight of 16 and tree rows of 18.
                    int SelectionHeight = Math.Max(treeView.ImageList.ImageSize.Height, textHeight);

                    if (this.ItemHeight != SelectionHeight)
                    {
                        this.ItemHeight = SelectionHeight;
                    }

                    treeView.ItemHeight = ItemHeight + 2;
                }
            }
        }

        #region Access to the frmTree

        /// <summary>
        /// Returns a selectable List of Scopes or sets the TreeView for certain Scopes
        /// </summary>
        public List<Guid> Scopes
        {
            get
            {
                return this.frmTree.Scopes;
            }
            set
            {
                this.frmTree.Scopes = value;
            }
        }

        /// <summary>
        /// Returns a navigable SelectedNode
        /// </summary>
        public TreeNode SelectedNode
        {
            get
            {
                return this.frmTree.SelectedNode;
            }
        }

        public bool SelectedCreateNew
        {
            get
            {
                // Reflects the last SelectionChanged; the SelectedID setter leaves it unchanged.
                return this.selectedCreateNew;
            }
        }
        #endregion

        public Guid SelectedID
        {
            // Returns the field, which follows the tree form only through SelectionChanged or this
            // setter.
            get { return this.selectedID; }
            set
            {
                // Stores the value here, pushes it to the tree form, then invalidates so
                // OnDrawItem repaints the new caption.
                selectedID = value;
                this.frmTree.SelectedID = value;
                this.Invalidate();
            }
        }

        public Guid SelectedScopeID
        {
            get
            {
                return this.frmTree.SelectedScopeID;
            }
        }


        protected virtual void OnSelectedNodeChanged(EventArgs e)
        {
            // Within this class it is called only from frmTree_SelectionChanged, not from the
            // SelectedID setter.
            if (SelectedIDChanged != null)
                SelectedIDChanged(this, e);
        }

        public event EventHandler SelectedIDChanged;



        /// <summary>
        /// Hides the inherited events from the designer and IntelliSense; handlers attached through
        /// this type land on these new events.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public new event EventHandler SelectedIndexChanged;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            // If anyone subscribed to the hiding event, they get the notification and the base
            // event is skipped; otherwise the base raises its own.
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public override int SelectedIndex
        {
            get
            {
                // Always -1, and writes are ignored, so code working through ComboBox sees no
                // selected index; the real selection is SelectedID.
                return -1;
            }

            set
            {
               // do nothing
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        private new object SelectedItem
        {
            // Inside this class, reading these members throws NotSupportedException and writes are
            // ignored.
            get { throw new NotSupportedException("SelectedItem"); }
            set { }
        }


        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        private new object SelectedValue
        {
            get { throw new NotSupportedException("SelectedValue"); }
            set { }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        private new string SelectedText
        {
            get { throw new NotSupportedException("SelectedText"); }
            set { }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        private new ComboBox.ObjectCollection Items
        {
            get { throw new NotSupportedException("Items"); }
        }

        public override System.Drawing.Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                // Also sets the tree view font; when the value changes, the base FontChanged
                // copies it to the tree form through CtrlTreeCombo_FontChanged.
                base.Font = value;
                this.treeView.Font = value;
            }
        }
        #endregion


        #region is DropDown

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // While the box is closed, the wheel is swallowed and focus moves to the parent, so
            // scrolling over the box can't step a selection. The base handler is never called, so
            // MouseWheel isn't raised.
            if (!this.DroppedDown)
            {
                ((HandledMouseEventArgs)e).Handled = true;
                if (this.Parent != null)
                    this.Parent.Focus();
            }
        }

        #endregion


        #region Paint/Font und Image
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // Three cases. The different-settings and locked Guids draw a fixed icon from
            // ImageList, keyed by the Guid string, with a translated caption. Any other value
            // draws the tree form's selected node, and with no node nothing is painted.
            if (selectedID == MekmGuids.GuidDifferentSettings)
            {
                Image img = this.ImageList.Images[MekmGuids.GuidDifferentSettings.ToString()];

                if (this.Enabled)
                {
                    // The icon is centred vertically; for example, bounds 20 px high and a 16 px
                    // image give a 2 px top offset. The text starts 4 px right of the icon.
                    e.Graphics.DrawImage(img, e.Bounds.X, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2, img.Width, img.Height);
                }
                else
                {
                    // Disabled icons go through disabledAttributes, and the text brush switches to
                    // GrayText.
                    e.Graphics.DrawImage(img, new System.Drawing.Rectangle(e.Bounds.X, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2, img.Width, img.Height), 0, 0, img.Width, img.Height, GraphicsUnit.Pixel, disabledAttributes);
                }

                int TextHeight = (int)e.Graphics.MeasureString(MekmTranslator.CommonTranslations.DifferentSettings, differentSettingsFont).Height;
                using (System.Drawing.Brush b = new SolidBrush(this.Enabled ? this.ForeColor : System.Drawing.SystemColors.GrayText))
                {
                    e.Graphics.DrawString(MekmTranslator.CommonTranslations.DifferentSettings, differentSettingsFont, b, img.Width + 4, e.Bounds.Y + (e.Bounds.Height - TextHeight) / 2);
                }
            }
            else if (selectedID == MekmGuids.GuidLockedIcon)
            {
                Image img = this.ImageList.Images[MekmGuids.GuidLockedIcon.ToString()];

                if (this.Enabled)
                {
                    e.Graphics.DrawImage(img, e.Bounds.X, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2, img.Width, img.Height);
                }
                else
                {
                    e.Graphics.DrawImage(img, new System.Drawing.Rectangle(e.Bounds.X, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2, img.Width, img.Height), 0, 0, img.Width, img.Height, GraphicsUnit.Pixel, disabledAttributes);
                }

                int TextHeight = (int)e.Graphics.MeasureString(MekmTranslator.CommonTranslations.DifferentSettings, this.Font).Height;
                using (System.Drawing.Brush b = new SolidBrush(this.Enabled ? this.ForeColor : System.Drawing.SystemColors.GrayText))
                {
                    e.Graphics.DrawString(MekmTranslator.CommonTranslations.DisplayLocked, this.Font, b, img.Width + 4, e.Bounds.Y + (e.Bounds.Height - TextHeight) / 2);
                }
            }
            else if (this.frmTree?.SelectedNode != null)
            {
                // When ImageList is null or lacks the node's key, img is null; only the text is
                // drawn, starting at x = 4.
                Image img = this.ImageList?.Images[this.frmTree.SelectedNode.ImageKey];
                if (img != null)
                {
                    if (this.Enabled)
                    {
                        e.Graphics.DrawImage(img, e.Bounds.X, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2, img.Width, img.Height);
                    }
                    else
                    {
                        e.Graphics.DrawImage(img, new System.Drawing.Rectangle(e.Bounds.X, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2, img.Width, img.Height), 0, 0, img.Width, img.Height, GraphicsUnit.Pixel, disabledAttributes);
                    }
                }

                int TextHeight = (int)e.Graphics.MeasureString(this.frmTree.SelectedNode.Text, this.Font).Height;
                using (System.Drawing.Brush b = new SolidBrush(this.Enabled ? this.ForeColor : System.Drawing.SystemColors.GrayText))
                {
                    e.Graphics.DrawString(this.frmTree.SelectedNode.Text, this.Font, b, (img?.Width ?? 0) + 4, e.Bounds.Y + (e.Bounds.Height - TextHeight) / 2);
                }
            }
        }

        #endregion

        #region Drop Down Code


        private void tmrCloseDrop_Tick(object sender, EventArgs e)
        {
            // Stops first so it runs once, then closes the native list and returns focus to the
            // box.
            tmrCloseDrop.Stop();
            this.DroppedDown = false;
            this.Focus();
        }

        private void frmTree_DropDownClosed(object sender, EventArgs e)
        {
            // Records the close time so ShowDropDown can tell the click that closed the form from
            // a new open request.
            lastClosedTick = DateTime.Now.Ticks;
            tmrCloseDrop.Start();
        }

        private void ShowDropDown()
        {
            Console.WriteLine("ShowDropDown()");
            // A request within 100 ms of the tree form closing is taken as the click that closed
            // it, so the native drop is closed again instead of reopening the tree. For example, a
            // close at tick 5 000 000 and a request at 5 600 000 differ by 600 000, which is below
            // 1 000 000.
            if ((DateTime.Now.Ticks - lastClosedTick) < 1000000)              // 1000000 Ticks = 100 Milliseconds
            {
                Console.WriteLine("tmrCloseDrop.Start()");
                tmrCloseDrop.Start();
            }
            else
            {
                Console.WriteLine("tmrSetFocus.Start()");
                tmrSetFocus.Start();
            }

        }

        private void tmrSetFocus_Tick(object sender, EventArgs e)
        {
            tmrSetFocus.Stop();
            Console.WriteLine("tmrSetFocus_Tick");
            // Places the form just under the box in screen coordinates, at least as wide as the
            // box and one row high.
            frmTree.Location = this.PointToScreen(new Point(0, this.Height));
            frmTree.MinimumSize = new Size(this.Width, this.ItemHeight);
            Screen curScreen = Screen.FromPoint(frmTree.Location);

            // Picks the height from the space below the box. Under five rows, it opens upward from
            // the box's top-left with up to 600 px; under 600 px, it fills the space below;
            // otherwise it caps at 600. For example, an ItemHeight of 18 with 400 px left gives
            // 400 ≥ 90, so the maximum height is 400.
            if ((curScreen.WorkingArea.Bottom - frmTree.Location.Y) < (5 * this.ItemHeight))
            {
                frmTree.MaximumSize = new Size(this.Width, 600);
                frmTree.OpenToTop = true;
                frmTree.BottomLeft = this.PointToScreen(new Point(0, 0));
            }
            else if ((curScreen.WorkingArea.Bottom - frmTree.Location.Y) < 600)
            {
                frmTree.MaximumSize = new Size(this.Width, curScreen.WorkingArea.Bottom - frmTree.Location.Y);
                frmTree.OpenToTop = false;
            }
            else
            {
                frmTree.MaximumSize = new Size(this.Width, 600);
                frmTree.OpenToTop = false;
            }
            frmTree.Width = this.Width;
            frmTree.Show(selectedID);
        }


        /// <summary>
        /// Mono's combo box raises DropDown itself instead of reflecting CBN_DROPDOWN (which
        /// WndProc swallows under Windows, so base never raises it there).
        /// </summary>
        protected override void OnDropDown(EventArgs e)
        {
            // Never calls base, so DropDown subscribers aren't notified.
            ShowDropDown();
        }

        public static int HIWORD(int n)
        {
            // Upper 16 bits of a 32-bit value; for example, 0x00070000 gives 7. The mask removes
            // sign bits shifted in from a negative n.
            return (n >> 16) & 0xffff;
        }

        private const int WM_USER = 0x0400;
        /// <summary>
        /// WM_REFLECT plus WM_COMMAND is 0x2111, the form in which WinForms hands a child control
        /// its own WM_COMMAND notifications back.
        /// </summary>
        private const int WM_REFLECT = WM_USER + 0x1c00;
        private const int WM_COMMAND = 0x0111;
        private const int CBN_DROPDOWN = 0x7;


        protected override void WndProc(ref Message m)
        {
            // A reflected CBN_DROPDOWN, with its notification code in the high word of wParam,
            // goes to ShowDropDown and isn't passed to base, so base DropDown handling never runs
            // for it. Every other message goes to base.
            if ((m.Msg == (WM_REFLECT + WM_COMMAND)) 
                &&
                (HIWORD((int)m.WParam) == CBN_DROPDOWN)
                ) // CBN_DROPDOWN
            {
                ShowDropDown();
            }
            else
            {
                base.WndProc(ref m);
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposes the owned tree form and clears the field, so a second Dispose skips it.
                if (this.frmTree != null)
                {
                    this.frmTree.Dispose();
                    this.frmTree = null;
                }
            }

            base.Dispose(disposing);
        }
    }
}

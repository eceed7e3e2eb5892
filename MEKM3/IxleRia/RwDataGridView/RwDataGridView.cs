/*
 * Extends the WinForms DataGridView with fixed styling, Enter and Escape key handling, context
 * menus, clipboard and image export, and custom sorting. The constructor turns global colors into
 * static per-channel ratios. OnCellFormatting, MainBackgroundColor and the two static GetInherited
 * helpers scale a base back color by those ratios, and odd rows are darkened to 98%. A mouse-down
 * rebuilds the body menu, a right-click on a column header swaps in a column menu, and
 * ContectMenuItem_Click dispatches on item names. SelectEventLocked is raised around temporary
 * selection changes so SelectionChanged stays silent, and data-source changes re-subscribe list or
 * table events that repaint tracked image-text columns.
 */
using IxleRia.SolreLin;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace IxleRia.RwDataGridView
{
    [ToolboxBitmap(typeof(RwDataGridView), "RwDataGridView.png")]
    public partial class RwDataGridView : DataGridView
    {

        #region Membervariables

        /// <summary>
        /// Nur für NoData
        /// </summary>
        private Label NoData = new Label();
        /// <summary>
        /// Each constructor reads this once into the label, so changing it later affects only grids
        /// created afterwards; NoDataText changes the text of a single grid.
        /// </summary>
        public static string NoDataStaticText = "keine Daten verfügbar";

        /// <summary>
        /// When true, OnSelectionChanged drops the event; it is set around the temporary select-all
        /// and clear-selection steps of copying and image capture and reset afterwards.
        /// </summary>
        private bool SelectEventLocked;
        /// <summary>
        /// Body menu, cleared and rebuilt on every mouse-down; the names of its items drive
        /// ContectMenuItem_Click.
        /// </summary>
        private ContextMenuStrip ContextMenuStrip1;
        /// <summary>
        /// Column header menu, cleared and rebuilt on each right-click on a header cell.
        /// </summary>
        private ContextMenuStrip ContextMenuStripHead;

        #endregion
        #region ContructionDestruction

        /// <summary>
        /// Holds columns whose runtime type is exactly RwDataGridViewImageTextBoxColumn, maintained
        /// by OnColumnAdded and OnColumnRemoved; the data-change handlers repaint only these
        /// columns.
        /// </summary>
        private List<DataGridViewColumn> RwDataGridViewImageTextBoxColumnCollection = new List<DataGridViewColumn>();

        /// <summary>
        /// Both flags decide whether OnMouseDown adds the select-all and select-nothing items; the
        /// separator after them appears only if at least one of them is true.
        /// </summary>
        public bool AllowSelectAll { get; set; } = true;
        public bool AllowSelectNothing { get; set; } = true;

        /// <summary>
        /// Static and forwarded to ToolIcons, so setting it changes the icon height for every grid
        /// at once.
        /// </summary>
        public static int IconHeight
        {
            get => ToolIcons.IconHeight;
            set => ToolIcons.IconHeight = value;
        }

        public RwDataGridView()
        {
            // Double buffering stays off in terminal server sessions; RwDisableDoubleBuffered can
            // still change it later.
            if (!SystemInformation.TerminalServerSession)
            {
                // Aktiviert Double-Buffering
                this.DoubleBuffered = true;
            }
            // Standardwerte
            BorderStyle = BorderStyle.None;
            BackgroundColor = SystemColors.Window;
            // Users cannot add, delete or resize rows, and each row's height follows its content.
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            AdvancedCellBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
            AdvancedCellBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.None;
            AdvancedCellBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;
            AdvancedCellBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;

            // Row colors come from the global palette, and odd-indexed rows use the alternating
            // style.
            RowsDefaultCellStyle.SelectionBackColor = MEKM3.GlobalColor.SelectedBackColor;
            RowsDefaultCellStyle.SelectionForeColor = MEKM3.GlobalColor.WindowTextColor;
            RowsDefaultCellStyle.BackColor = MEKM3.GlobalColor.WindowBackColor;
            RowsDefaultCellStyle.ForeColor = MEKM3.GlobalColor.WindowTextColor;
            AlternatingRowsDefaultCellStyle.BackColor = MEKM3.GlobalColor.AlternateBackColor;
            AlternatingRowsDefaultCellStyle.SelectionBackColor = MEKM3.GlobalColor.AlternateSelectedBackColor;
            AlternatingRowsDefaultCellStyle.ForeColor = MEKM3.GlobalColor.WindowTextColor;

            // Each ratio is one channel of a global color divided by 256, giving a factor below 1
            // that later code multiplies into other colors. For example, a red channel of 192
            // gives 0.75, so a base red of 200 becomes (int)150.0 = 150. The ratios are static, so
            // each new grid overwrites values that every grid shares.
            selectedR = MEKM3.GlobalColor.SelectedBackColor.R / 256.0;
            selectedG = MEKM3.GlobalColor.SelectedBackColor.G / 256.0;
            selectedB = MEKM3.GlobalColor.SelectedBackColor.B / 256.0;
            alternateSelectedR = MEKM3.GlobalColor.AlternateSelectedBackColor.R / 256.0;
            alternateSelectedG = MEKM3.GlobalColor.AlternateSelectedBackColor.G / 256.0;
            alternateSelectedB = MEKM3.GlobalColor.AlternateSelectedBackColor.B / 256.0;
            backR = MEKM3.GlobalColor.WindowBackColor.R / 256.0;
            backG = MEKM3.GlobalColor.WindowBackColor.G / 256.0;
            backB = MEKM3.GlobalColor.WindowBackColor.B / 256.0;
            alternateBackR = MEKM3.GlobalColor.AlternateBackColor.R / 256.0;
            alternateBackG = MEKM3.GlobalColor.AlternateBackColor.G / 256.0;
            alternateBackB = MEKM3.GlobalColor.AlternateBackColor.B / 256.0;

            // Both scroll bars report visibility changes through the public
            // ScrollBarVisibleChanged event, with this grid as the sender.
            VerticalScrollBar.VisibleChanged += ScrollBar_VisibleChanged;
            HorizontalScrollBar.VisibleChanged += ScrollBar_VisibleChanged;

            // When the grid is disposed, the data-source events are unsubscribed and the currently
            // assigned context menu is disposed.
            Disposed += RwDataGridView_Disposed;

            // Both menus start empty here and are filled by the mouse-down handlers.
            ContextMenuStrip1 = new ContextMenuStrip();
            ContextMenuStripHead = new ContextMenuStrip();

            // The placeholder label is docked over the whole client area and stays hidden until
            // NoDataVisible is set. Its font is the grid font at construction time, bold and three
            // times the size.
            NoData.Anchor = AnchorStyles.None;
            NoData.Font = new Font(Font.FontFamily, Font.SizeInPoints * 3, FontStyle.Bold);
            NoData.BackColor = Color.Transparent;
            NoData.Text = NoDataStaticText;
            NoData.TextAlign = ContentAlignment.MiddleCenter;
            NoData.Dock = DockStyle.Fill;
            NoData.Visible = false;
            Controls.Add(NoData);
        }

        #endregion

        #region OverrideFunctions
        /// <summary>
        /// The designers write Custom for this grid's own borders (set in the constructor). Custom
        /// cannot be set: .NET takes it only where the grid already reads Custom, Mono never; it
        /// leaves the borders as they are.
        /// </summary>
        public new DataGridViewCellBorderStyle CellBorderStyle
        {
            get { return base.CellBorderStyle; }
            set
            {
                if (value != DataGridViewCellBorderStyle.Custom)
                    base.CellBorderStyle = value;
            }
        }

        /// <summary>
        /// Every change of CellBorderStyle resets all four advanced edges to None, and this happens
        /// before the base raises CellBorderStyleChanged.
        /// </summary>
        protected override void OnCellBorderStyleChanged(EventArgs e)
        {
            // Seltsamer Fehler ... in Wine gehen plötzlich die Zellen borders auf "single".
            // In Windows und .NET Core geht das nicht!
            AdvancedCellBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
            AdvancedCellBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.None;
            AdvancedCellBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;
            AdvancedCellBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;

            base.OnCellBorderStyleChanged(e);
        }

        /// <summary>
        /// Stored only for the getter; the setter below recomputes the row colors but does not
        /// change BackgroundColor.
        /// </summary>
        private Color mainBackgroundColor = Color.White;
        public Color MainBackgroundColor
        {
            get => mainBackgroundColor;
            set
            {
                mainBackgroundColor = value;
                // Each channel of the new color is scaled by its matching ratio. For example,
                // white (255) with a back ratio of 0.75 gives (int)191.25 = 191 for that channel.
                // Fore colors are left unchanged.
                RowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(
                    (int)(value.R * selectedR),
                    (int)(value.G * selectedG),
                    (int)(value.B * selectedB));
                RowsDefaultCellStyle.BackColor = Color.FromArgb(
                    (int)(value.R * backR),
                    (int)(value.G * backG),
                    (int)(value.B * backB));
                AlternatingRowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(
                    (int)(value.R * alternateSelectedR),
                    (int)(value.G * alternateSelectedG),
                    (int)(value.B * alternateSelectedB));
                AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(
                    (int)(value.R * alternateBackR),
                    (int)(value.G * alternateBackG),
                    (int)(value.B * alternateBackB));
            }
        }

        /// <summary>
        /// Chooses the back and selection colors for each cell. If a CellFormatting handler changed
        /// the back color, that color is the base. Otherwise the cell's own style decides, then the
        /// column default, then the row default, then the grid's row styles. The base color yields
        /// the selection color through the ratios, and on odd rows an explicit back color is
        /// darkened to 98%.
        /// </summary>
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            // The color is captured before the base call so that a change made by a CellFormatting
            // handler can be detected.
            Color backColorOld = e.CellStyle.BackColor;
            base.OnCellFormatting(e);  // Reihenfolge wichtig! ... normaler Weise macht das zu erst und niemals am Schluss.
            // A handler supplied a color, so the selection color is derived from it, and on odd
            // rows the color is also darkened: a channel of 200 becomes (int)196.0 = 196.
            if (backColorOld != e.CellStyle.BackColor)
            {
                if (e.RowIndex % 2 != 0)
                {
                    // The selection color is computed before the darkening below, so it is based
                    // on the handler's color before it was darkened.
                    e.CellStyle.SelectionBackColor = Color.FromArgb(
                        (int)(e.CellStyle.BackColor.R * alternateSelectedR),
                        (int)(e.CellStyle.BackColor.G * alternateSelectedG),
                        (int)(e.CellStyle.BackColor.B * alternateSelectedB));
                    e.CellStyle.BackColor = Color.FromArgb(
                        (int)(e.CellStyle.BackColor.R * 0.98),
                        (int)(e.CellStyle.BackColor.G * 0.98),
                        (int)(e.CellStyle.BackColor.B * 0.98));
                }
                else
                {
                    e.CellStyle.SelectionBackColor = Color.FromArgb(
                        (int)(e.CellStyle.BackColor.R * selectedR),
                        (int)(e.CellStyle.BackColor.G * selectedG),
                        (int)(e.CellStyle.BackColor.B * selectedB));
                }
            }
            else
            {
                // With no handler change, the cell's own style is read directly, because
                // e.CellStyle already carries the merged inherited colors.
                DataGridViewColumn col = Columns[e.ColumnIndex];
                DataGridViewRow row = Rows[e.RowIndex];
                // Empty means the cell sets no back color of its own, so the column default and
                // then the row default are consulted.
                if (row.Cells[e.ColumnIndex].Style.BackColor == Color.Empty)
                {
                    if (col.DefaultCellStyle.BackColor != Color.Empty)
                    {
                        // On an odd row over a column color, the selection color comes from the
                        // alternate ratios and the back color becomes 98% of the column color.
                        if (e.RowIndex % 2 != 0)
                        {
                            e.CellStyle.SelectionBackColor = Color.FromArgb(
                            (int)(col.DefaultCellStyle.BackColor.R * alternateSelectedR),
                            (int)(col.DefaultCellStyle.BackColor.G * alternateSelectedG),
                            (int)(col.DefaultCellStyle.BackColor.B * alternateSelectedB));
                            e.CellStyle.BackColor = Color.FromArgb(
                            (int)(col.DefaultCellStyle.BackColor.R * 0.98),
                            (int)(col.DefaultCellStyle.BackColor.G * 0.98),
                            (int)(col.DefaultCellStyle.BackColor.B * 0.98));
                        }
                        else
                        {
                            e.CellStyle.SelectionBackColor = Color.FromArgb(
                            (int)(col.DefaultCellStyle.BackColor.R * selectedR),
                            (int)(col.DefaultCellStyle.BackColor.G * selectedG),
                            (int)(col.DefaultCellStyle.BackColor.B * selectedB));
                            // Even rows show the column color unchanged, overriding the grid's row
                            // style.
                            e.CellStyle.BackColor = col.DefaultCellStyle.BackColor;
                        }
                    }
                    else if (row.DefaultCellStyle.BackColor != Color.Empty)
                    {
                        // Same scheme as for the column color, applied to the row's own default
                        // back color.
                        if (e.RowIndex % 2 != 0)
                        {
                            e.CellStyle.SelectionBackColor = Color.FromArgb(
                            (int)(row.DefaultCellStyle.BackColor.R * alternateSelectedR),
                            (int)(row.DefaultCellStyle.BackColor.G * alternateSelectedG),
                            (int)(row.DefaultCellStyle.BackColor.B * alternateSelectedB));
                            e.CellStyle.BackColor = Color.FromArgb(
                            (int)(row.DefaultCellStyle.BackColor.R * 0.98),
                            (int)(row.DefaultCellStyle.BackColor.G * 0.98),
                            (int)(row.DefaultCellStyle.BackColor.B * 0.98));
                        }
                        else
                        {
                            e.CellStyle.SelectionBackColor = Color.FromArgb(
                            (int)(row.DefaultCellStyle.BackColor.R * selectedR),
                            (int)(row.DefaultCellStyle.BackColor.G * selectedG),
                            (int)(row.DefaultCellStyle.BackColor.B * selectedB));
                            e.CellStyle.BackColor = row.DefaultCellStyle.BackColor;
                        }
                    }
                    else
                    {
                        // No explicit color is set anywhere, so the grid's two row styles are used
                        // as they are, without darkening; the alternating style supplies the
                        // odd-row color itself.
                        if (e.RowIndex % 2 != 0)
                        {
                            e.CellStyle.SelectionBackColor = AlternatingRowsDefaultCellStyle.SelectionBackColor;
                            e.CellStyle.BackColor = AlternatingRowsDefaultCellStyle.BackColor;
                        }
                        else
                        {
                            e.CellStyle.SelectionBackColor = RowsDefaultCellStyle.SelectionBackColor;
                            e.CellStyle.BackColor = RowsDefaultCellStyle.BackColor;
                        }
                    }
                }
                else
                {
                    // The cell has its own color, which is already present in e.CellStyle; the
                    // selection color is derived from it and odd rows are darkened.
                    if (e.RowIndex % 2 != 0)
                    {
                        e.CellStyle.SelectionBackColor = Color.FromArgb(
                        (int)(e.CellStyle.BackColor.R * alternateSelectedR),
                        (int)(e.CellStyle.BackColor.G * alternateSelectedG),
                        (int)(e.CellStyle.BackColor.B * alternateSelectedB));
                        e.CellStyle.BackColor = Color.FromArgb(
                        (int)(e.CellStyle.BackColor.R * 0.98),
                        (int)(e.CellStyle.BackColor.G * 0.98),
                        (int)(e.CellStyle.BackColor.B * 0.98));
                    }
                    else
                    {
                        e.CellStyle.SelectionBackColor = Color.FromArgb(
                        (int)(e.CellStyle.BackColor.R * selectedR),
                        (int)(e.CellStyle.BackColor.G * selectedG),
                        (int)(e.CellStyle.BackColor.B * selectedB));
                    }
                }
            }
        }
        /// <summary>
        /// Shared by every grid and 1.0 until the first constructor runs, so the static helpers
        /// called before then return the base color itself as the selection color.
        /// </summary>
        private static double selectedR = 1.0;
        private static double selectedG = 1.0;
        private static double selectedB = 1.0;
        private static double alternateSelectedR = 1.0;
        private static double alternateSelectedG = 1.0;
        private static double alternateSelectedB = 1.0;
        private static double backR = 1.0;
        private static double backG = 1.0;
        private static double backB = 1.0;
        private static double alternateBackR = 1.0;
        private static double alternateBackG = 1.0;
        private static double alternateBackB = 1.0;

        /// <summary>
        /// Returns the back color a cell is shown with, not its selection color, using the same
        /// priority as OnCellFormatting: cell style, column default, row default, then grid row
        /// styles. Odd rows get 98% of an explicit color, while the grid fallback uses the
        /// alternating style unchanged. The cell must belong to a grid and have a non-negative row
        /// index.
        /// </summary>
        public static Color GetInheritedSelectionBackColor(DataGridViewCell cell)
        {
            DataGridView DataGridView = cell.DataGridView;
            DataGridViewRow row = DataGridView.Rows[cell.RowIndex];
            if (cell.Style.BackColor == Color.Empty)
            {
                if (cell.OwningColumn.DefaultCellStyle.BackColor != Color.Empty)
                {
                    if (cell.RowIndex % 2 != 0)
                    {
                        return Color.FromArgb(
                            (int)(cell.OwningColumn.DefaultCellStyle.BackColor.R * 0.98),
                            (int)(cell.OwningColumn.DefaultCellStyle.BackColor.G * 0.98),
                            (int)(cell.OwningColumn.DefaultCellStyle.BackColor.B * 0.98)
                            );
                    }
                    else
                        return cell.OwningColumn.DefaultCellStyle.BackColor;
                }
                else
                {
                    if (row.DefaultCellStyle.BackColor != Color.Empty)
                    {
                        if (cell.RowIndex % 2 != 0)
                        {
                            return Color.FromArgb(
                                (int)(row.DefaultCellStyle.BackColor.R * 0.98),
                                (int)(row.DefaultCellStyle.BackColor.G * 0.98),
                                (int)(row.DefaultCellStyle.BackColor.B * 0.98)
                                );
                        }
                        else
                            return row.DefaultCellStyle.BackColor;
                    }
                    else
                    {
                        if (cell.RowIndex % 2 != 0)
                        {
                            return DataGridView.AlternatingRowsDefaultCellStyle.BackColor;
                        }
                        else
                            return DataGridView.RowsDefaultCellStyle.BackColor;
                    }
                }
            }
            else
            {
                if (cell.RowIndex % 2 != 0)
                {
                    return Color.FromArgb(
                        (int)(cell.Style.BackColor.R * 0.98),
                        (int)(cell.Style.BackColor.G * 0.98),
                        (int)(cell.Style.BackColor.B * 0.98)
                        );
                }
                else
                    return cell.Style.BackColor;
            }
        }


        /// <summary>
        /// Counterpart that returns the selection color. The base color is chosen the same way,
        /// then scaled by the alternate-selected ratios on odd rows and the selected ratios on even
        /// rows; the grid fallback returns the grid styles' selection colors directly. For example,
        /// a column color with red 200 and a selected ratio of 0.5 gives red 100 on an even row.
        /// </summary>
        public static Color GetInheritedSelectionSelectionBackColor(DataGridViewCell cell)
        {
            DataGridView DataGridView = cell.DataGridView;
            DataGridViewRow row = DataGridView.Rows[cell.RowIndex];
            if (cell.Style.BackColor == Color.Empty)
            {
                if (cell.OwningColumn.DefaultCellStyle.BackColor != Color.Empty)
                {
                    if (cell.RowIndex % 2 != 0)
                    {
                        return Color.FromArgb(
                            (int)(cell.OwningColumn.DefaultCellStyle.BackColor.R * alternateSelectedR),
                            (int)(cell.OwningColumn.DefaultCellStyle.BackColor.G * alternateSelectedG),
                            (int)(cell.OwningColumn.DefaultCellStyle.BackColor.B * alternateSelectedB)
                            );
                    }
                    else
                    {
                        return Color.FromArgb(
                            (int)(cell.OwningColumn.DefaultCellStyle.BackColor.R * selectedR),
                            (int)(cell.OwningColumn.DefaultCellStyle.BackColor.G * selectedG),
                            (int)(cell.OwningColumn.DefaultCellStyle.BackColor.B * selectedB));
                    }
                }
                else
                {
                    if (row.DefaultCellStyle.BackColor != Color.Empty)
                    {
                        if (cell.RowIndex % 2 != 0)
                        {
                            return Color.FromArgb(
                                (int)(row.DefaultCellStyle.BackColor.R * alternateSelectedR),
                                (int)(row.DefaultCellStyle.BackColor.G * alternateSelectedG),
                                (int)(row.DefaultCellStyle.BackColor.B * alternateSelectedB)
                                );
                        }
                        else
                            return Color.FromArgb(
                                (int)(row.DefaultCellStyle.BackColor.R * selectedR),
                                (int)(row.DefaultCellStyle.BackColor.G * selectedG),
                                (int)(row.DefaultCellStyle.BackColor.B * selectedB));
                    }
                    else
                    {
                        if (cell.RowIndex % 2 != 0)
                        {
                            return DataGridView.AlternatingRowsDefaultCellStyle.SelectionBackColor;
                        }
                        else
                            return DataGridView.RowsDefaultCellStyle.SelectionBackColor;
                    }
                }
            }
            else
            {
                if (cell.RowIndex % 2 != 0)
                {
                    return Color.FromArgb(
                        (int)(cell.Style.BackColor.R * alternateSelectedR),
                        (int)(cell.Style.BackColor.G * alternateSelectedG),
                        (int)(cell.Style.BackColor.B * alternateSelectedB)
                        );
                }
                else
                    return Color.FromArgb(
                        (int)(cell.Style.BackColor.R * selectedR),
                        (int)(cell.Style.BackColor.G * selectedG),
                        (int)(cell.Style.BackColor.B * selectedB));
            }
        }

        /// <summary>
        /// Zugriff auf Text für NoData
        /// </summary>
        public string NoDataText
        {
            get => NoData.Text;
            set => NoData.Text = value;
        }

        /// <summary>
        /// Zugriff auf Visible für NoData
        /// </summary>
        public bool NoDataVisible
        {
            get => NoData.Visible;
            set => NoData.Visible = value;
        }

        public event EventHandler ScrollBarVisibleChanged;
        /// <summary>
        /// Forwards either scroll bar's VisibleChanged with the grid as the sender; nothing is
        /// raised when no one has subscribed.
        /// </summary>
        private void ScrollBar_VisibleChanged(object sender, EventArgs e)
        {
            if (ScrollBarVisibleChanged != null)
                ScrollBarVisibleChanged(this, e);
        }

        /// <summary>
        /// Zugriff auf VerticalScrollBar.Visible welches privat ist
        /// </summary>
        public bool VerticalScrollbarVisible => VerticalScrollBar.Visible;

        /// <summary>
        /// Zugriff auf VerticalScrollBar.Width welches privat ist
        /// </summary>
        public int VerticalScrollbarWidth => VerticalScrollBar.Width;

        /// <summary>
        /// Zugriff auf HorizontalScrollBar.Visible welches privat ist
        /// </summary>
        public bool HorizontalScrollbarVisible => HorizontalScrollBar.Visible;

        /// <summary>
        /// Zugriff auf HorizontalScrollBar.Height welches privat ist
        /// </summary>
        public int HorizontalScrollbarHeight => HorizontalScrollBar.Height;

        /// <summary>
        /// Inverse of DoubleBuffered; setting it to false turns double buffering on even in a
        /// terminal server session, where the constructor left it off.
        /// </summary>
        public bool RwDisableDoubleBuffered
        {
            get => !this.DoubleBuffered;
            set => this.DoubleBuffered = !value;
        }
        #endregion

        /// <summary>
        /// Each cleanup step has its own empty catch, so a failure in one step does not skip the
        /// others. Unhooking the data-source events stops a list or table that is still alive from
        /// keeping the disposed grid reachable through its handlers.
        /// </summary>
        private void RwDataGridView_Disposed(object sender, EventArgs e)
        {
            try
            {
                if (bindingList != null)
                    bindingList.ListChanged -= bindingList_ListChanged;
            }
            catch
            { }
            try
            {
                if (dataTable != null)
                    dataTable.RowChanged -= dataTable_RowChanged;
            }
            catch
            { }
            try
            {
                // Disposes whichever menu is currently assigned; the mouse handlers switch that
                // assignment between the body menu, the header menu and null.
                if (ContextMenuStrip != null)
                    ContextMenuStrip.Dispose();
            }
            catch
            { }
        }

        /// <summary>
        /// Mit Enter wird eine laufende Bearbeitung beendet, sonst der AcceptButton der Form ausgelöst
        /// </summary>
        /// <param name="keyData">Tastatur eingabe</param>
        /// <returns>bisher nicht ausgewertet</returns>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Enter is consumed here in every case, even when there is no form, so the base
            // handling of Enter does not run.
            if (keyData == Keys.Return)
            {
                Form form = FindForm();
                if (form != null)
                {
                    // While a cell is being edited, Enter validates the form and commits the edit
                    // instead of pressing the accept button.
                    if (this.CurrentCell != null && this.CurrentCell.IsInEditMode)
                    {
                        form.Validate();
                        this.EndEdit();
                    }
                    else
                    {
                        // When no cell is being edited, Enter presses the form's accept button, if
                        // the form has one.
                        if (form.AcceptButton != null)
                        {
                            form.AcceptButton.PerformClick();
                        }
                    }
                }
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Mit Enter kann im Read Only modus das Form geschlossen werden da der AcceptButon inaktiv ist und das DataGridView beim Drücken von
        /// ENTER schlucken würde und ihn nicht an AcceptButton.Click weiterleitet
        /// </summary>
        /// <param name="e">Tastendruck</param>
        /// <returns>bisher nicht ausgewertet</returns>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            // Enter presses the accept button and is consumed. Escape clears the selection and is
            // then still passed to the base, so its normal handling also runs.
            if (e.KeyData == Keys.Return)
            {
                Form form = FindForm();
                if (form != null)
                {
                    if (form.AcceptButton != null)
                    {
                        form.AcceptButton.PerformClick();
                    }
                }
                return true;
            }
            else if (e.KeyData == Keys.Escape)
            {
                ClearSelection();
            }
            return base.ProcessDataGridViewKey(e);
        }

        #region Neue Funktionen

        /// <summary>
        /// Bietet eine einfache möglichkeit zu sehen ob mindestens eine Zeile im DataGridView ausgewählt ist
        /// </summary>
        [Browsable(false)]
        public bool SelectedOneOrMore => (Rows.GetFirstRow(DataGridViewElementStates.Selected) != -1);

        /// <summary>
        /// Zählt alle sichtbare Spalten mit Namen
        /// </summary>
        /// <returns></returns>
        private int CountColumns()
        {
            // Counts every column with non-empty header text, hidden ones included; these are
            // exactly the columns the header menu lists, and columns without a header are never
            // offered there.
            int count = 0;
            foreach (DataGridViewColumn col in Columns)
            {
                if (col.HeaderText != "")  // NUR Columns mit einem Namen
                    count++;
            }
            return count;
        }

        /// <summary>
        /// Public field checked on every mouse-down: false removes the body menu, but a right-click
        /// on a header still builds the header menu.
        /// </summary>
        public bool ContextMenueStripEnabled = true;

        /// <summary>
        /// Context Menu wenn außerhalb der Zeilen geklickt wird. Von Form vom WP6
        /// </summary>
        /// <param name="e">Mouseinfos</param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The body menu is rebuilt on each mouse-down, so the current font, icon size and both
            // Allow flags take effect. Each item gets a name that ContectMenuItem_Click switches
            // on; an item whose name matches no case does nothing.
            if (this.ContextMenueStripEnabled)
            {
                ContextMenuStrip1.Font = this.Font;
                ContextMenuStrip1.Items.Clear();
                ContextMenuStrip1.ImageScalingSize = ToolIcons.IconSize;
                if (AllowSelectAll)
                    ContextMenuStrip1.Items.Add(RwDataGridViewText.SelectAll, ToolIcons.SelectAll.ToBitmap(), ContectMenuItem_Click).Name = "mnuSelectAll";
                if (AllowSelectNothing)
                    ContextMenuStrip1.Items.Add(RwDataGridViewText.SelectNothing, ToolIcons.SelectNothing.ToBitmap(), ContectMenuItem_Click).Name = "mnuSelectNothing";
                if (AllowSelectAll || AllowSelectNothing)
                    ContextMenuStrip1.Items.Add(new ToolStripSeparator());
                ContextMenuStrip1.Items.Add(RwDataGridViewText.ExportToExcel, ToolIcons.ExportExcel.ToBitmap(), ContectMenuItem_Click).Name = "mnuExportToExcel";
                ContextMenuStrip1.Items.Add(RwDataGridViewText.CopyToClipboard, ToolIcons.CopyClipboard.ToBitmap(), ContectMenuItem_Click).Name = "mnuCopyToClipboard";
                ContextMenuStrip1.Items.Add(RwDataGridViewText.CopyToClipboardAsImage, ToolIcons.CopyAsBitmap.ToBitmap(), ContectMenuItem_Click).Name = "mnuCopyAsImage";
                ContextMenuStrip1.Items.Add(RwDataGridViewText.ExportAsImage, ToolIcons.ExportImage.ToBitmap(), ContectMenuItem_Click).Name = "mnuExportAsImage";
                // Assigned before base.OnMouseDown so the menu is in place when the click is
                // processed; OnCellMouseDown may still replace it for a header cell.
                this.ContextMenuStrip = ContextMenuStrip1;
            }
            else
                this.ContextMenuStrip = null;
            base.OnMouseDown(e);
        }

        /// <summary>
        /// Context Menu verbergen Header bei rechtsklick in Überschrift
        /// </summary>
        /// <param name="e">Mouseinfos</param>
        protected override void OnCellMouseDown(DataGridViewCellMouseEventArgs e)
        {
            // Only a right-click on a column header cell (row -1 and a real column) gets the
            // header menu; every other press goes to the branches at the end.
            if (e.Button == MouseButtons.Right && e.RowIndex == -1 && e.ColumnIndex >= 0)
            {
                int columnCount = CountColumns();
                DataGridViewColumn col = Columns[e.ColumnIndex];

                // No column has header text, so there is nothing to hide or show, and no menu is
                // offered.
                if (columnCount == 0 && col.HeaderText == "")  // Keine Columns mit einem Namen
                {
                    this.ContextMenuStrip = null;
                }
                else
                {
                    // Group menus built so far are keyed by name, so columns naming the same group
                    // share one submenu. The counter gives each new group a distinct item name,
                    // starting at SubMenue1.
                    Dictionary<string, ToolStripMenuItem> subMenues = new Dictionary<string, ToolStripMenuItem>();
                    int subMenueCnt = 1;
                    ContextMenuStripHead.Items.Clear();
                    ContextMenuStripHead.ImageScalingSize = ToolIcons.IconSize;
                    ContextMenuStripHead.Font = this.Font;
                    // The size and hide items appear only when the clicked column has a header,
                    // and they carry that column in Tag for their handlers.
                    if (col.HeaderText != "")
                    {
                        ContextMenuStripHead.Items.Add(RwDataGridViewText.AutoSize, ToolIcons.AutoSize.ToBitmap(), ContextMenuHeadItem_AutoSizeClick).Tag = col;
                        ContextMenuStripHead.Items.Add(RwDataGridViewText.AutoSizeAll, ToolIcons.AutoSizeAll.ToBitmap(), ContextMenuHeadItem_AutoSizeAllClick).Name = "mnuAutoSizeAllColumns";
                        ContextMenuStripHead.Items.Add("-");
                        ContextMenuStripHead.Items.Add(string.Format(RwDataGridViewText.HideColumn, "\"" + col.HeaderText + "\""), ToolIcons.HideColumn.ToBitmap(), ContextMenuHeadItem_Click).Tag = col;
                        ContextMenuStripHead.Items.Add("-");
                    }
                    // This item is added without a Tag, and ContextMenuHeadItem_Click treats an
                    // item without a Tag as show all.
                    ContextMenuStripHead.Items.Add(RwDataGridViewText.ShowAllColumns, ToolIcons.ShowAllColumns.ToBitmap(), ContextMenuHeadItem_Click).Enabled = (columnCount > 0);

                    if (columnCount > 0)
                    {
                        ContextMenuStripHead.Items.Add("-");
                        ToolStripMenuItem mi = new ToolStripMenuItem(RwDataGridViewText.ShowHideColumns, ToolIcons.ShowHideColumns.ToBitmap());
                        ContextMenuStripHead.Items.Add(mi);

                        // Lists each column that has a header as a check item showing its
                        // visibility, with the column in Tag so that a click toggles it.
                        foreach (DataGridViewColumn item in Columns)
                        {
                            if (item.HeaderText != "")  // NUR Columns mit einem Namen
                            {
                                var mi2 = new RwToolStripMenuItem_DontClose();
                                // Line breaks become single spaces; CRLF is first folded to LF so
                                // it produces one space, not two.
                                mi2.Text = item.HeaderText.Replace("\r\n", "\n").Replace("\n", " ");
                                mi2.Click += ContextMenuHeadItem_Click;
                                mi2.Checked = item.Visible;
                                mi2.Tag = item;
                                mi2.ImageScaling = ToolStripItemImageScaling.None;
                                // A column whose Tag holds RwSubMenues is placed inside named
                                // groups instead of at the top level.
                                RwSubMenues subMenuesColl = item.Tag as RwSubMenues;
                                if (subMenuesColl != null)
                                {
                                    // Groups nest in list order. An existing group takes the item
                                    // and the walk stops; otherwise a new group wraps the current
                                    // item and becomes the item for the next step. For example,
                                    // new groups A then B give B > A > column, with B added at the
                                    // top level, and a later column tagged A, B lands directly in
                                    // A.
                                    foreach (RwSubMenue sm in subMenuesColl.SubMenues)
                                    {
                                        ToolStripMenuItem subM;
                                        if (subMenues.TryGetValue(sm.MenueName, out subM))
                                        {
                                            subM.DropDownItems.Add(mi2);
                                            mi2 = null;
                                            break;
                                        }
                                        else
                                        {
                                            var mi3 = new RwToolStripMenuItem_DontClose();
                                            mi3.Text = sm.MenueName;
                                            mi3.Name = "SubMenue" + (subMenueCnt++).ToString();
                                            // Icons up to 16 pixels high are drawn at their own
                                            // size rather than scaled.
                                            if (sm.Icon.Height <= 16)
                                                mi3.ImageScaling = ToolStripItemImageScaling.None;
                                            mi3.Image = sm.Icon;
                                            mi3.Checked = false;
                                            mi3.CheckOnClick = false;
                                            mi3.DropDownItems.Add(mi2);
                                            subMenues.Add(sm.MenueName, mi3);
                                            mi2 = mi3;
                                        }
                                    }
                                }
                                // Null means the item went into a group that already exists and is
                                // already part of the menu.
                                if (mi2 != null)
                                    mi.DropDownItems.Add(mi2);
                            }
                        }
                    }
                    // The header menu replaces the body menu only for this click; the next
                    // mouse-down assigns the body menu again.
                    this.ContextMenuStrip = ContextMenuStripHead;
                }
            }
            else if (this.ContextMenueStripEnabled)
            {
                // Any other press reuses the body menu that OnMouseDown has just rebuilt,
                // refreshing only its font.
                ContextMenuStrip1.Font = this.Font;
                this.ContextMenuStrip = ContextMenuStrip1;
            }
            else
                this.ContextMenuStrip = null;
            base.OnCellMouseDown(e);
        }

        /// <summary>
        /// Sizes the column stored in the item's Tag. Only displayed cells are measured when
        /// ColumnDividerDoubleClickAutoSizeVisibleOnly is set or the grid has more than 1000 rows,
        /// which limits the work to visible rows; otherwise every cell is measured.
        /// </summary>
        private void ContextMenuHeadItem_AutoSizeClick(object sender, EventArgs e)
        {
            ToolStripItem tsi = sender as ToolStripItem;
            if (tsi != null)
            {
                DataGridViewColumn col = tsi.Tag as DataGridViewColumn;
                if (col != null)
                {
                    if (ColumnDividerDoubleClickAutoSizeVisibleOnly || RowCount > 1000)
                        AutoResizeColumn(col.Index, DataGridViewAutoSizeColumnMode.DisplayedCells);
                    else
                        AutoResizeColumn(col.Index, DataGridViewAutoSizeColumnMode.AllCells);
                }
            }
        }

        /// <summary>
        /// Same rule as for a single column, applied to every column of the grid.
        /// </summary>
        private void ContextMenuHeadItem_AutoSizeAllClick(object sender, EventArgs e)
        {
            if (ColumnDividerDoubleClickAutoSizeVisibleOnly || RowCount > 1000)
                AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            else
                AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>
        /// An item with a column in Tag toggles that column's visibility, which covers both the
        /// hide item and the check items. An item without a Tag makes every hidden column that has
        /// header text visible.
        /// </summary>
        private void ContextMenuHeadItem_Click(object sender, EventArgs e)
        {
            ToolStripItem tsi = sender as ToolStripItem;
            if (tsi != null)
            {
                if (tsi.Tag != null)
                {
                    DataGridViewColumn col = tsi.Tag as DataGridViewColumn;
                    if (col != null)
                        col.Visible = !col.Visible;
                }
                else
                {
                    foreach (DataGridViewColumn item in Columns)
                    {
                        if (item.HeaderText != "")
                            if (!item.Visible)
                                item.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Copies grid content through GetClipboardContent. With selectedOnly the current selection
        /// is copied as it is. Otherwise the selected rows are saved, every row is selected with
        /// MultiSelect forced on, the content is copied, and then MultiSelect and the row selection
        /// are restored. SelectEventLocked keeps SelectionChanged silent throughout.
        /// </summary>
        public void ExportToClipboard(bool selectedOnly = false)
        {
            if (selectedOnly)
            {
                SelectEventLocked = true;
                DataObject content = GetClipboardContent();
                // A null result leaves the clipboard unchanged.
                if (content != null) Clipboard.SetDataObject(content);
                SelectEventLocked = false;
            }
            else
            {
                // The rows are copied into an array first, because SelectAll and ClearSelection
                // change the SelectedRows collection.
                DataGridViewRow[] rows = new DataGridViewRow[SelectedRows.Count];
                SelectedRows.CopyTo(rows, 0);
                SelectEventLocked = true;
                bool oldMultiSelect = this.MultiSelect;
                this.MultiSelect = true;
                SelectAll();
                DataObject content = GetClipboardContent();
                if (content != null) Clipboard.SetDataObject(content);
                this.MultiSelect = oldMultiSelect;
                // Clearing before reselecting drops the temporary select-all; only whole rows are
                // restored, not single-cell selections.
                ClearSelection();
                foreach (DataGridViewRow row in rows)
                {
                    row.Selected = true;
                }
                SelectEventLocked = false;
            }
        }


        /// <summary>
        /// Renders the whole grid into a new 24-bit bitmap that the caller then owns. The grid is
        /// hidden, undocked and resized to its preferred size so every row and column is drawn; the
        /// selection is cleared for the capture and restored afterwards. The size is capped at 4000
        /// by 8000 pixels with a message, so a preferred size of 5000 by 3000 becomes 4000 by 3000.
        /// </summary>
        private Bitmap GetBitmap()
        {
            Size dgSize = this.PreferredSize;
            if (dgSize.Width > 4000 || dgSize.Height > 8000)
            {
                dgSize = new Size(Math.Min(dgSize.Width, 4000), Math.Min(dgSize.Height, 8000));
                MessageBox.Show(string.Format(RwDataGridViewText.MaxPicSizeText, dgSize.Width.ToString(), dgSize.Height.ToString()), RwDataGridViewText.MaxPicSizeCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Size oldSize = this.Size;
            DockStyle oldDockstyle = this.Dock;
            try
            {
                // The parent's layout is suspended around the temporary resize, and the empty
                // catch covers a grid that has no parent.
                this.Parent.SuspendLayout();
            }
            catch
            {
            }
            this.Visible = false;
            this.Dock = DockStyle.None;
            this.Size = dgSize;

            Bitmap bmp = new Bitmap(dgSize.Width, dgSize.Height, PixelFormat.Format24bppRgb);

            DataGridViewRow[] rows = new DataGridViewRow[SelectedRows.Count];
            SelectedRows.CopyTo(rows, 0);
            SelectEventLocked = true;
            ClearSelection();
            // The grid is drawn with the selection cleared, so no row appears highlighted in the
            // image.
            this.DrawToBitmap(bmp, new Rectangle(0, 0, dgSize.Width, dgSize.Height));
            foreach (DataGridViewRow row in rows)
            {
                row.Selected = true;
            }
            SelectEventLocked = false;

            this.Size = oldSize;
            this.Dock = oldDockstyle;
            this.Visible = true;
            try
            {
                this.Parent.ResumeLayout();
            }
            catch
            {
            }

            return bmp;
        }

        /// <summary>
        /// Captures the grid through GetBitmap and places the image on the clipboard.
        /// </summary>
        public void ExportToClipboardAsImage()
        {
            Bitmap bmp = GetBitmap();
            Clipboard.SetImage(bmp);
        }

        /// <summary>
        /// The capture is taken before the save dialog opens. An existing file is deleted first,
        /// then the format follows the file extension, ignoring case: png, jpg and bmp get their
        /// own encoders, and any other name uses Image.Save without a format.
        /// </summary>
        public void ExportAsImage()
        {
            Bitmap bmp = GetBitmap();
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Filter = "(*.jpg;*.png;*.bmp)|*.jpg;*.png;*.bmp|(*.*)|*.*";
                sfd.FilterIndex = 0;
                sfd.DefaultExt = "jpg";
                sfd.AddExtension = true;
                if (sfd.ShowDialog(this) == DialogResult.OK)
                {
                    if (File.Exists(sfd.FileName))
                        File.Delete(sfd.FileName);
                    if (sfd.FileName.EndsWith(".png", StringComparison.InvariantCultureIgnoreCase))
                        bmp.Save(sfd.FileName, ImageFormat.Png);
                    else if (sfd.FileName.EndsWith(".jpg", StringComparison.InvariantCultureIgnoreCase))
                        bmp.Save(sfd.FileName, ImageFormat.Jpeg);
                    else if (sfd.FileName.EndsWith(".bmp", StringComparison.InvariantCultureIgnoreCase))
                        bmp.Save(sfd.FileName, ImageFormat.Bmp);
                    else
                        bmp.Save(sfd.FileName);
                }
            }
        }

        /// <summary>
        /// Decides whether a column holds text. A format starting with X, in any case, counts as
        /// text; otherwise the type of the first value that is neither null nor DBNull decides. For
        /// example, values null, DBNull, 42 give int and therefore false, and a column with no such
        /// value is not text.
        /// </summary>
        private bool IsStringColumn(DataGridViewColumn col)
        {
            if (col.DefaultCellStyle.Format.ToUpper().StartsWith("X"))
                return true;
            foreach (DataGridViewRow row in Rows)
            {
                if (row.Cells[col.Index].Value != null && row.Cells[col.Index].Value.GetType() != typeof(DBNull))
                {
                    return row.Cells[col.Index].Value.GetType() == typeof(string);
                }
            }
            return false;
        }

        /// <summary>
        /// These late-bound helpers get a property, set a property or call a method by name through
        /// reflection, each with a fixed culture so argument conversion does not depend on the
        /// current thread culture. A null target throws when its type is read.
        /// </summary>
        public static object ExcelGetProperty(object target, string name, params object[] args)
        {
            return target.GetType().InvokeMember(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty, null, target, args, new CultureInfo(1033));
        }
        public static object ExcelSetProperty(object target, string name, params object[] args)
        {
            return target.GetType().InvokeMember(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty, null, target, args, new CultureInfo(1033));
        }
        public static object ExcelInvokeMethod(object target, string name, params object[] args)
        {
            return target.GetType().InvokeMember(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, target, args, new CultureInfo(1033));
        }
        #endregion

        /// <summary>
        /// Dispatches body menu items by the names set in OnMouseDown, and names with no matching
        /// case do nothing. A wait cursor is shown during the action and restored afterwards only
        /// if it is still the wait cursor, so a cursor set by the action remains.
        /// </summary>
        private void ContectMenuItem_Click(object sender, EventArgs e)
        {
            Cursor crs = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                switch (((ToolStripItem)sender).Name)
                {
                    // Selects the rows one by one rather than through SelectAll.
                    case "mnuSelectAll":
                        foreach (DataGridViewRow item in Rows)
                        {
                            item.Selected = true;
                        }
                        break;
                    case "mnuSelectNothing":
                        ClearSelection();
                        break;
                    case "mnuExportToExcel":
                        ExportToExcel(false);
                        break;
                    // Called with its default argument, so the whole grid is copied, not just the
                    // selection.
                    case "mnuCopyToClipboard":
                        ExportToClipboard();
                        break;
                    case "mnuCopyAsImage":
                        ExportToClipboardAsImage();
                        break;
                    case "mnuExportAsImage":
                        ExportAsImage();
                        break;
                    default:
                        break;
                }
            }
            finally
            {
                if (Cursor.Current == Cursors.WaitCursor)
                    Cursor.Current = crs;
            }
        }

        #region Event Locker
        /// <summary>
        /// SelectionChanged is suppressed while SelectEventLocked is set, and the suppressed
        /// notifications are not replayed afterwards.
        /// </summary>
        protected override void OnSelectionChanged(EventArgs e)
        {
            if (!SelectEventLocked)
                base.OnSelectionChanged(e);
        }

        #endregion
        #region Spezielle Sorierung (Gebündelt)+Tooltip
        /// <summary>
        /// At most one of these is set, matching the type of the current DataSource; InitBinding
        /// and the Disposed handler detach their events.
        /// </summary>
        private IBindingList bindingList = null;
        private DataTable dataTable = null;

        /// <summary>
        /// Detaches from the previous source before attaching, so repeated calls leave at most one
        /// subscription. An IBindingList source gets ListChanged and a DataTable gets RowChanged;
        /// any other source, or null, leaves both fields null.
        /// </summary>
        private void InitBinding()
        {
            if (bindingList != null)
            {
                bindingList.ListChanged -= bindingList_ListChanged;
            }

            if (dataTable != null)
            {
                dataTable.RowChanged -= dataTable_RowChanged;
            }

            bindingList = null;
            dataTable = null;

            if (DataSource != null)
            {
                if (DataSource is IBindingList)
                {
                    bindingList = (IBindingList)DataSource;
                    bindingList.ListChanged += bindingList_ListChanged;
                }
                else if (DataSource is DataTable)
                {
                    dataTable = (DataTable)DataSource;
                    dataTable.RowChanged += dataTable_RowChanged;
                }
            }
        }

        /// <summary>
        /// Public field: when true, every autosizing path in this grid measures only the displayed
        /// rows.
        /// </summary>
        public bool ColumnDividerDoubleClickAutoSizeVisibleOnly = false;

        /// <summary>
        /// A left double-click on a column divider autosizes columns and marks the event handled so
        /// the base does not resize as well. Control leaves the header out of the measurement.
        /// Shift resizes every visible column instead of only the one at the divider, and with
        /// Control it also skips columns whose Resizable is False. Other buttons fall back to the
        /// base behavior.
        /// </summary>
        protected override void OnColumnDividerDoubleClick(DataGridViewColumnDividerDoubleClickEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Keys is a flag enum, so the mask tests whether Control is among the held
                // modifiers.
                if ((ModifierKeys & Keys.Control) > 0)
                {
                    if ((ModifierKeys & Keys.Shift) > 0)
                    {
                        for (int i = 0; i < Columns.Count; i++)
                        {
                            if (Columns[i].Visible && Columns[i].Resizable != DataGridViewTriState.False)
                            {
                                // The true argument measures the width using the current row
                                // heights.
                                if (ColumnDividerDoubleClickAutoSizeVisibleOnly)
                                    Columns[i].Width = Columns[i].GetPreferredWidth(DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader, true);
                                else
                                    Columns[i].Width = Columns[i].GetPreferredWidth(DataGridViewAutoSizeColumnMode.AllCellsExceptHeader, true);
                            }
                        }
                    }
                    else
                    {
                        if (ColumnDividerDoubleClickAutoSizeVisibleOnly)
                            Columns[e.ColumnIndex].Width = Columns[e.ColumnIndex].GetPreferredWidth(DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader, true);
                        else
                            Columns[e.ColumnIndex].Width = Columns[e.ColumnIndex].GetPreferredWidth(DataGridViewAutoSizeColumnMode.AllCellsExceptHeader, true);
                    }
                    e.Handled = true;
                }
                else
                {
                    if ((ModifierKeys & Keys.Shift) > 0)
                    {
                        for (int i = 0; i < Columns.Count; i++)
                        {
                            if (Columns[i].Visible)
                            {
                                if (ColumnDividerDoubleClickAutoSizeVisibleOnly)
                                    Columns[i].Width = Columns[i].GetPreferredWidth(DataGridViewAutoSizeColumnMode.DisplayedCells, true);
                                else
                                    Columns[i].Width = Columns[i].GetPreferredWidth(DataGridViewAutoSizeColumnMode.AllCells, true);
                            }
                        }
                    }
                    else
                    {
                        if (ColumnDividerDoubleClickAutoSizeVisibleOnly)
                            Columns[e.ColumnIndex].Width = Columns[e.ColumnIndex].GetPreferredWidth(DataGridViewAutoSizeColumnMode.DisplayedCells, true);
                        else
                            Columns[e.ColumnIndex].Width = Columns[e.ColumnIndex].GetPreferredWidth(DataGridViewAutoSizeColumnMode.AllCells, true);
                    }
                    e.Handled = true;
                }
            }
            else
            {
                base.OnColumnDividerDoubleClick(e);
            }
        }

        /// <summary>
        /// The base runs first, then the subscriptions follow the new source, including a change to
        /// null.
        /// </summary>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            InitBinding();
        }


        /// <summary>
        /// Only exact RwDataGridViewImageTextBoxColumn instances are tracked, not derived types,
        /// and the Contains check prevents duplicates.
        /// </summary>
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            base.OnColumnAdded(e);
            if (e.Column.GetType() == typeof(RwDataGridViewImageTextBoxColumn) && !RwDataGridViewImageTextBoxColumnCollection.Contains(e.Column))
            {
                RwDataGridViewImageTextBoxColumnCollection.Add(e.Column);
            }
        }

        /// <summary>
        /// Stops tracking a removed column so the change handlers no longer touch it.
        /// </summary>
        protected override void OnColumnRemoved(DataGridViewColumnEventArgs e)
        {
            base.OnColumnRemoved(e);
            if (e.Column.GetType() == typeof(RwDataGridViewImageTextBoxColumn) && RwDataGridViewImageTextBoxColumnCollection.Contains(e.Column))
            {
                RwDataGridViewImageTextBoxColumnCollection.Remove(e.Column);
            }
        }

        /// <summary>
        /// Repaints the tracked columns' cells for a changed table row. The row's position in the
        /// table is used as the grid row index, and positions at or beyond the grid's row count are
        /// skipped. Exceptions are swallowed per column, and with no tracked columns nothing
        /// happens.
        /// </summary>
        private void dataTable_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            foreach (var item in RwDataGridViewImageTextBoxColumnCollection)
            {
                try
                {
                    int ind = e.Row.Table.Rows.IndexOf(e.Row);
                    if (ind < Rows.Count)
                        InvalidateCell(item.Index, ind);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Repaints every tracked column on any list change. If at least one column was repainted
        /// and the grid is sorted, the sort is applied again with the same column and direction so
        /// changed values move into place; with no sort order nothing is re-sorted.
        /// </summary>
        private void bindingList_ListChanged(object sender, ListChangedEventArgs e)
        {
            bool timerStarted = false;
            foreach (var item in RwDataGridViewImageTextBoxColumnCollection)
            {
                InvalidateColumn(item.Index);
                timerStarted = true;
            }
            if (timerStarted && SortedColumn != null)
            {
                if (SortOrder == SortOrder.Ascending)
                {
                    Sort(SortedColumn, ListSortDirection.Ascending);
                }
                else if (SortOrder == SortOrder.Descending)
                {
                    Sort(SortedColumn, ListSortDirection.Descending);
                }
            }
        }

        /// <summary>
        /// The base raises SortCompare first, and a handler that sets Handled wins. Otherwise,
        /// columns implementing IRwDataGridViewColumn with SortByFormattedValue compare their
        /// displayed text with string.Compare, so "10" sorts before "9". The grid raises
        /// SortCompare only when it has no DataSource.
        /// </summary>
        protected override void OnSortCompare(DataGridViewSortCompareEventArgs e)
        {
            base.OnSortCompare(e);
            if (!e.Handled)
            {
                IRwDataGridViewColumn col = e.Column as IRwDataGridViewColumn;
                if (col != null && col.SortByFormattedValue)
                {
                    e.SortResult = string.Compare(Rows[e.RowIndex1].Cells[e.Column.Index].FormattedValue.ToString(), Rows[e.RowIndex2].Cells[e.Column.Index].FormattedValue.ToString());
                    e.Handled = true;
                }
            }
        }
        #endregion

        #region Spezielle Sortierung2 (Registers)
        /// <summary>
        /// Remembered by the three-argument overload; the direction starts as Ascending, the first
        /// enum value.
        /// </summary>
        private ListSortDirection lastSortDirection;
        private DataGridViewColumn lastSortedColumn;

        /// <summary>
        /// Applies the last sort again, for example after the data has changed, and does nothing
        /// before any sort has been made.
        /// </summary>
        public void SortByDataboundFormattedValue()
        {
            if (lastSortedColumn != null)
            {
                SortByDataboundFormattedValue(lastSortedColumn, lastSortDirection);
            }
        }

        /// <summary>
        /// Sorting the same column again flips the direction, and a different column starts
        /// ascending.
        /// </summary>
        public void SortByDataboundFormattedValue(DataGridViewColumn col)
        {
            if (col == lastSortedColumn)
            {
                if (lastSortDirection == ListSortDirection.Ascending)
                    SortByDataboundFormattedValue(col, ListSortDirection.Descending);
                else
                    SortByDataboundFormattedValue(col, ListSortDirection.Ascending);
            }
            else
                SortByDataboundFormattedValue(col, ListSortDirection.Ascending);
        }
        /// <summary>
        /// Sorts a DataTable source by what the grid displays. The formatted value of every row is
        /// written into a helper column, added once as a string column and reused afterwards, and
        /// the default view is sorted on it ASC or DESC. Because the comparison is on text, 10
        /// sorts before 9.
        /// </summary>
        public void SortByDataboundFormattedValue(DataGridViewColumn col, ListSortDirection direction)
        {
            DataTable tbl = DataSource as DataTable;
            if (tbl != null)
            {
                if (!tbl.Columns.Contains("__private_sort__"))
                    tbl.Columns.Add("__private_sort__");

                // The view's sort is cleared first so that view position i and grid row i refer to
                // the same record while the values are copied.
                tbl.DefaultView.Sort = null;
                for (int i = 0; i < tbl.DefaultView.Count; i++)
                {
                    tbl.DefaultView[i].Row["__private_sort__"] = this.Rows[i].Cells[col.Index].FormattedValue;
                }
                tbl.DefaultView.Sort = "__private_sort__ " + ((direction == ListSortDirection.Ascending) ? "ASC" : "DESC");
                // The glyph is set by hand, because the view, not the grid, did the sorting.
                col.HeaderCell.SortGlyphDirection = (direction == ListSortDirection.Ascending) ? SortOrder.Ascending : SortOrder.Descending;
                lastSortedColumn = col;
                lastSortDirection = direction;
            }
            else
            {
                // A DataSource other than a DataTable throws here, and no sort state changes.
                throw new Exception("Only possible with DataTable!");
            }
        }
        #endregion

    }
}

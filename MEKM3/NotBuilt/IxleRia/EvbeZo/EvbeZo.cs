/*
 * Extends the standard DataGridView into a read-only, full-row-select list grid with no cell
 * borders and colors taken from a global palette, and adds menus, export and sorting on top of it.
 * The constructor turns each palette color into per-channel factors; formatting and the two static
 * color helpers use those factors to derive selection colors and to darken odd rows. Mouse-down
 * handlers rebuild a selection/export menu or a column-header menu before the base class can show
 * one. Clipboard, Excel and image export change the selection for a moment and set
 * SelectEventLocked so that no SelectionChanged is raised. DataSource changes attach list or table
 * handlers that repaint image-text columns, and a helper column on a DataTable allows sorting by
 * displayed text.
 */
using System;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Data;
using System.Reflection;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing.Imaging;

using MEKM3;
using MekmTranslator;
using IxleRia.SolreLin;
using IxleRia.Win32Api;
using IxleRia.RwLibrary;
using Excel9 = Interop.Excel9;

namespace IxleRia.EvbeZo
{
    [ToolboxBitmap(typeof(EvbeZo), "EvbeZo.png")]
    public class EvbeZo : DataGridView
    {
        /// <summary>
        /// Static default for the "no data" label, read once in the constructor; changing it later
        /// only affects grids constructed afterwards, while NoDataText changes one existing grid.
        /// </summary>
        public static string NoDataStaticText = "keine Daten verfügbar";
        /// <summary>
        /// If the mouse is double clicked on column divider to auto-resize the column and "true",
        /// then the column will be auto-resized on visible cells.
        /// If "false" the column will be auto-resized on all cells and if there are many rows, this
        /// may consume some time!
        /// </summary>
        public bool ColumnDividerDoubleClickAutoSizeVisibleOnly;
        /// <summary>
        /// Read on every mouse press when the main context menu is rebuilt, so a change takes
        /// effect on the next right-click.
        /// </summary>
        public bool AllowSelectAll { get; set; } = true;
        public bool AllowSelectNothing { get; set; } = true;

        /// <summary>
        /// Forwards to the shared ToolIcons setting, so assigning it through any grid changes the
        /// icon height for all code that reads ToolIcons.
        /// </summary>
        public static int IconHeight
        {
            get => ToolIcons.IconHeight;
            set => ToolIcons.IconHeight = value;
        }
        /// <summary>
        /// Raised with this grid as sender whenever the vertical or the horizontal scroll bar is
        /// shown or hidden.
        /// </summary>
        public event EventHandler ScrollBarVisibleChanged;

        /// <summary>
        /// Overlay label docked to fill the grid and hidden until NoDataVisible is set; it has a
        /// transparent background and a font three times the grid's size.
        /// </summary>
        Label NoData = new Label();
        /// <summary>
        /// Image-text columns currently in the grid, kept without duplicates by OnColumnAdded and
        /// OnColumnRemoved; the binding handlers only repaint these columns.
        /// </summary>
        List<DataGridViewColumn> EvbeZoImageTextBoxColumnCollection = new List<DataGridViewColumn>();
        Color mainBackgroundColor = Color.White;
        /// <summary>
        /// Per-channel factors in the range 0 to 255/256, computed from the global colors in every
        /// constructor call; because they are static, every grid uses the factors of the most
        /// recently constructed one. The default of 1 leaves a channel unchanged until a grid is
        /// built. Example: a global selected color with R = 128 gives selectedR = 0.5.
        /// </summary>
        static double
            selectedR = 1, selectedG = 1, selectedB = 1, alternateSelectedR = 1, alternateSelectedG = 1, alternateSelectedB = 1,
            backR = 1, backG = 1, backB = 1, alternateBackR = 1, alternateBackG = 1, alternateBackB = 1;
        /// <summary>
        /// At most one of bindingList and dataTable is non-null; InitBinding sets whichever matches
        /// the current DataSource and clears the other.
        /// </summary>
        IBindingList bindingList;
        System.Data.DataTable dataTable;
        /// <summary>
        /// While true, OnSelectionChanged does not call the base, so the selection changes made
        /// during export and image capture raise no SelectionChanged event.
        /// </summary>
        bool SelectEventLocked;
        /// <summary>
        /// Re-entry guard for bindingList_ListChanged: set while the grid re-sorts so that the list
        /// change raised by that sort is not handled again.
        /// </summary>
        bool listChangedSorting;
        public bool ContextMenueStripEnabled = true;
        /// <summary>
        /// Both menus are created once and have their items cleared and rebuilt on each mouse
        /// press, so no items pile up between clicks.
        /// </summary>
        ContextMenuStrip ContextMenuStrip1, ContextMenuStripHead;
        public EvbeZo() : base()
        {
            // Double buffering is only switched on outside a terminal-server session.
            if (!SystemInformation.TerminalServerSession)
                DoubleBuffered = true;

            BorderStyle = BorderStyle.None;
            BackgroundColor = SystemColors.Window;

            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // All four cell edges are set to None here and again on every border style change, so
            // the grid never draws cell borders.
            AdvancedCellBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
            AdvancedCellBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.None;
            AdvancedCellBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;
            AdvancedCellBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;

            RowsDefaultCellStyle.SelectionBackColor = GlobalColor.SelectedBackColor;
            RowsDefaultCellStyle.SelectionForeColor = GlobalColor.WindowTextColor;
            RowsDefaultCellStyle.BackColor = GlobalColor.WindowBackColor;
            RowsDefaultCellStyle.ForeColor = GlobalColor.WindowTextColor;

            AlternatingRowsDefaultCellStyle.BackColor = GlobalColor.AlternateBackColor;
            AlternatingRowsDefaultCellStyle.SelectionBackColor = GlobalColor.AlternateSelectedBackColor;
            AlternatingRowsDefaultCellStyle.ForeColor = GlobalColor.WindowTextColor;

            // Dividing by 256 rather than 255 keeps every factor below 1, so a channel times a
            // factor stays within 0 to 254 and Color.FromArgb accepts it. Example: a white base
            // (255) times 255/256 gives 254.0, cast to 254.
            selectedR = GlobalColor.SelectedBackColor.R / 256d;
            selectedG = GlobalColor.SelectedBackColor.G / 256d;
            selectedB = GlobalColor.SelectedBackColor.B / 256d;
            alternateSelectedR = GlobalColor.AlternateSelectedBackColor.R / 256d;
            alternateSelectedG = GlobalColor.AlternateSelectedBackColor.G / 256d;
            alternateSelectedB = GlobalColor.AlternateSelectedBackColor.B / 256d;

            backR = GlobalColor.WindowBackColor.R / 256d;
            backG = GlobalColor.WindowBackColor.G / 256d;
            backB = GlobalColor.WindowBackColor.B / 256d;
            alternateBackR = GlobalColor.AlternateBackColor.R / 256d;
            alternateBackG = GlobalColor.AlternateBackColor.G / 256d;
            alternateBackB = GlobalColor.AlternateBackColor.B / 256d;

            // Both scroll bars are wired to the same forwarder, so ScrollBarVisibleChanged cannot
            // tell which bar changed.
            VerticalScrollBar.VisibleChanged += ScrollBar_VisibleChanged;
            HorizontalScrollBar.VisibleChanged += ScrollBar_VisibleChanged;

            // The Disposed handler detaches the data-source events added in InitBinding and
            // disposes the menu that is assigned at that time.
            Disposed += EvbeZo_Disposed;

            ContextMenuStrip1 = new ContextMenuStrip();
            ContextMenuStripHead = new ContextMenuStrip();

            NoData.Anchor = AnchorStyles.None;
            NoData.Font = new Font(Font.FontFamily, Font.SizeInPoints * 3, FontStyle.Bold);
            NoData.BackColor = Color.Transparent;
            NoData.Text = NoDataStaticText;
            NoData.TextAlign = ContentAlignment.MiddleCenter;
            NoData.Dock = DockStyle.Fill;
            NoData.Visible = false;
            Controls.Add(NoData);
        }
        /// <summary>
        /// Resets the four cell edges to None before the base raises the event, so a new
        /// CellBorderStyle cannot bring back cell borders.
        /// </summary>
        protected override void OnCellBorderStyleChanged(EventArgs e)
        {
            AdvancedCellBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
            AdvancedCellBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.None;
            AdvancedCellBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;
            AdvancedCellBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;

            base.OnCellBorderStyleChanged(e);
        }
        /// <summary>
        /// Tints the even-row and odd-row colors by multiplying each channel of the given color by
        /// the palette factors. Example: value (200, 200, 200) with backR = 0.5 gives a row back
        /// color with R = 100. Cells that have their own colors are recolored later in
        /// OnCellFormatting.
        /// </summary>
        public Color MainBackgroundColor
        {
            get => mainBackgroundColor;
            set
            {
                mainBackgroundColor = value;
                RowsDefaultCellStyle.SelectionBackColor = Color.FromArgb((int)(value.R * selectedR), (int)(value.G * selectedG), (int)(value.B * selectedB));
                RowsDefaultCellStyle.BackColor = Color.FromArgb((int)(value.R * backR), (int)(value.G * backG), (int)(value.B * backB));
                AlternatingRowsDefaultCellStyle.SelectionBackColor = Color.FromArgb((int)(value.R * alternateSelectedR), (int)(value.G * alternateSelectedG), (int)(value.B * alternateSelectedB));
                AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb((int)(value.R * alternateBackR), (int)(value.G * alternateBackG), (int)(value.B * alternateBackB));
            }
        }
        /// <summary>
        /// Chooses one back color per cell using the order cell style, column default, row default,
        /// grid default, and from it derives the selection color with the even-row or odd-row
        /// factors. Odd rows are darkened to 98 percent so they stand apart from the alternating
        /// row color. The back color is captured before the base runs because the base raises
        /// CellFormatting, and a color set by a handler takes priority over the styles.
        /// </summary>
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            Color before = e.CellStyle.BackColor;

            base.OnCellFormatting(e);

            // A CellFormatting handler changed the back color: only the selection color is derived
            // from it (and odd rows darkened), then the precedence chain below is skipped.
            if (before != e.CellStyle.BackColor)
            {
                // The parity of RowIndex is the row's position in the grid, so the color follows a
                // row when sorting moves it. Example: BackColor R = 250 on row 3 becomes R = 245
                // (250 × 0.98 = 245) with a selection color of 250 × alternateSelectedR.
                if (e.RowIndex % 2 == 0)
                {
                    e.CellStyle.SelectionBackColor = Color.FromArgb(
                        (int)(e.CellStyle.BackColor.R * selectedR),
                        (int)(e.CellStyle.BackColor.G * selectedG),
                        (int)(e.CellStyle.BackColor.B * selectedB));
                }
                else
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

                return;
            }

            // No handler changed the color, so the colors are rebuilt from the styles that were
            // set explicitly; Color.Empty means a level has no color of its own.
            DataGridViewColumn data_grid_view_column = Columns[e.ColumnIndex];
            DataGridViewRow data_grid_view_row = Rows[e.RowIndex];

            if (data_grid_view_row.Cells[e.ColumnIndex].Style.BackColor == Color.Empty)
            {
                // A column default color is used before a row default color, so a colored column
                // keeps its color across rows that have their own colors.
                if (data_grid_view_column.DefaultCellStyle.BackColor != Color.Empty)
                {
                    if (e.RowIndex % 2 == 0)
                    {
                        e.CellStyle.SelectionBackColor = Color.FromArgb(
                        (int)(data_grid_view_column.DefaultCellStyle.BackColor.R * selectedR),
                        (int)(data_grid_view_column.DefaultCellStyle.BackColor.G * selectedG),
                        (int)(data_grid_view_column.DefaultCellStyle.BackColor.B * selectedB));
                        e.CellStyle.BackColor = data_grid_view_column.DefaultCellStyle.BackColor;
                    }
                    else
                    {
                        e.CellStyle.SelectionBackColor = Color.FromArgb(
                        (int)(data_grid_view_column.DefaultCellStyle.BackColor.R * alternateSelectedR),
                        (int)(data_grid_view_column.DefaultCellStyle.BackColor.G * alternateSelectedG),
                        (int)(data_grid_view_column.DefaultCellStyle.BackColor.B * alternateSelectedB));
                        e.CellStyle.BackColor = Color.FromArgb(
                            (int)(data_grid_view_column.DefaultCellStyle.BackColor.R * 0.98),
                            (int)(data_grid_view_column.DefaultCellStyle.BackColor.G * 0.98),
                            (int)(data_grid_view_column.DefaultCellStyle.BackColor.B * 0.98));
                    }
                }
                else if (data_grid_view_row.DefaultCellStyle.BackColor != Color.Empty)
                {
                    if (e.RowIndex % 2 == 0)
                    {
                        e.CellStyle.SelectionBackColor = Color.FromArgb(
                            (int)(data_grid_view_row.DefaultCellStyle.BackColor.R * selectedR),
                            (int)(data_grid_view_row.DefaultCellStyle.BackColor.G * selectedG),
                            (int)(data_grid_view_row.DefaultCellStyle.BackColor.B * selectedB));
                        e.CellStyle.BackColor = data_grid_view_row.DefaultCellStyle.BackColor;
                    }
                    else
                    {
                        e.CellStyle.SelectionBackColor = Color.FromArgb(
                            (int)(data_grid_view_row.DefaultCellStyle.BackColor.R * alternateSelectedR),
                            (int)(data_grid_view_row.DefaultCellStyle.BackColor.G * alternateSelectedG),
                            (int)(data_grid_view_row.DefaultCellStyle.BackColor.B * alternateSelectedB));
                        e.CellStyle.BackColor = Color.FromArgb(
                            (int)(data_grid_view_row.DefaultCellStyle.BackColor.R * 0.98),
                            (int)(data_grid_view_row.DefaultCellStyle.BackColor.G * 0.98),
                            (int)(data_grid_view_row.DefaultCellStyle.BackColor.B * 0.98));
                    }
                }
                else
                {
                    // Grid defaults are copied as they are, because their selection and odd-row
                    // colors were already derived in the constructor or in MainBackgroundColor.
                    if (e.RowIndex % 2 == 0)
                    {
                        e.CellStyle.SelectionBackColor = RowsDefaultCellStyle.SelectionBackColor;
                        e.CellStyle.BackColor = RowsDefaultCellStyle.BackColor;
                    }
                    else
                    {
                        e.CellStyle.SelectionBackColor = AlternatingRowsDefaultCellStyle.SelectionBackColor;
                        e.CellStyle.BackColor = AlternatingRowsDefaultCellStyle.BackColor;
                    }
                }
            }
            else
            {
                // The cell has its own back color: even rows keep it and only get a derived
                // selection color, odd rows are also darkened to 98 percent.
                if (e.RowIndex % 2 == 0)
                {
                    e.CellStyle.SelectionBackColor = Color.FromArgb(
                        (int)(e.CellStyle.BackColor.R * selectedR),
                        (int)(e.CellStyle.BackColor.G * selectedG),
                        (int)(e.CellStyle.BackColor.B * selectedB));
                }
                else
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
            }
        }
        /// <summary>
        /// Returns the back color the formatting code would show for the cell, using the same
        /// precedence and the 98 percent darkening of odd rows but no selection factor. Example: a
        /// cell style R = 100 on row 1 returns R = 98. The cell must belong to a grid and have a
        /// row index of 0 or more, because the row is looked up through cell.DataGridView.Rows.
        /// </summary>
        public static Color GetInheritedSelectionBackColor(DataGridViewCell cell)
        {
            DataGridView grid = cell.DataGridView;
            DataGridViewRow row = grid.Rows[cell.RowIndex];

            if (cell.Style.BackColor == Color.Empty)
            {
                if (cell.OwningColumn.DefaultCellStyle.BackColor != Color.Empty)
                {
                    if (cell.RowIndex % 2 == 0)
                    {
                        return cell.OwningColumn.DefaultCellStyle.BackColor;
                    }
                    else
                    {
                        return Color.FromArgb(
                            (int)(cell.OwningColumn.DefaultCellStyle.BackColor.R * 0.98),
                            (int)(cell.OwningColumn.DefaultCellStyle.BackColor.G * 0.98),
                            (int)(cell.OwningColumn.DefaultCellStyle.BackColor.B * 0.98));
                    }
                }
                else if (row.DefaultCellStyle.BackColor != Color.Empty)
                {
                    if (cell.RowIndex % 2 == 0)
                    {
                        return row.DefaultCellStyle.BackColor;
                    }
                    else
                    {
                        return Color.FromArgb(
                            (int)(row.DefaultCellStyle.BackColor.R * 0.98),
                            (int)(row.DefaultCellStyle.BackColor.G * 0.98),
                            (int)(row.DefaultCellStyle.BackColor.B * 0.98));
                    }
                }
                else
                {
                    if (cell.RowIndex % 2 == 0)
                    {
                        return (grid).RowsDefaultCellStyle.BackColor;
                    }
                    else
                    {
                        return (grid).AlternatingRowsDefaultCellStyle.BackColor;
                    }
                }
            }
            else
            {
                if (cell.RowIndex % 2 == 0)
                {
                    return cell.Style.BackColor;
                }
                else
                {
                    return Color.FromArgb(
                        (int)(cell.Style.BackColor.R * 0.98),
                        (int)(cell.Style.BackColor.G * 0.98),
                        (int)(cell.Style.BackColor.B * 0.98));
                }
            }
        }
        /// <summary>
        /// Returns the selection color the formatting code would give the cell: the effective back
        /// color times the even-row or odd-row selection factors, or the grid's stored selection
        /// colors when no level sets a back color. It uses the static factors, so it matches the
        /// most recently constructed grid's palette.
        /// </summary>
        public static Color GetInheritedSelectionSelectionBackColor(DataGridViewCell cell)
        {
            DataGridView grid = cell.DataGridView;
            DataGridViewRow row = grid.Rows[cell.RowIndex];

            if (cell.Style.BackColor == Color.Empty)
            {
                if (cell.OwningColumn.DefaultCellStyle.BackColor != Color.Empty)
                {
                    if (cell.RowIndex % 2 == 0)
                    {
                        return Color.FromArgb(
                            (int)(cell.OwningColumn.DefaultCellStyle.BackColor.R * selectedR),
                            (int)(cell.OwningColumn.DefaultCellStyle.BackColor.G * selectedG),
                            (int)(cell.OwningColumn.DefaultCellStyle.BackColor.B * selectedB));
                    }
                    else
                    {
                        return Color.FromArgb(
                           (int)(cell.OwningColumn.DefaultCellStyle.BackColor.R * alternateSelectedR),
                           (int)(cell.OwningColumn.DefaultCellStyle.BackColor.G * alternateSelectedG),
                           (int)(cell.OwningColumn.DefaultCellStyle.BackColor.B * alternateSelectedB));
                    }
                }
                else if (row.DefaultCellStyle.BackColor != Color.Empty)
                {
                    if (cell.RowIndex % 2 == 0)
                    {
                        return Color.FromArgb(
                            (int)(row.DefaultCellStyle.BackColor.R * selectedR),
                            (int)(row.DefaultCellStyle.BackColor.G * selectedG),
                            (int)(row.DefaultCellStyle.BackColor.B * selectedB));
                    }
                    else
                    {
                        return Color.FromArgb(
                            (int)(row.DefaultCellStyle.BackColor.R * alternateSelectedR),
                            (int)(row.DefaultCellStyle.BackColor.G * alternateSelectedG),
                            (int)(row.DefaultCellStyle.BackColor.B * alternateSelectedB));
                    }
                }
                else
                {
                    if (cell.RowIndex % 2 == 0)
                    {
                        return grid.RowsDefaultCellStyle.SelectionBackColor;
                    }
                    else
                    {
                        return grid.AlternatingRowsDefaultCellStyle.SelectionBackColor;
                    }
                }
            }
            else
            {
                if (cell.RowIndex % 2 == 0)
                {
                    return Color.FromArgb(
                        (int)(cell.Style.BackColor.R * selectedR),
                        (int)(cell.Style.BackColor.G * selectedG),
                        (int)(cell.Style.BackColor.B * selectedB));
                }
                else
                {
                    return Color.FromArgb(
                       (int)(cell.Style.BackColor.R * alternateSelectedR),
                       (int)(cell.Style.BackColor.G * alternateSelectedG),
                       (int)(cell.Style.BackColor.B * alternateSelectedB));
                }
            }
        }
        /// <summary>
        /// Both properties go straight to the overlay label; showing it covers the grid area,
        /// because the label fills the grid.
        /// </summary>
        public string NoDataText { get => NoData.Text; set => NoData.Text = value; }
        public bool NoDataVisible { get => NoData.Visible; set => NoData.Visible = value; }
        /// <summary>
        /// Forwards the visibility change of either scroll bar with the original event data but
        /// with this grid as sender.
        /// </summary>
        void ScrollBar_VisibleChanged(object sender, EventArgs e)
        {
            if (ScrollBarVisibleChanged != null)
                ScrollBarVisibleChanged(this, e);
        }
        public bool VerticalScrollbarVisible => VerticalScrollBar.Visible;
        public int VerticalScrollbarWidth => VerticalScrollBar.Width;
        public bool HorizontalScrollbarVisible => HorizontalScrollBar.Visible;
        public int HorizontalScrollbarHeight => HorizontalScrollBar.Height;
        /// <summary>
        /// Inverse view of DoubleBuffered, so setting it to true switches buffering off even where
        /// the constructor switched it on.
        /// </summary>
        public bool RwDisableDoubleBuffered
        {
            get => !DoubleBuffered;
            set => DoubleBuffered = !value;
        }
        /// <summary>
        /// Each cleanup step has its own try block, so a failure while detaching one handler does
        /// not skip the others; all exceptions are swallowed.
        /// </summary>
        private void EvbeZo_Disposed(object sender, EventArgs e)
        {
            try
            {
                if (bindingList != null) bindingList.ListChanged -= bindingList_ListChanged;
            }
            catch { }
            try
            {
                if (dataTable != null) dataTable.RowChanged -= dataTable_RowChanged;
            }
            catch { }
            try
            {
                // Disposes whichever menu is assigned at disposal; the field was last set by a
                // mouse press, so it may be the main menu, the header menu or null.
                if (ContextMenuStrip != null) ContextMenuStrip.Dispose();
            }
            catch { }
        }
        /// <summary>
        /// Return is always consumed here: while a cell is being edited the form is validated and
        /// the edit committed; otherwise the form's AcceptButton is clicked. Return does nothing
        /// when the grid is not on a form. All other keys go to the base handling.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                Form form = FindForm();
                if (form != null)
                {
                    if (CurrentCell != null && CurrentCell.IsInEditMode)
                    {
                        form.Validate();
                        EndEdit();
                    }
                    else if (form.AcceptButton != null)
                    {
                        form.AcceptButton.PerformClick();
                    }
                }
                return true;
            }
            return (base.ProcessDialogKey(keyData));
        }
        /// <summary>
        /// In normal navigation Return clicks the form's AcceptButton instead of moving to the next
        /// row and is consumed; Escape clears the selection and is then still passed to the base.
        /// </summary>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                Form form = FindForm();
                if (form != null && form.AcceptButton != null)
                {
                    form.AcceptButton.PerformClick();
                }
                return true;
            }
            else if (e.KeyData == Keys.Escape)
            {
                ClearSelection();
            }
            return (base.ProcessDataGridViewKey(e));
        }
        /// <summary>
        /// Gets a value indicating whether at least one row is selected
        /// </summary>
        [Browsable(false)]
        public bool SelectedOneOrMore
        {
            // GetFirstRow returns -1 when no row has the Selected state, so this stays false for
            // an empty grid.
            get => Rows.GetFirstRow(DataGridViewElementStates.Selected) != -1;
        }
        /// <summary>
        /// Counts columns with a non-empty header text, hidden ones included; the header menu uses
        /// it to decide whether there is any column it can show or hide.
        /// </summary>
        private int CountColumns()
        {
            int headered = 0;
            foreach (var col in Columns)
            {
                if (((DataGridViewColumn)col).HeaderText != "") headered++;
            }
            return headered;
        }
        /// <summary>
        /// Rebuilds the main menu on every press, before the base runs, so the menu matches the
        /// current Allow flags and font when a right-click opens it. Each item's Name is the key
        /// ContectMenuItem_Click uses to decide what to do.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (ContextMenueStripEnabled)
            {
                ContextMenuStrip1.Font = Font;
                ContextMenuStrip1.Items.Clear();
                ContextMenuStrip1.ImageScalingSize = ToolIcons.IconSize;

                if (AllowSelectAll)
                    ContextMenuStrip1.Items.Add(EvbeZoText.SelectAll, ToolIcons.SelectAll.ToBitmap(), ContectMenuItem_Click).Name = "mnuSelectAll";

                if (AllowSelectNothing)
                    ContextMenuStrip1.Items.Add(EvbeZoText.SelectNothing, ToolIcons.SelectNothing.ToBitmap(), ContectMenuItem_Click).Name = "mnuSelectNothing";

                // The separator is only added when at least one selection item is above it, so the
                // menu never starts with a separator.
                if (AllowSelectAll || AllowSelectNothing)
                    ContextMenuStrip1.Items.Add(new ToolStripSeparator());

                ContextMenuStrip1.Items.Add(EvbeZoText.ExportToExcel, ToolIcons.ExportExcel.ToBitmap(), ContectMenuItem_Click).Name = "mnuExportToExcel";
                ContextMenuStrip1.Items.Add(EvbeZoText.CopyToClipboard, ToolIcons.CopyClipboard.ToBitmap(), ContectMenuItem_Click).Name = "mnuCopyToClipboard";
                ContextMenuStrip1.Items.Add(EvbeZoText.CopyToClipboardAsImage, ToolIcons.CopyAsBitmap.ToBitmap(), ContectMenuItem_Click).Name = "mnuCopyAsImage";
                ContextMenuStrip1.Items.Add(EvbeZoText.ExportAsImage, ToolIcons.ExportImage.ToBitmap(), ContectMenuItem_Click).Name = "mnuExportAsImage";

                ContextMenuStrip = ContextMenuStrip1;
            }
            else
            {
                ContextMenuStrip = null;
            }
            base.OnMouseDown(e);
        }
        /// <summary>
        /// A right-click on a column header (row -1) builds the header menu for that column; any
        /// other press on a cell switches back to the main menu, or to none when menus are
        /// disabled. The assignment happens before the base runs, so the menu that opens is the one
        /// chosen here.
        /// </summary>
        protected override void OnCellMouseDown(DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex == -1 && e.ColumnIndex >= 0)
            {
                int count = CountColumns();
                DataGridViewColumn col = Columns[e.ColumnIndex];

                // No column has header text and the clicked header is empty too, so there is
                // nothing to auto-size or to show or hide and no menu is shown.
                if (count == 0 && col.HeaderText == "")
                {
                    ContextMenuStrip = null;
                }
                else
                {
                    // Maps a submenu name to its menu item, so all columns that name the same
                    // submenu end up in one shared item; menueNumber gives each new submenu a
                    // distinct Name.
                    Dictionary<string, ToolStripMenuItem> menues = new Dictionary<string, ToolStripMenuItem>();
                    int menueNumber = 1;

                    ContextMenuStripHead.Items.Clear();
                    ContextMenuStripHead.ImageScalingSize = ToolIcons.IconSize;
                    ContextMenuStripHead.Font = Font;

                    // Sizing and hiding items are only offered for a header with text; the column
                    // is carried in Tag so the click handlers know which column to act on.
                    if (col.HeaderText != "")
                    {
                        ContextMenuStripHead.Items.Add(EvbeZoText.AutoSize, ToolIcons.AutoSize.ToBitmap(), ContextMenuHeadItem_AutoSizeClick).Tag = col;
                        ContextMenuStripHead.Items.Add(EvbeZoText.AutoSizeAll, ToolIcons.AutoSizeAll.ToBitmap(), ContextMenuHeadItem_AutoSizeAllClick).Name = "mnuAutoSizeAllColumns";
                        ContextMenuStripHead.Items.Add("-");
                        ContextMenuStripHead.Items.Add(
                            string.Format(EvbeZoText.HideColumn, "\"" + col.HeaderText + "\""),
                            ToolIcons.HideColumn.ToBitmap(), ContextMenuHeadItem_Click).Tag = col;
                        ContextMenuStripHead.Items.Add("-");
                    }
                    // The "show all" item has no Tag, which is how ContextMenuHeadItem_Click tells
                    // it apart from a single-column toggle; it is disabled when no column has
                    // header text.
                    ContextMenuStripHead.Items.Add(EvbeZoText.ShowAllColumns, ToolIcons.ShowAllColumns.ToBitmap(),
                        ContextMenuHeadItem_Click).Enabled = count > 0;
                    if (count > 0)
                    {
                        // The submenu lists every column with header text, each item checked when
                        // the column is visible.
                        ToolStripMenuItem headItem = new ToolStripMenuItem(EvbeZoText.ShowHideColumns, ToolIcons.ShowHideColumns.ToBitmap());
                        ContextMenuStripHead.Items.Add("-");
                        ContextMenuStripHead.Items.Add(headItem);
                        foreach (DataGridViewColumn dataGridViewColumn in Columns)
                        {
                            if (dataGridViewColumn.HeaderText != "")
                            {
                                // Line breaks in the header become single spaces; "\r\n" is
                                // replaced first so a CRLF pair gives one space, not two. Example:
                                // "Net\r\nPrice" shows as "Net Price".
                                RwToolStripMenuItem_DontClose item = new RwToolStripMenuItem_DontClose
                                {
                                    Text = dataGridViewColumn.HeaderText.Replace("\r\n", "\n").Replace("\n", " "),
                                    Checked = dataGridViewColumn.Visible,
                                    Tag = dataGridViewColumn,
                                    ImageScaling = ToolStripItemImageScaling.None,
                                };
                                item.Click += ContextMenuHeadItem_Click;

                                // Columns whose Tag holds RwSubMenues are nested: the item is
                                // wrapped in a new menu for each name not yet seen, innermost
                                // first, until a name that already exists takes the current item.
                                // Example: a first column with names [A, B] gives B > A > column;
                                // a second column listing A joins A and stops.
                                RwSubMenues subMenues = dataGridViewColumn.Tag as RwSubMenues;
                                if (subMenues != null)
                                {
                                    foreach (RwSubMenue subMenue in subMenues.SubMenues)
                                    {
                                        // Once the item has been added to an existing submenu it
                                        // is set to null, so it is not also added to the top-level
                                        // list below.
                                        if (menues.TryGetValue(subMenue.MenueName, out ToolStripMenuItem dest))
                                        {
                                            dest.DropDownItems.Add(item);
                                            item = null;
                                            break;
                                        }
                                        else
                                        {
                                            // Icons 16 pixels high or less are drawn at their own
                                            // size; taller ones are scaled to fit the menu.
                                            RwToolStripMenuItem_DontClose menue = new RwToolStripMenuItem_DontClose
                                            {
                                                Text = subMenue.MenueName,
                                                Name = "SubMenue" + menueNumber++.ToString(),
                                                ImageScaling = subMenue.Icon.Height <= 16 ? ToolStripItemImageScaling.None : ToolStripItemImageScaling.SizeToFit,
                                                Image = subMenue.Icon,
                                                Checked = false,
                                                CheckOnClick = false,
                                            };
                                            menue.DropDownItems.Add(item);
                                            menues.Add(subMenue.MenueName, menue);
                                            item = menue;
                                        }
                                    }
                                }
                                // Reached with the column item itself or with the outermost new
                                // submenu, which is the item attached directly under the show/hide
                                // menu.
                                if (item != null) headItem.DropDownItems.Add(item);
                            }
                        }
                    }
                    ContextMenuStrip = ContextMenuStripHead;
                }
            }
            else if (ContextMenueStripEnabled)
            {
                // The main menu is reused as the last OnMouseDown built it; only its font is
                // refreshed.
                ContextMenuStrip1.Font = Font;
                ContextMenuStrip = ContextMenuStrip1;
            }
            else
            {
                ContextMenuStrip = null;
            }
            base.OnCellMouseDown(e);
        }
        /// <summary>
        /// With more than 1000 rows, or when the visible-only flag is set, only the displayed cells
        /// are measured, which avoids measuring every row.
        /// </summary>
        void ContextMenuHeadItem_AutoSizeClick(object sender, EventArgs e)
        {
            ToolStripItem item = sender as ToolStripItem;
            if (item != null)
            {
                DataGridViewColumn col = item.Tag as DataGridViewColumn;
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
        /// Same rule as the single-column case, applied to every column in one call.
        /// </summary>
        void ContextMenuHeadItem_AutoSizeAllClick(object sender, EventArgs e)
        {
            if (ColumnDividerDoubleClickAutoSizeVisibleOnly || RowCount > 1000)
                AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            else
                AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }
        /// <summary>
        /// A column in Tag toggles that column's visibility; an item without Tag shows every hidden
        /// column that has header text, while columns without header text stay hidden.
        /// </summary>
        void ContextMenuHeadItem_Click(object sender, EventArgs e)
        {
            ToolStripItem item = sender as ToolStripItem;
            if (item != null)
            {
                if (item.Tag != null)
                {
                    DataGridViewColumn col = item.Tag as DataGridViewColumn;
                    if (col != null)
                    {
                        col.Visible = !col.Visible;
                    }
                }
                else
                {
                    foreach (DataGridViewColumn col in Columns)
                    {
                        if (col.HeaderText != "" && !col.Visible) col.Visible = true;

                    }
                }
            }
        }
        /// <summary>
        /// With selectedOnly the current selection is copied as it is. Otherwise the selected rows
        /// are saved, MultiSelect is forced on so SelectAll can select everything, the content is
        /// copied, and then MultiSelect and the row selection are restored. A null result (nothing
        /// to copy) leaves the clipboard unchanged.
        /// </summary>
        public void ExportToClipboard(bool selectedOnly = false)
        {
            if (selectedOnly)
            {
                SelectEventLocked = true;

                DataObject dob = GetClipboardContent();
                if (dob != null) Clipboard.SetDataObject(dob);

                SelectEventLocked = false;
            }
            else
            {
                // Only whole selected rows are saved and restored, so a selection of single cells
                // is not brought back after the copy.
                DataGridViewRow[] rows = new DataGridViewRow[SelectedRows.Count];
                SelectedRows.CopyTo(rows, 0);

                SelectEventLocked = true;

                bool multiSelect = MultiSelect;
                MultiSelect = true;
                SelectAll();
                DataObject dob = GetClipboardContent();
                if (dob != null) Clipboard.SetDataObject(dob);
                MultiSelect = multiSelect;

                ClearSelection();
                foreach (var row in rows)
                {
                    row.Selected = true;
                }

                SelectEventLocked = false;
            }
        }
        /// <summary>
        /// Renders the whole grid at its preferred size into a bitmap, capped at 4000 × 8000 pixels
        /// with a message when the cap applies. Example: a preferred size of 5000 × 3000 is
        /// rendered at 4000 × 3000. The grid is hidden, undocked and resized while drawing, then
        /// its size, dock and visibility are restored.
        /// </summary>
        private Bitmap GetBitmap()
        {
            Size size = PreferredSize;

            if (size.Width > 4000 || size.Height > 8000)
            {
                size = new Size(Math.Min(size.Width, 4000), Math.Min(size.Height, 8000));
                MessageBox.Show(string.Format(EvbeZoText.MaxPicSizeText, size.Width.ToString(), size.Height.ToString()),
                    EvbeZoText.MaxPicSizeCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            Size saveSize = Size;
            DockStyle saveDock = Dock;
            // A grid without a parent throws here; the exception is swallowed and drawing goes
            // ahead without suspending layout.
            try { Parent.SuspendLayout(); }
            catch { }
            // Hiding the grid and setting Dock to None lets it take the full preferred size
            // without the parent's layout showing or changing it.
            Visible = false;
            Dock = DockStyle.None;
            Size = size;

            Bitmap bitmap = new Bitmap(size.Width, size.Height, PixelFormat.Format24bppRgb);

            DataGridViewRow[] rows = new DataGridViewRow[SelectedRows.Count];
            SelectedRows.CopyTo(rows, 0);

            SelectEventLocked = true;
            // The selection is cleared so that no highlight appears in the picture; the locked
            // flag stops the clear and the later reselection from raising SelectionChanged.
            ClearSelection();

            DrawToBitmap(bitmap, new Rectangle(0, 0, size.Width, size.Height));

            foreach (var row in rows)
            {
                row.Selected = true;
            }
            SelectEventLocked = false;

            Size = saveSize;
            Dock = saveDock;
            Visible = true;
            try { Parent.ResumeLayout(); }
            catch { }

            return bitmap;
        }
        /// <summary>
        /// Puts the rendered grid on the clipboard as an image, replacing what was there.
        /// </summary>
        public void ExportToClipboardAsImage()
        {
            Clipboard.SetImage(GetBitmap());
        }
        /// <summary>
        /// The grid is rendered before the dialog opens, so the picture shows the grid as it was
        /// when the command was chosen, even if the dialog is cancelled.
        /// </summary>
        public void ExportAsImage()
        {
            Bitmap bitmap = GetBitmap();

            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "(*.jpg;*.png;*.bmp)|*.jpg;*.png;*.bmp|(*.*)|*.*";
                saveFileDialog.FilterIndex = 0;
                saveFileDialog.DefaultExt = "jpg";
                saveFileDialog.AddExtension = true;
                if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // An existing file is deleted first, so the save writes a new file instead of
                    // failing on or merging into the old one.
                    if (File.Exists(saveFileDialog.FileName)) File.Delete(saveFileDialog.FileName);
                    // The format follows the extension without regard to case; any other extension
                    // is saved with Bitmap.Save's default format choice.
                    if (saveFileDialog.FileName.EndsWith(".png", StringComparison.InvariantCultureIgnoreCase))
                        bitmap.Save(saveFileDialog.FileName, ImageFormat.Png);
                    else if (saveFileDialog.FileName.EndsWith(".jpg", StringComparison.InvariantCultureIgnoreCase))
                        bitmap.Save(saveFileDialog.FileName, ImageFormat.Jpeg);
                    else if (saveFileDialog.FileName.EndsWith(".bmp", StringComparison.InvariantCultureIgnoreCase))
                        bitmap.Save(saveFileDialog.FileName, ImageFormat.Bmp);
                    else
                        bitmap.Save(saveFileDialog.FileName);
                }
            }
        }
        /// <summary>
        /// A column counts as text when its format starts with "X" in either case; otherwise the
        /// type of the first non-null, non-DBNull value decides, and a column with no such value
        /// counts as not text.
        /// </summary>
        private bool IsStringColumn(DataGridViewColumn col)
        {
            if (col.DefaultCellStyle.Format.ToUpper().StartsWith("X")) return true;

            foreach (DataGridViewRow row in Rows)
            {
                if (row.Cells[col.Index].Value != null && row.Cells[col.Index].Value.GetType() != typeof(DBNull))
                {
                    return
                        row.Cells[col.Index].Value.GetType() == typeof(string);
                }
            }
            return false;
        }
        /// <summary>
        /// Copies the grid to the clipboard and pastes it into a new Excel worksheet through
        /// late-bound COM calls, so the user's clipboard content is replaced. An empty grid, more
        /// than 255 visible columns or more than 1048576 rows stop the export with a message. The
        /// wait cursor is restored in finally on every path.
        /// </summary>
        public void ExportToExcel(bool selectedOnly = false)
        {
            if (Rows.Count == 0)
            {
                frmInfoBox.ShowDialog(CommonTranslations.Export, CommonTranslations.NoDataAvailable);
                return;
            }

            // The previous cursor is put back only if the cursor is still the wait cursor, so a
            // cursor set by other code during the export is left alone.
            Cursor c = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                int count = 0;
                foreach (var col in Columns)
                {
                    if (((DataGridViewColumn)col).Visible) count++;
                }

                if (count > 255)
                {
                    MessageBox.Show(string.Format(EvbeZoText.MaxColSizeText, count.ToString()), EvbeZoText.MaxColSizeCaption,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else if (Rows.Count > 1048576)
                {
                    MessageBox.Show(string.Format(EvbeZoText.MaxRowSizeText, Rows.Count.ToString()), EvbeZoText.MaxRowSizeCaption,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Excel9.Application application;
                try
                {
                    // The COM class cannot be created when Excel is missing; that case shows its
                    // own message instead of the generic export error.
                    application = new Excel9.ApplicationClass();
                }
                catch (Exception)
                {
                    MessageBox.Show(EvbeZoText.ExcelNotInstalled);
                    return;
                }
                if (application == null) { MessageBox.Show(EvbeZoText.ExcelCannotStart); return; }

                // Adds a workbook from the single-worksheet template and takes its first sheet
                // through the default indexer.
                Excel9.Worksheet worksheet = (Excel9.Worksheet)((Excel9.Workbook)ExcelInvokeMethod(application.Workbooks,
                    "Add", Excel9.XlWBATemplate.xlWBATWorksheet)).Worksheets.get__Default(1);
                if (worksheet == null) { MessageBox.Show(EvbeZoText.ExcelCannotCreateTable); return; }

                if (selectedOnly)
                {
                    // Every row is selected when the first and last rows are selected and the
                    // selected count equals RowCount; that is handled like a full export pasted at
                    // the top-left cell.
                    if (Rows[0].Selected && Rows[RowCount - 1].Selected && SelectedRows.Count == RowCount)
                    {
                        ExportToClipboard(true);

                        ExcelSetProperty(worksheet.Columns, "ColumnWidth", 255);//Sonst wird beim paste nicht die gesamte Spalte eingefügt, wenn der Test länger als 255 Chars lang ist!
                        ExcelInvokeMethod(worksheet.Cells.get__Default(1, 1),
                            "PasteSpecial", System.Reflection.Missing.Value, false, false);

                        ExcelSetProperty(application, "Visible", true);
                        ExcelInvokeMethod(worksheet.Columns, "AutoFit");
                        ExcelInvokeMethod(worksheet.Cells.get__Default(1, 1), "Select");
                    }
                    else
                    {
                        // For a partial selection the data is pasted from row 2, so row 1 can take
                        // the headers written below.
                        ExportToClipboard(true);

                        ExcelSetProperty(worksheet.Columns, "ColumnWidth", 255);//Sonst wird beim paste nicht die gesamte Spalte eingefügt, wenn der Test länger als 255 Chars lang ist!
                        ExcelInvokeMethod(worksheet.Cells.get__Default(2, 1),
                            "PasteSpecial", System.Reflection.Missing.Value, false, false);
                        // Headers follow the order of the Columns collection and skip hidden
                        // columns, giving one header per visible column from column 1 upward.
                        int index = 0;
                        foreach (var col in Columns)
                        {
                            if (((DataGridViewColumn)col).Visible)
                            {
                                index++;
                                ExcelSetProperty(worksheet.Cells.get__Default(1, index), "Value", ((DataGridViewColumn)col).HeaderText);
                            }
                        }
                        // Excel is made visible only after the paste, then columns are auto-fitted
                        // so the 255-wide columns from before the paste shrink to their content.
                        ExcelSetProperty(application, "Visible", true);
                        ExcelInvokeMethod(worksheet.Columns, "AutoFit");
                        ExcelInvokeMethod(worksheet.Cells.get__Default(1, 1), "Select");
                    }
                }
                else
                {
                    // The full export selects all rows for the copy and then restores the user's
                    // selection, as ExportToClipboard does.
                    ExportToClipboard(false);

                    ExcelSetProperty(worksheet.Columns, "ColumnWidth", 255);//Sonst wird beim paste nicht die gesamte Spalte eingefügt, wenn der Test länger als 255 Chars lang ist!
                    ExcelInvokeMethod(worksheet.Cells.get__Default(1, 1),
                        "PasteSpecial", System.Reflection.Missing.Value, false, false);
                    ExcelSetProperty(application, "Visible", true);
                    ExcelInvokeMethod(worksheet.Columns, "AutoFit");
                    ExcelInvokeMethod(worksheet.Cells.get__Default(1, 1), "Select");
                }
            }
            catch (Exception ex)
            {
                // The wait cursor is reset before the error dialog so the dialog is not shown with
                // it.
                if (Cursor.Current == Cursors.WaitCursor) Cursor.Current = c;
                frmErrorBox.ShowDialog(this, ErrorNums.ExportError, EvbeZoText.ExportToExcel, ex);
            }
            finally
            {
                if (Cursor.Current == Cursors.WaitCursor) Cursor.Current = c;
            }
        }
        /// <summary>
        /// Late-bound COM helpers built on InvokeMember; each passes the culture with identifier
        /// 1033 rather than the current one, so argument conversion does not vary with the user's
        /// locale. They return whatever the member returns and let exceptions reach the caller.
        /// </summary>
        public static object ExcelGetProperty(object target, string name, params object[] args)
        {
            return target.GetType().InvokeMember(name, BindingFlags.Instance | BindingFlags.Public |
                BindingFlags.GetProperty, null, target, args, new System.Globalization.CultureInfo(1033));
        }

        public static object ExcelSetProperty(object target, string name, params object[] args)
        {
            return target.GetType().InvokeMember(name, BindingFlags.Instance | BindingFlags.Public |
                BindingFlags.SetProperty, null, target, args, new System.Globalization.CultureInfo(1033));
        }

        public static object ExcelInvokeMethod(object target, string name, params object[] args)
        {
            return target.GetType().InvokeMember(name, BindingFlags.Instance | BindingFlags.Public |
                BindingFlags.InvokeMethod, null, target, args, new System.Globalization.CultureInfo(1033));
        }

        /// <summary>
        /// Dispatches on the Name given when the menu was built; an unknown name does nothing. The
        /// wait cursor is put back in finally unless something else changed the cursor first.
        /// </summary>
        void ContectMenuItem_Click(object sender, EventArgs e)
        {
            Cursor c = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                switch (((ToolStripItem)sender).Name)
                {
                    case "mnuSelectAll":
                        // Selects row by row rather than calling SelectAll, so full-row selection
                        // is applied whatever the MultiSelect setting does to SelectAll.
                        foreach (var row in Rows)
                        {
                            ((DataGridViewRow)row).Selected = true;
                        }
                        break;
                    case "mnuSelectNothing":
                        ClearSelection();
                        break;
                    case "mnuExportToExcel":
                        ExportToExcel();
                        break;
                    case "mnuCopyToClipboard":
                        ExportToClipboard();
                        break;
                    case "mnuCopyAsImage":
                        ExportToClipboardAsImage();
                        break;
                    case "mnuExportAsImage":
                        ExportAsImage();
                        break;
                }
            }
            finally
            {
                if (Cursor.Current == Cursors.WaitCursor) Cursor.Current = c;
            }
        }
        /// <summary>
        /// Suppressed while SelectEventLocked is set; the changes made during export are never
        /// reported afterwards either.
        /// </summary>
        protected override void OnSelectionChanged(EventArgs e)
        {
            if (!SelectEventLocked) base.OnSelectionChanged(e);
        }

        /// <summary>
        /// Detaches from the previous source first, so repeated DataSource changes do not stack
        /// handlers on old lists or tables. An IBindingList is checked before a DataTable; any
        /// other source type gets no handler.
        /// </summary>
        private void InitBinding()
        {
            if (bindingList != null) bindingList.ListChanged -= bindingList_ListChanged;
            if (dataTable != null) dataTable.RowChanged -= dataTable_RowChanged;
            bindingList = null;
            dataTable = null;

            if (DataSource != null)
            {
                if (DataSource is IBindingList)
                {
                    bindingList = (IBindingList)DataSource;
                    bindingList.ListChanged += bindingList_ListChanged;
                }
                else if (DataSource is System.Data.DataTable)
                {
                    dataTable = (System.Data.DataTable)DataSource;
                    dataTable.RowChanged += dataTable_RowChanged;
                }
            }
        }
        /// <summary>
        /// A left double-click on a divider auto-sizes: Ctrl measures without the header, Shift
        /// resizes all visible columns instead of the clicked one, and the visible-only flag limits
        /// measuring to displayed cells. Ctrl+Shift skips columns marked not resizable; Shift alone
        /// does not check that. Handled is set so the base sizing does not run as well.
        /// </summary>
        protected override void OnColumnDividerDoubleClick(DataGridViewColumnDividerDoubleClickEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if ((Control.ModifierKeys & Keys.Control) > 0)
                {
                    if ((Control.ModifierKeys & Keys.Shift) > 0)
                    {
                        for (int i = 0; i < Columns.Count; i++)
                        {
                            if (Columns[i].Visible && Columns[i].Resizable != DataGridViewTriState.False)
                            {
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
                    return;
                }
                else
                {
                    if ((Control.ModifierKeys & Keys.Shift) > 0)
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
                    return;
                }
            }
            base.OnColumnDividerDoubleClick(e);
        }
        /// <summary>
        /// InitBinding runs after the base so it sees the new DataSource.
        /// </summary>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            InitBinding();
        }

        /// <summary>
        /// The exact type is compared, so columns of types derived from EvbeZoImageTextBoxColumn
        /// are not tracked.
        /// </summary>
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            base.OnColumnAdded(e);
            if (e.Column.GetType() == typeof(EvbeZoImageTextBoxColumn) && !EvbeZoImageTextBoxColumnCollection.Contains(e.Column))
                EvbeZoImageTextBoxColumnCollection.Add(e.Column);
        }
        protected override void OnColumnRemoved(DataGridViewColumnEventArgs e)
        {
            base.OnColumnRemoved(e);
            if (e.Column.GetType() == typeof(EvbeZoImageTextBoxColumn) && EvbeZoImageTextBoxColumnCollection.Contains(e.Column))
                EvbeZoImageTextBoxColumnCollection.Remove(e.Column);
        }

        /// <summary>
        /// Repaints the changed row's cell in each image-text column. The row's position in the
        /// table is used as the grid row index, so the right cell is hit only when the grid shows
        /// rows in table order; an index beyond the grid's row count is skipped and any exception
        /// is swallowed.
        /// </summary>
        private void dataTable_RowChanged(object sender, System.Data.DataRowChangeEventArgs e)
        {
            foreach (var column in EvbeZoImageTextBoxColumnCollection)
            {
                try
                {
                    int row_index = e.Row.Table.Rows.IndexOf(e.Row);
                    if (row_index < Rows.Count)
                    {
                        InvalidateCell(column.Index, row_index);
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        private void bindingList_ListChanged(object sender, ListChangedEventArgs e)
        {
            // wasSorted is true only when at least one image text column exists. Those grids are
            // re-sorted after every list change to keep the displayed order; the change that the
            // sort itself raises is not sorted again.
            bool wasSorted = false;
            foreach (var column in EvbeZoImageTextBoxColumnCollection)
            {
                InvalidateColumn(column.Index);
                wasSorted = true;
            }

            // A grid without a sorted column or with SortOrder None is not re-sorted; the flag is
            // cleared right after the synchronous Sort call.
            if (wasSorted && SortedColumn != null && !listChangedSorting)
            {
                listChangedSorting = true;
                if (SortOrder == SortOrder.Ascending)
                    Sort(SortedColumn, ListSortDirection.Ascending);
                else if (SortOrder == SortOrder.Descending)
                    Sort(SortedColumn, ListSortDirection.Descending);
                listChangedSorting = false;
            }
        }

        /// <summary>
        /// The base raises SortCompare first; a handler that set Handled keeps its result.
        /// Otherwise columns that ask for it compare their formatted values as strings, so numbers
        /// sort as text. Example: "10" sorts before "9".
        /// </summary>
        protected override void OnSortCompare(DataGridViewSortCompareEventArgs e)
        {
            base.OnSortCompare(e);
            if (!e.Handled)
            {
                if (e.Column is IEvbeZoColumn evbeZoColumn && evbeZoColumn.SortByFormattedValue)
                {
                    e.SortResult = String.Compare(
                        Rows[e.RowIndex1].Cells[e.Column.Index].FormattedValue.ToString(),
                        Rows[e.RowIndex2].Cells[e.Column.Index].FormattedValue.ToString());
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Last column and direction used by the formatted-value sort; read by the parameterless
        /// overload to repeat it and by the one-column overload to toggle.
        /// </summary>
        DataGridViewColumn lastSortedColumn;
        ListSortDirection lastSortDirection;

        /// <summary>
        /// Reapplies the last formatted-value sort, for example after the data has changed; does
        /// nothing before the first such sort.
        /// </summary>
        public void SortByDataboundFormattedValue()
        {
            if (lastSortedColumn != null)
            {
                SortByDataboundFormattedValue(lastSortedColumn, lastSortDirection);
            }
        }
        /// <summary>
        /// The same column again flips the direction; a different column always starts ascending.
        /// </summary>
        public void SortByDataboundFormattedValue(DataGridViewColumn col)
        {
            if (col == lastSortedColumn)
            {
                if (lastSortDirection == ListSortDirection.Ascending)
                {
                    SortByDataboundFormattedValue(col, ListSortDirection.Descending);
                }
                else
                {
                    SortByDataboundFormattedValue(col, ListSortDirection.Ascending);
                }
            }
            else
            {
                SortByDataboundFormattedValue(col, ListSortDirection.Ascending);
            }
        }
        /// <summary>
        /// Sorts a DataTable-bound grid by displayed text: the formatted value of each row is
        /// copied into a helper text column that is added once, and the view is sorted on it. The
        /// view sort is cleared first so view row i is paired with grid row i while copying.
        /// Example: formatted values "b", "a" sorted ascending put "a" first. Any other DataSource
        /// throws.
        /// </summary>
        public void SortByDataboundFormattedValue(DataGridViewColumn col, ListSortDirection direction)
        {
            System.Data.DataTable dataTable = DataSource as System.Data.DataTable;
            if (dataTable != null)
            {
                if (!dataTable.Columns.Contains("__private_sort__"))
                    dataTable.Columns.Add("__private_sort__");

                dataTable.DefaultView.Sort = null;
                for (int i = 0; i < dataTable.DefaultView.Count; i++)
                    dataTable.DefaultView[i].Row["__private_sort__"] = Rows[i].Cells[col.Index].FormattedValue;

                dataTable.DefaultView.Sort = "__private_sort__ " + (direction == ListSortDirection.Ascending ? "ASC" : "DESC");

                // The glyph is set by hand because the view sorts on the helper column, not on the
                // column the user sees.
                col.HeaderCell.SortGlyphDirection = direction == ListSortDirection.Ascending ? SortOrder.Ascending : SortOrder.Descending;
                lastSortedColumn = col;
                lastSortDirection = direction;
            }
            else throw new Exception("Only possible with DataTable!");
        }
    }
}

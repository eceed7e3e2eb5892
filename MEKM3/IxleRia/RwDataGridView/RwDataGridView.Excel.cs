using System;
using System.Windows.Forms;
using MEKM3;
using MekmTranslator;

namespace IxleRia.RwDataGridView
{
    public partial class RwDataGridView
    {
        /// <summary>
        /// Excel's xlWBATWorksheet: a new workbook with one worksheet.
        /// </summary>
        private const int xlWBATWorksheet = -4167;

        /// <summary>
        /// Exports through the clipboard: the rows are copied and pasted into a new worksheet with
        /// PasteSpecial. Excel is started by its ProgID and every call goes through the late-bound
        /// Excel helpers with an en-US culture.
        /// </summary>
        public void ExportToExcel(bool selectedOnly = false)
        {
            if (Rows.Count == 0)
            {
                frmInfoBox.ShowDialog(CommonTranslations.Export, CommonTranslations.NoDataAvailable);
                return;
            }

            Cursor c = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                int count = 0;
                foreach (DataGridViewColumn col in Columns)
                {
                    if (col.Visible) count++;
                }

                // 255 columns and 1048576 rows are the limits checked here before Excel is
                // started. Hitting either cancels the export with a warning.
                if (count > 255)
                {
                    MessageBox.Show(string.Format(RwDataGridViewText.MaxColSizeText, count.ToString()), RwDataGridViewText.MaxColSizeCaption,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else if (Rows.Count > 1048576)
                {
                    MessageBox.Show(string.Format(RwDataGridViewText.MaxRowSizeText, Rows.Count.ToString()), RwDataGridViewText.MaxRowSizeCaption,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Type excelType = Type.GetTypeFromProgID("Excel.Application");
                if (excelType == null)
                {
                    MessageBox.Show(RwDataGridViewText.ExcelNotInstalled);
                    return;
                }
                object application;
                try
                {
                    application = Activator.CreateInstance(excelType);
                }
                catch (Exception)
                {
                    application = null;
                }
                if (application == null) { MessageBox.Show(RwDataGridViewText.ExcelCannotStart); return; }

                object workbook = ExcelInvokeMethod(ExcelGetProperty(application, "Workbooks"), "Add", xlWBATWorksheet);
                object worksheet = workbook == null ? null : ExcelGetProperty(ExcelGetProperty(workbook, "Worksheets"), "Item", 1);
                if (worksheet == null) { MessageBox.Show(RwDataGridViewText.ExcelCannotCreateTable); return; }
                object cells = ExcelGetProperty(worksheet, "Cells");
                object columns = ExcelGetProperty(worksheet, "Columns");

                // When every row is selected, the copy already carries the headers, so it is
                // pasted at A1. A partial selection is pasted from row 2, and the headers of the
                // visible columns are written into row 1 by hand.
                bool headersByHand = selectedOnly && !(Rows[0].Selected && Rows[RowCount - 1].Selected && SelectedRows.Count == RowCount);
                ExportToClipboard(selectedOnly);

                ExcelSetProperty(columns, "ColumnWidth", 255);//Sonst wird beim paste nicht die gesamte Spalte eingefügt, wenn der Test länger als 255 Chars lang ist!
                ExcelInvokeMethod(ExcelGetProperty(cells, "Item", headersByHand ? 2 : 1, 1),
                    "PasteSpecial", System.Reflection.Missing.Value, false, false);
                if (headersByHand)
                {
                    int index = 0;
                    foreach (DataGridViewColumn col in Columns)
                    {
                        if (col.Visible)
                        {
                            index++;
                            ExcelSetProperty(ExcelGetProperty(cells, "Item", 1, index), "Value", col.HeaderText);
                        }
                    }
                }
                ExcelSetProperty(application, "Visible", true);
                ExcelInvokeMethod(columns, "AutoFit");
                ExcelInvokeMethod(ExcelGetProperty(cells, "Item", 1, 1), "Select");
            }
            catch (Exception ex)
            {
                // The cursor is reset before the error dialog so that the dialog does not show a
                // wait cursor.
                if (Cursor.Current == Cursors.WaitCursor) Cursor.Current = c;
                frmErrorBox.ShowDialog(this, ErrorNums.ExportError, RwDataGridViewText.ExportToExcel, ex);
            }
            finally
            {
                if (Cursor.Current == Cursors.WaitCursor) Cursor.Current = c;
            }
        }
    }
}

/*
 * Supplies a button column whose template, and therefore every cell it creates from that template,
 * is the disable-capable button cell.
 */
namespace IxleRia.RwDataGridView
{
    using System.Windows.Forms;

    public class RwDataGridViewDisableButtonColumn : DataGridViewButtonColumn
    {
        public RwDataGridViewDisableButtonColumn()
        {
            this.CellTemplate = new RwDataGridViewDisableButtonCell();
        }
    }
}

/*
 * Text column whose cells are RwDataGridViewXTextBoxCell instances. It listens to the static
 * ServiceMode.ActiveChanged event from construction until Dispose. On each change it repaints
 * itself, since the cells' displayed text depends on service mode. DataSource is forwarded to the
 * cell template, and new cells get it when the template is cloned.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MEKM3;

namespace IxleRia.RwDataGridView
{
    public class RwDataGridViewXTextBoxColumn : DataGridViewTextBoxColumn
    {
        #region Constructor
        public RwDataGridViewXTextBoxColumn()
        {
            CellTemplate = new RwDataGridViewXTextBoxCell();
            ServiceMode.ActiveChanged += ServiceMode_ActiveChanged;

        }

        protected Image lockImage;
        protected string lockValue;
        private bool disposed;

        #endregion

        #region PubPro Properties

        protected override void Dispose(bool disposing)
        {
            if (!disposed)
            {
                try
                {
                    // Removing the handler keeps the static event from holding the column alive
                    // after disposal.
                    ServiceMode.ActiveChanged -= ServiceMode_ActiveChanged;
                }
                catch
                {
                    // Ignored
                }
            }

            base.Dispose(disposing);
        }

        private void ServiceMode_ActiveChanged(object sender, EventArgs e)
        {
            try
            {
                // Errors are swallowed, for example when the column is not in a grid and
                // DataGridView is null.
                DataGridView.InvalidateColumn(Index);
            }
            catch
            {
                // Ignored
            }
        }
        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                // Null passes, as does the X text cell type itself or a type it derives from. A
                // class deriving from that cell throws.
                if (value != null && !value.GetType().IsAssignableFrom(typeof(RwDataGridViewXTextBoxCell)))
                {
                    throw new InvalidCastException("Must be a RwDataGridViewCryptKey2TextCell");
                }
                base.CellTemplate = value;
            }
        }
        public Object DataSource
        {
            get { return ((RwDataGridViewXTextBoxCell)CellTemplate).DataSource; }
            set { ((RwDataGridViewXTextBoxCell)CellTemplate).DataSource = value; }
        }
        #endregion
    }
}

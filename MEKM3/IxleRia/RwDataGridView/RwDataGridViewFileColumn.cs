/*
 * Exposes the file cell's settings as column properties by reading and writing the cell template,
 * which the grid clones for new rows. Plain ImageList objects are wrapped in CachedImageList
 * objects held on the template, and the column disposes those wrappers on replacement and in
 * Dispose. The lock image and lock text are kept on the column itself. Cells read them through
 * OwningColumn while painting and formatting, so one column invalidation reaches every row,
 * including rows that already exist.
 */
using System.Drawing;
using IxleRia.RwImageCombos;

namespace IxleRia.RwDataGridView
{
    /// <summary>
    /// Column whose settings all live on the cell template. Cells cloned from it afterwards copy
    /// them, and existing row cells are not updated by these setters, except the image lists,
    /// which are also handed to existing cells that held the old list.
    /// </summary>
    public class RwDataGridViewFileColumn : System.Windows.Forms.DataGridViewTextBoxColumn
    {
        /// <summary>
        /// Null means no lock, so each cell picks its own icon. Compared by reference in the
        /// setters below.
        /// </summary>
        protected Image lockImage = null;
        /// <summary>
        /// Null means no lock, so each cell formats its own value.
        /// </summary>
        protected string lockValue = null;
        /// <summary>
        /// Konstruktor für <see cref="RwDataGridViewFileColumn"/>. 
        /// </summary>
        public RwDataGridViewFileColumn()
        {
            // Setting the template here means every getter below can cast it without first
            // checking for null.
            CellTemplate = new RwDataGridViewFileCell();
        }
        public override System.Windows.Forms.DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                // Accepts only a template whose type RwDataGridViewFileCell can be assigned to, so
                // the casts in this class do not fail.
                if (value != null && !value.GetType().IsAssignableFrom(typeof(RwDataGridViewFileCell)))
                {
                    throw new System.InvalidCastException("Must be a RwDataGridViewImageTextBoxCell");
                }
                base.CellTemplate = value;
            }
        }
        /// <summary>
        /// The column owns the cached image lists on its template and disposes them. Row cells hold
        /// the same instances, so they must not be used after this runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The lists are disposed through the template only. Row cells that share them get no
            // separate call.
            if (disposing && CellTemplate != null)
            {
                if (((RwDataGridViewFileCell)CellTemplate).ImageList != null)
                {
                    ((RwDataGridViewFileCell)CellTemplate).ImageList.Dispose();
                    ((RwDataGridViewFileCell)CellTemplate).ImageList = null;
                }
                if (((RwDataGridViewFileCell)CellTemplate).ImageListHoover != null)
                {
                    ((RwDataGridViewFileCell)CellTemplate).ImageListHoover.Dispose();
                    ((RwDataGridViewFileCell)CellTemplate).ImageListHoover = null;
                }
            }
            base.Dispose(disposing);
        }
        public System.Windows.Forms.Padding ImageMargin
        {
            get
            {
                return ((RwDataGridViewFileCell)CellTemplate).ImageMargin;
            }
            set
            {
                ((RwDataGridViewFileCell)base.CellTemplate).ImageMargin = value;
            }
        }

        /// <summary>
        /// Stored on the template and copied to new row cells by Clone. When it is null, a cell
        /// falls back to its grid's DataSource.
        /// </summary>
        public object DataSource
        {
            get
            {
                return ((RwDataGridViewFileCell)CellTemplate).DataSource;

            }
            set
            {
                ((RwDataGridViewFileCell)CellTemplate).DataSource = value;
            }
        }





        /// <summary>
        /// Takes a plain ImageList and wraps it in a new CachedImageList. The previous wrapper is
        /// disposed first, and row cells still holding it are given the new one.
        /// </summary>
        public System.Windows.Forms.ImageList ImageList
        {
            get
            {
                if (((RwDataGridViewFileCell)CellTemplate).ImageList == null)
                    return null;
                return ((RwDataGridViewFileCell)CellTemplate).ImageList.ImageList;
            }
            set
            {
                // Kept before disposal so existing row cells can still be matched by reference to
                // the old wrapper.
                CachedImageList oldList = ((RwDataGridViewFileCell)CellTemplate).ImageList;
                if (((RwDataGridViewFileCell)CellTemplate).ImageList != null)
                {
                    ((RwDataGridViewFileCell)CellTemplate).ImageList.Dispose();
                }

                // A new wrapper is made even when the same ImageList is assigned again. Row cells
                // holding the old wrapper are then moved to the new one.
                if (value == null)
                    ((RwDataGridViewFileCell)CellTemplate).ImageList = null;
                else
                    ((RwDataGridViewFileCell)CellTemplate).ImageList = new CachedImageList(value);
                // With no old list there is nothing to swap. Row cells that hold some other list
                // keep it.
                if (oldList != null && DataGridView != null)
                {
                    for (int i = 0; i < DataGridView.Rows.Count; i++)
                    {
                        // SharedRow reads the row without unsharing it. The loop runs over the
                        // full Rows.Count, so the new-row line is included.
                        RwDataGridViewFileCell cell = DataGridView.Rows.SharedRow(i).Cells[Index] as RwDataGridViewFileCell;
                        if (cell != null && cell != CellTemplate && cell.ImageList == oldList)
                            cell.ImageList = ((RwDataGridViewFileCell)CellTemplate).ImageList;
                    }
                }
               
            }
        }
        public System.Windows.Forms.ImageList ImageListHoover
        {
            get
            {
                if (((RwDataGridViewFileCell)CellTemplate).ImageListHoover == null)
                    return null;
                return ((RwDataGridViewFileCell)CellTemplate).ImageListHoover.ImageList;
            }
            set
            {
                // Same sequence as ImageList, applied to the hover list that Paint uses while the
                // mouse is over the icon.
                CachedImageList oldHooverList = ((RwDataGridViewFileCell)CellTemplate).ImageListHoover;
                if (((RwDataGridViewFileCell)CellTemplate).ImageListHoover != null)
                {
                    ((RwDataGridViewFileCell)CellTemplate).ImageListHoover.Dispose();
                }

                if (value == null)
                    ((RwDataGridViewFileCell)CellTemplate).ImageListHoover = null;
                else
                    ((RwDataGridViewFileCell)CellTemplate).ImageListHoover = new CachedImageList(value);
                if (oldHooverList != null && DataGridView != null)
                {
                    for (int i = 0; i < DataGridView.Rows.Count; i++)
                    {
                        RwDataGridViewFileCell cell = DataGridView.Rows.SharedRow(i).Cells[Index] as RwDataGridViewFileCell;
                        if (cell != null && cell != CellTemplate && cell.ImageListHoover == oldHooverList)
                            cell.ImageListHoover = ((RwDataGridViewFileCell)CellTemplate).ImageListHoover;
                    }
                }

            }
        }

        /// <summary>
        /// Paint and GetPreferredSize use this size when measuring the icon area. For example, 24
        /// plus the default margins of 1 and 1 gives a 26px strip width.
        /// </summary>
        public System.Drawing.Size ImageSize
        {
            get { return ((RwDataGridViewFileCell)CellTemplate).ImageSize; }
            set
            {
                ((RwDataGridViewFileCell)CellTemplate).ImageSize = value;
            }
        }

        /// <summary>
        /// Only right alignment changes layout when this is true. With other alignments the icon is
        /// drawn after the measured text.
        /// </summary>
        public bool TextBeforeImage
        {
            get { return ((RwDataGridViewFileCell)CellTemplate).TextBeforeImage; }
            set { ((RwDataGridViewFileCell)CellTemplate).TextBeforeImage = value; }
        }

        /// <summary>
        /// The cell setter clears ReportIconKeyPropertyName whenever this is set to a non-empty
        /// name, so only the most recent binding remains.
        /// </summary>
        public string ReportIconIndexPropertyName
        {
            get
            {
                return ((RwDataGridViewFileCell)CellTemplate).ReportIconIndexPropertyName;
            }
            set
            {
                ((RwDataGridViewFileCell)CellTemplate).ReportIconIndexPropertyName = value;
            }
        }
        public string ReportIconKeyPropertyName
        {
            get { return ((RwDataGridViewFileCell)CellTemplate).ReportIconKeyPropertyName; }
            set
            {
                ((RwDataGridViewFileCell)CellTemplate).ReportIconKeyPropertyName = value;
            }
        }

        /// <summary>
        /// Used in the key lookup. In unbound mode the cell applies only the prefix when it looks
        /// up the key, but in bound mode both prefix and suffix go into the key.
        /// </summary>
        public string ReportIconKeyPrefix
        {
            get
            {
                return ((RwDataGridViewFileCell)CellTemplate).ReportIconKeyPrefix;
            }
            set
            {
                ((RwDataGridViewFileCell)CellTemplate).ReportIconKeyPrefix = value;
            }
        }

        public string ReportIconKeySuffix
        {
            get
            {
                return ((RwDataGridViewFileCell)CellTemplate).ReportIconKeySuffix;
            }
            set
            {
                ((RwDataGridViewFileCell)CellTemplate).ReportIconKeySuffix = value;
            }
        }
        /// <summary>
        /// When the named row field is a bool, it turns the fixed ReportIconKeyPrefix on or off.
        /// Any other value is used as text in its place.
        /// </summary>
        public string ReportIconKeyPrefixPropertyName
        {
            get { return ((RwDataGridViewFileCell)CellTemplate).ReportIconKeyPrefixPropertyName; }
            set
            {
                ((RwDataGridViewFileCell)CellTemplate).ReportIconKeyPrefixPropertyName = value;
            }
        }
        public string ReportIconKeySuffixPropertyName
        {
            get { return ((RwDataGridViewFileCell)CellTemplate).ReportIconKeySuffixPropertyName; }
            set
            {
                ((RwDataGridViewFileCell)CellTemplate).ReportIconKeySuffixPropertyName = value;
            }
        }
        /// <summary>
        /// Read by Clone: new row cells start with this index selected.
        /// </summary>
        public int DefaultReportIconIndex
        {
            // The default of -1 means cloned cells have no index, so they fall back to their key.
            get { return ((RwDataGridViewFileCell)CellTemplate).defaultReportIconIndex; }
            set
            {
                ((RwDataGridViewFileCell)CellTemplate).defaultReportIconIndex = value;
            }
        }

        /// <summary>
        /// Invalidates the whole column so every cell repaints with the locked image.
        /// </summary>
        public Image LockImage
        {
            get { return lockImage; }
            set
            {
                // Reference comparison, so assigning a different Image object with the same pixels
                // still repaints.
                if (lockImage != value)
                {
                    lockImage = value;
                    if (DataGridView != null)
                    {
                        DataGridView.InvalidateColumn(Index);
                    }
                }
            }
        }
        public string LockValue
        {
            get { return lockValue; }
            set
            {
                if (lockValue != value)
                {
                    lockValue = value;
                    if (DataGridView != null)
                    {
                        DataGridView.InvalidateColumn(Index);
                    }
                }
            }
        }
        /// <summary>
        /// Sets both lock values with a single column repaint instead of two.
        /// </summary>
        public void SetLockImageValue(Image LockImage, string LockValue)
        {
            // Null for both clears the lock. Cells then go back to their own icon and text on the
            // next repaint.
            if( lockImage != LockImage || lockValue != LockValue)
            {
                lockImage = LockImage;
                lockValue = LockValue;
                if (DataGridView != null)
                {
                    DataGridView.InvalidateColumn(Index);
                }
            }
        }
    }
}

/*
 * Defines a grid text column whose cells show a status light, and mostly acts as a front for one
 * template cell. Nearly every property casts CellTemplate to the signal-light cell and reads or
 * writes the matching setting there, so these settings reach rows through the template and are not
 * held on the column. The column itself creates, replaces and disposes the cache objects that wrap
 * the two image lists on the template. Only the lock image and lock value are column fields, and
 * changing either one repaints the column when it sits in a grid.
 */
using IxleRia.RwImageCombos;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IxleRia.RwDataGridView
{

/// <summary>
/// Grid column whose cells show a status light; every setting below is kept on the cell template,
/// so the grid copies it into each new cell.
/// </summary>
public class RwDataGridViewImageSignalLightColumn : DataGridViewTextBoxColumn
    {
        /// <summary>
        /// Stored on the template through DisplayStyle; the column only passes the chosen value on
        /// and does not act on it.
        /// </summary>
        public enum DisplayStyleTypes
        {
            ImageOnly,
            TextOnly,
            TextBeforeImage,
            ImageBeforeText
        }

        #region Constructor
        public RwDataGridViewImageSignalLightColumn()
        {
            // Goes through the checking override below, so a new column starts with a signal-light
            // cell and the forwarding properties have a template to cast.
            CellTemplate = new RwDataGridViewImageSignalLightCell();
        }
        #endregion

        #region PubPro Properties

        /// <summary>
        /// Only accepts a cell whose type the template type can be assigned to; null is passed
        /// through so the template can be cleared.
        /// </summary>
        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                // A type a signal-light cell can't be assigned to makes IsAssignableFrom false and
                // throws; the signal-light cell type itself passes, because a type is assignable
                // from itself.
                if (value != null &&
                    !value.GetType().IsAssignableFrom(typeof(RwDataGridViewImageSignalLightCell)))
                {
                    throw new InvalidCastException("Must be a RwDataGridViewImageSignalLightCell");
                }
                base.CellTemplate = value;
            }
        }

        /// <summary>
        /// Disposes the cached image lists held by the template and clears them before the base
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Setting each field to null after Dispose means a later ImageList or
                // ImageListHoover setter, or a second Dispose, finds null and does not dispose the
                // same cache again.
                if (CellTemplate != null)
                {
                    if (((RwDataGridViewImageSignalLightCell)CellTemplate).ImageList != null)
                    {
                        ((RwDataGridViewImageSignalLightCell)CellTemplate).ImageList.Dispose();
                        ((RwDataGridViewImageSignalLightCell)CellTemplate).ImageList = null;
                    }
                    if (((RwDataGridViewImageSignalLightCell)CellTemplate).ImageListHoover != null)
                    {
                        ((RwDataGridViewImageSignalLightCell)CellTemplate).ImageListHoover.Dispose();
                        ((RwDataGridViewImageSignalLightCell)CellTemplate).ImageListHoover = null;
                    }
                }
            }
            // Base disposal runs on every call, including when disposing is false and the image
            // caches are left alone.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The setter writes through base.CellTemplate; it reaches the same template as the getter,
        /// since the override only forwards.
        /// </summary>
        public Padding ImageMargin
        { get { return ((RwDataGridViewImageSignalLightCell)CellTemplate).ImageMargin; }
          set { ((RwDataGridViewImageSignalLightCell)base.CellTemplate).ImageMargin = value; } }

        /// <summary>
        /// Every forwarding property assumes the template is set; after CellTemplate is set to
        /// null, the cast gives null and any get or set throws.
        /// </summary>
        public DisplayStyleTypes DisplayStyle
        {
            get { return ((RwDataGridViewImageSignalLightCell)CellTemplate).DisplayStyle; }
            set { ((RwDataGridViewImageSignalLightCell)base.CellTemplate).DisplayStyle = value; }
        }

        /// <summary>
        /// Only stored on the template as an object; the column never reads or checks it.
        /// </summary>
        public object DataSource
        { get { return ((RwDataGridViewImageSignalLightCell)CellTemplate).DataSource; }
          set { ((RwDataGridViewImageSignalLightCell)CellTemplate).DataSource = value; } }

        /// <summary>
        /// The getter returns the wrapped ImageList rather than the cache; the setter disposes the
        /// old cache first, so only one cache is alive per template.
        /// </summary>
        public ImageList ImageList
        {
            get
            {
                // With no cache on the template, the getter returns null instead of reaching into
                // a missing wrapper.
                if (((RwDataGridViewImageSignalLightCell)CellTemplate).ImageList == null) return null;
                return ((RwDataGridViewImageSignalLightCell)CellTemplate).ImageList.ImageList;
            }
            set
            {
                // Assigning the same ImageList again still disposes the current cache and builds a
                // new wrapper around the same list.
                if (((RwDataGridViewImageSignalLightCell)CellTemplate).ImageList != null)
                {
                    ((RwDataGridViewImageSignalLightCell)CellTemplate).ImageList.Dispose();
                }
                // Null clears the cache without wrapping anything.
                if (value == null)
                {
                    ((RwDataGridViewImageSignalLightCell)CellTemplate).ImageList = null;
                    return;
                }
                ((RwDataGridViewImageSignalLightCell)CellTemplate).ImageList =
                    new CachedImageList(value);
            }
        }

        /// <summary>
        /// Same handling as ImageList, for the second image list.
        /// </summary>
        public ImageList ImageListHoover
        {
            get
            {
                if (((RwDataGridViewImageSignalLightCell)CellTemplate).ImageListHoover == null) return null;
                return ((RwDataGridViewImageSignalLightCell)CellTemplate).ImageListHoover.ImageList;
            }
            set
            {
                if (((RwDataGridViewImageSignalLightCell)CellTemplate).ImageListHoover != null)
                {
                    ((RwDataGridViewImageSignalLightCell)CellTemplate).ImageListHoover.Dispose();
                }
                if (value == null)
                {
                    ((RwDataGridViewImageSignalLightCell)CellTemplate).ImageListHoover = null;
                    return;
                }
                ((RwDataGridViewImageSignalLightCell)CellTemplate).ImageListHoover = new CachedImageList(value);
            }
        }

        /// <summary>
        /// Like the remaining settings, this only changes the template and does not invalidate the
        /// grid, unlike the lock setters below.
        /// </summary>
        public bool AlarmIfLower
        {
            get { return ((RwDataGridViewImageSignalLightCell)CellTemplate).AlarmIfLower; }
            set { ((RwDataGridViewImageSignalLightCell)CellTemplate).AlarmIfLower = value; }
        }

        public Size ImageSize
        {
            get { return ((RwDataGridViewImageSignalLightCell)CellTemplate).ImageSize; }
            set { ((RwDataGridViewImageSignalLightCell)CellTemplate).ImageSize = value; }
        }

        /// <summary>
        /// The four property names are only stored on the template; the column does no lookup with
        /// them.
        /// </summary>
        public string ValuePropertyName
        {
            get { return ((RwDataGridViewImageSignalLightCell)CellTemplate).ValuePropertyName; }
            set { ((RwDataGridViewImageSignalLightCell)CellTemplate).ValuePropertyName = value; }
        }

        public string WarningPropertyName
        {
            get { return ((RwDataGridViewImageSignalLightCell)CellTemplate).WarningPropertyName; }
            set { ((RwDataGridViewImageSignalLightCell)CellTemplate).WarningPropertyName = value; }
        }

        public string AlarmPropertyName
        {
            get { return ((RwDataGridViewImageSignalLightCell)CellTemplate).AlarmPropertyName; }
            set { ((RwDataGridViewImageSignalLightCell)CellTemplate).AlarmPropertyName = value; }
        }

        public string OverduePropertyName
        {
            get { return ((RwDataGridViewImageSignalLightCell)CellTemplate).OverduePropertyName; }
            set { ((RwDataGridViewImageSignalLightCell)CellTemplate).OverduePropertyName = value; }
        }

        /// <summary>
        /// There are five plain colors and five selected colors, one of each per state; each pair
        /// is kept separately on the template.
        /// </summary>
        public Color BackColorOK
        { get { return ((RwDataGridViewImageSignalLightCell)CellTemplate).BackColorOK; }
            set { ((RwDataGridViewImageSignalLightCell)CellTemplate).BackColorOK = value; } }

        public Color BackColorWarning
        { get { return ((RwDataGridViewImageSignalLightCell)CellTemplate).BackColorWarning; }
            set { ((RwDataGridViewImageSignalLightCell)CellTemplate).BackColorWarning = value; } }

        public Color BackColorAlarm
        { get { return ((RwDataGridViewImageSignalLightCell)CellTemplate).BackColorAlarm; }
            set { ((RwDataGridViewImageSignalLightCell)CellTemplate).BackColorAlarm = value; } }

        public Color BackColorOverdue
        { get { return ((RwDataGridViewImageSignalLightCell)CellTemplate).BackColorOverdue; }
            set { ((RwDataGridViewImageSignalLightCell)CellTemplate).BackColorOverdue = value; } }
        
        public Color BackColorOverdueBlink
        { get { return ((RwDataGridViewImageSignalLightCell)CellTemplate).BackColorOverdueBlink; }
            set { ((RwDataGridViewImageSignalLightCell)CellTemplate).BackColorOverdueBlink = value; } }

        public Color BackColorSelectedOK
        { get { return ((RwDataGridViewImageSignalLightCell)CellTemplate).BackColorSelectedOK; }
          set { ((RwDataGridViewImageSignalLightCell)CellTemplate).BackColorSelectedOK = value; } }

        public Color BackColorSelectedWarning
        { get { return ((RwDataGridViewImageSignalLightCell)CellTemplate).BackColorSelectedWarning; }
          set { ((RwDataGridViewImageSignalLightCell)CellTemplate).BackColorSelectedWarning = value; } }

        public Color BackColorSelectedAlarm
        { get { return ((RwDataGridViewImageSignalLightCell)CellTemplate).BackColorSelectedAlarm; }
          set { ((RwDataGridViewImageSignalLightCell)CellTemplate).BackColorSelectedAlarm = value; } }

        public Color BackColorSelectedOverdue
        { get { return ((RwDataGridViewImageSignalLightCell)CellTemplate).BackColorSelectedOverdue; }
          set { ((RwDataGridViewImageSignalLightCell)CellTemplate).BackColorSelectedOverdue = value; } }

        public Color BackColorSelectedOverdueBlink
        { get { return ((RwDataGridViewImageSignalLightCell)CellTemplate).BackColorSelectedOverdueBlink; }
          set { ((RwDataGridViewImageSignalLightCell)CellTemplate).BackColorSelectedOverdueBlink = value; } }

        /// <summary>
        /// Lock image and value live on the column, not on the template, so changing them repaints
        /// the whole column.
        /// </summary>
        protected Image lockImage;
        public Image LockImage
        {
            get
            {
               return lockImage;
            }
            set
            {
                // Image uses reference comparison, so a different Image object with the same
                // picture still counts as a change and repaints.
                if (lockImage != value)
                {
                    lockImage = value;
                    // A column not yet in a grid has nothing to repaint.
                    if (this.DataGridView != null)
                    {
                        // InvalidateColumn repaints every cell of this column, because the lock
                        // settings are shared by all rows.
                        this.DataGridView.InvalidateColumn(this.Index);
                    }
                }
            }
        }

        protected string lockValue;
        public string LockValue
        {
            get
            {
                return lockValue;
            }
            set
            {
                // string != compares by content, so setting "A" twice repaints once; going from
                // null to "" counts as a change.
                if (lockValue != value)
                {
                    lockValue = value;
                    if (this.DataGridView != null)
                    {
                        this.DataGridView.InvalidateColumn(this.Index);
                    }
                }
            }
        }
        #endregion

        #region PubPro Methoden
        /// <summary>
        /// Sets both lock fields at once so the column is repainted only once, and only when either
        /// one really changed.
        /// </summary>
        public void SetLockImageValue(Image LockImage, string LockValue)
        {
            // The parameters have the same names as the properties, but the comparison and the
            // assignment use the fields, so the two property setters and their separate repaints
            // are skipped. Example: the same image with a new value changes one field and repaints
            // once.
            if (lockImage != LockImage || lockValue != LockValue)
            {
                lockImage = LockImage;
                lockValue = LockValue;
                if (this.DataGridView != null)
                {
                    this.DataGridView.InvalidateColumn(this.Index);
                }
            }
        }
       #endregion
    }
}

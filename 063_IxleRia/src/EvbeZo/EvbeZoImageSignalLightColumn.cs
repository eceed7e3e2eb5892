using IxleRia.RwImageCombos;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IxleRia.EvbeZo
{

/// <summary>
/// Grid column whose cells show a status light; every setting below is kept on the cell template,
/// so the grid copies it into each new cell.
/// </summary>
public class EvbeZoImageSignalLightColumn : DataGridViewTextBoxColumn
    {
        public enum DisplayStyleTypes
        {
            ImageOnly,
            TextOnly,
            TextBeforeImage,
            ImageBeforeText
        }

        #region Constructor
        public EvbeZoImageSignalLightColumn()
        {
            CellTemplate = new EvbeZoImageSignalLightCell();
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
                if (value != null &&
                    !value.GetType().IsAssignableFrom(typeof(EvbeZoImageSignalLightCell)))
                {
                    throw new InvalidCastException("Must be a EvbeZoImageSignalLightCell");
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
                if (CellTemplate != null)
                {
                    if (((EvbeZoImageSignalLightCell)CellTemplate).ImageList != null)
                    {
                        ((EvbeZoImageSignalLightCell)CellTemplate).ImageList.Dispose();
                        ((EvbeZoImageSignalLightCell)CellTemplate).ImageList = null;
                    }
                    if (((EvbeZoImageSignalLightCell)CellTemplate).ImageListHoover != null)
                    {
                        ((EvbeZoImageSignalLightCell)CellTemplate).ImageListHoover.Dispose();
                        ((EvbeZoImageSignalLightCell)CellTemplate).ImageListHoover = null;
                    }
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The setter writes through base.CellTemplate; it reaches the same template as the getter,
        /// since the override only forwards.
        /// </summary>
        public Padding ImageMargin
        { get { return ((EvbeZoImageSignalLightCell)CellTemplate).ImageMargin; }
          set { ((EvbeZoImageSignalLightCell)base.CellTemplate).ImageMargin = value; } }

        public DisplayStyleTypes DisplayStyle
        {
            get { return ((EvbeZoImageSignalLightCell)CellTemplate).DisplayStyle; }
            set { ((EvbeZoImageSignalLightCell)base.CellTemplate).DisplayStyle = value; }
        }

        public object DataSource
        { get { return ((EvbeZoImageSignalLightCell)CellTemplate).DataSource; }
          set { ((EvbeZoImageSignalLightCell)CellTemplate).DataSource = value; } }

        /// <summary>
        /// The getter returns the wrapped ImageList rather than the cache; the setter disposes the
        /// old cache first, so only one cache is alive per template.
        /// </summary>
        public ImageList ImageList
        {
            get
            {
                if (((EvbeZoImageSignalLightCell)CellTemplate).ImageList == null) return null;
                return ((EvbeZoImageSignalLightCell)CellTemplate).ImageList.ImageList;
            }
            set
            {
                if (((EvbeZoImageSignalLightCell)CellTemplate).ImageList != null)
                {
                    ((EvbeZoImageSignalLightCell)CellTemplate).ImageList.Dispose();
                }
                // Null clears the cache without wrapping anything.
                if (value == null)
                {
                    ((EvbeZoImageSignalLightCell)CellTemplate).ImageList = null;
                    return;
                }
                ((EvbeZoImageSignalLightCell)CellTemplate).ImageList =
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
                if (((EvbeZoImageSignalLightCell)CellTemplate).ImageListHoover == null) return null;
                return ((EvbeZoImageSignalLightCell)CellTemplate).ImageListHoover.ImageList;
            }
            set
            {
                if (((EvbeZoImageSignalLightCell)CellTemplate).ImageListHoover != null)
                {
                    ((EvbeZoImageSignalLightCell)CellTemplate).ImageListHoover.Dispose();
                }
                if (value == null)
                {
                    ((EvbeZoImageSignalLightCell)CellTemplate).ImageListHoover = null;
                    return;
                }
                ((EvbeZoImageSignalLightCell)CellTemplate).ImageListHoover = new CachedImageList(value);
            }
        }

        public bool AlarmIfLower
        {
            get { return ((EvbeZoImageSignalLightCell)CellTemplate).AlarmIfLower; }
            set { ((EvbeZoImageSignalLightCell)CellTemplate).AlarmIfLower = value; }
        }

        public Size ImageSize
        {
            get { return ((EvbeZoImageSignalLightCell)CellTemplate).ImageSize; }
            set { ((EvbeZoImageSignalLightCell)CellTemplate).ImageSize = value; }
        }

        public string ValuePropertyName
        {
            get { return ((EvbeZoImageSignalLightCell)CellTemplate).ValuePropertyName; }
            set { ((EvbeZoImageSignalLightCell)CellTemplate).ValuePropertyName = value; }
        }

        public string WarningPropertyName
        {
            get { return ((EvbeZoImageSignalLightCell)CellTemplate).WarningPropertyName; }
            set { ((EvbeZoImageSignalLightCell)CellTemplate).WarningPropertyName = value; }
        }

        public string AlarmPropertyName
        {
            get { return ((EvbeZoImageSignalLightCell)CellTemplate).AlarmPropertyName; }
            set { ((EvbeZoImageSignalLightCell)CellTemplate).AlarmPropertyName = value; }
        }

        public string OverduePropertyName
        {
            get { return ((EvbeZoImageSignalLightCell)CellTemplate).OverduePropertyName; }
            set { ((EvbeZoImageSignalLightCell)CellTemplate).OverduePropertyName = value; }
        }

        public Color BackColorOK
        { get { return ((EvbeZoImageSignalLightCell)CellTemplate).BackColorOK; }
            set { ((EvbeZoImageSignalLightCell)CellTemplate).BackColorOK = value; } }

        public Color BackColorWarning
        { get { return ((EvbeZoImageSignalLightCell)CellTemplate).BackColorWarning; }
            set { ((EvbeZoImageSignalLightCell)CellTemplate).BackColorWarning = value; } }

        public Color BackColorAlarm
        { get { return ((EvbeZoImageSignalLightCell)CellTemplate).BackColorAlarm; }
            set { ((EvbeZoImageSignalLightCell)CellTemplate).BackColorAlarm = value; } }

        public Color BackColorOverdue
        { get { return ((EvbeZoImageSignalLightCell)CellTemplate).BackColorOverdue; }
            set { ((EvbeZoImageSignalLightCell)CellTemplate).BackColorOverdue = value; } }
        
        public Color BackColorOverdueBlink
        { get { return ((EvbeZoImageSignalLightCell)CellTemplate).BackColorOverdueBlink; }
            set { ((EvbeZoImageSignalLightCell)CellTemplate).BackColorOverdueBlink = value; } }

        public Color BackColorSelectedOK
        { get { return ((EvbeZoImageSignalLightCell)CellTemplate).BackColorSelectedOK; }
          set { ((EvbeZoImageSignalLightCell)CellTemplate).BackColorSelectedOK = value; } }

        public Color BackColorSelectedWarning
        { get { return ((EvbeZoImageSignalLightCell)CellTemplate).BackColorSelectedWarning; }
          set { ((EvbeZoImageSignalLightCell)CellTemplate).BackColorSelectedWarning = value; } }

        public Color BackColorSelectedAlarm
        { get { return ((EvbeZoImageSignalLightCell)CellTemplate).BackColorSelectedAlarm; }
          set { ((EvbeZoImageSignalLightCell)CellTemplate).BackColorSelectedAlarm = value; } }

        public Color BackColorSelectedOverdue
        { get { return ((EvbeZoImageSignalLightCell)CellTemplate).BackColorSelectedOverdue; }
          set { ((EvbeZoImageSignalLightCell)CellTemplate).BackColorSelectedOverdue = value; } }

        public Color BackColorSelectedOverdueBlink
        { get { return ((EvbeZoImageSignalLightCell)CellTemplate).BackColorSelectedOverdueBlink; }
          set { ((EvbeZoImageSignalLightCell)CellTemplate).BackColorSelectedOverdueBlink = value; } }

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
                if (lockImage != value)
                {
                    lockImage = value;
                    // A column not yet in a grid has nothing to repaint.
                    if (this.DataGridView != null)
                    {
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

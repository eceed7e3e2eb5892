/*
 * Defines a text column whose template is the tendency image cell, and exposes that cell's
 * settings as designer properties. Each property reads or writes the template, so values reach the
 * cells when the template is cloned. The image list properties wrap a plain ImageList in a
 * CachedImageList and dispose any previous wrapper. Dispose releases both wrappers held by the
 * template.
 */
namespace IxleRia.RwDataGridView
{
    using System.Drawing;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using IxleRia.RwImageCombos;

    public class RwDataGridViewTendencyImageTextBoxColumn : DataGridViewTextBoxColumn
    {
        protected Image lockImage;
        protected string lockValue;

        





        public RwDataGridViewTendencyImageTextBoxColumn()
        {
            // The constructor installs the matching cell template, which the casts in the
            // properties below rely on.
            CellTemplate = new RwDataGridViewTendencyImageTextBoxCell();
        }

        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                // A non-null template is accepted only if its type is assignable from
                // RwDataGridViewTendencyImageTextBoxCell; otherwise InvalidCastException is
                // thrown. Null is passed through to the base.
                if (value != null &&
                    !value.GetType().IsAssignableFrom(typeof(RwDataGridViewTendencyImageTextBoxCell)))
                {
                    throw new InvalidCastException("Must be a RwDataGridViewTendencyImageTextBoxCell");
                }
                base.CellTemplate = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The wrappers are released only on a managed dispose. Each is disposed and then
            // cleared, so the template holds no disposed list.
            if (disposing && CellTemplate != null)
            {
                if (((RwDataGridViewTendencyImageTextBoxCell)CellTemplate).ImageList != null)
                {
                    ((RwDataGridViewTendencyImageTextBoxCell)CellTemplate).ImageList.Dispose();
                    ((RwDataGridViewTendencyImageTextBoxCell)CellTemplate).ImageList = null;
                }
                if (((RwDataGridViewTendencyImageTextBoxCell)CellTemplate).ImageListHoover != null)
                {
                    ((RwDataGridViewTendencyImageTextBoxCell)CellTemplate).ImageListHoover.Dispose();
                    ((RwDataGridViewTendencyImageTextBoxCell)CellTemplate).ImageListHoover = null;
                }
            }
            base.Dispose(disposing);
        }

        [Category("Appearance")]
        public Padding ImageMargin
        {
            get
            {
                // Writes change only the template. Cells already cloned from it keep their own
                // copied margin.
                return ((RwDataGridViewTendencyImageTextBoxCell)CellTemplate).ImageMargin;
            }
            set
            {
                ((RwDataGridViewTendencyImageTextBoxCell)CellTemplate).ImageMargin = value;
            }
        }

        /// <summary>
        /// will be inherited from datagridview CELL !
        /// </summary>
        [Category("Data")]
        public object DataSource
        {
            get
            {
                // Forwards to the template cell's DataSource. Its getter falls back to the grid's
                // source when unset, and returns null while the template has no grid.
                return ((RwDataGridViewTendencyImageTextBoxCell)CellTemplate).DataSource;
            }
            set
            {
                ((RwDataGridViewTendencyImageTextBoxCell)CellTemplate).DataSource = value;
            }
        }

        [Category("Behavior")]
        public ImageList ImageList
        {
            get
            {
                // Returns the wrapper's ImageList, or null when no list is set.
                if (((RwDataGridViewTendencyImageTextBoxCell)CellTemplate).ImageList == null)
                {
                    return null;
                }
                return ((RwDataGridViewTendencyImageTextBoxCell)CellTemplate).ImageList.ImageList;
            }
            set
            {
                // The old wrapper is disposed before it is replaced, so each set creates a new
                // CachedImageList, even for the same ImageList. Setting null removes the normal
                // list, so the cell's content bounds and preferred size fall back to text-only
                // behaviour.
                if (((RwDataGridViewTendencyImageTextBoxCell)CellTemplate).ImageList != null)
                {
                    ((RwDataGridViewTendencyImageTextBoxCell)CellTemplate).ImageList.Dispose();
                }
                if (value == null)
                {
                    ((RwDataGridViewTendencyImageTextBoxCell)CellTemplate).ImageList = null;
                }
                else
                {
                    ((RwDataGridViewTendencyImageTextBoxCell)CellTemplate).ImageList = new CachedImageList(value);
                }
            }
        }

        [Category("Behavior")]
        public ImageList ImageListHoover
        {
            get
            {
                if (((RwDataGridViewTendencyImageTextBoxCell)CellTemplate).ImageListHoover == null)
                {
                    return null;
                }
                return ((RwDataGridViewTendencyImageTextBoxCell)CellTemplate).ImageListHoover.ImageList;
            }
            set
            {
                // Uses the same dispose-and-replace pattern as ImageList, for the list shown while
                // hovering.
                if (((RwDataGridViewTendencyImageTextBoxCell)CellTemplate).ImageListHoover != null)
                {
                    ((RwDataGridViewTendencyImageTextBoxCell)CellTemplate).ImageListHoover.Dispose();
                }
                if (value == null)
                {
                    ((RwDataGridViewTendencyImageTextBoxCell)CellTemplate).ImageListHoover = null;
                }
                else
                {
                    ((RwDataGridViewTendencyImageTextBoxCell)CellTemplate).ImageListHoover = new CachedImageList(value);
                }
            }
        }

        [Category("Appearance")]
        public Size ImageSize
        {
            get
            {
                // Stored on the template and copied by Clone. The cell's preferred size reads the
                // list's ImageSize instead of this value.
                return ((RwDataGridViewTendencyImageTextBoxCell)CellTemplate).ImageSize;
            }
            set
            {
                ((RwDataGridViewTendencyImageTextBoxCell)CellTemplate).ImageSize = value;
            }
        }





        /// <summary>
        /// if true, text is before image at right hand side!
        /// </summary>
        [Category("Behavior")]
        public bool TextBeforeImage
        {
            get
            {
                // Chooses between the cell's two Paint layouts.
                return ((RwDataGridViewTendencyImageTextBoxCell)CellTemplate).TextBeforeImage;
            }
            set
            {
                ((RwDataGridViewTendencyImageTextBoxCell)CellTemplate).TextBeforeImage = value;
            }
        }

    }
}

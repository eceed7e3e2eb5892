/*
 * Configures a DataGridView text column whose cells draw an image beside their text. The
 * constructor installs a RwDataGridViewImageTextBoxCell as template, and most properties read or
 * write the same-named member of that template, so the template must stay that cell type. Image
 * lists reach the template wrapped in CachedImageList objects, which the column disposes when they
 * are replaced and when the column is disposed. The lock image and lock value are the exception:
 * they live on the column itself, and changing them repaints the column in its grid.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;

using IxleRia.RwImageCombos;


namespace IxleRia.RwDataGridView
{
    public class RwDataGridViewImageTextBoxColumn
        : DataGridViewTextBoxColumn
    {
        public RwDataGridViewImageTextBoxColumn()
        {
            this.CellTemplate = new RwDataGridViewImageTextBoxCell();
        }

        public override DataGridViewCell CellTemplate
        {
            get => base.CellTemplate;
            [SuppressMessage("ReSharper", "VirtualMemberCallInConstructor")]
            set
            {
                // Accepts null or a template that is a RwDataGridViewImageTextBoxCell or derives
                // from it. Any other cell type is rejected, because every
                // property below casts the template to that type.
                if (value != null && !typeof(RwDataGridViewImageTextBoxCell).IsAssignableFrom(value.GetType()))
                {
                    throw new InvalidCastException("Must be a RwDataGridViewImageTextBoxCell");
                }
                base.CellTemplate = value;
            }
        }

        /// <summary>
        /// Runs only for a managed dispose, before the base class. It disposes both wrappers held
        /// by the template and nulls the references, so later reads see null rather than a disposed
        /// wrapper.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && CellTemplate != null)
            {
                if (((RwDataGridViewImageTextBoxCell)this.CellTemplate).ImageList != null)
                {
                    ((RwDataGridViewImageTextBoxCell)this.CellTemplate).ImageList.Dispose();
                    ((RwDataGridViewImageTextBoxCell)this.CellTemplate).ImageList = null;
                }
                if (((RwDataGridViewImageTextBoxCell)this.CellTemplate).ImageListHoover != null)
                {
                    ((RwDataGridViewImageTextBoxCell)this.CellTemplate).ImageListHoover.Dispose();
                    ((RwDataGridViewImageTextBoxCell)this.CellTemplate).ImageListHoover = null;
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each forwarding property casts CellTemplate afresh. If the template has been set to
        /// null, the cast gives null and the access throws NullReferenceException. Only the
        /// template changes here; nothing touches cells already in the grid.
        /// </summary>
        public Padding ImageMargin
        {
            get => ((RwDataGridViewImageTextBoxCell)this.CellTemplate).ImageMargin;
            set => ((RwDataGridViewImageTextBoxCell)this.CellTemplate).ImageMargin = value;
        }
        
        /// <summary>
        /// Passed to the template as a plain object, with no check on the column side.
        /// </summary>
        public object DataSource
        {
            get => ((RwDataGridViewImageTextBoxCell)this.CellTemplate).DataSource;
            set => ((RwDataGridViewImageTextBoxCell)this.CellTemplate).DataSource = value;
        }

        /// <summary>
        /// The getter unwraps the CachedImageList held by the template. The setter disposes the old
        /// wrapper first, then builds a fresh wrapper around value, even when value is the list
        /// already held; null leaves no wrapper.
        /// </summary>
        public ImageList ImageList
        {
            get => ((RwDataGridViewImageTextBoxCell)this.CellTemplate).ImageList?.ImageList;
            set
            {
                if (((RwDataGridViewImageTextBoxCell)this.CellTemplate).ImageList != null)
                {
                    ((RwDataGridViewImageTextBoxCell)this.CellTemplate).ImageList.Dispose();
                }
                if (value == null)
                {
                    ((RwDataGridViewImageTextBoxCell)this.CellTemplate).ImageList = null;
                }
                else
                {
                    ((RwDataGridViewImageTextBoxCell)this.CellTemplate).ImageList = new CachedImageList(value);
                }
            }
        }

        /// <summary>
        /// Same replace-and-wrap sequence as ImageList, for the second list held by the template.
        /// </summary>
        public ImageList ImageListHoover
        {
            get => ((RwDataGridViewImageTextBoxCell)this.CellTemplate).ImageListHoover?.ImageList;
            set
            {
                if (((RwDataGridViewImageTextBoxCell)this.CellTemplate).ImageListHoover != null)
                {
                    ((RwDataGridViewImageTextBoxCell)this.CellTemplate).ImageListHoover.Dispose();
                }
                if (value == null)
                {
                    ((RwDataGridViewImageTextBoxCell)this.CellTemplate).ImageListHoover = null;
                }
                else
                {
                    ((RwDataGridViewImageTextBoxCell)this.CellTemplate).ImageListHoover = new CachedImageList(value);
                }
            }
        }

        /// <summary>
        /// Forwarded without any check that the minimum fits under the maximum.
        /// </summary>
        public Size MinImageSize
        {
            get => ((RwDataGridViewImageTextBoxCell)this.CellTemplate).MinImageSize;
            set => ((RwDataGridViewImageTextBoxCell)this.CellTemplate).MinImageSize = value;
        }

        public Size MaxImageSize
        {
            get => ((RwDataGridViewImageTextBoxCell)this.CellTemplate).MaxImageSize;
            set => ((RwDataGridViewImageTextBoxCell)this.CellTemplate).MaxImageSize = value;
        }

        public bool TextBeforeImage
        {
            get => ((RwDataGridViewImageTextBoxCell)this.CellTemplate).TextBeforeImage;
            set => ((RwDataGridViewImageTextBoxCell)this.CellTemplate).TextBeforeImage = value;
        }
        /// <summary>
        /// The report icon settings below are forwarded as given: property names, key prefixes and
        /// suffixes and their Not variants, with no checking or combining on the column side.
        /// </summary>
        public string ReportIconIndexPropertyName
        {
            get => ((RwDataGridViewImageTextBoxCell)this.CellTemplate).ReportIconIndexPropertyName;
            set => ((RwDataGridViewImageTextBoxCell)this.CellTemplate).ReportIconIndexPropertyName = value;
        }
        public string ReportIconKeyPropertyName
        {
            get => ((RwDataGridViewImageTextBoxCell)this.CellTemplate).ReportIconKeyPropertyName;
            set => ((RwDataGridViewImageTextBoxCell)this.CellTemplate).ReportIconKeyPropertyName = value;
        }

        public string ReportIconKeyPrefix
        {
            get => ((RwDataGridViewImageTextBoxCell)this.CellTemplate).ReportIconKeyPrefix;
            set => ((RwDataGridViewImageTextBoxCell)this.CellTemplate).ReportIconKeyPrefix = value;
        }

        public string ReportIconKeySuffix
        {
            get => ((RwDataGridViewImageTextBoxCell)this.CellTemplate).ReportIconKeySuffix;
            set => ((RwDataGridViewImageTextBoxCell)this.CellTemplate).ReportIconKeySuffix = value;
        }

        public string ReportIconKeyPrefixNot
        {
            get => ((RwDataGridViewImageTextBoxCell)this.CellTemplate).ReportIconKeyPrefixNot;
            set => ((RwDataGridViewImageTextBoxCell)this.CellTemplate).ReportIconKeyPrefixNot = value;
        }

        public string ReportIconKeySuffixNot
        {
            get => ((RwDataGridViewImageTextBoxCell)this.CellTemplate).ReportIconKeySuffixNot;
            set => ((RwDataGridViewImageTextBoxCell)this.CellTemplate).ReportIconKeySuffixNot = value;
        }

        public string ReportIconKeyPrefixPropertyName
        {
            get => ((RwDataGridViewImageTextBoxCell)this.CellTemplate).ReportIconKeyPrefixPropertyName;
            set => ((RwDataGridViewImageTextBoxCell)this.CellTemplate).ReportIconKeyPrefixPropertyName = value;
        }

        public string ReportIconKeySuffixPropertyName
        {
            get => ((RwDataGridViewImageTextBoxCell)this.CellTemplate).ReportIconKeySuffixPropertyName;
            set => ((RwDataGridViewImageTextBoxCell)this.CellTemplate).ReportIconKeySuffixPropertyName = value;
        }

        /// <summary>
        /// Maps onto the template's field defaultReportIconIndex rather than onto a property.
        /// </summary>
        public int DefaultReportIconIndex
        {
            get => ((RwDataGridViewImageTextBoxCell)this.CellTemplate).defaultReportIconIndex;
            set => ((RwDataGridViewImageTextBoxCell)this.CellTemplate).defaultReportIconIndex = value;
        }


        /// <summary>
        /// Held by the column rather than by the template, so they are not part of what the grid
        /// clones for new cells.
        /// </summary>
        protected Image lockImage;
        protected string lockValue;

        public Image LockImage
        {
            get => lockImage;
            set
            { 
                // The image is compared by reference, so assigning an equal but separate image
                // still counts as a change and repaints.
                if (lockImage != value)
                {
                    lockImage = value;
                    // Repaints only when the column is attached to a grid, since Index is
                    // meaningful only then.
                    if (DataGridView != null)
                    {
                        DataGridView.InvalidateColumn(Index);
                    }
                }
            }
        }

        public string LockValue
        {
            get => lockValue;
            set
            {
                // Strings compare by content here.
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
        /// Sets both values at once with at most one repaint, where the two separate setters could
        /// cause two.
        /// </summary>
        public void SetLockImageValue(Image LockImage, string LockValue)
        {
            if (lockImage != LockImage || lockValue != LockValue)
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

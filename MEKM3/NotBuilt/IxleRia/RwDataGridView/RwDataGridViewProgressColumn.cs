/*
 * Defines the column for progress cells. It installs a RwDataGridViewProgressCell template, forces
 * read-only, and forwards Max and the two size limits to that template. SpecialValues maps cell
 * values to an image and text shown instead of a bar, and SpecialValueMaxSize enlarges the
 * preferred size of the cells to make room for those images.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


namespace IxleRia.RwDataGridView
{
    public class RwDataGridViewProgressSpecialValue
    {
        public readonly Image image;
        public readonly string text;

        public RwDataGridViewProgressSpecialValue(Image image, string text)
        {
            this.image = image;
            this.text = text;
        }
    }

    public class RwDataGridViewProgressColumn
        : DataGridViewColumn
    {
        /// <summary>
        /// Not derived from the images in SpecialValues. If an image is larger than this, the
        /// preferred size leaves too little room beside it.
        /// </summary>
        public Size SpecialValueMaxSize = new Size(24, 24);
        /// <summary>
        /// The cell looks this up on every format and paint. A value present here replaces the bar,
        /// whatever its range.
        /// </summary>
        public Dictionary<int, RwDataGridViewProgressSpecialValue> SpecialValues = new Dictionary<int, RwDataGridViewProgressSpecialValue>();

        public RwDataGridViewProgressColumn()
            : base(new RwDataGridViewProgressCell())
        {
            this.ReadOnly = true;
        }

        public override bool ReadOnly
        {
            get => base.ReadOnly;
            set
            {
                if (!value)
                {
                    throw new Exception("Only ReadOnly Mode allowed!");
                }
                else
                {
                    base.ReadOnly = value;
                }
            }
        }

        public override DataGridViewCell CellTemplate
        {
            get => base.CellTemplate;
            set
            {
                if (value != null && !value.GetType().IsAssignableFrom(typeof(RwDataGridViewProgressCell)))
                {
                    throw new InvalidCastException("Must be a RwDataGridViewProgressCell");
                }
                base.CellTemplate = value;
            }
        }

        public int Max
        {
            get => ((RwDataGridViewProgressCell)CellTemplate).Max;
            // Checked here as well as in the cell, so an invalid Max throws before the template is
            // touched.
            set
            {
                if (value < 1)
                {
                    throw new ArgumentOutOfRangeException(nameof(Max), "Max may not be 0 or negative");
                }
                ((RwDataGridViewProgressCell)CellTemplate).Max = value;
            }
        }

        public int ProgressBarMaxHeight
        {
            get => ((RwDataGridViewProgressCell)CellTemplate).ProgressBarMaxHeight;
            set => ((RwDataGridViewProgressCell)CellTemplate).ProgressBarMaxHeight = value;
        }

        public int ProgressBarMaxWidth
        {
            get => ((RwDataGridViewProgressCell)CellTemplate).ProgressBarMaxWidth;
            set => ((RwDataGridViewProgressCell)CellTemplate).ProgressBarMaxWidth = value;
        }
    }
}

using System.Reflection;
using Interop.Excel9;

namespace SynoTix
{
    /// <summary>One worksheet of the workbook of an xlApplication.</summary>
    public class xlWorksheet
    {
        private readonly xlApplication application;
        internal readonly object ComObject;

        internal xlWorksheet(xlApplication Application, object Sheet)
        {
            application = Application;
            ComObject = Sheet;
        }

        public string Name
        {
            get { return (string)xlApplication.Get(ComObject, "Name"); }
            set { xlApplication.Set(ComObject, "Name", value); }
        }

        /// <summary>Page header (centre) of the printout.</summary>
        public string CenterHeader
        {
            get { return (string)xlApplication.Get(xlApplication.Get(ComObject, "PageSetup"), "CenterHeader"); }
            set { xlApplication.Set(xlApplication.Get(ComObject, "PageSetup"), "CenterHeader", value); }
        }

        /// <summary>The cell at row and column, both counted from 1.</summary>
        public xlRange Cell(int Row, int Column)
        {
            return new xlRange(application, xlApplication.Get(ComObject, "Cells", Row, Column));
        }

        /// <summary>The range from (Row1, Column1) to (Row2, Column2), counted from 1.</summary>
        public xlRange Range(int Row1, int Column1, int Row2, int Column2)
        {
            object from = xlApplication.Get(ComObject, "Cells", Row1, Column1);
            object to = xlApplication.Get(ComObject, "Cells", Row2, Column2);
            return new xlRange(application, xlApplication.Get(ComObject, "Range", from, to));
        }

        public void Activate()
        {
            xlApplication.Call(ComObject, "Activate");
        }

        /// <summary>Moves the sheet before the first sheet of the workbook.</summary>
        public void MoveToBegin()
        {
            object first = xlApplication.Get(xlApplication.Get(xlApplication.Get(ComObject, "Parent"), "Sheets"), "Item", 1);
            xlApplication.Call(ComObject, "Move", first, Missing.Value);
        }
    }

    /// <summary>A range of cells of a worksheet.</summary>
    public class xlRange
    {
        private readonly xlApplication application;
        internal readonly object ComObject;

        internal xlRange(xlApplication Application, object Range)
        {
            application = Application;
            ComObject = Range;
        }

        /// <summary>A value, or an array of values for the cells of a row (or a 2-dimensional array).</summary>
        public object Value
        {
            get { return xlApplication.Get(ComObject, "Value2"); }
            set { xlApplication.Set(ComObject, "Value2", value); }
        }

        public string NumberFormat
        {
            get { return xlApplication.Get(ComObject, "NumberFormat") as string; }
            set { xlApplication.Set(ComObject, "NumberFormat", value); }
        }

        public double RowHeight
        {
            get { return System.Convert.ToDouble(xlApplication.Get(ComObject, "RowHeight")); }
            set { xlApplication.Set(ComObject, "RowHeight", value); }
        }

        public double ColumnWidth
        {
            get { return System.Convert.ToDouble(xlApplication.Get(ComObject, "ColumnWidth")); }
            set { xlApplication.Set(ComObject, "ColumnWidth", value); }
        }

        public bool MergeCells
        {
            get { return System.Convert.ToBoolean(xlApplication.Get(ComObject, "MergeCells")); }
            set { xlApplication.Set(ComObject, "MergeCells", value); }
        }

        public Constants HorizontalAlignment
        {
            get { return (Constants)System.Convert.ToInt32(xlApplication.Get(ComObject, "HorizontalAlignment")); }
            set { xlApplication.Set(ComObject, "HorizontalAlignment", (int)value); }
        }

        public Constants VerticalAlignment
        {
            get { return (Constants)System.Convert.ToInt32(xlApplication.Get(ComObject, "VerticalAlignment")); }
            set { xlApplication.Set(ComObject, "VerticalAlignment", (int)value); }
        }

        public xlInterior Interior
        {
            get { return new xlInterior(xlApplication.Get(ComObject, "Interior")); }
        }

        public xlFont Font
        {
            get { return new xlFont(xlApplication.Get(ComObject, "Font")); }
        }

        public xlRange EntireColumn
        {
            get { return new xlRange(application, xlApplication.Get(ComObject, "EntireColumn")); }
        }

        /// <summary>The rows of the range.</summary>
        public xlRange Rows
        {
            get { return new xlRange(application, xlApplication.Get(ComObject, "Rows")); }
        }

        public xlRange EntireRow
        {
            get { return new xlRange(application, xlApplication.Get(ComObject, "EntireRow")); }
        }

        /// <summary>Direction of the text (xlUpward for the column heads turned by 90 degrees).</summary>
        public XlOrientation Orientation
        {
            get { return (XlOrientation)System.Convert.ToInt32(xlApplication.Get(ComObject, "Orientation")); }
            set { xlApplication.Set(ComObject, "Orientation", (int)value); }
        }

        /// <summary>Selects the range; its worksheet is activated first, as Excel selects only on the active sheet.</summary>
        public void Select()
        {
            xlApplication.Call(xlApplication.Get(ComObject, "Worksheet"), "Activate");
            xlApplication.Call(ComObject, "Select");
        }

        public void AutoFit()
        {
            xlApplication.Call(ComObject, "AutoFit");
        }

        // XlBordersIndex: xlEdgeLeft 7, xlEdgeTop 8, xlEdgeBottom 9, xlEdgeRight 10, xlInsideVertical 11, xlInsideHorizontal 12.
        public XlBorderWeight BorderLeft { set { SetBorder(7, value); } }
        public XlBorderWeight BorderRight { set { SetBorder(10, value); } }
        public XlBorderWeight BorderInsideVertical { set { SetBorder(11, value); } }

        /// <summary>The outer edges and the inner lines of the range.</summary>
        public XlBorderWeight BordersAll
        {
            set
            {
                for (int index = 7; index <= 12; index++)
                    SetBorder(index, value);
            }
        }

        private void SetBorder(int index, XlBorderWeight weight)
        {
            object border = xlApplication.Get(xlApplication.Get(ComObject, "Borders"), "Item", index);
            xlApplication.Set(border, "LineStyle", 1); // xlContinuous
            xlApplication.Set(border, "Weight", (int)weight);
        }

        /// <summary>Sets an auto filter on the range (its first row holds the column names).</summary>
        public void DoAutoFilterMacro()
        {
            xlApplication.Call(ComObject, "AutoFilter");
        }
    }

    /// <summary>Fill of a range.</summary>
    public class xlInterior
    {
        private readonly object interior;

        internal xlInterior(object Interior)
        {
            interior = Interior;
        }

        public int ColorIndex
        {
            get { return System.Convert.ToInt32(xlApplication.Get(interior, "ColorIndex")); }
            set { xlApplication.Set(interior, "ColorIndex", value); }
        }

        public Constants Pattern
        {
            get { return (Constants)System.Convert.ToInt32(xlApplication.Get(interior, "Pattern")); }
            set { xlApplication.Set(interior, "Pattern", (int)value); }
        }
    }

    /// <summary>Font of a range.</summary>
    public class xlFont
    {
        private readonly object font;

        internal xlFont(object Font)
        {
            font = Font;
        }

        public bool Bold
        {
            get { return System.Convert.ToBoolean(xlApplication.Get(font, "Bold")); }
            set { xlApplication.Set(font, "Bold", value); }
        }

        public int ColorIndex
        {
            get { return System.Convert.ToInt32(xlApplication.Get(font, "ColorIndex")); }
            set { xlApplication.Set(font, "ColorIndex", value); }
        }
    }
}

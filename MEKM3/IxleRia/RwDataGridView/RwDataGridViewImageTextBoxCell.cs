/*
 * A DataGridView text cell that also draws an icon from a CachedImageList, either in a slot beside
 * the text or just after the measured text. The icon is picked per row. If a data source is
 * present and an index or key property name is set, the value is read from that row's item: a
 * DataRowView column, the item itself, or a public property or field found by reflection.
 * Otherwise the fixed index or key stored in the cell is used. Paint records where the icon went
 * in ImageBounds, and OnMouseMove and GetContentBounds read it back, so hover state always follows
 * the last paint. Every setter invalidates the cell so the grid repaints it.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using IxleRia.RwImageCombos;
namespace IxleRia.RwDataGridView
{
    public class RwDataGridViewImageTextBoxCell : DataGridViewTextBoxCell
    {
        /// <summary>
        /// Cell-level source; while it is null the DataSource property falls back to the owning
        /// grid's DataSource.
        /// </summary>
        protected object dataSource = null;
        /// <summary>
        /// Normal icon list; GetContentBounds, GetPreferredSize and the hover logic all test it for
        /// null before doing any icon work.
        /// </summary>
        protected CachedImageList imageList = null;
        /// <summary>
        /// Optional second list, preferred while the mouse hovers; a missing icon in it falls back
        /// to the normal list.
        /// </summary>
        protected CachedImageList imageListHoover = null ; 
        /// <summary>
        /// Set by OnMouseMove and cleared by OnMouseLeave; GetReportIcon reads it to choose the
        /// list.
        /// </summary>
        protected bool hoover = false ; 

        /// <summary>
        /// Left plus Right is added to the icon width to size its slot, Top and Left offset the
        /// drawn icon inside the slot, and Vertical is used for the preferred height.
        /// </summary>
        public Padding ImageMargin = new Padding( 1,2,1,2 );
        public Size MinImageSize = new Size(8,8);
        public Size MaxImageSize = new Size(64,64);

        /// <summary>
        /// Fixed icon index, used when no bound property applies; -1 means key mode, and the
        /// ReportIconKey setter stores that value.
        /// </summary>
        protected int reportIconIndex = 0 ;
        /// <summary>
        /// Icon slot in coordinates relative to the cell's top-left corner, rewritten by every
        /// Paint; before the first paint it is empty, so hover never triggers.
        /// </summary>
        protected Rectangle ImageBounds = new Rectangle() ;
        /// <summary>
        /// When true the icon follows the text (or sits at the right edge for right alignment);
        /// when false it precedes the text.
        /// </summary>
        public  bool TextBeforeImage = false;
        /// <summary>
        /// Row property names for bound mode; the index name and the key name exclude each other
        /// through their setters.
        /// </summary>
        protected string reportIconIndexPropertyName = "" ;
        protected string reportIconKeyPropertyName = "" ;
        protected string reportIconKeyPrefixPropertyName = "" ;
        protected string reportIconKeySuffixPropertyName = "" ;
        /// <summary>
        /// Fixed key parts for unbound mode; in bound mode the prefix and suffix are instead the
        /// strings returned when the bound prefix or suffix field is true, and the Not strings are
        /// returned when it is false.
        /// </summary>
        protected string reportIconKey = "" ;
        protected string reportIconKeyPrefix = "" ;
        protected string reportIconKeySuffix = "" ;
        protected string reportIconKeyPrefixNot = "" ;
        protected string reportIconKeySuffixNot = "" ;
        /// <summary>
        /// Copied into the clone's reportIconIndex by Clone, so cloned cells start from this index
        /// instead of the current one.
        /// </summary>
        protected internal int defaultReportIconIndex = -1 ;

        public RwDataGridViewImageTextBoxCell()
        {
        }

        /// <summary>
        /// Does nothing until the cell belongs to a grid, so setters can run on template cells.
        /// </summary>
        private void Invalidate() { if ( DataGridView != null ) DataGridView.InvalidateCell( this ) ; }

        public object DataSource
        {
            // The fallback dereferences DataGridView, so reading this on a detached cell with no
            // own source throws.
            get     { return dataSource == null ? DataGridView.DataSource : dataSource ; }
            set     { dataSource = value ; }
        }

        public CachedImageList ImageList
        {
            get { return imageList ; }
            set { imageList = value ; Invalidate() ; }
        }

        public CachedImageList ImageListHoover
        {
            get { return imageListHoover; }
            set { imageListHoover = value; Invalidate(); }
        }

        public string ReportIconIndexPropertyName
        {
            get { return reportIconIndexPropertyName ; }
            // Setting a non-empty index name clears the key name; setting it to an empty string
            // leaves the key name as it is.
            set { if ( value != "" ) reportIconKeyPropertyName = "" ;
                  reportIconIndexPropertyName = value; Invalidate() ; }
        }


        public string ReportIconKeyPropertyName
        {
            get { return reportIconKeyPropertyName ; }
            // Mirror of the index setter: a non-empty key name clears the index name.
            set { if ( value != "" ) reportIconIndexPropertyName = "" ;
                  reportIconKeyPropertyName = value; Invalidate() ; }
        }

        /// <summary>
        /// When empty in bound key mode, the prefix part is an empty string, not the fixed prefix.
        /// </summary>
        public string ReportIconKeyPrefixPropertyName
        {
            get { return reportIconKeyPrefixPropertyName ; }
            set { reportIconKeyPrefixPropertyName = value; Invalidate() ; }
        }

        public string ReportIconKeySuffixPropertyName
        {
            get { return reportIconKeySuffixPropertyName ; }
            set { reportIconKeySuffixPropertyName = value; Invalidate() ; }
        }

        /// <summary>
        /// Uses the hover list only while hovering and only if one is set; a null result from it
        /// falls back to the normal list.
        /// </summary>
        private Image GetReportIcon( int rowIndex )
        {
            if ( hoover  &&  imageListHoover != null )
            {
                return GetReportIcon(imageListHoover, rowIndex) ?? GetReportIcon(imageList, rowIndex);
            }
            else
                return GetReportIcon(imageList, rowIndex);
        }

        /// <summary>
        /// Lookup order is bound index, bound key, fixed index, then fixed key. Every failure gives
        /// null rather than an exception, so a bad row value only leaves the cell without an icon.
        /// Example: with 4 images and a bound index value of 4, the range check returns null.
        /// </summary>
        private Image GetReportIcon( CachedImageList imageList, int rowIndex)
        {
            if ( imageList == null ) return null ;
            try
            {
                // If a source exists but neither property name is set, control falls through to
                // the fixed index or key below.
                if ( DataSource != null )
                {
                    if ( reportIconIndexPropertyName != "" )
                    {
                        // GetIntField indexes the list without a count check, so rows at or past
                        // the end of the list get no icon here.
                        if ( InnerDataSource().Count <= rowIndex ) return null ;
                        int ReportIconIndex = GetIntField( rowIndex , reportIconIndexPropertyName ) ;
                        // A DBNull field comes back as -1 and so also ends here as null.
                        if ( ReportIconIndex < 0  ||  ReportIconIndex >= imageList.Count ) return null ;
                        return imageList[ReportIconIndex] ;
                    }
                    else if ( reportIconKeyPropertyName != "" )
                    {
                        string key = GetReportIconKeyWithPrefixSuffix( rowIndex ) ;
                        if ( key == null ) return null ;
                        // Checked first so a key that is absent from the list gives null instead
                        // of an indexer lookup.
                        if ( ! imageList.ContainsKey( key ) ) return null ;
                        return imageList[ key ] ;
                    }
                }

                // Any value other than -1 is treated as a fixed index, including the default of 0,
                // so the key branch is reached only after ReportIconKey has set the index to -1.
                if ( reportIconIndex != -1 )
                {
                    if ( reportIconIndex >= imageList.Count ) return null ;
                    return imageList[ reportIconIndex ] ;
                }
                else if ( reportIconKey != "" )
                {
                    // The full key is prefix + key + suffix; for example "st_" + "open" + "_16"
                    // looks up "st_open_16".
                    if ( ! imageList.ContainsKey( reportIconKeyPrefix + reportIconKey + reportIconKeySuffix ) ) return null ;
                    return imageList[ reportIconKeyPrefix + reportIconKey + reportIconKeySuffix ] ;
                }
            }
            catch ( Exception )
            {}
            return null ;
        }

        /// <summary>
        /// Bound to an index field, this returns that row's value; bound to a key field, it throws
        /// because no index exists; unbound, it returns the fixed index.
        /// </summary>
        private int GetReportIconIndex( int rowIndex )
        {
            if ( DataSource != null )
            {
                if ( reportIconIndexPropertyName != "" )
                {
                    return GetIntField( rowIndex , reportIconIndexPropertyName ) ;
                }
                else if ( reportIconKeyPropertyName != "" )
                    throw new InvalidOperationException("ReportIconIndex is not valid if ReportIconKey is bound!") ;
            }

            return reportIconIndex ;
        }

        /// <summary>
        /// Like GetReportIconKey for index, but returns only the core key, without prefix or
        /// suffix.
        /// </summary>
        private string GetReportIconKey( int rowIndex )
        {
            if ( DataSource != null )
            {
                if ( reportIconKeyPropertyName != "" )
                {
                    return GetStringField( rowIndex , reportIconKeyPropertyName ) ;
                }
                else if ( reportIconIndexPropertyName != "" )
                    throw new InvalidOperationException("ReportIconKey is not valid if ReportIconIndex is bound!") ;
            }

            return reportIconKey ;
        }
        /// <summary>
        /// Builds the full lookup key. In bound mode a null part, meaning the row is past the end
        /// of the list, makes the whole key null. Example: a prefix field true with prefix "sel_",
        /// and core "doc", gives "sel_doc"; with the field false and an empty PrefixNot, it gives
        /// "doc".
        /// </summary>
        private string GetReportIconKeyWithPrefixSuffix( int rowIndex )
        {
            if ( DataSource != null )
            {
                if ( reportIconKeyPropertyName != "" )
                {
                    string prefix = GetPrefixSuffixField( rowIndex , reportIconKeyPrefixPropertyName , reportIconKeyPrefix , reportIconKeyPrefixNot ) ; if ( prefix == null ) return null ;
                    string core   = GetStringField      ( rowIndex , reportIconKeyPropertyName       )                                                  ; if ( core   == null ) return null ;
                    string suffix = GetPrefixSuffixField( rowIndex , reportIconKeySuffixPropertyName , reportIconKeySuffix , reportIconKeySuffixNot ) ; if ( suffix == null ) return null ;
                    return prefix + core + suffix;
                }
                else if ( reportIconIndexPropertyName != "" )
                    throw new InvalidOperationException("ReportIconKey is not valid if ReportIconIndex is bound!") ;
            }

            return reportIconKeyPrefix + reportIconKey + reportIconKeySuffix ;
        }

        /// <summary>
        /// Reads the value for this cell's own RowIndex, so a shared cell sees whatever row index
        /// the grid reports for it.
        /// </summary>
        public int ReportIconIndex
        {
            get
            {
                return GetReportIconIndex( RowIndex );
            }
            set
            {
                // An unchanged value returns before the bound-mode check and without a repaint.
                if ( reportIconIndex == value ) return ;

                // Only the fixed values may be written; once a property name is bound while a
                // source exists, writing throws. Switching to index mode clears the fixed key.
                if ( DataSource != null )
                    if ( reportIconIndexPropertyName != "" || reportIconKeyPropertyName != ""  )  throw new Exception("set ReportIcon not allowed in DataBound Mode");

                reportIconKey = "" ;
                reportIconIndex = value;
                Invalidate() ;
            }
        }

        public string ReportIconKey
        {
            get
            {
                return GetReportIconKey( RowIndex );
            }
            set
            {
                // Setting a key forces the index to -1 so GetReportIcon reaches the key branch.
                if ( reportIconKey == value ) return ;

                if ( DataSource != null )
                    if ( reportIconIndexPropertyName != "" || reportIconKeyPropertyName != ""  )  throw new Exception("set ReportIcon not allowed in DataBound Mode");

                reportIconIndex = -1 ;
                reportIconKey = value;
                Invalidate() ;
            }
        }

        /// <summary>
        /// Unbound, this is prepended to the fixed key; bound, it is the value used when the prefix
        /// field is true.
        /// </summary>
        public string ReportIconKeyPrefix
        {
            get { return reportIconKeyPrefix ; }
            set { reportIconKeyPrefix = value; Invalidate() ; }
        }

        public string ReportIconKeySuffix
        {
            get { return reportIconKeySuffix ; }
            set { reportIconKeySuffix = value; Invalidate() ; }
        }

        /// <summary>
        /// Used only in bound mode, as the prefix when the prefix field holds false.
        /// </summary>
        public string ReportIconKeyPrefixNot
        {
            get { return reportIconKeyPrefixNot ; }
            set { reportIconKeyPrefixNot = value; Invalidate() ; }
        }

        public string ReportIconKeySuffixNot
        {
            get { return reportIconKeySuffixNot ; }
            set { reportIconKeySuffixNot = value; Invalidate() ; }
        }
        /// <summary>
        /// Resolves the grid's source to the list of row items. A DataSet uses the DefaultView of
        /// the table named by the grid's DataMember, or of its first table when DataMember is
        /// empty. Other IListSource objects give their list, and anything else is cast to IList.
        /// The result is null without a grid or source.
        /// </summary>
        private IList InnerDataSource()
        {
            if ( DataGridView == null  ||  DataSource == null ) return null ;

            if ( DataSource is DataSet )
                if ( DataGridView.DataMember.Length > 0 )
                    return  ((IListSource)(object)((DataSet)DataSource).Tables[DataGridView.DataMember].DefaultView).GetList() ;
                else
                        return ((IListSource)(object)((DataSet)DataSource).Tables[0].DefaultView).GetList();

            if ( DataSource is IListSource )
                return ((IListSource)DataSource).GetList() ;

            return (IList)DataSource ;
        }
        /// <summary>
        /// Produces one prefix or suffix part. Past the end of the list it returns null, and with
        /// no field name it returns an empty string, in that order. A bool field maps to TrueValue
        /// or FalseValue; any other value gives its ToString. A primitive, bool or string row item
        /// is itself the value, whatever the field name.
        /// </summary>
        public string GetPrefixSuffixField( int rowNum , string FieldName , string TrueValue , string FalseValue )
         {
             IList ds = InnerDataSource() ;
             if ( rowNum >= ds.Count ) return null ;

             object s = ds[rowNum];
             if ( FieldName == "" ) return "";
             object field ;
             if(s==null)
                 throw new ArgumentNullException();
            else if( s.GetType() == typeof( System.Data.DataRowView ) )
                field = ((System.Data.DataRowView)s)[FieldName];
            else if ( s.GetType().IsValueType && s.GetType().IsPrimitive  ||  s.GetType()==typeof(bool) ||  s.GetType()==typeof(string) )
                field = s;
             else
             {
                try
                {
                    // A readable public property is tried first, then a public field of the same
                    // name; if neither exists an ArgumentException is raised.
                    PropertyInfo info = s.GetType().GetProperty(FieldName);
                    if( info!=null  &&  info.CanRead )
                    {
                        field = info.GetValue(s,null);
                    }
                    else
                    {
                        FieldInfo finfo = s.GetType().GetField(FieldName);
                        if(finfo !=null)
                        {
                            field = finfo.GetValue(s);
                        }
                        else
                        {
                            throw new ArgumentException("No value with that name fount", FieldName);
                        }
                    }
                }
                catch(Exception e)
                {
                    throw e;
                }

             }

             // Only a bool maps to the true or false strings; a bound 0 or 1 integer is used as
             // text, such as "0".
             if(field.GetType()==typeof(bool))
                if((bool)field==true)
                    return TrueValue;
                else
                    return FalseValue;

            return field.ToString();
         }

        /// <summary>
        /// Reads an index value. Callers must check the row count, because the list is indexed
        /// directly. An empty field name is rejected, and a primitive row item is returned as
        /// itself. The property-then-field lookup matches GetPrefixSuffixField.
        /// </summary>
        public int GetIntField(int rowNum, string FieldName)
        {
            object s = InnerDataSource()[rowNum];
            if (s == null)
                throw new ArgumentNullException();
            if (FieldName == "")
                throw new ArgumentOutOfRangeException("FieldName must not be an empty string!");
            object field;
            if (s.GetType() == typeof(System.Data.DataRowView))
                field = ((System.Data.DataRowView)s)[FieldName];
            else if (s.GetType().IsValueType && s.GetType().IsPrimitive || s.GetType() == typeof(int))
                field = s;
            else
            {
                try
                {
                    PropertyInfo info = s.GetType().GetProperty(FieldName);
                    if (info != null && info.CanRead)
                    {
                        field = info.GetValue(s, null);
                    }
                    else
                    {
                        FieldInfo finfo = s.GetType().GetField(FieldName);
                        if (finfo != null)
                        {
                            field = finfo.GetValue(s);
                        }
                        else
                        {
                            throw new ArgumentException("No value with that name fount", FieldName);
                        }
                    }
                }
                catch (Exception e)
                {
                    throw e;
                }
            }

            // DBNull maps to -1, which the range check in GetReportIcon rejects.
            if (field.GetType() == typeof(DBNull))
                return -1;
            // Convert.ToInt32 rounds non-integers to the nearest value, with halves going to even:
            // 2.5 gives 2 and 3.5 gives 4.
            return Convert.ToInt32(field);
        }

        /// <summary>
        /// Reads the core key. Past the end of the list it returns null. A string item is returned
        /// as itself and a primitive as its text. A DataRowView column with DBNull gives an empty
        /// string, which usually matches no image key.
        /// </summary>
        public string GetStringField(int rowNum, string FieldName)
        {
            IList ds = InnerDataSource() ;
            if ( rowNum >= ds.Count ) return null ;

            object s = ds[rowNum];
            if (s == null)
                throw new ArgumentNullException();
            if (FieldName == "")
                throw new ArgumentOutOfRangeException("FieldName must not be an empty string!");

            if (s.GetType() == typeof(System.Data.DataRowView))
                return ((System.Data.DataRowView)s)[FieldName].ToString();
            else if (s.GetType() == typeof(string))
                return (string)s;
            else if (s.GetType().IsValueType && s.GetType().IsPrimitive)
                return s.ToString();
            else
            {
                try
                {
                    PropertyInfo info = s.GetType().GetProperty(FieldName);
                    if (info != null && info.CanRead)
                    {
                        return info.GetValue(s,null).ToString();
                    }
                    else
                    {
                        FieldInfo finfo = s.GetType().GetField(FieldName);
                        if (finfo != null)
                        {
                            return finfo.GetValue(s).ToString();
                        }
                        else
                        {
                            throw new ArgumentException("No value with that name fount", FieldName);
                        }
                    }
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
        }

        /// <summary>
        /// Copies the icon configuration onto the clone. The fixed key is not copied, and the index
        /// is reset to defaultReportIconIndex. The raw dataSource field is assigned, so a clone
        /// without its own source keeps falling back to whatever grid it joins.
        /// </summary>
        public override object Clone()
        {
            RwDataGridViewImageTextBoxCell c = (RwDataGridViewImageTextBoxCell)base.Clone(); 
            c.DataSource = dataSource ;
            c.imageList = imageList;
            c.imageListHoover = imageListHoover;

            c.reportIconIndexPropertyName = reportIconIndexPropertyName ;
            c.reportIconKeyPropertyName = reportIconKeyPropertyName ;
            c.reportIconKeyPrefixPropertyName = reportIconKeyPrefixPropertyName ;
            c.reportIconKeySuffixPropertyName = reportIconKeySuffixPropertyName ;
            c.reportIconKeyPrefix = reportIconKeyPrefix ;
            c.reportIconKeySuffix = reportIconKeySuffix ;
            c.reportIconKeyPrefixNot = reportIconKeyPrefixNot ;
            c.reportIconKeySuffixNot = reportIconKeySuffixNot ;
            c.defaultReportIconIndex = defaultReportIconIndex ;

            c.reportIconIndex = defaultReportIconIndex;
            c.ImageMargin = ImageMargin ;
            c.MaxImageSize = MaxImageSize ;
            c.MinImageSize = MinImageSize ;
            c.TextBeforeImage = TextBeforeImage ;
            
            return c;            
        }
        /// <summary>
        /// e.Location is relative to the cell, matching the coordinates of ImageBounds. With both
        /// lists set, hover means the pointer is over the icon slot. With only one list, any
        /// movement over the cell counts as hover. The cell repaints only when the state changes,
        /// not on every move.
        /// </summary>
        protected override void OnMouseMove(DataGridViewCellMouseEventArgs e)
        {
            base.OnMouseMove(e);

            if ( imageList != null  &&  imageListHoover != null )
            {
                bool hooverNow = ImageBounds.Contains( e.Location ) ;
                if ( hoover != hooverNow )
                {
                    hoover = hooverNow;
                    Invalidate();
                }
            }
            else if ( imageList != null  ||  imageListHoover != null )
            {
                bool hooverNow = true;
                if ( hoover != hooverNow )
                {
                    hoover = hooverNow;
                    Invalidate();
                }

            }
        }
        /// <summary>
        /// Leaving the cell always ends hover, with one repaint if it was on.
        /// </summary>
        protected override void OnMouseLeave(int rowIndex)
        {
            base.OnMouseLeave(rowIndex);
            if ( hoover )
            {
                hoover = false  ;
                Invalidate();
            }

        }
        /// <summary>
        /// While an icon resolves for the row, the content area is the icon slot from the last
        /// paint, not the text.
        /// </summary>
        protected override Rectangle GetContentBounds( Graphics graphics, DataGridViewCellStyle cellStyle, int rowIndex )
        {
            if ( imageList != null  &&  GetReportIcon( rowIndex ) != null )
                return ImageBounds ;
            else
                return base.GetContentBounds(graphics, cellStyle, rowIndex ) ;
        }
        /// <summary>
        /// A height-only constraint widens the size by the icon slot; a width-only constraint
        /// raises the height to the icon plus vertical margins if that is taller. Example: 16x16
        /// images with the default margin add 18 to the width and give at least 20 in height. Other
        /// constraint combinations are left unchanged.
        /// </summary>
        protected override Size GetPreferredSize( Graphics graphics, DataGridViewCellStyle cellStyle, int rowIndex, Size constraintSize )
        {
            Size preferredSize = base.GetPreferredSize(graphics, cellStyle, rowIndex, constraintSize);

            if ( imageList != null )
            {
                try
                {
                    if ( constraintSize.Height > 0  &&  constraintSize.Width == 0 )
                    {
                        int imageWidth = imageList.ImageSize.Width;
                        imageWidth += ImageMargin.Horizontal ;

                        preferredSize = new Size(preferredSize.Width + imageWidth, preferredSize.Height);
                    }
                    else if ( constraintSize.Width > 0  &&  constraintSize.Height == 0 )
                    {
                        int imageHeight = imageList.ImageSize.Height;
                        imageHeight += ImageMargin.Vertical ;

                        if ( imageHeight > preferredSize.Height )
                            preferredSize = new Size(preferredSize.Width, imageHeight);
                    }
                }
                catch  { }  // indexed image not found
            }

            return preferredSize ;
        }

        protected override object GetFormattedValue( object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context )
        {
            // A column-wide LockValue replaces the displayed text of every row.
            var ownCol = OwningColumn as RwDataGridViewImageTextBoxColumn ;
            if ( ownCol != null  &&  ownCol.LockValue != null )
            {
                return ownCol.LockValue;
            }

            return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context) ;
        }

        protected override void PaintBorder( Graphics graphics, Rectangle clipBounds, Rectangle bounds, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle )
        {
            // Also called by Paint to draw a border around the separate icon slot.
            base.PaintBorder( graphics, clipBounds, bounds, cellStyle, advancedBorderStyle );
        }

        /// <summary>
        /// Draws text and icon by splitting the cell or measuring the text, and updates ImageBounds
        /// on every path so hover matches what is shown.
        /// </summary>
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            var ownCol = OwningColumn as RwDataGridViewImageTextBoxColumn ;

            Image image ;

            // A null formatted value means no icon; otherwise a column-wide LockImage takes
            // precedence over the per-row lookup.
            if ( formattedValue != null )
                if ( ownCol != null  &&  ownCol.LockImage != null )
                    image = ownCol.LockImage;
                else
                    image = GetReportIcon( rowIndex );
            else
                image = null ;

            // Text first: right-aligned text gives up a fixed slot at the right edge, while other
            // alignments place the icon after the measured text.
            if ( TextBeforeImage )
            {
                switch (cellStyle.Alignment)
                {
                    case DataGridViewContentAlignment.TopRight :
                    case DataGridViewContentAlignment.MiddleRight :
                    case DataGridViewContentAlignment.BottomRight :
                    {
                        if ( image == null )
                        {
                            // A zero-width slot at the right edge means ImageBounds.Contains is
                            // never true, so hover cannot trigger.
                            ImageBounds = new System.Drawing.Rectangle( cellBounds.Width , 0, 0, cellBounds.Height );
                            base.Paint( graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts ) ;
                	        return ;
                        }
                        // Example: a 16 px icon with margins 1 and 1 needs 18 px; in a 100 px cell
                        // the text is painted in 82 px and the slot spans x 82 to 100.
                        int imageTotalWidth  = image.Width  + ImageMargin.Left + ImageMargin.Right;

                        cellBounds = new System.Drawing.Rectangle(cellBounds.X, cellBounds.Y, cellBounds.Width - imageTotalWidth, cellBounds.Height );
                        base.Paint( graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts ) ;
                        var imageCellBounds = new System.Drawing.Rectangle( cellBounds.X + cellBounds.Width, cellBounds.Y, imageTotalWidth , cellBounds.Height );
                        ImageBounds = new System.Drawing.Rectangle( cellBounds.Width , 0, imageTotalWidth, cellBounds.Height );

                        // The base paint covered only the narrowed text area, so the slot
                        // background is filled here in the selection or normal colour.
                        if ( (cellState & DataGridViewElementStates.Selected) != 0 )
                        {
                            using ( var brush = new SolidBrush( cellStyle.SelectionBackColor ) )
                                graphics.FillRectangle(brush, imageCellBounds);
                        }
                        else
                        {
                            using ( var brush = new SolidBrush( cellStyle.BackColor ) )
                                graphics.FillRectangle(brush, imageCellBounds);
                        }
                        PaintBorder( graphics, clipBounds, imageCellBounds, cellStyle, advancedBorderStyle );
                        // The icon is drawn at its own size, offset by the left and top margins;
                        // it is not scaled to the slot.
                        var imageBounds = new System.Drawing.Rectangle( imageCellBounds.X + ImageMargin.Left , imageCellBounds.Y + ImageMargin.Top , image.Width , image.Height );

                        graphics.DrawImage(image, imageBounds );
                	    return ;
                    }
                }

                // With TextBeforeImage and left or center alignment, the icon follows the end of
                // the measured text; centred text starts half the free width in.
                base.Paint( graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts ) ;

                if ( formattedValue != null )
                {
                    SizeF contentSize = graphics.MeasureString( formattedValue.ToString() , cellStyle.Font ) ;
                    // Example: in a 100 px cell with 40 px of centred text, textLeft is 30 and the
                    // icon slot starts at 71.
                    int textLeft = ( cellStyle.Alignment == DataGridViewContentAlignment.TopCenter || cellStyle.Alignment == DataGridViewContentAlignment.MiddleCenter || cellStyle.Alignment == DataGridViewContentAlignment.BottomCenter ) ? Math.Max( 0, ( cellBounds.Width - (int)contentSize.Width ) / 2 ) : 0 ;

                    if ( image != null )
                    {
                        int imageTotalWidth = image.Width + ImageMargin.Left + ImageMargin.Right;
                        ImageBounds = new System.Drawing.Rectangle(textLeft + (int)contentSize.Width +1 , 0, imageTotalWidth, cellBounds.Height);

                        var imageBounds = new System.Drawing.Rectangle( cellBounds.X + textLeft + (int)contentSize.Width +1 + ImageMargin.Left , cellBounds.Y + ImageMargin.Top , image.Width , image.Height );

                        graphics.DrawImage(image, imageBounds);
                    }
                    else
                        ImageBounds = new System.Drawing.Rectangle(textLeft + (int)contentSize.Width +1 , 0, 0, cellBounds.Height);

                }
                return ;
            }
            else
            {
                // Image first: with no icon, a zero-width slot at the left keeps hover off and the
                // text gets the full cell.
                if ( image == null )
                {
                    this.ImageBounds = new System.Drawing.Rectangle( 0 , 0, 0, cellBounds.Height );
                    base.Paint( graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts ) ;
        	        return ;
                }
                int imageTotalWidth  = image.Width  + ImageMargin.Left + ImageMargin.Right;
                // Right-aligned text keeps the full cell width, and the icon is placed just left
                // of the measured text. Example: a 100 px cell, 40 px of text and an 18 px slot
                // put ImageBounds at x 41.
                switch (cellStyle.Alignment)
                {
                    case DataGridViewContentAlignment.TopRight :
                    case DataGridViewContentAlignment.MiddleRight :
                    case DataGridViewContentAlignment.BottomRight :
                    {
                        base.Paint( graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts ) ;
                        SizeF contentSize2 = graphics.MeasureString( formattedValue.ToString() , cellStyle.Font ) ;
                        var imageCellBounds2 = new System.Drawing.Rectangle(cellBounds.Right - (int)contentSize2.Width - 1 - imageTotalWidth, cellBounds.Y, imageTotalWidth, cellBounds.Height);
                        ImageBounds = new System.Drawing.Rectangle(cellBounds.Width -(int)contentSize2.Width -1 - imageTotalWidth , 0, imageTotalWidth, cellBounds.Height);

                        var imageBounds2 = new System.Drawing.Rectangle( imageCellBounds2.X + ImageMargin.Left , imageCellBounds2.Y + ImageMargin.Top , image.Width , image.Height );
                        graphics.DrawImage(image, imageBounds2);
                        return ;
                    }
                }

                // Left or centre alignment: the slot is carved from the left, filled, bordered and
                // drawn first, and the text is then painted in the remaining narrowed rectangle so
                // it does not cover the icon.
                var imageCellBounds = new System.Drawing.Rectangle(cellBounds.X, cellBounds.Y, imageTotalWidth, cellBounds.Height);
                this.ImageBounds = new System.Drawing.Rectangle( 0 , 0, imageTotalWidth, cellBounds.Height );

                cellBounds = new System.Drawing.Rectangle(cellBounds.X + imageCellBounds.Width, cellBounds.Y, cellBounds.Width - imageCellBounds.Width, cellBounds.Height);
                if ( (cellState & DataGridViewElementStates.Selected) != 0 )
                {
                    using (var brush = new SolidBrush(cellStyle.SelectionBackColor))
                        graphics.FillRectangle(brush, imageCellBounds);
                }
                else
                {
                    using (var brush = new SolidBrush(cellStyle.BackColor))
                        graphics.FillRectangle(brush, imageCellBounds);
                }
                PaintBorder( graphics, clipBounds, imageCellBounds, cellStyle, advancedBorderStyle );
                var imageBounds = new System.Drawing.Rectangle( imageCellBounds.X + ImageMargin.Left , imageCellBounds.Y + ImageMargin.Top , image.Width , image.Height );

                graphics.DrawImage(image, imageBounds);

                base.Paint( graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts ) ;

                return ;
            }
        }
    }
}

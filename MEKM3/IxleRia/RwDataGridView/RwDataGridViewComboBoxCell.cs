/*
 * Shows a grid cell's value as the text of the matching item in an image combo, with that item's
 * image on the left and a drop-down button on the right, on top of the plain text-box cell.
 * GetFormattedValue looks the formatted value up among the combo's items and returns the item
 * text, the owning column's lock value, a null text or an error form chosen by ShowErrorValue.
 * Paint repeats the lookup to pick an image, optionally through a per-row key read from the bound
 * data source by GetPrefixSuffixField. It sizes image and button through CalculateWidth and then
 * hands the narrowed text area to the base text painter. The combo is shared state: both lookups
 * set its SelectedIndex, GetPreferredSize and InitializeEditingControl read that selection
 * afterwards, and Clone hands the same combo to every copy.
 */
using IxleRia.RwImageCombos;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace IxleRia.RwDataGridView
{
    /// <summary>
    /// Text-box cell whose formatted text, image and button are all derived from one RwImageCombo,
    /// while the stored cell value stays the raw item value.
    /// </summary>
    public class RwDataGridViewComboBoxCell : DataGridViewTextBoxCell
    {

                    #region  PropertyAttributes 
        
            /// <summary>
            /// Extra gap added to the right of the image when the computed image width falls below
            /// minImageWidth; it is written by both CalculateWidth overloads and by Paint, and read
            /// when reserving text space in Paint and GetPreferredSize.
            /// </summary>
            protected int imageRightSpace = 0;
            /// <summary>
            /// Item list, image list and current selection used for every lookup; Clone replaces it
            /// with the source cell's combo, so cells of one column usually share a single
            /// instance.
            /// </summary>
            protected RwImageCombo ImageCombo = new RwImageCombo();
            protected bool hoover = false;
            /// <summary>
            /// Set by OnMouseDown and cleared by OnMouseUp; Paint uses it to draw the pressed
            /// button look.
            /// </summary>
            protected bool mouseDown = false;
            protected bool showComboButton = true;
            /// <summary>
            /// Kept apart from the base ReadOnly flag so that re-enabling the cell can restore the
            /// read-only state the caller asked for.
            /// </summary>
            protected bool readOnly;
            protected bool enabled = true;
            /// <summary>
            /// The image width is clamped to this value, and CalculateWidth also caps the image
            /// height with it.
            /// </summary>
            protected int maxImageWidth = 32;
            /// <summary>
            /// An image narrower than this is not stretched; the shortfall becomes imageRightSpace
            /// instead.
            /// </summary>
            protected int minImageWidth = 16;
            /// <summary>
            /// Width is the lower clamp for the button width; Height is the cell height the button
            /// margins are squeezed to leave free in Paint.
            /// </summary>
            protected System.Drawing.Size minButtonSize = new System.Drawing.Size(20, 16);
            /// <summary>
            /// A Height of -1 means the button height is not capped; any other value caps it in the
            /// second CalculateWidth overload.
            /// </summary>
            protected System.Drawing.Size maxButtonSize = new System.Drawing.Size(20, -1);
            /// <summary>
            /// Picks the text shown when the value matches no combo item and is not null, e.g. 7
            /// becomes "&lt;&lt; 7 &gt;&gt;" with this default.
            /// </summary>
            protected RwDataGridViewComboBoxErrorValueTypes showErrorValue
                = RwDataGridViewComboBoxErrorValueTypes.ShowValueToStringInBrackets;
            protected bool showButtonIfNull = true;
            protected string defaultValue = "";
            protected Image defaultImage;
            /// <summary>
            /// Text returned by GetFormattedValue when the raw or formatted value is null or
            /// DBNull.
            /// </summary>
            protected string nullValue = "";
            protected Image nullImage;
            /// <summary>
            /// Names of data-source fields read per row to build an image key around the item's own
            /// image key; an empty name turns that part off.
            /// </summary>
            protected string imageKeyPrefixMember = "";
            protected string imageKeySuffixMember = "";
            /// <summary>
            /// Text used as the prefix or suffix when the matching member field holds true; a false
            /// field contributes nothing.
            /// </summary>
            protected string imageKeyPrefix = "";
            protected string imageKeySuffix = "";
            /// <summary>
            /// When true, text stays shifted by the image column even for rows where no image is
            /// drawn.
            /// </summary>
            protected bool indentIfNoImage;
            /// <summary>
            /// Public padding fields around the image, the text and the button; each is applied
            /// inside the cell bounds during layout and painting.
            /// </summary>
            public Padding ImageMargin = new Padding(1, 2, 1, 2);
            public Padding TextMargin = new Padding(1, 2, 1, 2);
            public Padding ButtonMargin = new Padding(1, 2, 1, 2);
            
                    #endregion
        
                    #region  constructioncode and properties

            /// <summary>
            /// Hooks DataChanged so that changes to the combo's items repaint this cell, and sets
            /// the combo's location and drop-down height.
            /// </summary>
            public RwDataGridViewComboBoxCell()
            {
                this.ImageCombo.DataChanged +=ImageCombo_DataChanged;
                this.ImageCombo.FixedLocation = new System.Drawing.Point(0, -4);
                this.ImageCombo.DropDownHeight = 400;
            }

            /// <summary>
            /// Replacing the combo moves the DataChanged subscription from the old instance to the
            /// new one and hides the new one, so only one handler is ever attached per cell.
            /// </summary>
            public RwImageCombo RwImageCombo
            {
                get
                {
                    return this.ImageCombo;
                }
                set
                {
                    if (this.ImageCombo != null)
                    {
                        ImageCombo.DataChanged -= ImageCombo_DataChanged;
                    }
                    this.ImageCombo = value;
                    if (this.ImageCombo != null)
                    {
                        ImageCombo.DataChanged += ImageCombo_DataChanged;
                        this.ImageCombo.Visible = false;
                    }
                }
            }

            /// <summary>
            /// Repaints this cell when the combo's data changes; any failure while invalidating is
            /// swallowed so a data change never raises here.
            /// </summary>
            private void ImageCombo_DataChanged(Object sender, EventArgs e)
            {
                if (this.DataGridView != null)
                {
                    try
                    {
                        // Skips cells that are not placed at a real row and column, such as a
                        // column template cell, which have negative indexes.
                        if (this.ColumnIndex >= 0 && this.RowIndex >= 0)
                        {
                            this.DataGridView.InvalidateCell(this);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            public bool ShowComboButton { get => showComboButton; set => showComboButton = value; }

            /// <summary>
            /// Disabling forces the base cell read-only; enabling copies the saved readOnly back,
            /// e.g. ReadOnly=true then Enabled=false then Enabled=true leaves the base read-only.
            /// </summary>
            public bool Enabled
            {
                get => enabled;
                set
                {
                    if (enabled != value)
                    {
                        enabled = value;
                        if (enabled) base.ReadOnly = readOnly; else base.ReadOnly = true;
                        if (this.DataGridView != null) this.DataGridView.InvalidateCell(this);
                    }
                }
            }
            /// <summary>
            /// Declared without override, so it hides the base ReadOnly; code holding a
            /// DataGridViewCell reference reaches the base property instead of this one.
            /// </summary>
            public bool ReadOnly { get => readOnly; set
                {
                    readOnly = value;
                    // While disabled the base stays read-only; the new value takes effect on the
                    // base only once Enabled turns true again.
                    if (enabled) base.ReadOnly = readOnly;  
                }
            }

            public bool ShowButtonIfNull { get => showButtonIfNull; set => showButtonIfNull = value; }
            public RwDataGridViewComboBoxErrorValueTypes ShowErrorValue { get => showErrorValue; set => showErrorValue = value; }
            public string DefaultValue { get => defaultValue; set => defaultValue = value; }
            public Image DefaultImage { get => defaultImage; set => defaultImage = value; }
            public string NullValue { get => nullValue; set => nullValue = value; }
            public Image NullImage { get => nullImage; set => nullImage = value; }
            /// <summary>
            /// Null is stored as an empty string so the Length checks in Paint cannot throw; the
            /// plain prefix and suffix texts below are stored as given.
            /// </summary>
            public string ImageKeyPrefixMember { get => imageKeyPrefixMember; set => imageKeyPrefixMember = (value == null ? "" : value); }
            public string ImageKeySuffixMember { get => imageKeySuffixMember; set => imageKeySuffixMember = value == null ? "" : value; }
            public string ImageKeyPrefix { get => imageKeyPrefix; set => imageKeyPrefix = value; }
            public string ImageKeySuffix { get => imageKeySuffix; set => imageKeySuffix = value; }
            public bool IndentIfNoImage { get => indentIfNoImage; set => indentIfNoImage = value; }
            public int MaxImageWidth { get => maxImageWidth; set => maxImageWidth = value; }
            public int MinImageWidth { get => minImageWidth; set => minImageWidth = value; }
            public Size MaxButtonSize { get => maxButtonSize; set => maxButtonSize = value; }
            public Size MinButtonSize { get => minButtonSize; set => minButtonSize = value; }

                    #endregion

                    #region  core code

            /// <summary>
            /// Puts the combo into the grid's parent control the first time the cell joins a grid
            /// that already has a parent; a combo that already has a parent is left where it is.
            /// </summary>
            protected override void OnDataGridViewChanged()
            {
                base.OnDataGridViewChanged();
                if (this.ImageCombo.Parent == null)
                {
                    if (this.DataGridView != null)
                    {
                        if (this.DataGridView.Parent != null)
                        {
                            this.ImageCombo.Parent = this.DataGridView.Parent;
                        }
                    }
                }
            }

            /// <summary>
            /// Resolves the grid's DataSource into a list indexed by row: a DataSet gives the
            /// DataMember table's view, or the first table's view when DataMember is empty; an
            /// IListSource gives its list; anything else is cast to IList. It returns null without
            /// a grid, and the cast yields null for a null DataSource, so callers need a bound
            /// grid.
            /// </summary>
            private System.Collections.IList InnerDataSource()
            {
                if (this.DataGridView == null)
                {
                    return null;
                }
                // DataMember names a table here; a DataMember naming a relation path is not
                // handled and would need a table of that name.
                if (this.DataGridView.DataSource is DataSet)
                {
                    if (this.DataGridView.DataMember.Length > 0)
                    {
                        return ((IListSource)((DataSet)((object)this.DataGridView.DataSource)).Tables[this.DataGridView.DataMember].DefaultView).GetList();
                    }
                    else
                    {
                        return ((IListSource)((DataSet)((object)this.DataGridView.DataSource)).Tables[0].DefaultView).GetList();

                    }
                }
                if (this.DataGridView.DataSource is IListSource)
                {
                    return ((IListSource)this.DataGridView.DataSource).GetList();
                }
                return (System.Collections.IList)this.DataGridView.DataSource;
            }

            /// <summary>
            /// Reads one field of the data item behind row rowNum and turns it into key text: a
            /// bool yields TrueValue or FalseValue, anything else its ToString. For example, field
            /// IsActive=true with TrueValue "act_" returns "act_", and false returns FalseValue.
            /// </summary>
            public string GetPrefixSuffixField(int rowNum, string FieldName, string TrueValue, string FalseValue)
            {
                // The row is fetched before the empty-name check, so the data source is indexed
                // even when FieldName is empty.
                object oInnerDataSource = this.InnerDataSource()[rowNum];
                
                object oValue;
                if (FieldName == "")
                {
                    return "";
                }
                if (oInnerDataSource == null)
                {
                    throw new ArgumentNullException();
                }
                // DataRowView items are read by column name; a DBNull column value ends as
                // ToString, which is an empty string.
                if (oInnerDataSource.GetType() == typeof(DataRowView))
                {
                    oValue = ((DataRowView)oInnerDataSource)[FieldName];
                }
                else if (oInnerDataSource.GetType().IsValueType && oInnerDataSource.GetType().IsPrimitive || oInnerDataSource.GetType() == typeof(bool) || oInnerDataSource.GetType() == typeof(string))
                {
                    oValue = oInnerDataSource;
                }
                else
                {
                    try
                    {
                        // Other objects are read by reflection: a readable public property first,
                        // then a public field, and an ArgumentException when neither exists.
                        PropertyInfo oProperty = oInnerDataSource.GetType().GetProperty(FieldName);
                        if (oProperty != null && oProperty.CanRead)
                        {
                            oValue = oProperty.GetValue(oInnerDataSource, null);
                        }
                        else
                        {
                            FieldInfo oField = oInnerDataSource.GetType().GetField(FieldName);
                            if (oField != null)
                            {
                                oValue = oField.GetValue(oInnerDataSource);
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

                
                // A property or field that returns null makes GetType throw here; Paint catches
                // that and falls back to the default image.
                if (oValue.GetType() == typeof(bool))
                {
                    if ((bool)oValue)
                    {
                        return TrueValue;
                    }
                    else
                    {
                        return FalseValue;
                    }
                }
                else
                {
                    return oValue.ToString();
                }


            }

            /// <summary>
            /// Copies every display setting to the clone; assigning the combo through the property
            /// hooks the clone onto the same shared combo and hides it.
            /// </summary>
            public override object Clone()
            {
                RwDataGridViewComboBoxCell oRet;
                oRet = (RwDataGridViewComboBoxCell)base.Clone();
                oRet.RwImageCombo = this.ImageCombo;
                oRet.showComboButton = this.showComboButton;
                oRet.showButtonIfNull = this.showButtonIfNull;
                oRet.ShowErrorValue = this.showErrorValue;
                oRet.DefaultValue = this.defaultValue;
                oRet.DefaultImage = this.defaultImage;
                oRet.NullValue = this.nullValue;
                oRet.NullImage = this.nullImage;
                oRet.ImageKeySuffix = this.imageKeySuffix;
                oRet.ImageKeyPrefix = this.imageKeyPrefix;
                oRet.ImageKeySuffixMember = this.imageKeySuffixMember;
                oRet.ImageKeyPrefixMember = this.imageKeyPrefixMember;
                oRet.IndentIfNoImage = this.indentIfNoImage;
                oRet.enabled = this.enabled;
                oRet.maxImageWidth = this.maxImageWidth;
                oRet.minImageWidth = this.minImageWidth;
                oRet.maxButtonSize = this.maxButtonSize;
                oRet.minButtonSize = this.minButtonSize;
                oRet. ImageMargin = this. ImageMargin;
                oRet.TextMargin = this.TextMargin;
                oRet.ButtonMargin = this.ButtonMargin;
                return oRet;
            }

            /// <summary>
            /// Order of precedence: a non-null LockValue on the owning column wins, then a matching
            /// combo item's text, then nullValue, then the ShowErrorValue form. Matching uses the
            /// base-formatted value, not the raw one.
            /// </summary>
            protected override Object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                int oImageComboIndex;

                object rawValue = value;
                value = base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);

                if ((this.OwningColumn is RwDataGridViewComboBoxColumn) && ((RwDataGridViewComboBoxColumn)this.OwningColumn).LockValue != null)
                {
                    return ((RwDataGridViewComboBoxColumn)this.OwningColumn).LockValue;
                }

                // Leaves the combo selected on the matched item, or on -1 when there is no match;
                // GetPreferredSize and InitializeEditingControl read that selection afterwards.
                oImageComboIndex = this.ImageCombo.ContainsValue(value);

                try
                {
                    this.ImageCombo.SelectedIndex = oImageComboIndex;
                    if (oImageComboIndex != -1)
                    {
                        return this.ImageCombo.SelectedItem.Text;
                    }
                    else
                    {
                        this.ImageCombo.SelectedIndex = -1;
                    }
                }
                catch (Exception)
                {
                    this.ImageCombo.SelectedIndex = -1;
                }

                // Null is tested on the raw value as well, so DBNull shows nullValue rather than
                // the error form.
                if (value == null || rawValue == null || rawValue is DBNull)
                {
                    return this.nullValue;
                }

                switch (this.showErrorValue)
                {
                    case RwDataGridViewComboBoxErrorValueTypes.ShowDefaultValue:
                        return this.defaultValue;
                    case RwDataGridViewComboBoxErrorValueTypes.ShowValueToString:
                        return value.ToString();
                    case RwDataGridViewComboBoxErrorValueTypes.ShowValueToStringInBrackets:
                        return "<< " + value.ToString() + " >>";
                    default:
                        return "<< " + value.ToString() + " >>";
                }
            }

            /// <summary>
            /// Any click on the cell starts edit mode with the content selected, so one click opens
            /// the editing combo.
            /// </summary>
            protected override void OnClick(DataGridViewCellEventArgs e)
            {
                base.OnClick(e);
                this.DataGridView.BeginEdit(true);
            }

            protected override void OnMouseEnter(int rowIndex)
            {
                base.OnMouseEnter(rowIndex);
            }

            protected override void OnMouseLeave(int rowIndex)
            {
                base.OnMouseLeave(rowIndex);
            }          
            /// <summary>
            /// The flag is set before the base handler runs, so a repaint triggered from there
            /// already draws the pressed button.
            /// </summary>
            protected override void OnMouseDown(DataGridViewCellMouseEventArgs e)
            {
                this.mouseDown = true;
                base.OnMouseDown(e);
            }

            protected override void OnMouseUp(DataGridViewCellMouseEventArgs e)
            {
                this.mouseDown = false;
                base.OnMouseUp(e);
            }

            /// <summary>
            /// Derives image and button widths from the row height. The image takes the available
            /// height scaled by the image list's aspect ratio and is clamped to maxImageWidth. The
            /// button takes the height less its margins, is clamped between the min and max button
            /// widths, and then gets its left and right margins added. Example: row 22, margins
            /// 2/2, a 16x16 list gives image 18; the button gives 18, raised to 20, plus 1+1 = 22.
            /// Parts and RowWidth do not enter the result.
            /// </summary>
            protected virtual void CalculateWidth(int Parts, int RowHeight, int RowWidth, out int imageWidth, out int buttonWidth)
            {
                int h;
                h = RowHeight - this.ImageMargin.Top - this.ImageMargin.Bottom;

                if (this.ImageCombo.ImageList != null)
                {
                    if (this.ImageCombo.ImageList.ImageSize.Height != 0)
                    {
                        imageWidth = (int)((Double)h * this.ImageCombo.ImageList.ImageSize.Width / this.ImageCombo.ImageList.ImageSize.Height);
                    }
                    else
                    {
                        imageWidth = h;
                    }
                }
                else
                {
                    imageWidth = h;
                }

                if (imageWidth > this.maxImageWidth)
                {
                    imageWidth = this.maxImageWidth;
                }

                // A too-narrow image is not enlarged; the missing width is stored as spacing to
                // its right.
                if (imageWidth < this.minImageWidth)
                {
                    imageRightSpace = this.MinImageWidth - imageWidth;
                }

                buttonWidth = RowHeight - this.ButtonMargin.Top - this.ButtonMargin.Bottom;
                            
                if (buttonWidth > this.maxButtonSize.Width)
                {
                    buttonWidth = this.maxButtonSize.Width;
                }

                if (buttonWidth < this.minButtonSize.Width)
                {
                    buttonWidth = this.minButtonSize.Width;
                }

                buttonWidth = buttonWidth + this.ButtonMargin.Left + this.ButtonMargin.Right;

            }

            /// <summary>
            /// Extends the width calculation with heights and vertical offsets that centre image
            /// and button in the row, keeping the image list's aspect ratio. Example: row 22,
            /// margins 2/2, a 32x16 list: width 36 capped to 32, height 18 cut to 32*16/32 = 16,
            /// imageTop (18-16)/2 = 1.
            /// </summary>
            protected virtual void CalculateWidth(int Parts, int RowHeight, int RowWidth, out int imageWidth, out
                int buttonWidth, out int imageHeight, out int buttonHeight, out int imageTop, out int buttonTop)
            {
                this.CalculateWidth(Parts, RowHeight, RowWidth, out imageWidth, out buttonWidth);



                imageHeight = RowHeight - this.ImageMargin.Top - this.ImageMargin.Bottom;


                // The height is capped by the width limit, so a square image cannot grow past
                // maxImageWidth in either direction.
                if (imageHeight > this.maxImageWidth)
                {
                    imageHeight = this.maxImageWidth;
                }
                // Whichever side is larger than the list's aspect ratio allows is shrunk, using
                // integer arithmetic that truncates.
                if (this.ImageCombo.ImageList != null)
                {
                    if (this.ImageCombo.ImageList.ImageSize.Height != 0)
                    {
                        if (imageWidth > imageHeight * this.ImageCombo.ImageList.ImageSize.Width / this.ImageCombo.ImageList.ImageSize.Height)
                        {
                            imageWidth = (int)(imageHeight * this.ImageCombo.ImageList.ImageSize.Width / this.ImageCombo.ImageList.ImageSize.Height);
                        }
                    }
                }
                if (this.ImageCombo.ImageList != null)
                {
                    if (this.ImageCombo.ImageList.ImageSize.Width != 0)
                    {
                        if (imageHeight > imageWidth * this.ImageCombo.ImageList.ImageSize.Height / this.ImageCombo.ImageList.ImageSize.Width)
                        {
                            imageHeight = (int)(imageWidth * this.ImageCombo.ImageList.ImageSize.Height / this.ImageCombo.ImageList.ImageSize.Width);
                        }
                    }
                }
                if (imageWidth < this.minImageWidth)
                {
                    imageRightSpace = this.MinImageWidth - imageWidth;
                }

                // Any height left free inside the image margins is split evenly above and below
                // the image.
                if (imageHeight < RowHeight - this.ImageMargin.Top - this.ImageMargin.Bottom)
                {
                    imageTop = (RowHeight - this.ImageMargin.Top - this.ImageMargin.Bottom - imageHeight) / 2;
                }
                else
                {
                    imageTop = 0;
                }

                buttonHeight = RowHeight - this.ButtonMargin.Top - this.ButtonMargin.Bottom;

                if (this.maxButtonSize.Height != -1 && buttonHeight > this.maxButtonSize.Height)
                {
                    buttonHeight = this.maxButtonSize.Height;
                }               

                // The margins are added back, so buttonHeight includes them; Paint subtracts them
                // again when it builds the final button rectangle.
                buttonHeight = buttonHeight + this.ButtonMargin.Top + this.ButtonMargin.Bottom;

                // Example: row 40 with no height cap gives 36 + 4 = 40, which is not less than the
                // row, so buttonTop is 0.
                if (buttonHeight < RowHeight)
                {
                    buttonTop = (RowHeight - buttonHeight) / 2;
                }
                else
                {
                    buttonTop = 0;
                }                

            }

            /// <summary>
            /// Fills the background, lays out image and button, draws the chosen image and the
            /// drop-down button, and then lets the base text painter draw inside what is left after
            /// TextMargin. It finishes by drawing the border over the full cell.
            /// </summary>
            protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value,
            object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle,
            DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
            {
                int imageWidth;
                int buttonWidth;
                int imageHeight = 0;
                int buttonHeight;
                int imageTop;
                int buttonTop;

                Rectangle imageRectangle;
                Rectangle textRectangle;
                Rectangle buttonRectangle;
                Rectangle containingRectangle;
                RwDataGridViewComboBoxColumn virtulColumn = this.OwningColumn as RwDataGridViewComboBoxColumn;
                SolidBrush cellBackground;
                // The selection colour is used so the filled area matches the base painter's own
                // background on selected rows.
                if ((cellState & DataGridViewElementStates.Selected) != 0)
                {
                    cellBackground = new System.Drawing.SolidBrush(cellStyle.SelectionBackColor);
                }
                else
                {
                    cellBackground = new System.Drawing.SolidBrush(cellStyle.BackColor);
                }
                graphics.FillRectangle(cellBackground, cellBounds);


                CalculateWidth(this.showComboButton ? 3 : 2, cellBounds.Height, cellBounds.Width, out imageWidth, out buttonWidth, out imageHeight, out buttonHeight, out imageTop, out buttonTop);

                // Without an image list no image space is reserved and the text starts at the cell
                // edge.
                if (this.ImageCombo.ImageList != null)
                {
                    // In a narrow cell the image shrinks to fit, and the height is then recomputed
                    // from the list's aspect ratio.
                    if (imageWidth + this.ImageMargin.Left + this.ImageMargin.Right > cellBounds.Width)
                    {
                        imageWidth = cellBounds.Width - this.ImageMargin.Left - this.ImageMargin.Right;
                    }

                    if (this.ImageCombo.ImageList != null)
                    {
                        if (imageHeight > imageWidth * this.ImageCombo.ImageList.ImageSize.Height / this.ImageCombo.ImageList.ImageSize.Width)
                        {
                            imageHeight = (int)((Double)imageWidth * this.ImageCombo.ImageList.ImageSize.Height / this.ImageCombo.ImageList.ImageSize.Width);
                        }
                    }


                    if (imageWidth < minImageWidth)
                    {
                        imageRightSpace = MinImageWidth - imageWidth;
                    }
                    if (imageHeight < cellBounds.Height - this.ImageMargin.Top - this.ImageMargin.Bottom)
                    {
                        imageTop = (cellBounds.Height - this.ImageMargin.Top - this.ImageMargin.Bottom - imageHeight) / 2;
                    }
                    else
                    {
                        imageTop = 0;
                    }

                    // Top alignment pins image and button to the top; bottom alignment doubles the
                    // centring offset, which moves them to the bottom, e.g. 4 free pixels give
                    // offset 2 centred and 4 at the bottom.
                    switch (cellStyle.Alignment)
                    {
                        case DataGridViewContentAlignment.TopLeft:
                        case DataGridViewContentAlignment.TopCenter:
                        case DataGridViewContentAlignment.TopRight:
                            imageTop = 0;
                            buttonTop = 0;
                            break;
                        case DataGridViewContentAlignment.BottomLeft:
                        case DataGridViewContentAlignment.BottomCenter:
                        case DataGridViewContentAlignment.BottomRight:
                            imageTop *= 2;
                            buttonTop *= 2;
                            break;
                        default:
                            break;
                    }

                    Image oImg = null;
                    try
                    {
                        // Image choice order: the column's LockImage, then nullImage for a null
                        // value, then the matched item's image. A value that matches no item, or a
                        // failure during lookup, gives defaultImage.
                        if (virtulColumn != null && virtulColumn.LockImage != null)
                        {
                            oImg = virtulColumn.LockImage;
                        }
                        else if (value == null)
                        {
                            oImg = this.nullImage;
                        }
                        else
                        {
                            int oImageComboIndex = this.ImageCombo.ContainsValue(value);
                            try
                            {
                                this.ImageCombo.SelectedIndex = oImageComboIndex;
                                if (oImageComboIndex != -1)
                                {
                                    String prefixKey = "";
                                    String suffixKey = "";
                                    if (this.imageKeyPrefixMember.Length > 0)
                                    {
                                        prefixKey = this.GetPrefixSuffixField(rowIndex, this.imageKeyPrefixMember, this.imageKeyPrefix, "");
                                    }
                                    if (this.imageKeySuffixMember.Length > 0)
                                    {
                                        suffixKey = this.GetPrefixSuffixField(rowIndex, this.imageKeySuffixMember, this.imageKeySuffix, "");
                                    }
                                    // With a prefix or suffix the key is composed, e.g. "gray_" +
                                    // "ok" gives "gray_ok"; a composed key missing from the image
                                    // list gives defaultImage rather than the plain item image.
                                    if (prefixKey.Length > 0 || suffixKey.Length > 0)
                                    {
                                        string key = prefixKey + this.ImageCombo.SelectedImageKey + suffixKey;
                                        if (ImageCombo.ImageList.Images.ContainsKey(key))
                                        {
                                            oImg = this.ImageCombo.ImageList.Images[key];
                                        }
                                        else
                                        {
                                            oImg = this.defaultImage;
                                        }
                                    }
                                    else
                                    {
                                        oImg = this.ImageCombo.SelectedImage;
                                    }
                                }
                                else
                                {
                                    oImg = this.defaultImage;
                                }

                            }
                            catch (Exception)
                            {
                                oImg = this.defaultImage;
                            }
                        }

                        // The image sits inside its margins, shifted down by the alignment offset.
                        imageRectangle = new Rectangle(cellBounds.X + this.ImageMargin.Left, cellBounds.Y + this.ImageMargin.Top + imageTop, imageWidth, imageHeight);
                        if (oImg != null)
                        {
                            graphics.DrawImage(oImg, imageRectangle);
                        }

                    }
                    catch (Exception)
                    {
                        // Any failure while choosing or drawing counts as no image, so the text
                        // layout below treats the row as image-less.
                        oImg = null;
                    }
                    // When no image is found and IndentIfNoImage is not set, the text takes the
                    // full cell width. Otherwise the image column stays reserved so the text lines
                    // up with rows that have an image.
                    if (oImg == null && !this.indentIfNoImage)
                    {
                        textRectangle = clipBounds;
                        containingRectangle = cellBounds;
                    }
                    else
                    {
                        // Width taken from the text area, e.g. image 18 plus margins 1+1 plus a 0
                        // gap moves the text 20 pixels right.
                        int dev = imageWidth + this.ImageMargin.Left + this.ImageMargin.Right + imageRightSpace;
                        textRectangle = new Rectangle(clipBounds.X + dev, clipBounds.Y, clipBounds.Width - dev, clipBounds.Height);
                        containingRectangle = new Rectangle(cellBounds.X + dev, cellBounds.Y, cellBounds.Width - dev, cellBounds.Height);
                    }
                }
                else
                {
                    textRectangle = clipBounds;
                    containingRectangle = cellBounds;
                }

                if (this.showComboButton)
                {
                    // With a null value and ShowButtonIfNull off, no button is drawn and its width
                    // stays with the text.
                    if (this.showButtonIfNull || value != null)
                    {
                        buttonRectangle = new Rectangle(cellBounds.X + cellBounds.Width - buttonWidth, cellBounds.Y, buttonWidth, buttonHeight);
                        textRectangle.Width -= buttonWidth;
                        containingRectangle.Width -= buttonWidth;
                        int topMargin, bottomMargin;
                        topMargin = this.ButtonMargin.Top;
                        bottomMargin = this.ButtonMargin.Bottom;
                        // When the cell is too short to leave minButtonSize.Height between the
                        // margins, the excess is removed from the top and bottom margins in
                        // proportion to their sizes. Example: height 18, minimum 16, margins 2+2
                        // give excess 2, so both margins become 1. The second test prevents a
                        // division by zero.
                        if ((topMargin + bottomMargin > cellBounds.Height - minButtonSize.Height) && (topMargin + bottomMargin > 0))
                        {
                            int illegalPixels = topMargin + bottomMargin - (cellBounds.Height - minButtonSize.Height);
                            topMargin = topMargin - ((illegalPixels * this.ButtonMargin.Top) / (this.ButtonMargin.Top + this.ButtonMargin.Bottom));
                            bottomMargin = bottomMargin - ((illegalPixels * this.ButtonMargin.Bottom) / (this.ButtonMargin.Top + this.ButtonMargin.Bottom));
                            if (bottomMargin < 0) bottomMargin = 0;
                            if (topMargin < 0) topMargin = 0;
                        }
                        buttonRectangle = new Rectangle(buttonRectangle.X + this.ButtonMargin.Left,
                            buttonRectangle.Y + topMargin + buttonTop, buttonRectangle.Width - this.ButtonMargin.Left
                            - this.ButtonMargin.Right, buttonRectangle.Height - topMargin - bottomMargin);

                        // Themed drawing is used when visual styles are both supported and
                        // enabled; otherwise bitmaps are loaded as embedded resources by name,
                        // scoped to this type's namespace.
                        if (VisualStyleInformation.IsSupportedByOS && VisualStyleInformation.IsEnabledByUser)
                        {
                            VisualStyleElement element;
                            // Disabled or read-only takes precedence over the pressed and hot
                            // looks.
                            if (!this.enabled || readOnly)
                            {
                                element = VisualStyleElement.ComboBox.DropDownButton.Disabled;
                            }
                            else if (mouseDown)
                            {
                                element = VisualStyleElement.ComboBox.DropDownButton.Pressed;
                            }
                            else if (hoover)
                            {
                                element = VisualStyleElement.ComboBox.DropDownButton.Hot;
                            }
                            else
                            {
                                element = VisualStyleElement.ComboBox.DropDownButton.Normal;
                            }

                            VisualStyleRenderer visualStyleRenderer = new VisualStyleRenderer(element);
                            visualStyleRenderer.DrawBackground(graphics, buttonRectangle);
                        }
                        else
                        {
                            Bitmap bitmap;
                            if (!this.enabled || readOnly)
                            {
                                bitmap = new Bitmap(GetType(), "DropDownDisabled.bmp");
                            }
                            else if (this.mouseDown)
                            {
                                bitmap = new Bitmap(GetType(), "DropDownPressed.bmp");
                            }
                            else
                            {
                                bitmap = new Bitmap(GetType(), "DropDown.bmp");
                            }
                            graphics.DrawImage(bitmap, buttonRectangle);
                        }
                    }
                }
                // TextMargin trims both rectangles; the base painter receives the text area as its
                // clip and the reduced area as its cell bounds.
                textRectangle = new Rectangle(textRectangle.X + this.TextMargin.Left,
                    textRectangle.Y + this.TextMargin.Top,
                    textRectangle.Width - this.TextMargin.Left - this.TextMargin.Right,
                    textRectangle.Height - this.TextMargin.Top - this.TextMargin.Bottom);
                containingRectangle = new Rectangle(containingRectangle.X + this.TextMargin.Left,
                    containingRectangle.Y + this.TextMargin.Top,
                    containingRectangle.Width - this.TextMargin.Left - this.TextMargin.Right,
                    containingRectangle.Height - this.TextMargin.Top - this.TextMargin.Bottom);
                base.Paint(graphics, textRectangle, containingRectangle, rowIndex, cellState, value,
                     formattedValue, errorText, cellStyle,
                    advancedBorderStyle, paintParts);
                // Drawn here with the full cell bounds; the empty PaintBorder override keeps the
                // base painter from drawing a border around the narrowed text area.
                base.PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
            }

            protected override void PaintBorder(Graphics graphics, Rectangle clipBounds, Rectangle bounds, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle)
            {
            }

            /// <summary>
            /// For a known height, the width grows from the base text width by the image, its
            /// margins and gap, the text margins and the button width (2 when there is no button).
            /// Example: text 40, row 22, 16x16 list: 40+18+2+2+0 = 62, plus a 22 button gives 84.
            /// Without a height, only the vertical text margins are added.
            /// </summary>
            protected override Size GetPreferredSize(Graphics graphics, DataGridViewCellStyle cellStyle, int rowIndex, Size constraintSize)
            {
                Size retVal;
                int imageWidth, buttonWidth;
                retVal = base.GetPreferredSize(graphics, cellStyle, rowIndex, constraintSize);

                if (constraintSize.Height > 0)
                {
                    try
                    {
                        // Relies on the selection left by the last lookup; a selected item with
                        // empty text resets the size so that only image, margins and button count.
                        if (this.ImageCombo.SelectedIndex != -1)
                        {
                            if (this.ImageCombo.SelectedItem.Text == "")
                            {
                                retVal = new Size(0, 0);
                            }
                        }
                    }
                    catch (Exception)
                    {

                    }
                    CalculateWidth(1, constraintSize.Height, retVal.Width, out imageWidth, out buttonWidth);


                    if (this.ImageCombo.ImageList != null)
                    {
                        retVal.Width += imageWidth + this.ImageMargin.Left + this.ImageMargin.Right;
                        retVal.Width += this.TextMargin.Left + this.TextMargin.Right + imageRightSpace;
                    }
                    else
                    {
                        retVal.Width += this.TextMargin.Left + this.TextMargin.Right;
                    }

                    if (this.showComboButton)
                    {
                        retVal.Width += buttonWidth;
                    }
                    else
                    {
                        retVal.Width += 2;
                    }
                }
                else
                {
                    retVal.Height += this.TextMargin.Top + this.TextMargin.Bottom;

                }
                return retVal;
            }

            /// <summary>
            /// Alt+Down opens the editor, as with a standard combo box cell; other keys follow the
            /// base rules.
            /// </summary>
            public override bool KeyEntersEditMode(KeyEventArgs e)
            {
                if (e.Alt && e.KeyCode == Keys.Down)
                {
                    return true;
                }
                return base.KeyEntersEditMode(e);
            }

            /// <summary>
            /// EditType makes the grid create an RwDataGridViewComboBoxEdit, which the cast relies
            /// on; the editor receives a copy of the combo's items and its current selection from
            /// the last lookup.
            /// </summary>
            public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
            {
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);

                RwDataGridViewComboBoxEdit oEdit;
                oEdit = this.DataGridView.EditingControl as RwDataGridViewComboBoxEdit;
                oEdit.CloneFromRwImageCombo(this.ImageCombo);
                oEdit.SelectedIndex = this.ImageCombo.SelectedIndex;

            }

            public override Type EditType
            {
                get
                {
                    return typeof(RwDataGridViewComboBoxEdit);
                }
            }

            /// <summary>
            /// Value and formatted types are Object, so values of any type are stored and matched
            /// against item values without a string round trip.
            /// </summary>
            public override Type ValueType
            {
                get
                {
                    return typeof(Object);
                }
            }

            public override Type FormattedValueType
            {
                get
                {
                    return typeof(Object);
                }
            }

            /// <summary>
            /// New rows start with the first item's value; an empty combo gives the long value -1.
            /// </summary>
            public override Object DefaultNewRowValue
            {
                get
                {
                    if (this.ImageCombo.Items.Count > 0)
                    {
                        return this.ImageCombo.Items[0].Value;
                    }
                    else
                    {
                        return -1L;
                    }
                }
            }

                    #endregion

    }
}

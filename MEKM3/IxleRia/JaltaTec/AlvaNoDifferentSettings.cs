using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace IxleRia.JaltaTec
{
    /// <summary>
    /// combobox with image and the ability to handle mixed settings of properties
    /// (SelectedValue and SelectedIndex can take the value DifferentSettingsValue)
    /// </summary>
    public class AlvaNoDifferentSettings : AlvaNo
    {
        /// <summary>
        /// stores the value of the DifferentSettingsImage property
        /// </summary>
        private Image differentSettingsImage = null;
        /// <summary>
        /// stores the value of the DifferentSettingsFont property
        /// </summary>
        private Font differentSettingsFont = null;
        /// <summary>
        /// indicates, if this control has currently different settings (is in multiple selection mode)
        /// </summary>
        private bool differentSettings = false;
        /// <summary>
        /// stores the value of the DifferentSettingsText property
        /// </summary>
        private string differentSettingsText = "#########";
        /// <summary>
        /// stores the value of the DifferentSettingsValue property
        /// </summary>
        private Guid differentSettingsValue = new Guid("{955dc67d-2db2-4478-b3a3-8e3a9df72482}");
        /// <summary>
        /// stores the value of the DifferentSettingsForeColor property
        /// </summary>
        private Color differentSettingsForeColor = Color.Empty;

        /// <summary>
        /// constructor
        /// </summary>
        public AlvaNoDifferentSettings()
            : base()
        {
        }

        /// <summary>
        /// gets/sets the value that indicates multiple different settings (will throw exceptions, if the set does not support this value
        /// e.g. the Items list or SelectedItem
        /// </summary>
        public Guid DifferentSettingsValue { get { return differentSettingsValue; } set { differentSettingsValue = value; } }

        /// <summary>
        /// gets/sets the image to display when SelectedIndex = -2 (DifferentSettings)
        /// </summary>
        public Image DifferentSettingsImage { get { return differentSettingsImage; } set { differentSettingsImage = value; } }

        /// <summary>
        /// gets/sets the text to display when SelectedIndex = -2 (DifferentSettings)
        /// </summary>
        public string DifferentSettingsText { get { return differentSettingsText; } set { differentSettingsText = value; } }

        /// <summary>
        /// gets/sets the forecolor to display when SelectedIndex = -2 (DifferentSettings)
        /// </summary>
        public Color DifferentSettingsForeColor { get { return differentSettingsForeColor; } set { differentSettingsForeColor = value; } }

        /// <summary>
        /// gets/sets the font to display when SelectedIndex = -2 (DifferentSettings)
        /// </summary>
        public Font DifferentSettingsFont { get { return differentSettingsFont; } set { differentSettingsFont = value; } }

        /// <summary>
        /// gets/sets the SelectedIndex, set to -2 to display DifferentSettings.
        /// </summary>
        public new int SelectedIndex
        {
            get
            {
                if( differentSettings )
                    return -2;
                else
                    return base.SelectedIndex;
            }
            set
            {
                // The value -2 is not a real index: it sets the mixed flag and clears the
                // underlying selection, so no item is highlighted while the mixed text is shown.
                if( value == -2 )
                {
                    differentSettings = true;
                    base.SelectedIndex = -1;
                    Invalidate();
                }
                else
                {
                    differentSettings = false;
                    base.SelectedIndex = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// (overriden)
        /// </summary>
        /// <see cref="AlvaNo.SelectedValue"/>
        public override Guid SelectedValue
        {
            get
            {
                // Reading gives the mixed value while the flag is set and Guid.Empty when nothing
                // is selected, so this override never throws for an empty selection.
                if( differentSettings )
                    return DifferentSettingsValue;
                else if( base.SelectedIndex == -1 )
                    return Guid.Empty;
                else
                    return base.SelectedValue;
            }
            set
            {
                // The mixed value is checked before Guid.Empty, so if both were set to the same
                // Guid the mixed state would win.
                if( value == DifferentSettingsValue )
                {
                    differentSettings = true;
                    base.SelectedIndex = -1;
                    Invalidate();
                }
                else if( value == Guid.Empty )
                {
                    differentSettings = false;
                    base.SelectedIndex = -1;
                    Invalidate();
                }
                else
                {
                    differentSettings = false;
                    base.SelectedValue = value;
                }
            }
        }

        /// <summary>
        /// (overriden) removes the differentSettings flag
        /// </summary>
        protected override void OnSelectedIndexChanged( EventArgs e )
        {
            // Choosing a real item ends the mixed state; a change to -1 leaves the flag as it is
            // so setting -2 survives the index change it triggers.
            if( base.SelectedIndex >= 0 )
                differentSettings = false;
            base.OnSelectedIndexChanged( e );
        }

        /// <summary>
        /// gets/sets the Text of the control. If DifferentSettings is set in return the DifferentSettingsText
        /// </summary>
        public override string Text
        {
            get
            {
                if( differentSettings )
                    return DifferentSettingsText;
                else
                    return base.Text;
            }
            set { base.Text = value; }
        }

        /// <summary>
        /// (overriden)
        /// </summary>
        /// <see cref="AlvaNo.OnDrawItem"/>
        protected override void OnDrawItem( DrawItemEventArgs e )
        {
            // Only the empty-selection row is drawn here while the mixed flag is set; all other
            // rows go to the base drawing.
            if( e.Index < 0 && differentSettings )
            {
                e.DrawBackground();
                e.DrawFocusRectangle();

                Color ForeColor = DifferentSettingsForeColor.IsEmpty ? e.ForeColor : DifferentSettingsForeColor;
                Font font = DifferentSettingsFont != null ? DifferentSettingsFont : e.Font;
                int TextMaxHeight = (int)font.GetHeight( e.Graphics ) + 1;
                Brush brush;
                if( Enabled )
                    brush = new SolidBrush( ForeColor );
                else
                    brush = SystemBrushes.GrayText;
                if( imgs == null )
                {
                    if( TextMaxHeight < e.Bounds.Height )
                        e.Graphics.DrawString( DifferentSettingsText, font, brush, e.Bounds.Left, e.Bounds.Top + ( e.Bounds.Height - TextMaxHeight ) / 2 );
                    else
                        e.Graphics.DrawString( DifferentSettingsText, font, brush, e.Bounds.Left, e.Bounds.Top );
                }
                else
                {
                    int imgHeight;
                    // In auto-fit mode the icon side is the text height plus twice the margin
                    // minus twice the padding, for example 14 + (1 - 1) * 2 = 14.
                    if( autoFitImages )
                        imgHeight = TextMaxHeight + (rowMargin - imagePadding) * 2;
                    else
                        imgHeight = imgs.ImageSize.Height;

                    if( DifferentSettingsImage != null )
                    {
                        if( ( e.State & DrawItemState.ComboBoxEdit ) != 0 && imgHeight > e.Bounds.Height )
                            imgHeight = e.Bounds.Height;
                        Rectangle imgRect;
                        if( imgHeight < e.Bounds.Height )
                            imgRect = new Rectangle( e.Bounds.Left, e.Bounds.Top + ( e.Bounds.Height - imgHeight ) / 2, imgHeight, imgHeight );
                        else
                            imgRect = new Rectangle( e.Bounds.Left, e.Bounds.Top, imgHeight, imgHeight );

                        if( !Enabled )
                        {
                            using( Bitmap enabledBmp = new Bitmap( imgHeight, imgHeight ) )
                            {
                                using( Graphics disabledBkGraph = Graphics.FromImage( enabledBmp ) )
                                {
                                    disabledBkGraph.FillRectangle( SystemBrushes.Window, 0, 0, imgHeight, imgHeight );
                                    disabledBkGraph.DrawImage( DifferentSettingsImage, 0, 0, imgHeight, imgHeight );
                                }
                                ImageAttributes attr = new ImageAttributes();
                                attr.SetOutputChannel( ColorChannelFlag.ColorChannelK );
                                attr.SetGamma( 0.65f );
                                e.Graphics.DrawImage( enabledBmp, imgRect, 0, 0,
                                    enabledBmp.Width, enabledBmp.Height,
                                    GraphicsUnit.Pixel, attr );
                            }
                        }
                        else
                            e.Graphics.DrawImage( DifferentSettingsImage, imgRect.Left, imgRect.Top, imgHeight, imgHeight );
                    }
                    if( TextMaxHeight < e.Bounds.Height )
                        e.Graphics.DrawString( DifferentSettingsText, font, brush, e.Bounds.Left + imgHeight, e.Bounds.Top + ( e.Bounds.Height - TextMaxHeight ) / 2 );
                    else
                        e.Graphics.DrawString( DifferentSettingsText, font, brush, e.Bounds.Left + imgHeight, e.Bounds.Top );
                }

                if( brush != SystemBrushes.GrayText )
                    brush.Dispose();
                // The base drawing is skipped on purpose so the ordinary empty row is not painted
                // over the mixed state.
                return;
            }
            else
                base.OnDrawItem( e );
        }
    }
}

/*
 * Paints a promotional background over a chart. It fills its clip, then lays out a logo, an
 * optional banner image, a promotion line, a message line and a shrunken snapshot of the chart
 * itself, scaling down or dropping parts when the clip is too small. The mouse-down hook is added
 * in OnBackgroundAttached and removed in OnDetaching. While attached, a click on the chart runs
 * ShowUpgradeDialog, which may open the upgrade link and then unlocks the license and repaints.
 * The chart snapshot is exported once, cached and freed in ReleaseResources. Shared resource
 * images are loaded and drawn only while SyncLock is held.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Security;
using SysaVo.WinForms;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Adornments.Internal;
using DravoTec.WinForms.Internal;
using DravoTec.WinForms.Internal.UI;
using System.Globalization;
using System.IO;

namespace DravoTec.WinForms
{
	internal sealed partial class DevStudioLogoAdornment : ChartAdornment, IHotSpot, ICommandContext
	{
		/// <summary>
		/// Snapshot of the chart, exported on the first paint with room for it and reused on later
		/// paints until ReleaseResources disposes it.
		/// </summary>
		private Image m_chartImage;
		private Link m_link;

		public DevStudioLogoAdornment( Chart owner ) : base( owner ) { }

		static void OpenLink( string link )
		{
			System.Diagnostics.Process.Start( link );
		}

		private void OnMouseDown( object sender, MouseEventArgs e )
		{
			ShowUpgradeDialog( Chart );
		}
		/// <summary>
		/// A cancelled dialog returns with nothing changed. Any other result unlocks the license,
		/// raises LicenseChanged and repaints, whether or not the link box was checked.
		/// </summary>
		internal static void ShowUpgradeDialog( Chart owner )
		{
			RandomDataPromptForm f = new RandomDataPromptForm( owner );
			System.Windows.Forms.DialogResult result = f.ShowDialog();
			if( result == DialogResult.Cancel )
				return;
			if( f.XValuesChecked )
			{
				string link = string.Format( CultureInfo.InvariantCulture, "http://{0}", GetUpgradeUrl( owner ) );
				try
				{
					OpenLink( link );
				}
				catch( SecurityException )
				{
					// Starting a process can be refused by security policy. The link is then shown
					// in a message built from the "DevStudioLink" table entry, with the link as
					// its {0}.
					string msg = string.Format( CultureInfo.InvariantCulture, ( (IStringAmbient)owner ).GetStringFromTable( "DevStudioLink" ), link );
					owner.ShowMessage( msg, null );
				}
			}
			owner.License.Unlock();
			ChartLicense.LicenseChanged( true );
			owner.UpdateBackground();
			owner.Invalidate();
		}

		protected override void OnBackgroundAttached( DockableFrame frame )
		{
			( (Control)Chart ).MouseDown += new MouseEventHandler( OnMouseDown );
			// The handler is added on every attach, and OnDetaching removes an equal delegate
			// (same target and method), so attach and detach must stay paired.
			base.OnBackgroundAttached( frame );
		}
		protected override void OnDetaching()
		{
			( (Control)Chart ).MouseDown -= new MouseEventHandler( OnMouseDown );
			base.OnDetaching();
		}

		private static System.Drawing.Image LoadImage( string name )
		{
			// A null name means the layout chose no image for that slot; the null result makes
			// callers treat its width and size as zero.
			if( name == null )
				return null;
			return (Image)Chart.GetResourceObject( name + ".png", true );
		}

		protected override AdornmentFlags DrawItem( AdornmentItem adornment, IGraphicsEx g, ref Rectangle clip, ref AdornmentInfo adornmentInfo, ref PaintInfo paintInfo )
		{
			Point offset = new Point( 0, 0 );

			Color bg = adornmentInfo.clrBack;

			Rectangle chartBounds = clip;
			Rectangle textBounds = clip;
			Brush bkBrush = new SolidBrush( bg );
			g.CurrentObject = this;
			g.PaintRectangle( bkBrush, null, clip );
			g.CurrentObject = null;
			g.ReleaseObject();
			bkBrush.Dispose();

			// Only the first case swaps clip and text bounds for the chart area. The background
			// cases just shift drawing by an offset, and the last case changes only the colour
			// used to pick the text colour.
			if( ( paintInfo.paintBar & PaintBar.InsideChartArea ) != 0 )
			{
				clip = textBounds = Ambient.ScaleInfo.m_chartAreaBounds;
			}
			else if( ( paintInfo.paintBar & PaintBar.Background ) != 0 )
			{
				if( ( paintInfo.paintBar & PaintBar.Frame ) != 0 )
				{
					offset.X = DockFrame.Origin.X - clip.Left;
					offset.Y = DockFrame.Origin.Y - clip.Top;
				}
				else
				{
					offset.X = Ambient.ScaleInfo.m_chartAreaBounds.Left;
					offset.Y = Ambient.ScaleInfo.m_chartAreaBounds.Top;
				}
			}
			else
			{
				bg = Chart.BackColor;
			}

			Point devStudioOffset = new Point( 0, 0 );
			Point logoOffset = new Point( 0, 0 );
			string logoName = "LogoSmall";
			string devStudioName = null;
			int messageFontSize = 8;

			Color foreColor = Color.White;
			// Light backgrounds (brightness above 0.5) get black text and a black-tinted banner;
			// dark ones get white.
			if( bg.GetBrightness() > 0.5f )
				foreColor = Color.Black;

			string message = string.Format( CultureInfo.InvariantCulture, ( (IStringAmbient)Ambient ).GetStringFromTable( "DevStudioMsg" ), GetCompanyName( Chart ) );
			string promotion = ( (IStringAmbient)Ambient ).GetStringFromTable( "DevStudioUse" );
			int messageHeight = GetTotalHeight( g, messageFontSize, message, clip );
			logoOffset.Y = clip.Top + 10 + offset.Y;
			int logoHeight = 54;

			int promotionFontSize;
			// Width picks the layout. At 150 wide: the large 82-pixel "Logo", no banner, 10pt. At
			// 400: the small logo, "DevStudioSmall", 12pt. At 600 or more: "DevStudio", 14pt.
			if( clip.Width >= 200 )
			{
				if( clip.Width >= 600 )
				{
					devStudioName = "DevStudio";
					promotionFontSize = 14;
				}
				else
				{
					devStudioName = "DevStudioSmall";
					promotionFontSize = 12;
				}
			}
			else
			{
				logoName = "Logo";
				logoHeight = 82;
				promotionFontSize = 10;
			}

			int promotionHeight = GetTotalHeight( g, promotionFontSize, promotion, clip );
			int promotionY = logoOffset.Y + logoHeight;
			int chartY = promotionY + promotionHeight;

			// When the stack is too tall, the 10-pixel top margin and the large logo are dropped;
			// if it still does not fit, the logo goes too. The banner is dropped in both cases.
			// Example: top 0, promotion 20 high, width 150, height 100: 10+82+20=112 overflows,
			// 0+54+20=74 fits.
			if( clip.Height < chartY )
			{
				logoName = "LogoSmall";
				logoHeight = 54;
				logoOffset.Y = clip.Top + offset.Y;
				promotionY = logoOffset.Y + logoHeight;
				chartY = promotionY + promotionHeight;
				if( clip.Height < chartY )
				{
					logoName = null;
					logoHeight = 0;
					promotionY = logoOffset.Y;
					chartY = promotionY + promotionHeight;
				}
				devStudioName = null;
			}

			ImageAttributes attributes = null;
			SyncLock.WaitOne();
			Image logo = LoadImage( logoName );
			Image devStudioLogo = LoadImage( devStudioName );
			int logoWidth = logo != null ? logo.Width : 0;
			Size devStudioSize = devStudioLogo != null ? devStudioLogo.Size : Size.Empty;
			SyncLock.ReleaseMutex();

			if( devStudioLogo != null )
			{
				attributes = new ImageAttributes();
				// A new ColorMatrix is the identity, so this only scales R, G and B by the text
				// colour's channels; for black they become 0 while alpha is kept.
				if( foreColor != Color.White )
				{
					System.Drawing.Imaging.ColorMatrix matrix = new System.Drawing.Imaging.ColorMatrix();
					matrix.Matrix00 = foreColor.R / 255f;
					matrix.Matrix11 = foreColor.G / 255f;
					matrix.Matrix22 = foreColor.B / 255f;
					attributes.SetColorMatrix( matrix, System.Drawing.Imaging.ColorMatrixFlag.Default, System.Drawing.Imaging.ColorAdjustType.Bitmap );
				}
				int totalWidth = logoWidth + devStudioSize.Width;
				// Logo and banner are centred together, with the banner centred on the logo's
				// height. Example: clip 0–600, logo 100, banner 300 wide: logo at x=100, banner at
				// x=200.
				logoOffset.X = clip.Left + ( clip.Width - totalWidth ) / 2 + offset.X;
				devStudioOffset.X = logoOffset.X + logoWidth;
				devStudioOffset.Y = logoOffset.Y + ( logoHeight - devStudioSize.Height ) / 2;
			}
			else
			{
				logoOffset.X = ( clip.Left + clip.Right - logoWidth ) / 2;
			}

			// The clip is the bounds received before any switch to the chart area, so the previous
			// background is redrawn over the whole adornment.
			GraphicsRegion region = g.CreateRegion( (RectangleF)chartBounds );
			g.Clip = region;
			PreviousBackground.Draw( g, chartBounds, Color.Empty );

			// A zero font size turns the message into a no-op in DrawText.
			if( clip.Height < chartY + messageHeight )
			{
				messageHeight = 0;
				messageFontSize = 0;
			}
			Size chartSize = Size.Empty;

			if( devStudioLogo != null )
			{
				// The snapshot is as wide as logo plus banner at a 5:3 ratio. Example: 400 wide
				// gives 240 high. If only 150 pixels remain, it shrinks to 140 by 233; at 80 or
				// fewer it is left out.
				if( clip.Width > 200 )
				{
					chartSize.Width = logoWidth + devStudioSize.Width;
					chartSize.Height = chartSize.Width * 3 / 5;
					int available = clip.Height - ( chartY + messageHeight );
					if( available - chartSize.Height < 0 )
					{
						if( available > 80 )
						{
							chartSize.Height = available - 10;
							chartSize.Width = chartSize.Height * 5 / 3;
						}
						else
							chartSize = Size.Empty;
					}
					if( !chartSize.IsEmpty )
					{
						// Half of the space left over moves the whole stack down, centring it
						// vertically.
						available -= chartSize.Height;
						available /= 2;
						logoOffset.Y += available;
						devStudioOffset.Y += available;
						promotionY += available;
						chartY += available;
					}
				}

				SyncLock.WaitOne();
				if( logo != null )
					g.DrawImage( logo, logoOffset.X, logoOffset.Y );
				if( attributes != null )
				{
					Rectangle devStudioRect = new Rectangle( devStudioOffset, devStudioSize );
					g.DrawImage( devStudioLogo, devStudioRect, 0, 0, devStudioSize.Width, devStudioSize.Height, GraphicsUnit.Pixel, attributes );
					attributes.Dispose();
				}
				else
					g.DrawImage( devStudioLogo, devStudioOffset.X, devStudioOffset.Y );
				SyncLock.ReleaseMutex();

				if( !chartSize.IsEmpty )
				{
					IAdornment saveBorder = null;
					Color saveColor = Color.Empty;
					bool selfAdorned = false;

					// For the export, this adornment and the border are taken off the frame and
					// the license is unlocked. A 4x metafile is tried first; if security policy
					// refuses it, a 2x bitmap is used. Frame, colour and layout are restored after
					// drawing.
					if( m_chartImage == null )
					{
						selfAdorned = true;
						saveBorder = DockFrame.Border;
						// The back colour is saved only when it was set explicitly, so only then
						// is it written back.
						if( Chart.ShouldSerializeBackColor() )
							saveColor = Chart.BackColor;
						DockFrame.Background = null;
						DockFrame.Border = null;
						Chart.License.Unlock();
						try
						{
							Chart.IgnoreBackground = true;
							Chart.ExportImageSize = new Size( chartSize.Width * 4, chartSize.Height * 4 );
							m_chartImage = Chart.ExportToMetafile( (Stream)null );
						}
						catch( SecurityException )
						{
							Chart.ExportImageSize = new Size( chartSize.Width * 2, chartSize.Height * 2 );
							m_chartImage = Chart.ExportToBitmap( (Stream)null );
						}
						Chart.IgnoreBackground = false;
						Chart.License.Lock();
					}

					int chartX = logoOffset.X + ( logoWidth + devStudioSize.Width - chartSize.Width ) / 2;
					RectangleF chartRect = new RectangleF( chartX, chartY, chartSize.Width, chartSize.Height );
					g.DrawImage( m_chartImage, chartRect );

					if( selfAdorned )
					{
						DockFrame.Background = this;
						DockFrame.Border = saveBorder;
						if( !saveColor.IsEmpty )
							Chart.BackColor = saveColor;
						Chart.ExportImageSize = Size.Empty;
						DockFrame.RecalcLayout( null, LayoutFlag.FullLayout | LayoutFlag.NoVisible );
					}
				}

				DrawText( g, textBounds, promotionY, promotionFontSize, promotion, foreColor );
				// A negative start makes DrawText keep the box and align the message to its
				// bottom.
				DrawText( g, textBounds, -1, messageFontSize, message, foreColor );
			}

			g.Clip = null;
			region.Dispose();
			return AdornmentFlags.Painted;
		}

		string IHotSpot.ID
		{
			get { return null; }
		}

		string IHotSpot.Title
		{
			get { return null; }
		}

		ILink IHotSpot.Link
		{
			get
			{
				// Built once and kept until the adornment is dropped; ReleaseResources leaves it
				// alone.
				if( m_link == null )
				{
					m_link = new Link();
					m_link.Url = "http://" + GetUpgradeUrl( Chart );
				}
				return m_link;
			}
		}

		protected override void ReleaseResources()
		{
			if( m_chartImage != null )
			{
				m_chartImage.Dispose();
				m_chartImage = null;
			}
		}

		/// <summary>
		/// Falls back to the default only when the license holds no value for the key.
		/// </summary>
		private static string GetExtra( Chart owner, string key, string defaultURL )
		{
			string result = owner.License.GetExtraValue( key );
			if( result == null )
				return defaultURL;
			return result;
		}
		internal static string GetUpgradeUrl( Chart owner )
		{
			return GetExtra( owner, "DSU", "www.vendor.example/upgradedevstudio/" );
		}
		internal static string GetCompanyName( Chart owner )
		{
			return GetExtra( owner, "DSN", "Example Vendor" );
		}
		/// <summary>
		/// A zero font size gives 0. Null text gives one line's height. Otherwise it returns the
		/// height of the text wrapped at the clip width, truncated to an int.
		/// </summary>
		private static int GetTotalHeight( IGraphicsEx g, int fontSize, string text, Rectangle clip )
		{
			int height;
			if( fontSize == 0 )
				return 0;
			System.Drawing.Font font;

			font = new Font( "Verdana", (float)fontSize );

			if( text != null )
			{
				SizeF sz = g.MeasureString( text, font, clip.Width, false );
				height = (int)sz.Height;
			}
			else
				height = (int)g.GetFontHeight( font );
			font.Dispose();
			return height;
		}
		/// <summary>
		/// A start of zero or more moves the box's top there, keeping its height. Text is centred
		/// unless its one-line width exceeds the clip, then near-aligned so the start stays
		/// visible.
		/// </summary>
		internal static void DrawText( IGraphicsEx g, Rectangle clip, int startY, int fontSize, string text, Color color )
		{
			if( fontSize == 0 )
				return;

			Font font = new Font( "Verdana", (float)fontSize );
			Brush brush = new SolidBrush( color );
			StringFormat format = new StringFormat();
			SizeF size = g.MeasureString( text, font, 0, false );
			Size textSize = size.ToSize();
			format.Alignment = StringAlignment.Center;

			if( startY >= 0 )
			{
				clip.Y = startY;
				if( textSize.Width > clip.Width )
					format.Alignment = StringAlignment.Near;
			}
			else
				format.LineAlignment = StringAlignment.Far;

			g.DrawString( text, font, brush, (RectangleF)clip, format );
			format.Dispose();
			brush.Dispose();
			font.Dispose();
		}

		// The logo has no command menu of its own; commands raised over it go on to the chart.
		int ICommandContext.GetCommandMenu( out string title )
		{
			title = null;
			return 0;
		}

		void ICommandContext.OnCommandEvent( object sender, CommandsEventArgs e, ref bool handled )
		{
			// Leaves handled as it was.
			e.bContinue = true;
		}
	}
}

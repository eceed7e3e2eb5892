/*
 * Turns repaint requests into bar events and rectangle invalidations on the chart control, and
 * runs layout through frame after clearing the pending layout bits. It also sets double-buffer,
 * opaque and transparent styles from the chart styles, frame's border and the back color.
 * Highlighting is split across two calls: HighlightElement takes one highlight lock and
 * UpdateHighlight releases it. Message boxes take right-to-left options from the nearest parent
 * with an explicit RightToLeft setting.
 */
#region Usings

using System;
using System.Drawing;
using System.Security;
using System.Security.Permissions;
using System.Windows.Forms;

using DravoTec.WinForms.Adornments.Internal;
using DravoTec.WinForms.Internal;
using DravoTec.WinForms.Internal.Highlight;
using SysaVo.WinForms.Internal;

#endregion

namespace DravoTec.WinForms
{
	partial class Chart
	{
		/// <summary>
		/// The pending layout bits that RecalcLayout clears from ChartSettings.m_pendingUpdates
		/// before each layout.
		/// </summary>
		const RepaintFlags LayoutPendingFlags = (RepaintFlags)0x04001000;

		internal void RepaintChart( RepaintFlags repaint )
		{
			if ( IsSerializing ) return;

			// The flags are adjusted by ApplyRepaintFlags first, so every test below sees the
			// adjusted value.
			ApplyRepaintFlags( ref repaint );

			// While stateFlags has LabelFlags.Center set, the call stops after the flags are
			// applied and nothing is invalidated.
			if ( ( stateFlags & LabelFlags.Center ) != 0 )
				return;

			bool invalidate = ( repaint & RepaintFlags.Invalidate ) != 0;

			if ( ( repaint & RepaintFlags.SizeChanged ) != 0 )
			{
				// Passed to each bar as 1 when the request also carries Invalidate, otherwise 0.
				int sizeChanged = invalidate ? 1 : 0;

				// The Invalidate bit alone is enough to notify the legend box, even without its
				// own bit or ApplyToAll.
				if ( ( repaint & ( RepaintFlags.Invalidate | RepaintFlags.LegendBox | RepaintFlags.ApplyToAll ) ) != 0 && legendBox != null )
				{
					( (IDockableBar)legendBox ).BarEvent( BarEvent.SizeChanged, sizeChanged );
				}

				if ( ( repaint & ( RepaintFlags.Invalidate | RepaintFlags.DataGrid | RepaintFlags.ApplyToAll ) ) != 0 && dataGrid != null )
				{
					( (IDockableBar)dataGrid ).BarEvent( BarEvent.SizeChanged, sizeChanged );
				}
			}
			else
			{
				if ( invalidate )
					ChartSettings.m_pendingUpdates |= RepaintFlags.Invalidate;

				// A full invalidate applied to all elements becomes a single repaint event
				// broadcast through frame, instead of invalidating each bar rectangle separately.
				if ( invalidate && ( repaint & RepaintFlags.ApplyToAll ) != 0 )
				{
					if ( frame != null )
						frame.SendBarEvent( BarEvent.Repaint, null );
				}
				else
				{
					if ( ( repaint & RepaintFlags.LegendBox ) != 0 && legendBox != null )
					{
						Invalidate( legendBox.DisplayRectangle );
					}

					if ( ( repaint & RepaintFlags.DataGrid ) != 0 && dataGrid != null )
					{
						Invalidate( dataGrid.DisplayRectangle );
					}

					if ( ( repaint & RepaintFlags.ToolBar ) != 0 && toolBar != null )
					{
						Invalidate( toolBar.DisplayRectangle );
					}

					if ( ( repaint & RepaintFlags.MenuBar ) != 0 && secondaryToolBar != null )
					{
						Invalidate( secondaryToolBar.DisplayRectangle );
					}
				}

				// Either bit invalidates the whole control surface, in addition to any bar
				// rectangles above.
				if ( ( repaint & ( RepaintFlags.InvalidateFrame | RepaintFlags.OverlayItems ) ) != 0 )
				{
					Invalidate();
				}
			}

			// ScaleFlags.IgnoreInvalDraw in ChartSettings keeps an Invalidate request from
			// reaching chartArea.
			if ( invalidate && ( ChartSettings.m_flags & ScaleFlags.IgnoreInvalDraw ) == 0 )
			{
				chartArea.Invalidate();
			}

			// A visible action bar cache is invalidated on every call, whatever flags were passed.
			if ( actionBarCache != null && actionBarCache.Visible )
			{
				Invalidate( ( (Control)actionBarCache ).DisplayRectangle );
			}

			if ( toolBar != null && toolBar.Visible && ( repaint & RepaintFlags.ToolBar ) != 0 )
			{
				Invalidate( toolBar.DisplayRectangle );
			}

			// Invalidate(true) also invalidates child controls.
			if ( ( repaint & RepaintFlags.RecalcLayout ) != 0 )
			{
				Invalidate( true );
			}
		}

		internal void ClearMouseState()
		{
			ResetMouseEventArgs();
		}

		private void SetStyles()
		{
			bool doubleBuffer = false;
			// Double buffering is on only if the style bit is set and frame either has no border
			// or the border's flags include bit 16; frame must not be null here.
			if ( ( chartStyles & ChartStyles.DoubleBuffer ) != 0 )
			{
				IAdornment border = frame.Border;
				doubleBuffer = border == null || ( (int)border.Flags & 16 ) != 0;
			}
			SetStyle( ControlStyles.OptimizedDoubleBuffer, doubleBuffer );
		}

		void ToggleDoubleBuffering()
		{
			bool isDouble = (chartStyles & ChartStyles.DoubleBuffer) != 0;
			// The bars are told the new buffering state before the control's own style is
			// recomputed.
			frame.SendBarEvent( BarEvent.SetDoubleBuffer, isDouble );
			SetStyles();
		}

		bool IsRichClient
		{
			get
			{
				return true;
			}
		}

		void RecalcLayout( IGraphicsEx gEx, bool fullLayout )
		{
			LayoutFlag flags;

			ChartSettings.Initialize();
			// The pending layout bits are cleared before frame lays out, so a request raised during
			// layout stays pending rather than being lost.
			ChartSettings.m_pendingUpdates &= ~LayoutPendingFlags;
			
			// For example, OnlyChart with fullLayout true yields Interactive | IgnoreBars |
			// FullLayout.
			flags = LayoutFlag.Interactive;
			if ( ( chartStyles & ChartStyles.OnlyChart ) != 0 )
			{
				flags |= LayoutFlag.IgnoreBars;
			}
			if ( fullLayout )
			{
				flags |= LayoutFlag.FullLayout;
			}
            frame.RecalcLayout(gEx, flags);
		}

		private Rectangle GetAreaBounds()
		{
			return chartArea.Bounds;
		}

		internal bool IsDesignMode
		{
			get
			{
				return DesignMode;
			}
		}

		#region Security

		/// <summary>
		/// Checks whether unmanaged code permission is granted.
		/// </summary>
		internal bool CheckUnmanagedPermission()
		{
			try
			{
				var p = new SecurityPermission( SecurityPermissionFlag.UnmanagedCode );
				p.Demand();
				// The result of the demand is kept in stateFlags as LabelFlags.Padding, set on
				// success and cleared when a SecurityException is thrown.
				stateFlags |= LabelFlags.Padding;
				return true;
			}
			catch ( SecurityException )
			{
				stateFlags &= ~LabelFlags.Padding;
				return false;
			}
		}

		#endregion

		internal void HighlightElement( IHitTestElement element )
		{
			IHighlightManager highlight = highlightAttributes;

			// When highlighting is disabled, no lock is taken and highlightActive stays false, so
			// a later UpdateHighlight does nothing.
			if (!highlightAttributes.Enabled)
				return;

			highlight.ShowHighlightedObject( element as IHighlightObject, true );
			// highlightActive pairs the Lock(1) here with the Lock(-1) in UpdateHighlight, so each lock is
			// released only once.
			highlightActive = true;
			highlight.Lock( 1 );
			// Marks cachedBinding as having a pending update after the highlighted object is
			// shown.
			cachedBinding.IsPendingUpdate = true;
		}

		internal void UpdateHighlight( bool clear )
		{
			if ( !highlightActive )
				return;

			highlightActive = false;
			IHighlightManager highlight = highlightAttributes;
			highlight.Lock( -1 );

			if ( clear )
				highlightAttributes.ClearHighlight( null );
		}

		internal string ID
		{
			get
			{
				return ClientID;
			}
		}

		internal ChartAreaLayout ChartArea
		{
			get
			{
				return chartArea;
			}
		}

		#region Messages

		private string Expand(ref ExpandMacroStyles flags)
		{
			return null;
		}

		MessageBoxOptions GetMessageBoxOptions()
		{
			try
			{
				Control control = this;
				// Walks up the parent chain while RightToLeft is Inherit; the first Yes gives
				// right-aligned RTL reading, the first No gives no options, and running out of
				// parents also gives none.
				while (control!=null)
				{
					RightToLeft rightToLeft = control.RightToLeft;
					if (rightToLeft == RightToLeft.Yes)
						return MessageBoxOptions.RightAlign|MessageBoxOptions.RtlReading;

					if (rightToLeft == RightToLeft.No)
						return (MessageBoxOptions)0;

					control = control.Parent;
				}
			}
			catch (SecurityException)
			{
			}

			return (MessageBoxOptions)0;
		}

		internal void ShowMessage(string text, string caption)
		{
			// The message box is always shown with an OK button and the error icon.
			MessageBox.Show(this, text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error,
				MessageBoxDefaultButton.Button1, GetMessageBoxOptions());
		}

		#endregion

		private IGraphicsEx CreateGraphicsContext()
		{
			return new GraphicsEx(CreateGraphics());
		}

		Color DefaultPageColor
		{
			get
			{
				try
				{
					var back = Color.White;
					var parent = Parent;
					// Without a parent the page color is white; a SecurityException while reading
					// the parent also yields white.
					if (parent != null)
						back = parent.BackColor;

					return back;
				}
				catch (SecurityException)
				{
					return Color.White;
				}
			}
		}

		void ApplyStyles(Color back)
		{
			bool opaque = GetStyle(ControlStyles.Opaque);
			// An alpha of 255 makes the control opaque and turns on CacheImage; any other alpha,
			// such as 128, switches to transparent back color support and turns CacheImage off.
			// Styles are only changed when the current Opaque state differs.
			if (back.A == 0xff)
			{
				if (!opaque)
				{
					SetStyle(ControlStyles.SupportsTransparentBackColor, false);
					SetStyle(ControlStyles.Opaque, true);
				}
				chartStyles |= ChartStyles.CacheImage;
			}
			else
			{
				if (opaque)
				{
					SetStyle(ControlStyles.Opaque, false);
					SetStyle(ControlStyles.SupportsTransparentBackColor, true);
				}
				chartStyles &= ~ChartStyles.CacheImage;
			}
		}
	}
}

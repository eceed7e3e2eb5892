/*
 * Handles the Chart control's input, lifecycle and export. Mouse-wheel and key input move axis
 * scroll positions through SetScale on the axis collections. An extensions object may consume key
 * events before the control processes them, and an active highlight mode takes keys before any
 * scrolling. Resizes and font changes force a layout recalculation, and parent changes keep a
 * single BackColorChanged handler attached to the current parent; Dispose removes it. Export
 * places text, bitmap or metafile data on the clipboard, HitTest maps a client point to a chart
 * element, and ProcessUrl stores its handlers with a compare-and-swap loop.
 */
namespace DravoTec.WinForms
{
	#region Imports

	using System;
	using System.IO;
	using System.Text;
	using System.Drawing;
	using System.Drawing.Imaging;
	using System.ComponentModel;
	using System.Threading;
	using System.Windows.Forms;

	using DravoTec.WinForms.Internal;
	using DravoTec.WinForms.Internal.Highlight;
	using SysaVo.WinForms.Internal;

	#endregion

	public partial class Chart : Control
	{
		#region *** General properties ***
		#region public methods
		protected override void OnMouseWheel(MouseEventArgs e)
		{
			base.OnMouseWheel(e);
			// Wheel Delta comes in multiples of 120 per notch, so each notch moves one ScrollStep;
			// with ScrollStep 0.1 and Delta -240, delta is -0.2.
			double delta = AxisX.ScrollStep * e.Delta / 120d;
			if (AxisX.Inverted)
				delta *= -1d;
			// A horizontal chart adds delta and a vertical one subtracts it, after the Inverted
			// check has possibly flipped its sign.
			if (ChartSettings.m_horizontalChart)
				AxisXCollection.SetScale(AxisX.ScrollPositionPercentage + delta);
			else
				AxisXCollection.SetScale(AxisX.ScrollPositionPercentage - delta);
			// Raised after the scale change, so listeners read the updated AxisX position.
			OnUserScroll(new AxisEventArgs(AxisX));
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			IScaleSetter axis1, axis2;
			if (extensions != null)
			{
				// When an extension reports the key as consumed, base processing, the KeyDown
				// event and all built-in handling are skipped.
				if (extensions.OnKeyboardMethodNotify(PointAlignment.Far, IKeyboardXMethod.KeyDown, new object[] { e }))
					return;
			}
			base.OnKeyDown(e);
			// A KeyDown subscriber can set Handled to suppress the scrolling and undo/redo
			// shortcuts below.
			if (e.Handled)
				return;
			// While highlighting, keys go only to the highlight logic and never scroll.
			if (highlightAttributes.IsHighlighting)
			{
				highlightAttributes.ProcessKey((IHighlightSource)chartArea);
				return;
			}
			// axis1 takes Home, End, Left and Right, and axis2 takes PageUp, PageDown, Up and
			// Down; a horizontal chart swaps which collection plays each role.
			if (ChartSettings.m_horizontalChart)
			{
				axis1 = MainPane.AxisCollection;
				axis2 = AxisXCollection;
			}
			else
			{
				axis1 = AxisXCollection;
				axis2 = MainPane.AxisCollection;
			}
			Keys keyCode = e.KeyCode;
			switch (keyCode)
			{
				case Keys.Prior:
					// Offsets come from AxisX or AxisY whatever the swap; at position 0.3 with
					// page size 0.25, PageUp requests 0.55.
					axis2.SetScale(AxisY.ScrollPositionPercentage + AxisY.ScrollPageSize);
					return;
				case Keys.Next:
					axis2.SetScale(AxisY.ScrollPositionPercentage - AxisY.ScrollPageSize);
					return;
				case Keys.End:
					// End and Home jump to the ends of the 0-to-1 scroll range.
					axis1.SetScale(1d);
					return;
				case Keys.Home:
					axis1.SetScale(0d);
					return;
				case Keys.Left:
					axis1.SetScale(AxisX.ScrollPositionPercentage - AxisX.ScrollStep);
					return;
				case Keys.Up:
					axis2.SetScale(AxisY.ScrollPositionPercentage + AxisY.ScrollStep);
					return;
				case Keys.Right:
					axis1.SetScale(AxisX.ScrollPositionPercentage + AxisX.ScrollStep);
					return;
				case Keys.Down:
					axis2.SetScale(AxisY.ScrollPositionPercentage - AxisY.ScrollStep);
					return;
				case Keys.Y:
					// Ctrl+Y redoes and Ctrl+Z undoes; without Ctrl, or with nothing to redo or
					// undo, the key does nothing.
					if (e.Control && undoRedo.CanRedo)
						undoRedo.Redo();
					return;
				case Keys.Z:
					if (e.Control && undoRedo.CanUndo)
						undoRedo.Undo();
					return;
			}
		}

		protected override void OnKeyUp(KeyEventArgs e)
		{
			if (extensions != null)
			{
				// As in KeyDown, a consumed key skips base processing and the highlight handling.
				if (extensions.OnKeyboardMethodNotify(PointAlignment.Far, IKeyboardXMethod.KeyUp, new object[] { e }))
					return;
			}
			base.OnKeyUp(e);
			if (highlightAttributes.IsHighlighting)
				highlightAttributes.ProcessKey((IHighlightSource)chartArea);
		}

		protected override void OnHandleDestroyed(EventArgs e)
		{
			// Personalization is saved only when autosave is on, there are unsaved changes, and
			// the handle is destroyed while the control is not disposing.
			if (personalizeAttributes.AutoSave && Dirty && !Disposing)
				personalizeAttributes.Save();
			base.OnHandleDestroyed(e);
		}

		protected override void OnResize(EventArgs e)
		{
			// The frame's outer bounds follow the client area before the layout is recalculated.
			frame.HasSize = true;
			frame.OutsideRectangle = ClientRectangle;
			base.OnResize(e);
			RepaintChart(RepaintFlags.RecalcLayout);
		}

		private void CreateBitmap(object sender, EventArgs e)
		{
			Invalidate();
		}

		protected override void OnParentChanged(EventArgs e)
		{
			// A SecurityException from touching the parent is ignored, which skips the
			// subscription change and the Invalidate.
			try
			{
				if (Parent != null)
				{
					// The handler is created once and reused, so the same delegate instance can
					// later be unsubscribed.
					if (parentBackColorHandler == null)
						parentBackColorHandler = new EventHandler(CreateBitmap);
					Parent.BackColorChanged += parentBackColorHandler;
					// The parent is kept because Parent no longer refers to it by the time the
					// handler must be removed.
					parentControl = Parent;
				}
				else if (parentControl != null)
				{
					parentControl.BackColorChanged -= parentBackColorHandler;
					parentControl = null;
				}
				Invalidate();
			}
			catch (System.Security.SecurityException) { }
		}
		#region overrides
		[HiddenAPI]
		public override string ToString()
		{
			return Name;
		}

		[Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Size ExportImageSize
		{
			get
			{
				return exportImageSize;
			}
			set
			{
				// The stored value is whatever the property manager returns for the assignment.
				exportImageSize = propertyManager.Set<Size>(value, 47);
			}
		}

		/// <summary>
		/// Exports the <b>Chart</b> control.
		/// </summary>
		/// <param name="format">The export format.</param>
		/// <param name="stream">The stream in which is written the exported data.</param>
		/// <example>
		/// This sample exports the chart in a metafile file, using MetaFile file type.
		/// <code lang="CS">
		/// MyChart.Export(FileFormat.Metafile, new FileStream(@"C:\temp.emf", FileMode.Create, FileAccess.Write));
		/// </code>
		/// </example>
		public void Export(FileFormat format, Stream stream)
		{
			WriteFormat(format, stream);
		}

		/// <summary>
		/// Export the <b>Chart</b> control in a memory buffer.
		/// </summary>
		/// <param name="format">The export format [Bitmap, MetaFile, Text].</param>
		/// <example>
		/// This sample exports in bitmap format, to the clipboard.
		/// <code lang="CS">
		/// MyChart.Export(FileFormat.Bitmap);
		/// </code>
		/// </example>
		public void Export(FileFormat format)
		{
			switch (format)
			{
				case FileFormat.Text:
					{
						// Values are written as UTF-16 little-endian without a byte-order mark,
						// then decoded with the same encoding into the clipboard text.
						MemoryStream stream = new MemoryStream();
						WriteDataValues(stream, new UnicodeEncoding(false, false));
						char[] dtxt = Encoding.Unicode.GetChars(stream.ToArray());
						StringBuilder txt = new StringBuilder(dtxt.Length);
						txt.Append(dtxt);
						Clipboard.SetDataObject(new DataObject(DataFormats.UnicodeText, txt), true);
						stream.Close();
						return;
					}
				case FileFormat.Bitmap:
					{
						Bitmap bitmap = ExportToBitmap(null);
						// Passing true places the data on the system clipboard so it stays after
						// the application exits.
						Clipboard.SetDataObject(new DataObject(DataFormats.Bitmap, bitmap), true);
						bitmap.Dispose();
						return;
					}
				case FileFormat.Metafile:
					{
						Metafile metafile = ExportToMetafile(null);
						ColorTools.SetClipboardData(this, 14, metafile.GetHenhmetafile());
						return;
					}
			}
			// Any format other than Text, Bitmap or Metafile ends here.
			throw new InvalidEnumArgumentException(string.Format(Culture, "Format not supported for the Clipboard ({0})" /*NOXLAT*/, format.ToString()));
		}

		/// <summary>
		/// HitTest
		/// </summary>
		public HitTestEventArgs HitTest(int x, int y)
		{
			Point loc = new Point(x, y);
			Rectangle bounds;
			// Only the bar under the point is queried; if it does not implement IHitTest, the
			// element is null.
			IHitTest hitTest = (object)frame.GetBarFromPoint(loc, out bounds) as IHitTest;
			// The point is wrapped as a single left click with no wheel delta so it fits
			// HitTestEventArgs.
			MouseEventArgs mouseArgs = new MouseEventArgs(MouseButtons.Left, 1, loc.X, loc.Y, 0);
			IHitTestElement element = (hitTest != null) ? hitTest.HitTest(loc) : null;
			return new HitTestEventArgs(mouseArgs, element);
		}
		#region new/override methods
		/// <summary>
		/// HitTest
		/// </summary>
		[Obsolete("Use HitTest(int x, int y) instead", false)]
		public HitTestEventArgs HitTest(int x, int y, bool absoluteLocation)
		{
			// absoluteLocation is ignored; both overloads give the same result.
			return HitTest(x, y);
		}

		/// <summary>
		/// Update size
		/// </summary>
		public void UpdateSizeNow()
		{
			LayoutChart();
		}

		#region protected methods
		protected override void Dispose(bool disposing)
		{
			// DesignToolTipMode is cleared on both the disposing and finalizer paths.
			DesignToolTipMode = false;
			if (disposing)
			{
				DisposeResources();
				chartArea.Dispose();
			}
			// The parent unsubscription runs even when disposing is false.
			if (parentControl != null)
			{
				parentControl.BackColorChanged -= parentBackColorHandler;
				parentControl = null;
			}
			base.Dispose(disposing);
		}

		protected override void OnFontChanged(EventArgs e)
		{
			base.OnFontChanged(e);
			RepaintChart(RepaintFlags.RecalcLayout);
		}
		#endregion

		/// <summary>
		/// Focus
		/// </summary>
		public new bool Focus()
		{
			bool ret;
			try
			{
				// A SecurityException counts as focus not being taken.
				ret = base.Focus();
			}
			catch (System.Security.SecurityException)
			{
				ret = false;
			}
			return ret;
		}
		#region PICHelper
		/// <summary>
		/// Refreshes the chart after performing changes on it. 
		/// </summary>
		public override void Refresh()
		{
			// Marks the chart and its frame for repaint across all parts, then base.Refresh paints
			// immediately.
			RepaintChart(RepaintFlags.Invalidate | RepaintFlags.InvalidateFrame | RepaintFlags.ApplyToAll);
			base.Refresh();
		}
		#region new methods
		/// <summary>
		/// Occurs when a call to the ProcessUrl event is made.
		/// </summary>
		public event ProcessUrlEventHandler ProcessUrl
		{
			add
			{
				// Combines into a snapshot and publishes only if the field still holds that
				// snapshot; otherwise it retries with the newer value, so concurrent adds are not
				// lost.
				ProcessUrlEventHandler current = processUrlHandler;
				ProcessUrlEventHandler previous;
				do
				{
					previous = current;
					ProcessUrlEventHandler combined = (ProcessUrlEventHandler)Delegate.Combine(previous, value);
					current = Interlocked.CompareExchange<ProcessUrlEventHandler>(ref processUrlHandler, combined, previous);
				}
				while ((object)current != (object)previous);
			}
			remove
			{
				ProcessUrlEventHandler current = processUrlHandler;
				ProcessUrlEventHandler previous;
				do
				{
					previous = current;
					// Delegate.Remove yields null when the last handler goes and leaves the list
					// unchanged for a handler never added.
					ProcessUrlEventHandler remaining = (ProcessUrlEventHandler)Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange<ProcessUrlEventHandler>(ref processUrlHandler, remaining, previous);
				}
				while ((object)current != (object)previous);
			}
		}
		#endregion
		#endregion
		#endregion
		#endregion
		#endregion
		#endregion
	}
}

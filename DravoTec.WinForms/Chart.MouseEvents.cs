/*
 * Declares the chart's hit-test, tooltip, URL and user-data-change events and raises them. Every
 * event except Highlighting keeps its handlers in a private delegate field. Each add and remove
 * accessor updates that field with a lock-free compare-and-swap loop, so concurrent subscribes and
 * unsubscribes do not overwrite each other. The protected On methods are the raising side: each
 * takes prepared arguments and invokes its field only when AllowEvents is true and a handler is
 * attached. OnMouseClick first passes its arguments to Selection.ProcessClick, so selection
 * changes even while events are suppressed.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using DravoTec.WinForms.Adornments.Internal;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Data.Internal;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
	public partial class Chart : Control, IPropertyManagerContainer, IFrameClient, IAdornmentHost, IContainerX, IDualData, IDataAmbient, IAmbient, IFrameAmbient, IDisplayAmbient, IStringAmbient, ILinkHost, IPaintDCHost, IPersistable, IItemSelectionProvider, IToolTipSelectionProvider, IListSource, IDataFieldContainer, IReversibleOperationProvider, ISerializable, ISupportInitialize, IHitTestHandler
	{
		/// <summary>
		/// Backed by hitTestHandler, which OnMouseClick invokes after selection handling.
		/// </summary>
		public event HitTestEventHandler MouseClick
		{
			add
			{
				HitTestEventHandler current = this.hitTestHandler;
				// CompareExchange stores combined only if the field still equals previous, and
				// always returns what it found. If another thread subscribed in between, current
				// comes back as that newer list and the loop combines value onto it again. The
				// loop ends only on a successful swap.
				while (true)
				{
					HitTestEventHandler previous = current;
					// Delegate.Combine with a null previous yields value itself, and with a null
					// value yields previous, so the first subscriber needs no special case.
					HitTestEventHandler combined = (HitTestEventHandler)Delegate.Combine(previous, value);
					current = Interlocked.CompareExchange<HitTestEventHandler>(ref this.hitTestHandler, combined, previous);
					if (object.ReferenceEquals(current, previous))
					{
						break;
					}
				}
			}
			remove
			{
				HitTestEventHandler current = this.hitTestHandler;
				// Same retry rule as in add: a lost race reloads current and repeats the removal
				// against the newer list.
				while (true)
				{
					HitTestEventHandler previous = current;
					// Delegate.Remove drops the last occurrence of value and returns the list
					// unchanged if value is absent. Removing the only handler yields null, which
					// the raise methods treat as no subscribers.
					HitTestEventHandler remaining = (HitTestEventHandler)Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange<HitTestEventHandler>(ref this.hitTestHandler, remaining, previous);
					if (object.ReferenceEquals(current, previous))
					{
						break;
					}
				}
			}
		}
		/// <summary>
		/// Backed by hitTestTipHandler and raised by OnMouseDoubleClick. Uses the same swap loop as
		/// MouseClick.
		/// </summary>
		public event HitTestEventHandler MouseDoubleClick
		{
			add
			{
				HitTestEventHandler current = this.hitTestTipHandler;
				while (true)
				{
					HitTestEventHandler previous = current;
					HitTestEventHandler combined = (HitTestEventHandler)Delegate.Combine(previous, value);
					current = Interlocked.CompareExchange<HitTestEventHandler>(ref this.hitTestTipHandler, combined, previous);
					if (object.ReferenceEquals(current, previous))
					{
						break;
					}
				}
			}
			remove
			{
				HitTestEventHandler current = this.hitTestTipHandler;
				while (true)
				{
					HitTestEventHandler previous = current;
					HitTestEventHandler remaining = (HitTestEventHandler)Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange<HitTestEventHandler>(ref this.hitTestTipHandler, remaining, previous);
					if (object.ReferenceEquals(current, previous))
					{
						break;
					}
				}
			}
		}
		/// <summary>
		/// Backed by hitTestLegendHandler and raised by OnMouseDown.
		/// </summary>
		public event HitTestEventHandler MouseDown
		{
			add
			{
				HitTestEventHandler current = this.hitTestLegendHandler;
				while (true)
				{
					HitTestEventHandler previous = current;
					HitTestEventHandler combined = (HitTestEventHandler)Delegate.Combine(previous, value);
					current = Interlocked.CompareExchange<HitTestEventHandler>(ref this.hitTestLegendHandler, combined, previous);
					if (object.ReferenceEquals(current, previous))
					{
						break;
					}
				}
			}
			remove
			{
				HitTestEventHandler current = this.hitTestLegendHandler;
				while (true)
				{
					HitTestEventHandler previous = current;
					HitTestEventHandler remaining = (HitTestEventHandler)Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange<HitTestEventHandler>(ref this.hitTestLegendHandler, remaining, previous);
					if (object.ReferenceEquals(current, previous))
					{
						break;
					}
				}
			}
		}
		/// <summary>
		/// Backed by hitTestAxisHandler and raised by OnMouseUp.
		/// </summary>
		public event HitTestEventHandler MouseUp
		{
			add
			{
				HitTestEventHandler current = this.hitTestAxisHandler;
				while (true)
				{
					HitTestEventHandler previous = current;
					HitTestEventHandler combined = (HitTestEventHandler)Delegate.Combine(previous, value);
					current = Interlocked.CompareExchange<HitTestEventHandler>(ref this.hitTestAxisHandler, combined, previous);
					if (object.ReferenceEquals(current, previous))
					{
						break;
					}
				}
			}
			remove
			{
				HitTestEventHandler current = this.hitTestAxisHandler;
				while (true)
				{
					HitTestEventHandler previous = current;
					HitTestEventHandler remaining = (HitTestEventHandler)Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange<HitTestEventHandler>(ref this.hitTestAxisHandler, remaining, previous);
					if (object.ReferenceEquals(current, previous))
					{
						break;
					}
				}
			}
		}
		/// <summary>
		/// Backed by hitTestSeriesHandler and raised by OnMouseMove.
		/// </summary>
		public event HitTestEventHandler MouseMove
		{
			add
			{
				HitTestEventHandler current = this.hitTestSeriesHandler;
				while (true)
				{
					HitTestEventHandler previous = current;
					HitTestEventHandler combined = (HitTestEventHandler)Delegate.Combine(previous, value);
					current = Interlocked.CompareExchange<HitTestEventHandler>(ref this.hitTestSeriesHandler, combined, previous);
					if (object.ReferenceEquals(current, previous))
					{
						break;
					}
				}
			}
			remove
			{
				HitTestEventHandler current = this.hitTestSeriesHandler;
				while (true)
				{
					HitTestEventHandler previous = current;
					HitTestEventHandler remaining = (HitTestEventHandler)Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange<HitTestEventHandler>(ref this.hitTestSeriesHandler, remaining, previous);
					if (object.ReferenceEquals(current, previous))
					{
						break;
					}
				}
			}
		}
		/// <summary>
		/// Backed by getTipHandler, with the same lock-free add and remove.
		/// </summary>
		public event GetTipEventHandler GetTip
		{
			add
			{
				GetTipEventHandler current = this.getTipHandler;
				while (true)
				{
					GetTipEventHandler previous = current;
					GetTipEventHandler combined = (GetTipEventHandler)Delegate.Combine(previous, value);
					current = Interlocked.CompareExchange<GetTipEventHandler>(ref this.getTipHandler, combined, previous);
					if (object.ReferenceEquals(current, previous))
					{
						break;
					}
				}
			}
			remove
			{
				GetTipEventHandler current = this.getTipHandler;
				while (true)
				{
					GetTipEventHandler previous = current;
					GetTipEventHandler remaining = (GetTipEventHandler)Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange<GetTipEventHandler>(ref this.getTipHandler, remaining, previous);
					if (object.ReferenceEquals(current, previous))
					{
						break;
					}
				}
			}
		}
		/// <summary>
		/// Backed by dataChangedByUserHandler and raised by OnDataChangedByUser.
		/// </summary>
		public event PointLabelEventHandler DataChangedByUser
		{
			add
			{
				PointLabelEventHandler current = this.dataChangedByUserHandler;
				while (true)
				{
					PointLabelEventHandler previous = current;
					PointLabelEventHandler combined = (PointLabelEventHandler)Delegate.Combine(previous, value);
					current = Interlocked.CompareExchange<PointLabelEventHandler>(ref this.dataChangedByUserHandler, combined, previous);
					if (object.ReferenceEquals(current, previous))
					{
						break;
					}
				}
			}
			remove
			{
				PointLabelEventHandler current = this.dataChangedByUserHandler;
				while (true)
				{
					PointLabelEventHandler previous = current;
					PointLabelEventHandler remaining = (PointLabelEventHandler)Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange<PointLabelEventHandler>(ref this.dataChangedByUserHandler, remaining, previous);
					if (object.ReferenceEquals(current, previous))
					{
						break;
					}
				}
			}
		}
		/// <summary>
		/// Keeps no field of its own. Subscriptions go straight to the Highlighting event of
		/// highlightAttributes, so that object owns and raises the handlers. Browsable(false) keeps
		/// it out of the designer's property grid.
		/// </summary>
		[Obsolete("Use Highligh.Highlighting")]
		[Browsable(false)]
		public event HighlightingEventHandler Highlighting
		{
			add
			{
				this.highlightAttributes.Highlighting += value;
			}
			remove
			{
				this.highlightAttributes.Highlighting -= value;
			}
		}
		/// <summary>
		/// Wraps the hit element in ProcessUrlEventArgs and passes it to processUrlHandler. Nothing
		/// happens when AllowEvents is false or no handler is set.
		/// </summary>
		protected internal virtual void OnProcessUrl(IHitTestElement uiObject)
		{
			if (this.AllowEvents && this.processUrlHandler != null)
			{
				this.processUrlHandler(this, new ProcessUrlEventArgs(uiObject));
			}
		}
		/// <summary>
		/// Selection.ProcessClick runs first and without regard to AllowEvents, so clicks still
		/// update the selection when events are off. Subscribers then see the state after that
		/// update.
		/// </summary>
		protected internal virtual void OnMouseClick(HitTestEventArgs args)
		{
			this.Selection.ProcessClick(args);
			if (this.AllowEvents && this.hitTestHandler != null)
			{
				this.hitTestHandler(this, args);
			}
		}
		/// <summary>
		/// Raises the double-click subscribers from hitTestTipHandler under the AllowEvents gate.
		/// </summary>
		protected internal virtual void OnMouseDoubleClick(HitTestEventArgs args)
		{
			if (this.AllowEvents && this.hitTestTipHandler != null)
			{
				this.hitTestTipHandler(this, args);
			}
		}
		/// <summary>
		/// Raises the subscribers in hitTestLegendHandler. Unlike OnMouseClick, it does no
		/// selection processing.
		/// </summary>
		protected internal virtual void OnMouseDown(HitTestEventArgs args)
		{
			if (this.AllowEvents && this.hitTestLegendHandler != null)
			{
				this.hitTestLegendHandler(this, args);
			}
		}
		/// <summary>
		/// Raises the subscribers in hitTestAxisHandler under the same AllowEvents gate.
		/// </summary>
		protected internal virtual void OnMouseUp(HitTestEventArgs args)
		{
			if (this.AllowEvents && this.hitTestAxisHandler != null)
			{
				this.hitTestAxisHandler(this, args);
			}
		}
		/// <summary>
		/// Raises the subscribers in hitTestSeriesHandler.
		/// </summary>
		protected internal virtual void OnMouseMove(HitTestEventArgs args)
		{
			if (this.AllowEvents && this.hitTestSeriesHandler != null)
			{
				this.hitTestSeriesHandler(this, args);
			}
		}
		/// <summary>
		/// Passes the PointLabelEventArgs unchanged to dataChangedByUserHandler. It is skipped when
		/// AllowEvents is false.
		/// </summary>
		protected internal virtual void OnDataChangedByUser(PointLabelEventArgs e)
		{
			if (this.AllowEvents && this.dataChangedByUserHandler != null)
			{
				this.dataChangedByUserHandler(this, e);
			}
		}
	}
}

/*
 * Raises the chart's paint, label, marker, scroll, zoom, command, user-change and
 * conditional-attribute notifications, and defines the add and remove accessors for five events.
 * Each raiser fires only when AllowEvents is true and its handler field is non-null, and it passes
 * the chart as sender with the caller's event args object. Setting AllowEvents to false therefore
 * silences every raiser here at once. The custom accessors update their backing delegate fields
 * with a compare-and-swap retry loop rather than a lock, so handlers can be attached or detached
 * from several threads without losing an update. UserZoom and OnUserZoom share the layoutHandler
 * field, which links that event to its raiser.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Printing;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;

using SysaVo.WinForms;
using SysaVo.WinForms.Data;
using SysaVo.WinForms.Data.Internal;
using SysaVo.WinForms.Internal;

using DravoTec.WinForms.Adornments;
using DravoTec.WinForms.Adornments.Internal;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms {
	/// <summary>
	/// Chart control.
	/// </summary>
	public partial class Chart : Control, IPropertyManagerContainer, IFrameClient, IAdornmentHost, IContainerX, IDualData, IDataAmbient, IAmbient, IFrameAmbient, IDisplayAmbient, IStringAmbient, ILinkHost, IPaintDCHost, IPersistable, IItemSelectionProvider, IToolTipSelectionProvider, IListSource, IDataFieldContainer, IReversibleOperationProvider, ISerializable, ISupportInitialize, IHitTestHandler {
		/// <summary>
		/// Handles the <see cref="OnPrePaint(CustomPaintEventArgs)"/> event.
		/// </summary>
		protected internal virtual void OnPrePaint(CustomPaintEventArgs e) {
			// Both conditions must hold. With no subscribers, or with events turned off, the call
			// does nothing and e is left as the caller built it.
			if(AllowEvents && prePaintHandler != null)
				prePaintHandler(this, e);
		}

		/// <summary>
        /// Handles the <see cref="OnPostPaint(CustomPaintEventArgs)"/> event.
		/// </summary>
		protected internal virtual void OnPostPaint(CustomPaintEventArgs e) {
			// Same gate as OnPrePaint, applied to the handler run after painting.
			if(AllowEvents && postPaintHandler != null)
				postPaintHandler(this, e);
		}

		/// <summary>
        /// Handles the <see cref="OnGetAxisLabel(AxisLabelEventArgs)"/> event.
		/// </summary>
		protected internal virtual void OnGetAxisLabel(AxisLabelEventArgs e) {
			// Handlers receive the same AxisLabelEventArgs instance that the caller passed in.
			if(AllowEvents && axisLabelHandler != null)
				axisLabelHandler(this, e);
		}
		
		/// <summary>
        /// Handles the <see cref="OnGetPointLabel(PointLabelEventArgs)"/> event.
		/// </summary>
		protected internal virtual void OnGetPointLabel(PointLabelEventArgs e) {
			// Handlers receive the same PointLabelEventArgs instance that the caller passed in.
			if(AllowEvents && pointLabelHandler != null)
				pointLabelHandler(this, e);
		}

		/// <summary>
        /// Handles the <see cref="OnPrePaintMarker(PaintMarkerEventArgs)"/> event.
		/// </summary>
		protected internal virtual void OnPrePaintMarker(PaintMarkerEventArgs e) {
			// Uses the same AllowEvents and null-handler gate as the other raisers.
			if(AllowEvents && prePaintMarkerHandler != null)
				prePaintMarkerHandler(this, e);
		}

		/// <summary>
        /// Handles the <see cref="OnPaintMarker(PaintMarkerEventArgs)"/> event.
		/// </summary>
		protected internal virtual void OnPaintMarker(PaintMarkerEventArgs e) {
			// Uses the same gate as OnPrePaintMarker, but over paintMarkerHandler.
			if(AllowEvents && paintMarkerHandler != null)
				paintMarkerHandler(this, e);
		}

		/// <summary>
        /// Handles the <see cref="OnUserScroll(AxisEventArgs)"/> event.
		/// </summary>
		protected internal virtual void OnUserScroll(AxisEventArgs e) {
			// Raises the user-scroll notification with the axis event args.
			if (AllowEvents && userScrollHandler != null)
				userScrollHandler(this, e);
		}	

		/// <summary>
        /// Handles the <see cref="OnUserZoom(System.EventArgs)"/> event.
		/// </summary>
		protected internal virtual void OnUserZoom(System.EventArgs e) {
			// The UserZoom accessors store their subscribers in layoutHandler, so this is the
			// field that reaches UserZoom handlers.
			if (AllowEvents && layoutHandler != null)
				layoutHandler(this, e);
		}

		/// <summary>
        /// Handles the <see cref="OnUserZooming(UserZoomingEventArgs)"/> event.
		/// </summary>
		protected internal virtual void OnUserZooming(UserZoomingEventArgs e) {
			// Raises the in-progress zoom notification through userZoomingHandler, the field the
			// UserZooming accessors maintain.
			if (AllowEvents && userZoomingHandler != null)
				userZoomingHandler(this, e);
		}

		/// <summary>
        /// Handles the <see cref="OnInternalCommand(CommandUIEventArgs)"/> event.
		/// </summary>
		protected internal virtual void OnInternalCommand(CommandUIEventArgs e) {
			// Uses the same gate as the user-command raiser, but over the internal command handler
			// field.
			if (AllowEvents && internalCommandHandler != null)
				internalCommandHandler(this, e);
		}
        
		/// <summary>
        /// Handles the <see cref="OnUserCommand(CommandUIEventArgs)"/> event.
		/// </summary>
		protected internal virtual void OnUserCommand(CommandUIEventArgs e) {
			// Uses the same gate as the internal-command raiser, but over userCommandHandler.
			if (AllowEvents && userCommandHandler != null)
				userCommandHandler(this, e);
		}

		/// <summary>
        /// Handles the <see cref="OnChangedByUser(ChangedByUserEventArgs)"/> event.
		/// </summary>
		protected internal virtual void OnChangedByUser(ChangedByUserEventArgs e) {
			// Raises the notification for a change made by the user.
			if (AllowEvents && changedByUserHandler != null)
				changedByUserHandler(this, e);
		}

		/// <summary>
        /// Handles the <see cref="OnConditionalAttributes(ConditionalAttributesEventArgs)"/> event.
		/// </summary>
		protected internal virtual void OnConditionalAttributes(ConditionalAttributesEventArgs e) {
			// Returning early when AllowEvents is false has the same effect as the combined
			// condition used by the other raisers.
			if (!AllowEvents)
				return;
			if (conditionalAttributesHandler != null)
				conditionalAttributesHandler(this, e);
		}

		/// <summary>
        /// Occurs after the user has zoomed the chart.
		/// </summary>
		public event EventHandler UserZoom
		{
            // The accessor takes a snapshot of the field and builds a new combined delegate.
            // Delegates are immutable, so the snapshot itself is not changed. The new delegate is
            // published only if the field still holds the snapshot. If another thread changed it
            // in between, the loop retries, so no concurrent subscription is dropped.
            add
            {
                EventHandler current;
                EventHandler previous;
                EventHandler combined;
                do
                {
                    previous = layoutHandler;
                    // If previous is null, Delegate.Combine returns value itself. If value is
                    // null, it returns previous.
                    combined = (EventHandler)Delegate.Combine(previous, value);
                    // CompareExchange writes combined only if layoutHandler still equals previous.
                    // It always returns the value that was in the field before the call, and that
                    // result decides whether the loop runs again.
                    current = Interlocked.CompareExchange(
                        ref layoutHandler,
                        combined,
                        previous);
                }
                while (current != previous);
            }

            // Unsubscribing mirrors add. Delegate.Remove drops the last occurrence of value's
            // invocation list. If value was never added, remaining equals previous and the field
            // keeps the same delegate. Removing the only handler yields null, so the raiser's null
            // check then skips the call.
            remove
            {                
                EventHandler current;
                EventHandler previous;
                EventHandler remaining;
                do
                {
                    previous = layoutHandler;
                    // For example, if A, B and A were attached in that order, removing A leaves A,
                    // B.
                    remaining = (EventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(
                        ref layoutHandler,
                        remaining,
                        previous);
                }
                while (current != previous);
            }
		}

		/// <summary>
		/// Occurs when the axis is being zoomed by the user.
		/// </summary>
		public event UserZoomingEventHandler UserZooming
		{
            // Uses the same compare-and-swap pattern as UserZoom, applied to userZoomingHandler.
            add
            {
                UserZoomingEventHandler current;
                UserZoomingEventHandler previous;
                UserZoomingEventHandler combined;
                do
                {
                    previous = userZoomingHandler;
                    combined = (UserZoomingEventHandler)Delegate.Combine(previous, value);
                    // If this returns something other than previous, another thread changed the
                    // field, and the combine is redone from the newer value.
                    current = Interlocked.CompareExchange(
                        ref userZoomingHandler,
                        combined,
                        previous);
                }
                while (current != previous);
            }

            // Removal uses the same retry loop, so a concurrent add on another thread is preserved
            // rather than overwritten.
            remove
            {
                UserZoomingEventHandler current;
                UserZoomingEventHandler previous;
                UserZoomingEventHandler remaining;
                do
                {
                    previous = userZoomingHandler;
                    remaining = (UserZoomingEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(
                        ref userZoomingHandler,
                        remaining,
                        previous);
                }
                while (current != previous);
			}
		}

		/// <summary>
        /// Occurs when attributes have changed.
		/// </summary>
		[HiddenAPI]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public event EventHandler AttributesChanged
		{
			// AttributesChanged keeps its subscribers in the field named age and updates it with
			// the same retry loop.
			add
			{
				EventHandler current;
				EventHandler previous;
				EventHandler combined;
				do
				{
					previous = this.age;
					combined = (EventHandler) Delegate.Combine(previous, value);
					// The retry condition compares references, so the loop exits only when the
					// swap replaced exactly the snapshot that was read.
					current = Interlocked.CompareExchange(ref this.age, combined, previous);
				}
				while ((current != previous));
			}
			// Removing a handler that was never attached leaves age holding the same delegate.
			remove
			{
				EventHandler current;
				EventHandler previous;
				EventHandler remaining;
				do
				{
					previous = this.age;
					remaining = (EventHandler) Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange(ref this.age, remaining, previous);
				}
				while ((current != previous));
			}
		}

		/// <summary>
		/// Occurs when the drilled down string is needed.
		/// </summary>
		public event DrillDownEventHandler DrillDown
		{
			// DrillDown subscribers are kept in drillDownHandler and updated with the same
			// compare-and-swap pattern.
			add
			{
				DrillDownEventHandler current;
				DrillDownEventHandler previous;
				DrillDownEventHandler combined;
				do
				{
					previous = this.drillDownHandler;
					combined = (DrillDownEventHandler) Delegate.Combine(previous, value);
					current = Interlocked.CompareExchange(ref this.drillDownHandler, combined, previous);
				}
				while ((current != previous));
			}
			// Removal retries until no other thread changed drillDownHandler between the read and
			// the swap.
			remove
			{
				DrillDownEventHandler current;
				DrillDownEventHandler previous;
				DrillDownEventHandler remaining;
				do
				{
					previous = this.drillDownHandler;
					remaining = (DrillDownEventHandler) Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange(ref this.drillDownHandler, remaining, previous);
				}
				while ((current != previous));
			}
		}

		/// <summary>
		/// Occurs when data has been changed.
		/// </summary>
		public event System.EventHandler DataChanged
		{
			// DataChanged subscribers are kept in dataChangedHandler, using the same lock-free add
			// loop.
			add
			{
				System.EventHandler current;
				System.EventHandler previous;
				System.EventHandler combined;
				do
				{
					previous = this.dataChangedHandler;
					combined = (System.EventHandler) Delegate.Combine(previous, value);
					current = Interlocked.CompareExchange(ref this.dataChangedHandler, combined, previous);
				}
				while ((current != previous));
			}
			// Removal uses the same lock-free loop. If the last handler is removed,
			// dataChangedHandler becomes null.
			remove
			{
				System.EventHandler current;
				System.EventHandler previous;
				System.EventHandler remaining;
				do
				{
					previous = this.dataChangedHandler;
					remaining = (System.EventHandler) Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange(ref this.dataChangedHandler, remaining, previous);
				}
				while ((current != previous));
			}
		}
	}
}

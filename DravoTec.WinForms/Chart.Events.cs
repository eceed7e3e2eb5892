/*
 * Supplies the chart's public events, each stored in its own private delegate field and maintained
 * by hand-written add and remove accessors. Each accessor reads the field, builds a new combined
 * or reduced delegate, and publishes it with a compare-and-exchange. If another thread changed the
 * field in between, the accessor retries. Concurrent subscriptions therefore never overwrite one
 * another, and no lock is taken. The fields are the only state shared between the accessors, and
 * each event touches only its own field.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using SysaVo.WinForms.Internal;
using SysaVo.WinForms.Data.Internal;
using DravoTec.WinForms.Internal;
using DravoTec.WinForms.Adornments.Internal;


namespace DravoTec.WinForms {
	public partial class Chart : Control, IPropertyManagerContainer, IFrameClient, IAdornmentHost, IContainerX, IDualData, IDataAmbient, IAmbient, IFrameAmbient, IDisplayAmbient, IStringAmbient, ILinkHost, IPaintDCHost, IPersistable, IItemSelectionProvider, IToolTipSelectionProvider, IListSource, IDataFieldContainer, IReversibleOperationProvider, ISerializable, ISupportInitialize, IHitTestHandler {
#region private
		/// <summary>
		/// Backing delegates for the events below. Each stays null until a handler is added, and
		/// returns to null once Delegate.Remove strips its last handler.
		/// </summary>
		private CustomPaintEventHandler prePaintHandler;
		private CustomPaintEventHandler postPaintHandler;
		private AxisLabelEventHandler axisLabelHandler;
		private PointLabelEventHandler pointLabelHandler;
		private PaintMarkerEventHandler prePaintMarkerHandler;
		private PaintMarkerEventHandler paintMarkerHandler;
		private ConditionalAttributesEventHandler conditionalAttributesHandler;
		/// <summary>
		/// Internal and user commands share a handler type but use separate fields, so a subscriber
		/// to one is never invoked through the other.
		/// </summary>
		private CommandUIEventHandler internalCommandHandler;
		private CommandUIEventHandler userCommandHandler;
		private ChangedByUserEventHandler changedByUserHandler;
		private AxisEventHandler userScrollHandler;
#endregion
		
#region Events
		/// <summary>
		/// The add and remove accessors here set the pattern that every event in this file repeats
		/// with its own field.
		/// </summary>
		public event CustomPaintEventHandler PrePaint {
			add {
				// Take a snapshot of the field. Delegates are immutable, so the snapshot cannot
				// change under us, although the field can.
				CustomPaintEventHandler current = prePaintHandler;
				CustomPaintEventHandler previous;
				do {
					previous = current;
					// Delegate.Combine returns a new delegate and leaves the snapshot untouched.
					// If previous is null, the result is just value. If value is null, the result
					// is previous.
					CustomPaintEventHandler combined = (CustomPaintEventHandler) Delegate.Combine(previous, value);
					// Store combined only if the field still holds previous. The call returns what
					// the field held, so a mismatch means another thread won the race. For
					// example, threads adding A and B both read null. One CAS stores A. The other
					// gets back A, which differs from null, so it retries with previous = A and
					// stores A+B. The loop test compares through object casts so it checks
					// reference identity; delegate == would compare invocation lists by value.
					current = Interlocked.CompareExchange<CustomPaintEventHandler>(ref prePaintHandler, combined, previous);
				} while ((object) current != (object) previous);
			}
			remove {
				CustomPaintEventHandler current = prePaintHandler;
				CustomPaintEventHandler previous;
				do {
					previous = current;
					// Delegate.Remove drops the last occurrence of value's invocation list.
					// Removing A from A+B+A leaves A+B. If value is not subscribed, or is null,
					// previous comes back unchanged, the CAS stores the same instance, and the
					// loop ends on the first pass.
					CustomPaintEventHandler remaining = (CustomPaintEventHandler) Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange<CustomPaintEventHandler>(ref prePaintHandler, remaining, previous);
				} while ((object) current != (object) previous);
			}
		}

		/// <summary>
		/// Uses the same combine-and-swap loop as PrePaint, but on its own field, so subscribing
		/// here never affects PrePaint subscribers.
		/// </summary>
		public event CustomPaintEventHandler PostPaint {
			add {
				CustomPaintEventHandler current = postPaintHandler;
				CustomPaintEventHandler previous;
				do {
					previous = current;
					CustomPaintEventHandler combined = (CustomPaintEventHandler) Delegate.Combine(previous, value);
					current = Interlocked.CompareExchange<CustomPaintEventHandler>(ref postPaintHandler, combined, previous);
				} while ((object) current != (object) previous);
			}
			remove {
				CustomPaintEventHandler current = postPaintHandler;
				CustomPaintEventHandler previous;
				do {
					previous = current;
					CustomPaintEventHandler remaining = (CustomPaintEventHandler) Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange<CustomPaintEventHandler>(ref postPaintHandler, remaining, previous);
				} while ((object) current != (object) previous);
			}
		}

		/// <summary>
		/// Axis label handlers accumulate in axisLabelHandler. Adding the same handler twice
		/// subscribes it twice, and each remove takes away one copy.
		/// </summary>
		public event AxisLabelEventHandler GetAxisLabel
		{
			add
			{
				AxisLabelEventHandler current = axisLabelHandler;
				AxisLabelEventHandler previous;
				do {
					previous = current;
					AxisLabelEventHandler combined = (AxisLabelEventHandler) Delegate.Combine(previous, value);
					current = Interlocked.CompareExchange<AxisLabelEventHandler>(ref axisLabelHandler, combined, previous);
				} while ((object) current != (object) previous);
			}
			remove
			{
				AxisLabelEventHandler current = axisLabelHandler;
				AxisLabelEventHandler previous;
				do {
					previous = current;
					AxisLabelEventHandler remaining = (AxisLabelEventHandler) Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange<AxisLabelEventHandler>(ref axisLabelHandler, remaining, previous);
				} while ((object) current != (object) previous);
			}
		}

		/// <summary>
		/// Kept in pointLabelHandler and managed with the same retrying compare-and-exchange as the
		/// other events.
		/// </summary>
		public event PointLabelEventHandler GetPointLabel
		{
			add
			{
				PointLabelEventHandler current = pointLabelHandler;
				PointLabelEventHandler previous;
				do {
					previous = current;
					PointLabelEventHandler combined = (PointLabelEventHandler) Delegate.Combine(previous, value);
					current = Interlocked.CompareExchange<PointLabelEventHandler>(ref pointLabelHandler, combined, previous);
				} while ((object) current != (object) previous);
			}
			remove
			{
				PointLabelEventHandler current = pointLabelHandler;
				PointLabelEventHandler previous;
				do {
					previous = current;
					PointLabelEventHandler remaining = (PointLabelEventHandler) Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange<PointLabelEventHandler>(ref pointLabelHandler, remaining, previous);
				} while ((object) current != (object) previous);
			}
		}

		/// <summary>
		/// The attributes hide this event from the designer's property grid and from IntelliSense,
		/// and mark it obsolete. Its add and remove accessors still work like the others.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never)]
		[Browsable( false)]
		[Obsolete]
		public event PaintMarkerEventHandler PrePaintMarker
		{
			add
			{
				// The snapshot, combine and swap steps are identical to PrePaint; only the field
				// and delegate type differ.
				PaintMarkerEventHandler current = prePaintMarkerHandler;
				PaintMarkerEventHandler previous;
				do {
					previous = current;
					PaintMarkerEventHandler combined = (PaintMarkerEventHandler) Delegate.Combine(previous, value);
					current = Interlocked.CompareExchange<PaintMarkerEventHandler>(ref prePaintMarkerHandler, combined, previous);
				} while ((object) current != (object) previous);
			}
			remove
			{
				PaintMarkerEventHandler current = prePaintMarkerHandler;
				PaintMarkerEventHandler previous;
				do {
					previous = current;
					PaintMarkerEventHandler remaining = (PaintMarkerEventHandler) Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange<PaintMarkerEventHandler>(ref prePaintMarkerHandler, remaining, previous);
				} while ((object) current != (object) previous);
			}
		}

		/// <summary>
		/// Hidden and obsolete in the same way as PrePaintMarker, but stored in its own
		/// paintMarkerHandler field.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never)]
		[Browsable( false)]
		[Obsolete]
		public event PaintMarkerEventHandler PaintMarker {
			add {
				PaintMarkerEventHandler current = paintMarkerHandler;
				PaintMarkerEventHandler previous;
				do {
					previous = current;
					PaintMarkerEventHandler combined = (PaintMarkerEventHandler) Delegate.Combine(previous, value);
					current = Interlocked.CompareExchange<PaintMarkerEventHandler>(ref paintMarkerHandler, combined, previous);
				} while ((object) current != (object) previous);
			}
			remove
			{
				PaintMarkerEventHandler current = paintMarkerHandler;
				PaintMarkerEventHandler previous;
				do {
					previous = current;
					PaintMarkerEventHandler remaining = (PaintMarkerEventHandler) Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange<PaintMarkerEventHandler>(ref paintMarkerHandler, remaining, previous);
				} while ((object) current != (object) previous);
			}
		}
		
		/// <summary>
		/// Conditional attribute handlers are kept in conditionalAttributesHandler. Retrying on a
		/// failed exchange means a handler added while another thread removes one is not lost.
		/// </summary>
		public event ConditionalAttributesEventHandler ConditionalAttributesCallback {
			add {
				ConditionalAttributesEventHandler current = conditionalAttributesHandler;
				ConditionalAttributesEventHandler previous;
				do {
					previous = current;
					ConditionalAttributesEventHandler combined = (ConditionalAttributesEventHandler) Delegate.Combine(previous, value);
					current = Interlocked.CompareExchange<ConditionalAttributesEventHandler>(ref conditionalAttributesHandler, combined, previous);
				} while ((object) current != (object) previous);
			}
			remove
			{
				ConditionalAttributesEventHandler current = conditionalAttributesHandler;
				ConditionalAttributesEventHandler previous;
				do {
					previous = current;
					ConditionalAttributesEventHandler remaining = (ConditionalAttributesEventHandler) Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange<ConditionalAttributesEventHandler>(ref conditionalAttributesHandler, remaining, previous);
				} while ((object) current != (object) previous);
			}
		}
		
		/// <summary>
		/// InternalCommand and UserCommand use the same delegate type, so the field named in each
		/// CompareExchange is the only thing that separates them. A wrong field here would silently
		/// move subscribers to the other event.
		/// </summary>
		public event CommandUIEventHandler InternalCommand {
			add {
				CommandUIEventHandler current = internalCommandHandler;
				CommandUIEventHandler previous;
				do {
					previous = current;
					CommandUIEventHandler combined = (CommandUIEventHandler) Delegate.Combine(previous, value);
					current = Interlocked.CompareExchange<CommandUIEventHandler>(ref internalCommandHandler, combined, previous);
				} while ((object) current != (object) previous);
			}
			remove
			{
				CommandUIEventHandler current = internalCommandHandler;
				CommandUIEventHandler previous;
				do {
					previous = current;
					CommandUIEventHandler remaining = (CommandUIEventHandler) Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange<CommandUIEventHandler>(ref internalCommandHandler, remaining, previous);
				} while ((object) current != (object) previous);
			}
		}
		
		/// <summary>
		/// Writes only userCommandHandler. The loop reruns Delegate.Combine against the newest
		/// field value until the exchange succeeds.
		/// </summary>
		public event CommandUIEventHandler UserCommand {
			add {
				CommandUIEventHandler current = userCommandHandler;
				CommandUIEventHandler previous;
				do {
					previous = current;
					CommandUIEventHandler combined = (CommandUIEventHandler) Delegate.Combine(previous, value);
					current = Interlocked.CompareExchange<CommandUIEventHandler>(ref userCommandHandler, combined, previous);
				} while ((object) current != (object) previous);
			}
			remove
			{
				CommandUIEventHandler current = userCommandHandler;
				CommandUIEventHandler previous;
				do {
					previous = current;
					CommandUIEventHandler remaining = (CommandUIEventHandler) Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange<CommandUIEventHandler>(ref userCommandHandler, remaining, previous);
				} while ((object) current != (object) previous);
			}
		}
		
		/// <summary>
		/// Subscriptions are kept in changedByUserHandler with the same lock-free loop.
		/// </summary>
		public event ChangedByUserEventHandler ChangedByUser
		{
			add
			{
				ChangedByUserEventHandler current = changedByUserHandler;
				ChangedByUserEventHandler previous;
				do {
					previous = current;
					ChangedByUserEventHandler combined = (ChangedByUserEventHandler) Delegate.Combine(previous, value);
					current = Interlocked.CompareExchange<ChangedByUserEventHandler>(ref changedByUserHandler, combined, previous);
				} while ((object) current != (object) previous);
			}
			remove
			{
				// Each retry starts from the value CompareExchange returned, not from a fresh
				// read, so exactly one read of the field happens per attempt.
				ChangedByUserEventHandler current = changedByUserHandler;
				ChangedByUserEventHandler previous;
				do {
					previous = current;
					ChangedByUserEventHandler remaining = (ChangedByUserEventHandler) Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange<ChangedByUserEventHandler>(ref changedByUserHandler, remaining, previous);
				} while ((object) current != (object) previous);
			}
		}
		
		/// <summary>
		/// Handlers are stored in userScrollHandler. Removing a handler that was never added leaves
		/// the field as it was.
		/// </summary>
		public event AxisEventHandler UserScroll
		{
			add
			{
				AxisEventHandler current = userScrollHandler;
				AxisEventHandler previous;
				do {
					previous = current;
					AxisEventHandler combined = (AxisEventHandler) Delegate.Combine(previous, value);
					current = Interlocked.CompareExchange<AxisEventHandler>(ref userScrollHandler, combined, previous);
				} while ((object) current != (object) previous);
			}
			remove
			{
				AxisEventHandler current = userScrollHandler;
				AxisEventHandler previous;
				do {
					previous = current;
					AxisEventHandler remaining = (AxisEventHandler) Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange<AxisEventHandler>(ref userScrollHandler, remaining, previous);
				} while ((object) current != (object) previous);
			}
		}
#endregion
	}
}

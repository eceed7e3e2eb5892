using System;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms
{
	/// <summary>
	///	Passed to the CommandUIEvent.
	/// </summary>
	public sealed class CommandUIEventArgs : EventArgs
	{
		private SeriesPointIndex Index;
		private bool Handled_;
		private int CommandId_, SubCommandId_;
		private HitType HitType_;
		private object Object_;

		/// <summary>
		/// A null element yields a background hit with no series or point, so Series and Point
		/// return -1.
		/// </summary>
		internal CommandUIEventArgs( int commandId, int subCommandId, IHitTestElement ctx )
		{
			CommandId = commandId;
			SubCommandId = subCommandId;
			// The element itself is exposed through Object, so handlers can inspect what was hit.
			Object = ctx;
			
			if ( ctx != null )
			{
				HitType = ctx.HitType;
				// Any context other than a SeriesPointIndex leaves Index null, and Series and
				// Point then report -1.
				Index = ctx.Context as SeriesPointIndex;
			}
			else			
				HitType = DravoTec.WinForms.HitType.Background;
		}

		/// <summary>
		/// Uses -1 as SubCommandId when the command has no sub-command.
		/// </summary>
		internal CommandUIEventArgs( int commandId, IHitTestElement ctx ) : 
			this( commandId, -1, ctx )
		{
		}

		/// <summary>
		///	Gets or sets whether the event is handled
		/// </summary>
		public bool Handled 
		{
			// Handlers set this to mark the command as handled.
			get { return Handled_; }
			set { Handled_ = value; }
		}

		/// <summary>
		///	Gets the CommandId
		/// </summary>
		/// <seealso cref="Chart.HitTest"/>
		public int CommandId 
		{
			get { return CommandId_; }
			private set { CommandId_ = value; }
		}

		/// <summary>
		///	Gets the SubCommandId
		/// </summary>
		public int SubCommandId 
		{
			get { return SubCommandId_; }
			private set { SubCommandId_ = value; }
		}

		/// <summary>
		///	Gets the HitType
		/// </summary>
		public HitType HitType 
		{
			get { return HitType_; }
			private set { HitType_ = value; }
		}

		/// <summary>
		///	Gets the object associated with the event
		/// </summary>
		public object Object 
		{
			get { return Object_; }
			private set { Object_ = value; }
		}

		/// <summary>
		///	Retrieves the series index. If the element is <b>null</b> or the 
		///	element is not associated with a series point or shape, -1 is returned. 
		/// </summary>
		public int Series
		{ 
			get { if (Index == null) { return -1; } return Index.series; } 
		}

		///	<summary>
		///	Retrieves the point index within subset. If the element is <b>null</b> or the 
		///	element is not associated with a series point, or a shape, -1 is returned. 
		///	</summary>
		public int Point
		{
			get { if (Index == null) { return -1; } return Index.point; }
		}
	}
}

using System;
using System.Drawing;
using System.Windows.Forms;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms
{
	public class HitTestEventArgs : MouseEventArgs
	{
		private SeriesPointIndex Index;
		private bool Handled_;
		private Point PAbsolue;
		private HitType HitType_;
		private IHitTestElement Context_;
		private DravoTec.WinForms.DataUnit Value_;
		
		/// <summary>
		/// Synthesized event for a left click at the origin, with no wheel delta, used when no real
		/// mouse event exists.
		/// </summary>
		internal HitTestEventArgs( IHitTestElement ctx ) : this( new MouseEventArgs( MouseButtons.Left, 1, 0, 0, 0 ), ctx ) 
		{
		}

		internal HitTestEventArgs( MouseEventArgs e, IHitTestElement ctx ) : base(e.Button, e.Clicks, e.X, e.Y,e.Delta)
		{
			// Location is copied from the incoming event, so it matches the X and Y passed to the
			// base class.
			AbsoluteLocation = e.Location;
			Context = ctx;
			
			// With no element under the cursor the hit counts as background, and Value stays
			// default and Series and Point report -1.
			if ( ctx != null )
			{
				HitType = ctx.HitType;
				init_value();
			}
			else
				HitType = DravoTec.WinForms.HitType.Background;
		}

		/// <summary>
		///	Gets or sets whether the event should be handled by the container
		/// </summary>
		public bool Handled 
		{
			get { return Handled_; }
			set { Handled_ = value; }
		}

		/// <summary>
		///	Retrieves the absolute mouse position. The position returned
		///	is relative to the top left corner of the chart.
		/// </summary>
		public Point AbsoluteLocation 
		{
			get { return PAbsolue; }
			private set { PAbsolue = value; }
		}

		private void init_value()
		{
			// Series and point come from the context only when it is a SeriesPointIndex; a double
			// context instead becomes the data value.
			Index = Context.Context as SeriesPointIndex;
			if (Context.Context is Double)
				Value = (DataUnit)(double)Context.Context;
		}

		public DravoTec.WinForms.HitType HitType 
		{
			get { return HitType_; }
			private set { HitType_ = value; }
		}

		public object Object
		{
			get { return Context; }
		}

		internal IHitTestElement Context 
		{
			get { return Context_; }
			private set { Context_ = value; }
		}

		/// <summary>
		///	Gets the data value associated at the [x,y] mouse position. The value is
		///	the data value on the Y chart axis.
		/// </summary>
		public DataUnit Value
		{	
			get { return Value_; }
			private set { Value_ = value; }
		}

		/// <summary>
		/// Returns -1 when the hit carries no series and point index.
		/// </summary>
		public int Series { get { if (Index == null) { return -1; } return Index.series; } }
		///	<summary>
		///	Gets the point index at the [x,y] coordinates
		///	</summary>
		/// <seealso cref="AbsoluteLocation"/>
		public int Point { get { if (Index == null) { return -1; } return Index.point; } }
	}
}

using System;
using System.Drawing;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms
{
	/// <summary>
	///	Represents the eventarg for the GetTip event. When you modify any of the properties
	///	of this eventargs, you are responsible for ensuring your application is in a stable
	///	state.
	/// </summary>
	public sealed class GetTipEventArgs : EventArgs
	{
		private SeriesPointIndex Index;
		private HitType HitType_;
		private object Object_;
		private string Text_;

		/// <summary>
		/// Text is the initial tip; a handler may replace it, and the caller reads it back after
		/// the event.
		/// </summary>
		internal GetTipEventArgs( IHitTestElement ctx, string text )
		{
			this.Object = ctx;
			// Object was just set from ctx, so this checks ctx for null before reading its
			// context.
			if (Object != null)
			{
				Index = ctx.Context as SeriesPointIndex;
			}
			// A null element reports a background hit, matching the other hit-test event args.
			this.HitType = (ctx != null) ? ctx.HitType : DravoTec.WinForms.HitType.Background;
			Text = text;
		}

		/// <summary>
		///	Retrieves the series index. If the element is <b>null</b> or the 
		///	element is not associated with a series point or shape, -1 is returned. 
		/// </summary>
		public int Series
		{ 
			get 
			{ 
				if ( Index == null ) 
				{
					return -1;
				}
				return Index.series; 
			} 
		}
		
		///	<summary>
		///	Retrieves the point index within subset. If the element is <b>null</b> or the 
		///	element is not associated with a series point, or a shape, -1 is returned. 
		///	</summary>
		public int Point
		{
			get 
			{
				if ( Index == null ) 
				{
					return -1;
				}
				return Index.point; 
			}
		}

		/// <summary>
		///	Gets the HitType
		/// </summary>
		public HitType HitType 
		{
			get 
			{ 
				return HitType_; 
			}
			private set 
			{ 
				HitType_ = value; 
			}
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
		/// Retrieves and sets the text to show in the Tip
		/// </summary>
		public string Text 
		{
			get { return Text_; }
			// Setting null or empty text is not checked here; the caller decides how to show it.
			set { Text_ = value; }
		}
	}
}

using System;

namespace DravoTec.WinForms
{
	/// <summary>
	///	Represents the eventargs for the UserZoomed event.
	/// </summary>
	public sealed class UserZoomingEventArgs : EventArgs
	{
		private bool Handled_;
		private int X1_, Y1_, X2_, Y2_;

		/// <summary>
		/// Corners are stored exactly as given, with no ordering; X1 may exceed X2 and Y1 may
		/// exceed Y2 if the drag ran that way.
		/// </summary>
		internal UserZoomingEventArgs( int x1, int y1, int x2, int y2 ) 
		{
			X1 = x1;
			X2 = x2;
			Y1 = y1;
			Y2 = y2;
		}
		/// <summary>
		///	Gets or sets whether the event is handled
		/// </summary>
		public bool Handled 
		{
			// Handlers set this to mark the zoom as handled.
			get { return Handled_; }
			set { Handled_ = value; }
		}

		/// <summary>
		/// Gets X1
		/// </summary>
		public int X1
		{
			get { return X1_; }
			private set { X1_ = value; }
		}

		/// <summary>
		/// Gets Y1
		/// </summary>
		public int Y1
		{ 
			get { return Y1_; }
			private set { Y1_ = value; }
		}

		/// <summary>
		/// Gets X2
		/// </summary>
		public int X2
		{
			get { return X2_; }
			private set { X2_ = value; }
		}

		/// <summary>
		/// Gets Y2
		/// </summary>
		public int Y2
		{
			get { return Y2_; }
			private set { Y2_ = value; }
		}
	}
}

using System.Threading;

namespace DravoTec.WinForms.Adornments
{
	/// <summary>Holds the painter, lock and type of an image border.</summary>
	internal struct BorderState
	{
		internal AdornmentPainter Owner;
		internal Mutex Lock;
		internal ImageBorderType BorderType;

		/// <summary>
		/// Owner and Lock must be set by calling this before use; a default struct has a null Lock.
		/// </summary>
		public void Initialize(AdornmentPainter owner)
		{
			Owner = owner;
			this.Lock = new Mutex();
		}
	}
}

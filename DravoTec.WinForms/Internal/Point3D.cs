using System.Diagnostics;

namespace DravoTec.WinForms.Internal
{
	/// <summary>
	/// Represents a point in the 3D cartesian space.
	/// </summary>
	[DebuggerDisplay("({x},{y},{z})")]
	public struct Point3D
	{
        /// <summary>
		/// X coordinate.
		/// </summary>
		public int x;
		/// <summary>
		/// Y coordinate.
		/// </summary>
		public int y;
		/// <summary>
		/// Z coordinate.
		/// </summary>
		public int z;

		/// <summary>
		/// Create a new <see cref="Point3D"/> object.
		/// </summary>
		/// <param name="x">X coordinate for the point.</param>
		/// <param name="y">Y coordinate for the point.</param>
		/// <param name="z">Z coordinate for the point.</param>
		public Point3D(int x, int y, int z)
		{
			// Every field must be assigned before a struct constructor returns; there is no range
			// check, so negative coordinates are kept as given.
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}
}

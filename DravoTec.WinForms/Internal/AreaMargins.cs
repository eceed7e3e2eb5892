namespace DravoTec.WinForms.Internal
{
	using System.Drawing;
		
	/// <summary>
	/// Defines a series of margins to indent an <see cref="System.Drawing.Rectangle"/>, for instance chart text items. Use the <see cref="AreaMargins.Left"/>, <see cref="AreaMargins.Right"/>, <see cref="AreaMargins.Top"/> and <see cref="AreaMargins.Bottom"/> properties to specify the indents on each side. 
	/// </summary>
	/// <example>The code shows how to deflate a <see cref="System.Drawing.Rectangle"/> using <see cref="DravoTec.WinForms.Internal.AreaMargins"/>.
	/// <code lang="CS">
	/// AreaMargins m = new AreaMargins(6,6,6,6);
	/// Rectangle r = new Rectangle(0,0,100,100);
	/// m.Deflate(ref r);
	/// </code>
	/// </example>
	public struct AreaMargins
	{
		public AreaMargins(int left, int top, int right, int bottom)
		{
			// Assigning this first is needed in a struct constructor before the property setters
			// can be called.
			this = new AreaMargins();
			Left = left;
			Top = top;
			Right = right;
			Bottom = bottom;
		}
    /// <summary>
    /// Gets or sets the left margin, in pixels.
    /// </summary>
    /// <value>The size of the <see cref="AreaMargins.Left"/> margin, in pixels. </value>
    public int Left
    {
      get
      {
        return left;
      }
      set
      {
        left = value;
      }
    }

    /// <summary>
    /// Gets or sets the top side margin, in pixels.
    /// </summary>
    /// <value>The size of the <see cref="AreaMargins.Top"/> margin, in pixels. </value>
		public int Top
		{
			get
			{
				return top;
			}
			set
			{
				top = value;
			}
		}

		/// <summary>
		/// Gets or sets the right side margin, in pixels.
		/// </summary>
		/// <value>The size of the <see cref="AreaMargins.Right"/> margin, in pixels. </value>
		public int Right
		{
			get
			{
				return right;
			}
			set
			{
				right = value;
			}
		}

    public int Bottom
    {
      get
      {
        return this.bottom;
      }
      set
      {
        this.bottom = value;
      }
    }

		/// <summary>
		/// Deflates a <see cref="Rectangle"/> specified by an input parameter.
		/// </summary>
		/// <param name="r">The initial <see cref="Rectangle"/> that needs to be deflated. </param>
		/// <descfile file="DravoTec.WinForms.Internal/AreaMargins.Deflate(ref Rectangle).html" lang="C#" type="code">Deflate r by m</descfile>
		public void Deflate(ref Rectangle r)
		{
			// Edges move in by Left and Top, and size shrinks by both opposite margins; margins of
			// 6 on each side turn (0,0,100,100) into (6,6,88,88).
			r.X += Left;
			r.Y += Top;
			// Nothing clamps the result, so margins wider than the rectangle give a negative width
			// or height.
			r.Width -= Left + Right;
			r.Height -= Top + Bottom;
		}

		public override string ToString()
		{
			// Doubled braces write literal braces, so margins 1,2,3,4 print as {1,2,3,4}.
			return string.Format("{{{0},{1},{2},{3}}}", Left, Top, Right, Bottom);
		}

    private int left;
    private int top;
    private int right;
    private int bottom;
	}
}

namespace DravoTec.WinForms
{
	/// <summary>
	/// The gap between two neighbouring panes found under the mouse: dragging it moves the
	/// border between <see cref="Previous"/> and <see cref="Next"/>.
	/// </summary>
	internal sealed class PaneResizeInfo
	{
		private readonly Pane previous;
		private readonly Pane next;
		private readonly bool horizontal;

		internal PaneResizeInfo(Pane previous, Pane next, bool horizontal)
		{
			this.previous = previous;
			this.next = next;
			this.horizontal = horizontal;
		}

		/// <summary>Gets the pane before the gap.</summary>
		internal Pane Previous
		{
			get { return previous; }
		}

		/// <summary>Gets the pane after the gap.</summary>
		internal Pane Next
		{
			get { return next; }
		}

		/// <summary>Gets whether the chart is horizontal (the panes stand side by side).</summary>
		internal bool Horizontal
		{
			get { return horizontal; }
		}
	}
}

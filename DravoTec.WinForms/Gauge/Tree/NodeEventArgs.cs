using System;

namespace DravoTec.WinForms.Gauge.Tree
{
	/// <summary>
	/// Tells that a node of the rendering tree changed; a handler marks it handled to stop the
	/// notice from being acted on further.
	/// </summary>
	internal class NodeEventArgs : EventArgs
	{
		private readonly ElementContainer node;

		private bool handled;

		public NodeEventArgs(ElementContainer node)
		{
			this.node = node;
		}

		/// <summary>
		/// The node that changed.
		/// </summary>
		public ElementContainer Node
		{
			get { return this.node; }
		}

		public void Handled(bool value)
		{
			this.handled = value;
		}

		public bool IsHandled()
		{
			return this.handled;
		}
	}
}

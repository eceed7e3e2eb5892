/*
 * Event data holding a highlight mode, a resolver and a locked flag, all readable and writable by
 * any handler after construction.
 */
using System;

namespace DravoTec.WinForms.Internal.Highlight
{
	public class HighlightEventArgs : EventArgs
	{
		public HighlightModes Mode
		{
			get
			{
				return this.mode;
			}
			set
			{
				this.mode = value;
			}
		}

		public IHighlightResolver Resolver
		{
			get
			{
				return this.resolver;
			}
			set
			{
				this.resolver = value;
			}
		}

		public bool Locked
		{
			get
			{
				return this.locked;
			}
			set
			{
				this.locked = value;
			}
		}

		/// <summary>
		/// Leaves Mode at the enum's zero value, Resolver null and Locked false.
		/// </summary>
		public HighlightEventArgs()
		{
		}

		public HighlightEventArgs(HighlightModes mode)
		{
			this.Mode = mode;
		}

		private HighlightModes mode;

		/// <summary>
		/// No constructor sets this, so it stays null until assigned.
		/// </summary>
		private IHighlightResolver resolver;

		private bool locked;
	}
}

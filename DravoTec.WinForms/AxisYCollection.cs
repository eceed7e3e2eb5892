using System.Drawing.Design;
using System.Windows.Forms;

using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms
{
	#region AxisYCollection

	/// <summary>
	/// Collection of vertical axes, each tied to the pane given at construction.
	/// </summary>
	sealed class AxisYCollection : AxisCollection<AxisY>, IRequiresAmbient
	{
		Pane m_pane;

		/// <summary>
		/// The base constructor can add items before m_pane is assigned, so those items get their
		/// Pane set here afterwards.
		/// </summary>
		internal AxisYCollection( IAmbient ambient, Pane pane ) : base( ambient )
		{
			m_pane = pane;

			// #83565 & #85230 -- ensure that this.Pane is set (Y axes are always child of Pane)
			// Note: it is done normally in PrepareItemBeforeAdding() (see below below),
			//	but constructor arrives after PrepareItemBeforeAdding().
			foreach( AxisY axis in this )
				axis.Pane = m_pane;
		}
		#region IRequiresAmbient Members

		/// <summary>
		/// A new ambient may come with reattached items, so each axis is re-linked to this
		/// collection's pane.
		/// </summary>
		void IRequiresAmbient.SetAmbient( IAmbient ambient )
		{
			base.SetAmbient( ambient );
			foreach( AxisY axis in this )
				axis.Pane = m_pane;
		}

		protected override void PrepareItemBeforeAdding( AxisY item, int index )
		{
			// Pane is set before the base preparation runs, so that step already sees the owning
			// pane.
			item.Pane = m_pane;
			base.PrepareItemBeforeAdding( item, index );
		}

		#endregion IRequiresAmbient Members

		protected override AxisY NewItem( bool mainAxis )
		{
			return new AxisY( mainAxis );
		}
	}

	#endregion AxisYCollection
}

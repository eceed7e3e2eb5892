using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;

using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms
{
	#region AxisXCollection

	/// <summary>
	/// Collection of horizontal axes; NewItem supplies AxisX instances, and the designer can reset
	/// every axis's bindings at once.
	/// </summary>
	sealed class AxisXCollection : AxisCollection<AxisX>
	{
		internal AxisXCollection( IAmbient ambient ) : base( ambient )
		{
		}

		protected override AxisX NewItem( bool mainAxis )
		{
			return new AxisX( mainAxis );
		}

		/// <summary>
		/// Scrolls every horizontal axis to the same position (a fraction of the scrollable range),
		/// so the printer can show one page of points after the other.
		/// </summary>
		internal void SetScrollPosition(double position)
		{
			foreach( AxisX axis in this.Items )
				axis.ScrollPositionPercentage = position;
		}

		#region Form Designer support

		internal void ClearBindings()
		{
			// clears bindings in all axes.
			foreach( AxisX axis in this.Items )
				axis.ResetBindings();
		}

		#endregion
	}

	#endregion AxisXCollection
}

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

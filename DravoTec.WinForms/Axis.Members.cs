using System;
using System.Collections;
using System.Drawing;
using SysaVo.WinForms.Data;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms
{
	public abstract partial class Axis
	{
		/// <summary>The scale unit of the first scale of the axis.</summary>
		internal double ScaleUnit
		{
			get { return scales != null && scales.Count > 0 ? scales[0].ScaleUnit : 1d; }
		}

		/// <summary>The axis context menu: the Axis command for Y axes, AxisX for X axes.</summary>
		int[] ICommandRouter.MenuIds
		{
			get { return new int[] { IsY ? (int)CommandId.Axis : (int)CommandId.AxisX }; }
		}

		void ICommandRouter.SetAttributes(ICollection attributes, ActionBarPanel panel)
		{
		}

		/// <summary>The data field shown on the axis when the chart is bound to an analysis transformer.</summary>
		DataField ICommandRouter.GetDataField()
		{
			return null;
		}

		Rectangle ICommandRouter.Bounds
		{
			get { return Bounds2; }
		}

		bool ICommandRouter.IsActive
		{
			get { return IsTracking; }
		}

		MouseButtonState ICommandRouter.CurrentState
		{
			get { return IsTracking ? MouseButtonState.Dragging : MouseButtonState.Idle; }
		}

		void ICommandRouter.SelectDataField(DataField field, IDataAnalysisTransformer transformer)
		{
		}

		ICommandContext ICommandRouter.GetCommandContext(Point location)
		{
			return this;
		}
	}
}

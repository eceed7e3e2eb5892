using System;
using System.ComponentModel;
using System.Drawing;
using System.ComponentModel.Design;
using SysaVo.WinForms;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Internal;
using DravoTec.WinForms.Internal.Highlight;
using System.Windows.Forms;

namespace DravoTec.WinForms
{
	#region Axis
	/// <summary>
	/// Specifies an object which defines a coordinate system.
	/// </summary>
	public abstract partial class Axis : AxisSectionBase, IRequiresIndex, IDisposable, IPersistable, ILegendItemCollection, ILegendBoxItemCollection, IVisualHitTestElement, IScrollBarContainer, IHighlightObject, ICommandRouter, IUIObjPaint, ITrackableHitTestElement, IHitTestElement, IHotSpot, ICommandContext, IPropertyManagerContainer
	{
		#region Serialization methods

		#region shouldserialize

		/// <summary>
		/// Indicate whether Style should be serialized or not.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[HiddenAPI]
		public bool ShouldSerializeStyle()
		{
			// A true result means the property was set explicitly, so the designer writes it out.
			// A false result means the default applies and it is skipped.
			return propertyManager.IsSet(1);
		}

		/// <summary>
		/// Reset the Style to the default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetStyle()
		{
			// A Style reset replaces the whole styles field with AxisStyles.Default. Any flag set
			// through Notify, Visible, ForceBaseline, Staggered or Inverted is overwritten as
			// well.
			styles = propertyManager.Reset(1, AxisStyles.Default);
		}

		/// <summary>
		/// Indicate whether Notify should be serialized or not.
		/// </summary>
		bool ShouldSerializeNotify()
		{
			return propertyManager.IsSet(2);
		}

		/// <summary>
		/// Reset the Notify to the default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetNotify()
		{
			// Notify, Visible, Staggered and Inverted all live as flags in the shared styles
			// field. Their reset clears only this property's flag and keeps every other flag as it
			// is now, so it is not a reset to AxisStyles.Default.
			styles = propertyManager.Reset(2, styles & (~AxisStyles.DisableAutoScale));
		}

		/// <summary>
		/// Indicate whether Visible should be serialized or not.
		/// </summary>
		bool ShouldSerializeVisible()
		{
			return propertyManager.IsSet(3);
		}

		/// <summary>
		/// Reset the Visible to the default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetVisible()
		{
			styles = propertyManager.Reset(3, styles & (~AxisStyles.Hidden));
		}

		/// <summary>
		/// Indicate whether ForceBaseline should be serialized or not.
		/// </summary>
		bool ShouldSerializeForceBaseline()
		{
			return propertyManager.IsSet(4);
		}

		/// <summary>
		/// Reset the ForceBaseline to the default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetForceBaseline()
		{
			// The ForceBaseline default is on, so this reset sets ForceZero instead of clearing
			// it, unlike the other flag resets.
			styles = propertyManager.Reset(4, styles | AxisStyles.ForceZero);
		}

		/// <summary>
		/// Indicate whether Staggered should be serialized or not.
		/// </summary>
		bool ShouldSerializeStaggered()
		{
			return propertyManager.IsSet(5);
		}

		/// <summary>
		/// Reset the Staggered to the default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetStaggered()
		{
			styles = propertyManager.Reset(5, styles & (~AxisStyles.Staggered));
		}

		/// <summary>
		/// Indicate whether Inverted should be serialized or not.
		/// </summary>
		bool ShouldSerializeInverted()
		{
			return propertyManager.IsSet(6);
		}

		/// <summary>
		/// Reset the Inverted to the default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetInverted()
		{
			styles = propertyManager.Reset(6, styles & (~AxisStyles.DescendingRange));
		}

		/// <summary>
		/// Indicate whether LabelAngle should be serialized or not.
		/// </summary>
		bool ShouldSerializeLabelAngle()
		{
			return propertyManager.IsSet(10);
		}

		/// <summary>
		/// Reset the LabelAngle to the default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetLabelAngle()
		{
			// The label angle is held as a short, so the default is cast to match the stored type.
			labelAngleValue = propertyManager.Reset(10, (short)0);
		}

		/// <summary>
		/// Indicate whether Position should be serialized or not.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[HiddenAPI]
		public bool ShouldSerializePosition()
		{
			return propertyManager.IsSet(12);
		}

		/// <summary>
		/// Reset the Position to the default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetPosition()
		{
			positionValue = propertyManager.Reset(12, AxisPosition.Near);
		}

		/// <summary>
		/// Indicate whether Separation should be serialized or not.
		/// </summary>
		bool ShouldSerializeSeparation()
		{
			return propertyManager.IsSet(13);
		}

		/// <summary>
		/// Reset the Separation to the default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetSeparation()
		{
			separationValue = propertyManager.Reset(13, 4);
		}

		/// <summary>
		/// Indicate whether LineSpacing should be serialized or not.
		/// </summary>
		bool ShouldSerializeLineSpacing()
		{
			return propertyManager.IsSet(14);
		}

		/// <summary>
		/// Reset the LineSpacing to the default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetLineSpacing()
		{
			// The line spacing default is fractional, 1.5, so it is stored as a double.
			lineSpacingValue = propertyManager.Reset(14, 1.5);
		}

		/// <summary>
		/// Indicate whether MaxSizePercentage should be serialized or not.
		/// </summary>
		bool ShouldSerializeMaxSizePercentage()
		{
			return propertyManager.IsSet(15);
		}

		/// <summary>
		/// Reset the MaxSizePercentage to the default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetMaxSizePercentage()
		{
			maxSizePercentageValue = propertyManager.Reset(15, 100);
		}

		/// <summary>
		/// Indicate whether LabelTrimming should be serialized or not.
		/// </summary>
		bool ShouldSerializeLabelTrimming()
		{
			return propertyManager.IsSet(16);
		}

		/// <summary >
		/// Reset the LabelTrimming to the default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetLabelTrimming()
		{
			labelTrimming = propertyManager.Reset(16, StringTrimming.None);
		}

		/// <summary>
		/// Indicate whether Font should be serialized or not.
		/// </summary>
		bool ShouldSerializeFont()
		{
			return propertyManager.IsSet(19);
		}

		/// <summary>
		/// Reset the Font to the default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetFont()
		{
			// A null default means no font of the axis's own is stored after reset.
			font = propertyManager.Reset<System.Drawing.Font>(19, null);
		}

		/// <summary>
		/// Indicate whether Zoomed should be serialized or not.
		/// </summary>
		bool ShouldSerializeZoomed()
		{
			return propertyManager.IsSet(20);
		}

		/// <summary>
		/// Reset the Zoomed to the default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetZoomed()
		{
			zoomed = propertyManager.Reset<bool>(20, false);
		}

		/// <summary>
		/// Indicate whether ScrollPositionPixel should be serialized or not.
		/// </summary>
		bool ShouldSerializeScrollPositionPixel()
		{
			return propertyManager.IsSet(21);
		}

		/// <summary>
		/// Reset the ScrollPositionPixel to the default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetScrollPositionPixel()
		{
			// The ScrollPositionPixel setting is stored in marginCorrection, not in a field named
			// after the property.
			marginCorrection = propertyManager.Reset<int>(21, 0);
		}

		/// <summary>
		/// Indicate whether PixelsPerUnit should be serialized or not.
		/// </summary>
		bool ShouldSerializePixelsPerUnit()
		{
			return propertyManager.IsSet(22);
		}

		/// <summary>
		/// Reset the PixelsPerUnit to the default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetPixelsPerUnit()
		{
			pixelsPerUnitValue = propertyManager.Reset<double>(22, 0d);
		}

		/// <summary>
		/// Indicate whether TotalSizeInPixels should be serialized or not.
		/// </summary>
		bool ShouldSerializeTotalSizeInPixels()
		{
			return propertyManager.IsSet(23);
		}

		/// <summary>
		/// Reset the TotalSizeInPixels to the default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetTotalSizeInPixels()
		{
			totalSizeInPixels = propertyManager.Reset<int>(23, 0);
		}

		/// <summary>
		/// Indicate whether MarginFromMin should be serialized or not.
		/// </summary>
		bool ShouldSerializeMarginFromMin()
		{
			return propertyManager.IsSet(27);
		}

		/// <summary>
		/// Reset the MarginFromMin to the default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetMarginFromMin()
		{
			marginFromMinValue = propertyManager.Reset<int>(27, 0);
		}

		/// <summary>
		/// Indicate whether MarginFromMax should be serialized or not.
		/// </summary>
		bool ShouldSerializeMarginFromMax()
		{
			return propertyManager.IsSet(28);
		}

		/// <summary>
		/// Reset the MarginFromMax to the default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetMarginFromMax()
		{
			marginFromMaxValue = propertyManager.Reset<int>(28, 0);
		}

		/// <summary>
		/// Indicate whether Baseline should be serialized or not.
		/// </summary>
		bool ShouldSerializeBaseline()
		{
			return propertyManager.IsSet(31);
		}

		/// <summary>
		/// Reset the Baseline to the default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetBaseline()
		{
			baselineValue = propertyManager.Reset<double>(31, 0d);
		}

		#endregion shouldserialize

		#endregion

		#region Methods

		#region Chart Axis styles
		/// <summary>
		/// Presents the labels horizontally on a single level.
		/// </summary>
		private void SetAngle0()
		{
			// Each angle preset turns the two-level flag off or on first and then sets the angle.
			// This way a preset chosen after SetAngle0Alternate does not leave labels on two
			// levels.
			ApplyStyle(AxisStyles.Show2Levels, false, false);
			labelAngleValue = 0;
		}

		/// <summary>
		/// Presents the labels horizontally on two levels.
		/// </summary>
		private void SetAngle0Alternate()
		{
			ApplyStyle(AxisStyles.Show2Levels, true, false);
			labelAngleValue = 0;
		}

		/// <summary>
		/// Presents the labels at a 45 degree angle.
		/// </summary>
		private void SetAngle45()
		{
			ApplyStyle(AxisStyles.Show2Levels, false, false);
			// The angle is stored in degrees: 0 is horizontal, 45 is slanted and 90 is vertical.
			labelAngleValue = 45;
		}

		/// <summary>
		/// Presents the labels vertically.
		/// </summary>
		private void SetAngle90()
		{
			ApplyStyle(AxisStyles.Show2Levels, false, false);
			labelAngleValue = 90;
		}

		/// <summary>
		/// Builds the legend text for a numbered entry from the localized "LegMask.Values" mask.
		/// </summary>
		private string FormatLegendLabel(int index)
		{
			// The mask from the string table gets a one-based number formatted with the ambient
			// culture, so index 0 is shown as 1 and index 4 as 5.
			return string.Format(((IStringAmbient)Ambient).Culture, ((IStringAmbient)Ambient).GetStringFromTable("LegMask.Values"), index + 1);
		}

		private string FormatOneBasedIndex(int index)
		{
			// Index 0 becomes "1". The number is formatted with the ambient culture instead of the
			// thread culture.
			return (index + 1).ToString(((IStringAmbient)Ambient).Culture);
		}

		private AxisPosition GetDefaultPosition()
		{
			// The main axis defaults to the near side and every other axis defaults to the far
			// side. ResetPosition always stores Near, whatever IsMainAxis says.
			return IsMainAxis ? AxisPosition.Near : AxisPosition.Far;
		}
		#endregion

		#endregion

		static Axis()
		{
			// Each name sits at the position of the property-manager id used for that setting:
			// Style is 1, LabelAngle is 10, Font is 19 and Baseline is 31. Inserting or reordering
			// a name shifts every later id, so the list must stay aligned with the numbers passed
			// to IsSet and Reset.
			propertyNames = new string[] { "Index", "Style", "Notify", "Visible", "ForceBaseline", "Staggered", "Inverted", "Scales", "LabelsFormat", "DataFormat", "LabelAngle", "Line", "Position", "Separation", "LineSpacing", "MaxSizePercentage", "LabelTrimming", "Labels", "KeyLabels", "Font", "Zoomed", "ScrollPositionPixel", "PixelsPerUnit", "TotalSizeInPixels", "Title", "Sections", "CustomGridLines", "MarginFromMin", "MarginFromMax", "DataMin", "DataMax", "Baseline" };
		}

		#region AxisLegendItem
		internal sealed partial class AxisLegendItem : ILegendItem, ICommandContext
		{
			private int index;
			private AxisLegendEntry legendTextSource;
			private AxisLegendEntry keyTextSource;
			private ILegendItemCollection collection;
			/// <summary>
			/// The item holds its position in the collection, the entries that supply its legend
			/// text and key text, and the owning collection.
			/// </summary>
			public AxisLegendItem(int index, AxisLegendEntry legendTextSource, AxisLegendEntry keyTextSource, ILegendItemCollection collection)
			{
				this.index = index;
				this.legendTextSource = legendTextSource;
				this.keyTextSource = keyTextSource;
				this.collection = collection;
			}

			/// <summary>
			/// An axis legend item has no parent reference and never draws a continuous marker.
			/// </summary>
			LegendItemReference ILegendItem.Parent { get { return null; } }
			bool ILegendItem.ContinousMarker { get { return false; } }
		} 
		#endregion
	}
	#endregion Axis
}

/*
 * Gives the Windows Forms designer the ShouldSerializeX and ResetX pairs it looks for by naming
 * convention, one pair per chart property. Each ShouldSerialize asks the shared propertyManager
 * whether a numbered slot is set. Each Reset calls propertyManager.Reset<T> with that same slot
 * number and a default value, then writes the returned value into a backing field, a frame member
 * or a property. The slot number is the only link between the two methods of a pair. Two internal
 * properties at the end expose the axis and series attribute collections.
 */
namespace DravoTec.WinForms
{
	using DravoTec.WinForms.Adornments;
	using DravoTec.WinForms.Adornments.Internal;
	using DravoTec.WinForms.Internal;
	using Microsoft.Win32;
	using SysaVo.WinForms;
	using SysaVo.WinForms.Data;
	using SysaVo.WinForms.Data.Internal;
	using SysaVo.WinForms.Internal;
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using System.Drawing;
	using System.Globalization;
	using System.Runtime.Serialization;
	using System.Security.Permissions;
	using System.Windows.Forms;

	public partial class Chart : Control, IPropertyManagerContainer, IFrameClient, IAdornmentHost, IContainerX, IDualData, IDataAmbient, IAmbient, IFrameAmbient, IDisplayAmbient, IStringAmbient, ILinkHost, IPaintDCHost, IPersistable, IItemSelectionProvider, IToolTipSelectionProvider, IListSource, IDataFieldContainer, IReversibleOperationProvider, ISerializable, ISupportInitialize, IHitTestHandler
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		[HiddenAPIAttribute]
		public bool ShouldSerializePalette()
		{
			// Returns true only when the manager reports slot 35 as set, so the palette is written
			// to designer code only after it has been assigned.
			return propertyManager.IsSet(35);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetPalette()
		{
			// Reset<T> is given the slot and the fallback, and its result becomes the new field
			// value.
			palette = propertyManager.Reset<Palette>(35, DefaultPalette);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[HiddenAPIAttribute]
		public bool ShouldSerializeBackColor()
        {
			return propertyManager.IsSet(18);
        }

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void ResetBackColor()
        {
			backColor = propertyManager.Reset<Color>(18, Color.Empty);
        }

		private bool ShouldSerializeForeColor()
        {
			return propertyManager.IsSet(20);
        }

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void ResetForeColor()
		{
			// Slot 20 matches ShouldSerializeForeColor, and the result is stored in accentColor.
			accentColor = propertyManager.Reset<Color>(20, Color.Empty);
		}

		private bool ShouldSerializeMonochrome()
		{
			return propertyManager.IsSet(11);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetMonochrome()
		{
			// Only the Monochrome bit is cleared in the value passed, so other style bits are
			// kept. For example, Monochrome|ToolTips is passed as ToolTips.
			chartStyles = propertyManager.Reset<ChartStyles>(11, (chartStyles & ~ChartStyles.Monochrome));
		}

		private bool ShouldSerializeToolTips()
		{
			return propertyManager.IsSet(10);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetToolTips()
		{
			// Sets the ToolTips bit and leaves every other bit of chartStyles unchanged.
			chartStyles = propertyManager.Reset<ChartStyles>(10, (chartStyles | ChartStyles.ToolTips));
		}

		private bool ShouldSerializeTemplateContents()
		{
			return propertyManager.IsSet(1);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetTemplateContents()
		{
			binaryContents = propertyManager.Reset<FileContents>(1, FileContents.Template);
		}

		private bool ShouldSerializePageColor()
        {
			return propertyManager.IsSet(21);
        }

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetPageColor()
        {
			pageColor = propertyManager.Reset<Color>(21, Color.Empty);
        }

		private bool ShouldSerializePlotAreaColor()
        {
			return propertyManager.IsSet(19);
        }

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetPlotAreaColor()
        {
			// Slot 19 matches ShouldSerializePlotAreaColor, and the result goes into
			// backgroundColor.
			backgroundColor = propertyManager.Reset<Color>(19, Color.Empty);
        }

		private bool ShouldSerializeExtraStyle()
		{
			return this.propertyManager.IsSet(6);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetExtraStyle()
		{
			// Unlike the single-bit resets, this one passes the whole ChartStyles.Default, so the
			// bits that Monochrome, ToolTips, ContextMenus and Crosshairs adjust are not carried
			// over from chartStyles.
			this.chartStyles = this.propertyManager.Reset<ChartStyles>(6, ChartStyles.Default);
		}

		private bool ShouldSerializeCulture()
		{
			return this.propertyManager.IsSet(15);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetCulture()
		{
			// A null culture is passed as the default.
			this.culture = this.propertyManager.Reset<CultureInfo>(15, null);
		}

		private bool ShouldSerializeDrillDownType()
		{
			return this.propertyManager.IsSet(45);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetDrillDownType()
		{
			this.drillDownType = this.propertyManager.Reset<DrillDownType>(45, DrillDownType.None);
		}

		private bool ShouldSerializeAntialiasing()
		{
			return this.propertyManager.IsSet(0);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetAntialiasing()
		{
			// Assigns through the Antialiasing property rather than a field, so that property's
			// setter runs, with true as the default.
			this.Antialiasing = this.propertyManager.Reset<bool>(0, true);
		}

		private bool ShouldSerializeAllowChanges()
		{
			return this.propertyManager.IsSet(5);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetAllowChanges()
		{
			this.allowChanges = this.propertyManager.Reset<AllowChanges>(5, AllowChanges.Default);
		}

		private bool ShouldSerializeAxesStyle()
		{
			return this.propertyManager.IsSet(4);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetAxesStyle()
		{
			this.axesStyle = this.propertyManager.Reset<AxesStyle>(4, AxesStyle.XAxisOnly);
		}

		private bool ShouldSerializeAllowDrag()
		{
			return this.propertyManager.IsSet(7);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetAllowDrag()
		{
			// Shares the allowChanges field with ResetAllowChanges but uses its own slot 7, and
			// clears only the Data bit.
			this.allowChanges = this.propertyManager.Reset<AllowChanges>(7, this.allowChanges & ~AllowChanges.Data);
		}

		private bool ShouldSerializeContextMenus()
		{
			return this.propertyManager.IsSet(8);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetContextMenus()
		{
			// Sets the MenusOnDemand bit and keeps all other style bits.
			this.chartStyles = this.propertyManager.Reset<ChartStyles>(8, this.chartStyles | ChartStyles.MenusOnDemand);
		}

		private bool ShouldSerializeCrosshairs()
		{
			return this.propertyManager.IsSet(9);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetCrosshairs()
		{
			// Clears the CrosshairsNearest bits and keeps all other style bits.
			this.chartStyles = this.propertyManager.Reset<ChartStyles>(9, this.chartStyles & ~ChartStyles.CrosshairsNearest);
		}

		private bool ShouldSerializeToolTipFormat()
		{
			return this.propertyManager.IsSet(12);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetToolTipFormat()
		{
			// A null custom format is passed as the default.
			this.customToolTipFormat = this.propertyManager.Reset<string>(12, null);
		}

		private bool ShouldSerializeZoom()
		{
			return this.propertyManager.IsSet(26);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetZoom()
		{
			// Slot 26 belongs to Zoom, and the returned bool is stored in isInitializing, with
			// false as the default.
			this.isInitializing = this.propertyManager.Reset<bool>(26, false);
		}

		private bool ShouldSerializeBorder()
		{
			return this.propertyManager.IsSet(42);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetBorder()
		{
			// CreateDefaultBorder runs on every call because arguments are evaluated before Reset,
			// so each reset builds a new border object and hands it to frame.Border.
			this.frame.Border = this.propertyManager.Reset<IAdornment>(42, this.CreateDefaultBorder());
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[HiddenAPIAttribute]
		public bool ShouldSerializeBackground()
		{
			return this.propertyManager.IsSet(43);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetBackground()
		{
			// Builds a fresh empty adornment on each call and assigns the result to
			// frame.Background.
			this.frame.Background = this.propertyManager.Reset<IAdornment>(43, this.CreateEmptyAdornment());
		}

		private bool ShouldSerializeExportImageSize()
		{
			return this.propertyManager.IsSet(47);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetExportImageSize()
		{
			// default(Size) is 0 by 0.
			this.exportImageSize = this.propertyManager.Reset<Size>(47, default(Size));
		}

		/// <summary>
		/// Callers inside the assembly can read the axesX collection, but only this class can
		/// replace it.
		/// </summary>
		internal AxisXCollection AxisXCollection
		{
			get
			{
				return this.axesX;
			}
			private set
			{
				this.axesX = value;
			}
		}

		/// <summary>
		/// Gives read access to seriesAttributes inside the assembly and keeps replacement private
		/// to Chart.
		/// </summary>
		internal SeriesAttributesCollection SeriesAttributes
		{
			get
			{
				return this.seriesAttributes;
			}
			private set
			{
				this.seriesAttributes = value;
			}
		}
	}
}

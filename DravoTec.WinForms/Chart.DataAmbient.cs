/*
 * Implements the chart's side of its data, link, frame and container interfaces, passing calls
 * from collaborating components on to chart state. The chart holds two data sets: dataValues is
 * the raw data, exposed as RawData, and dataValues2 is exposed as Data. Turning dual data on
 * points Data at a clone of the raw data and moves the series attributes, point attributes, multi
 * mask and axis labels into dataSnapshot. Turning it off points Data back at the raw data and
 * restores those values. Scale work can be deferred by setting the RecalcScale bit in
 * ChartSettings.m_pendingUpdates, which RecalculateScaleIfNeeded later applies and clears.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Text;
using System.Security;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Runtime.Serialization;


using DravoTec.WinForms.Internal;
using DravoTec.WinForms.Adornments;
using DravoTec.WinForms.Adornments.Internal;
using SysaVo.WinForms.Internal;
using SysaVo.WinForms.Data.Internal;
using SysaVo.WinForms.Data;


#pragma warning disable 0108, 1591

namespace DravoTec.WinForms
{
	public partial class Chart : Control, IPropertyManagerContainer, IFrameClient, IAdornmentHost, IContainerX, IDualData, IDataAmbient, IAmbient, IFrameAmbient, IDisplayAmbient, IStringAmbient, ILinkHost, IPaintDCHost, IPersistable, IItemSelectionProvider, IToolTipSelectionProvider, IListSource, IDataFieldContainer, IReversibleOperationProvider, ISerializable, ISupportInitialize, IHitTestHandler
	{
		#region IDataAmbient Members

		void IDataAmbient.DataChanged(IData data)
		{
			AllSeries.AllCalculators.Update(data);

			// Only a change to the raw data set reaches the extensions and the gallery type's
			// conversion; a change to any other data set skips both, though calculators,
			// conditional attributes and bindings are still refreshed.
			if (data == dataValues)
			{
				if (extensions != null)
				{
					extensions.a(PointAlignment.End, IDataXMethod.DataChanged, new object[0]);
				}

				if (globalAttributes.GalleryTypeEx != null)
				{
					globalAttributes.GalleryTypeEx.ConvertData();
				}
			}

			if (this.ConditionalAttributesCollection != null)
			{
				this.ConditionalAttributesCollection.Recalculate();
			}

			DataSourceSettings.BindingSourceAdapter adapter = (DataSourceSettings.BindingSourceAdapter)BindingSource;
			adapter.c();

			CurrencyManager manager = null;

			// The BindingContext indexer creates a binding manager when none exists, so Contains
			// is checked first to refresh only a manager that is already bound to "All".
			if (BindingContext != null && BindingContext.Contains(this, "All"))
			{
				manager = BindingContext[this, "All"] as CurrencyManager;
			}

			if (manager != null && manager.List != null)
			{
				manager.Refresh();
			}

			OnDataChanged(EventArgs.Empty);

			// A chart counts as stacked if either the stacked attribute or the Stacked multi flag
			// is set, and such charts also get a repaint that recalculates the scale.
			if (globalAttributes.Attributes.stacked != 0 || globalAttributes.HasMultiFlag(MultiFlag.Stacked))
			{
				this.RepaintChart(RepaintFlags.RecalcScale);
			}
		}

		void IDataAmbient.AdjustAxesScale()
		{
			foreach (Axis axis in GetAxes(true))
			{
				// An axis with only one fixed end is skipped as well, so automatic adjustment
				// applies only when both ends are free.
				if (!axis.HasFixedMin && !axis.HasFixedMax)
				{
					axis.AdjustScale();
				}
			}
		}

		void IDataAmbient.ResetAxesScale()
		{
			// While the Center bit of stateFlags is set, the reset is deferred by recording
			// RecalcScale in the pending updates instead of touching the axes.
			if ((stateFlags & LabelFlags.Center) != 0)
			{
				ChartSettings.m_pendingUpdates |= RepaintFlags.RecalcScale;
			}
			else
			{
				foreach (Axis axis in GetAxes(true))
				{
					axis.ResetScale(false);
				}
			}
		}

		ILabelCollection IDataAmbient.GetSeriesLegend(IData data)
		{
			// While a snapshot exists, a request about any data other than dataValues2 is answered
			// from the collections saved when dual data was turned on.
			if (data != dataValues2 && dataSnapshot != null)
			{
				return dataSnapshot.SeriesAttributes;
			}

			return this.Series as ILabelCollection;
		}

		ILabelCollection IDataAmbient.GetValuesLegend(IData data, bool keys)
		{
			if (data != dataValues2 && dataSnapshot != null)
			{
				if (keys)
				{
					return dataSnapshot.KeyLabels;
				}
				else
				{
					return dataSnapshot.Labels;
				}
			}

			IList<string> labels;

			if (keys)
			{
				labels = this.AxisX.KeyLabels;
			}
			else
			{
				labels = this.AxisX.Labels;
			}

			// The as cast gives null when the axis label list is not an ILabelCollection.
			return labels as ILabelCollection;
		}

		void IDataAmbient.ReadFromDataProvider(IDataProvider dataProvider)
		{
			this.DataSourceSettings.a(dataProvider);
		}

		void IDataAmbient.SetData(DataValues data)
		{
			// dataSnapshot is left unchanged here, and the DualData getter compares object
			// identities afresh on each read.
			dataValues2 = data;
			ChartSettings.AttachRawData();
		}

		void IDataAmbient.ClearBindings()
		{
			// At run time this call does nothing; bindings are cleared only in design mode.
			if (IsDesignMode)
			{
				ClearBindings();
			}
		}

		object IDataAmbient.GetDataItemByIndex(int seriesIndex, int pointIndex)
		{
			return this.GetDataSourceValueAt(seriesIndex, pointIndex);
		}

		#endregion

		#region IDataFieldContainer Members

		DataFieldCollection IDataFieldContainer.DataFields
		{
			get
			{
				return DataSourceSettings.DataFields;
			}
		}

		void IDataFieldContainer.InvalidateData(ListChangedEventArgs e)
		{
			((IDataFieldContainer)DataSourceSettings).InvalidateData(e);
		}

		#endregion

		#region ILinkHost Members

		string ILinkHost.ExpandMacros(string text, IHotSpot owner)
		{
			SeriesPointIndex seriesPointIndex = null;

			IHitTestElement hte = owner as IHitTestElement;

			if (hte != null)
			{
				seriesPointIndex = hte.Context as SeriesPointIndex;
			}

			// Macros are expanded, in URL style, only for hot spots that are hit-test elements
			// whose Context is a SeriesPointIndex; any other text is returned unchanged.
			if (seriesPointIndex != null)
			{
				return this.ExpandFormatString(text, hte.HitType, seriesPointIndex.series, seriesPointIndex.point, ExpandMacroStyles.Url);
			}

			return text;
		}

		bool ILinkHost.HasUrls
		{
			get
			{
				// The flag is kept in the Wrap bit of stateFlags, and the setter also copies it to
				// highlightAttributes.Url.
				return ((stateFlags & LabelFlags.Wrap) != 0);
			}

			set
			{
				if (value)
				{
					stateFlags |= LabelFlags.Wrap;
				}
				else
				{
					stateFlags &= ~LabelFlags.Wrap;
				}

				highlightAttributes.Url = value;
			}
		}

		#endregion

		#region IFrameClient Members

		void IFrameClient.GetAdornmentInfo(ref AdornmentInfo info)
		{
			info.clrBack = BackColor;
			info.adornmentBack = frame.Background;
			info.clrExternal = PageColor;
			info.host = this;
			info.dockBorder = 0;
		}

		#endregion

		#region IDualData

		IDataEx IDualData.Data
		{
			get
			{
				return dataValues2;
			}
		}

		IDataEx IDualData.RawData
		{
			get
			{
				return dataValues;
			}
		}

		bool IDualData.DualData
		{
			get
			{
				// Data that is only the raw data's compacted form does not count as dual data.
				return (dataValues2 != dataValues && ((IDataEx)dataValues).CompactedData != dataValues2);
			}
			set
			{
				// Setting the current value again returns early, so the snapshot is never rebuilt
				// or discarded twice.
				if (value == ((IDualData)this).DualData)
				{
					return;
				}

				if (!value)
				{
					dataValues2 = dataValues;

					if (dataSnapshot != null)
					{
						globalAttributes.MultiMask = dataSnapshot.MultiMask;
						this.SeriesAttributes = dataSnapshot.SeriesAttributes;
						this.PointAttributes = dataSnapshot.PointAttributes;
						// The labels passed by ref to the same call when dual data was turned on
						// are handed back here from the snapshot.
						this.AxisX.SwapLabelCollections(ref dataSnapshot.Labels, ref dataSnapshot.KeyLabels);
					}

					dataSnapshot = null;
				}
				else
				{
					dataSnapshot = new ChartSnapshot();

					dataSnapshot.MultiMask = globalAttributes.MultiMask;
					dataSnapshot.SeriesAttributes = this.SeriesAttributes;
					dataSnapshot.PointAttributes = this.PointAttributes;
					this.AxisX.SwapLabelCollections(ref dataSnapshot.Labels, ref dataSnapshot.KeyLabels);

					// With these cleared, the dual data set starts without the raw data's
					// attributes or multi mask, which stay in the snapshot.
					this.SeriesAttributes = null;
					this.PointAttributes = null;
					globalAttributes.MultiMask = 0L;

					dataValues2 = dataValues.Clone();
				}

				ChartSettings.AttachRawData();

				// Conditional attributes are recalculated only when returning to a single data
				// set.
				if (this.ConditionalAttributesCollection != null && !value)
				{
					this.ConditionalAttributesCollection.Recalculate();
				}

				((DravoTec.WinForms.Internal.IAmbient)this).ReloadLegendBox();
				// The legend and attributes may all have changed, so every margin, the layout and
				// all elements are repainted.
				this.RepaintChart(RepaintFlags.LeftMargin | RepaintFlags.TopMargin | RepaintFlags.RightMargin | RepaintFlags.BottomMargin | RepaintFlags.Invalidate | RepaintFlags.RecalcLayout | RepaintFlags.ApplyToAll);
			}
		}

		bool IDualData.RecalculateScaleIfNeeded()
		{
			// Returns true only when a deferred scale recalculation was pending; clearing the bit
			// makes it run once per request.
			if ((ChartSettings.m_pendingUpdates & RepaintFlags.RecalcScale) != 0)
			{
				dataValues2.RecalculateScale();
				ChartSettings.m_pendingUpdates &= ~RepaintFlags.RecalcScale;
				return true;
			}

			return false;
		}

		void IDualData.PrepareRandomDataIfNeeded()
		{
			EnsureSeriesAttributes();
		}

		#endregion

		#region IContainerX Members

		Font IContainerX.DefaultFont()
		{
			return Font;
		}

		Color[] IContainerX.GetPaletteColors()
		{
			return palette.Colors;
		}

		#endregion
	}
}

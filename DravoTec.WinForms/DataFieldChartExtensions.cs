using System;
using System.IO;
using System.Linq;
using SysaVo.WinForms.Data;
using SysaVo.WinForms.Data.Internal;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
	#region DataFieldChartExtensions
	/// <summary>
	/// Extended DataField helper functions.
	/// </summary>
	public static class DataFieldChartExtensions
	{		
		/// <summary>
		/// Key under which the chart settings are stored as a dynamic property on each field.
		/// </summary>
		const string propertyName = "ChartDataFieldProperties";

		/// <summary>
		/// Creates a deep copy of a DataField.
		/// </summary>
		/// <param name="dataField">The DataField object to copy.</param>
		/// <returns>The new DataField object.</returns>
		internal static DataField CloneDataField(this DataField dataField)
		{
			// The copy is made by a binary serialize/deserialize round trip, so only serialized
			// properties survive it; the rest are copied by hand afterwards.
			DataField clone;

			// create memory stream to hold a serialized data field
			MemoryStream stream = new MemoryStream();

			// serialize data field to stream
			using (IPersistWriter writer = new PersistBinaryWrite(stream))
			{
				((IPropertyManagerContainer)dataField).ResolveNestedProperties(new BinaryWriter(new MemoryStream()), 0, 0, false, out _, out _);
				// Resolving nested properties before writing means the serialized copy carries
				// their current values.
				writer.Start(dataField, string.Empty);
				writer.WriteObject(null, dataField, null);
			}

			// move to beginning of stream
			stream.Position = 0;

			// deserialize stream into new data field
			using (IPersistReader reader = new PersistBinaryRead(stream))
			{
				// The reader needs the chart assembly registered to resolve chart types found in
				// the stream.
				reader.AddAssemblyReference(typeof(Chart).Assembly.GetName());
				reader.Start(dataField, string.Empty);
				clone = (DataField)reader.ReadObject(null, null, null, out _);
			}
			stream.Close();

			// ensure any serialized-ignored properties are copied
			clone.GetValueDelegate = dataField.GetValueDelegate;	// the value picking delegate
			((IDataFieldEx)clone).PropertyDescriptors = ((IDataFieldEx)dataField).PropertyDescriptors;
			((IPropertyManagerContainer)clone).MakeSetDirty();		// ensure any changed property values are preserved
			
			return clone;
		}

		/// <summary>
		/// Returns a new data field with a unique ID.
		/// </summary>
		/// <param name="dataField">The data field to copy.</param>
		/// <param name="allFields">The collection of existing data fields.</param>
		/// <returns>A new data field with a unique ID.</returns>
		internal static DataField AddCopyToCollection(this DataField dataField, DataFieldCollection allFields)
		{
			// generate the copy
			int tempInt = 1;
			DataField cloned = dataField.CloneDataField();
			cloned.ID = dataField.ID + " Copy " + tempInt;
			cloned.DisplayName = dataField.DisplayName + " Copy " + tempInt;

			// increase the copy number until the ID is unique
			while (allFields.Find(cloned.ID) != null)
			{
				cloned.ID = dataField.ID + " Copy " + (++tempInt);
				// Only the copy number changes between attempts; the base ID and display name
				// always come from the source field, so a "Copy 1" already taken leads to "Copy 2"
				// and so on.
				cloned.DisplayName = dataField.DisplayName + " Copy " + tempInt;
			}

			// reset the colour this data field will draw with
			cloned.GetChartExtendedSettings().ResetPreferredColorIndex();

			return cloned;
		}

		/// <summary>
		/// Establishes a type code for a data field based on its type.
		/// </summary>
		/// <param name="dataField">The data field that supplies the type.</param>
		/// <returns>A code identifying the kind of data field, or 0 if unknown.</returns>
		internal static int GetDataFieldTypeCode(this DataField dataField)
		{
			// These codes identify the field kind, so existing numbers must not be reassigned; any
			// other type yields 0.
			if (dataField is NumericDataField) return 1;
			else if (dataField is DateTimeDataField) return 2;
			else if (dataField is TimeSpanDataField) return 3;
			else if (dataField is BooleanDataField) return 4;
			else if (dataField is ReferenceDataField) return 5;
			else if (dataField is ImageDataField) return 6;

			return 0;
		}

		/// <summary>
		/// Binds the specified data field.
		/// </summary>
		/// <param name="dataField">The field to bind.</param>
		/// <param name="chart">The chart.</param>
		internal static void BindFieldToChart(this DataField dataField, Chart chart)
		{
			ExtendedDataFieldChartSettings settings = dataField.GetChartExtendedSettings();
			DataFieldUsage usage = settings.Usage;

			if (usage == DataFieldUsage.NotUsed)
			{
				// A field with no explicit usage gets one inferred from its type, with dates
				// treated as labels.
				usage = DataFieldMappingCollection.FieldUsageFromType(dataField, DataSourceStyles.DatesAsLabels);
			}

			switch (usage)
			{
				case DataFieldUsage.YValue:
					// A series already bound to this field ID is left as is, so binding the same
					// field twice never adds a second series.
					if (chart.FindSeriesById(dataField.ID) != null)
					{
						break;
					}
					int tempInt = chart.Data.Series;
					// Raising the series count first gives index tempInt to the new series; the
					// loop below then adds attribute objects until the Series collection can be
					// indexed at that position.
					chart.Data.Series = tempInt + 1;
					while (chart.Series.Count < tempInt + 1)
					{
						chart.Series.Add(new SeriesAttributes());
					}
					chart.Series[tempInt].Bindings.Y = dataField;
					chart.Series[tempInt].Bindings.YFrom = null;
					// Passes the new series index by reference so the field's extended settings
					// can assign or advance the colour this series draws with.
					dataField.GetChartExtendedSettings().AdvanceColorIndex(ref tempInt);
					break;
				case DataFieldUsage.XValue:
					string relatedId = settings.RelatedFieldId;
					SeriesAttributes series = chart.FindSeriesById(relatedId);
					if (series != null)
					{
						series.Bindings.X = dataField;
					}
					else
					{
						// With no series matching the related field ID, the x-values apply to
						// every series.
						chart.AllSeries.Bindings.X = dataField;
					}
					break;
				case DataFieldUsage.FromValue:

					string relatedIdY = settings.RelatedFieldId;
					SeriesAttributes seriesY = chart.FindSeriesById(relatedIdY);
					// A range start is only bound when its related series exists; otherwise the
					// field is ignored.
					if (seriesY != null)
					{
						seriesY.Bindings.YFrom = dataField;
						break;
					}
					break;
				case DataFieldUsage.KeyLabel:
					// The first label field bound wins; later key-label or label fields leave the
					// axis untouched.
					if (!chart.AxisX.Bindings.IsAnyLabelSet)
					{
						chart.AxisX.Bindings.KeyLabel = dataField;
						chart.AxisX.Position = AxisPosition.Near;
					}
					break;
				case DataFieldUsage.Label:
					if (!chart.AxisX.Bindings.IsAnyLabelSet)
					{
						chart.AxisX.Bindings.Label = dataField;
						chart.AxisX.Position = AxisPosition.Near;
					}
					break;
			}
		}

		/// <summary>
		/// Clones a threshold data field.
		/// </summary>
		/// <param name="dataField">The IDataAnalysisTransformer to copy.</param>
		/// <returns>A new IDataAnalysisTransformer object.</returns>
		internal static IDataAnalysisTransformer CloneAnalysisTransformer(this IDataAnalysisTransformer dataField)
		{
			IDataAnalysisTransformer clone = null;

			using (MemoryStream scratch = new MemoryStream())
			{
				((IPropertyManagerContainer)dataField).ResolveNestedProperties(new BinaryWriter(scratch), 0, 0, false, out _, out _);
			}

			using (MemoryStream memory = new MemoryStream())
			{
				// serialize data field to stream
				using (IPersistWriter writer = new PersistBinaryWrite(memory))
				{
					writer.Start(dataField, string.Empty);
					writer.WriteObject(null, dataField, null);
				}

				// move to beginning of stream
				memory.Position = 0;

				// deserialize stream into new data field
				using (IPersistReader reader = new PersistBinaryRead(memory))
				{
					reader.AddAssemblyReference(typeof(Chart).Assembly.GetName());

					// get the copy
					reader.Start(dataField, string.Empty);
					clone = (IDataAnalysisTransformer)reader.ReadObject(null, null, null, out _);
				}
			}

			// copy filters
			if (dataField.ItemsFilter != null && clone.ItemsFilter == null) clone.ItemsFilter = dataField.ItemsFilter;
			if (dataField.GroupsFilter != null && clone.GroupsFilter == null) clone.GroupsFilter = dataField.GroupsFilter;
			if (dataField.ThresholdGroupFilter != null && clone.ThresholdGroupFilter == null) clone.ThresholdGroupFilter = dataField.ThresholdGroupFilter;
			if (dataField.SortingExpression != null && clone.SortingExpression == null) clone.SortingExpression = dataField.SortingExpression;

			return clone;
		}

		/// <summary>
		/// Gets any optional dynamic extended settings for this data field.
		/// </summary>
		/// <param name="dataField">A data field.</param>
		/// <returns>The data field settings object, created if it did not exist yet.</returns>
		public static ExtendedDataFieldChartSettings GetChartExtendedSettings(this DataField dataField)
		{
			ExtendedDataFieldChartSettings settings;
			IDataFieldEx valueCopy;

			if (dataField == null)
				throw new ArgumentNullException( "dataField" );

			// get current settings or create them
			valueCopy = dataField;
			settings = (ExtendedDataFieldChartSettings)valueCopy.GetDynamicProperty(propertyName);
			// Settings are created lazily on first access and stored, so later calls return the
			// same instance.
			if (settings == null)
			{
				settings = new ExtendedDataFieldChartSettings(dataField);
				valueCopy.SetDynamicProperty(propertyName, settings);
			}

			// return auto-created settings
			return settings;
		}
	};
	#endregion
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using SysaVo.WinForms.Internal;
using SysaVo.WinForms.Data;
using SysaVo.WinForms.Data.Internal;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms
{
	/// <summary>
	/// Where the chart takes its data from and how the data fields map to series, values and
	/// labels. Reading walks the rows of the data provider (after the transformers) and stores
	/// the numeric fields as series (Y values), a text or date field as the X axis labels, and
	/// fields marked as X or From values in the matching data arrays.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class DataSourceSettings : DataConsumer
	{
		private Chart chart;
		private string dataMember = string.Empty;
		private bool showDataAnalysisTransformerUI;
		private DataSourceStyles style = DataSourceStyles.DatesAsLabels;
		private readonly List<object> rows = new List<object>();
		private DataFieldCollection readFields;

		internal DataSourceSettings(Chart chart)
		{
			AttachChart(chart);
		}

		internal void AttachChart(Chart chart)
		{
			this.chart = chart;
			IStringAmbient ambient = chart as IStringAmbient;
			if (ambient != null)
				((IRequireStringAmbient)this).SetAmbient(ambient);
		}

		protected override Control BindingControl
		{
			get { return chart; }
		}

		protected override string DataMember
		{
			get { return dataMember; }
		}

		/// <summary>Name of the list to chart when the data source holds several (a DataSet table).</summary>
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string DataSourceMember
		{
			get { return dataMember; }
			set { dataMember = value ?? string.Empty; }
		}

		/// <summary>How field types map to chart data when a field has no explicit usage.</summary>
		[DefaultValue(DataSourceStyles.DatesAsLabels)]
		[NotifyParentProperty(true)]
		public DataSourceStyles Style
		{
			get { return style; }
			set { style = value; }
		}

		/// <summary>The data provider built from <see cref="DataConsumer.DataSource"/>.</summary>
		internal new IDataProvider DataProvider
		{
			get { return base.DataProvider; }
		}

		[Browsable(false)]
		public bool HasDataSource
		{
			get { return DataSource != null; }
		}

		[Browsable(false)]
		public bool HasDataAnalysisTransformer
		{
			get { return DataAnalysisTransformer != null; }
		}

		/// <summary>Whether the pivoting, grouping and sorting commands are offered on the chart.</summary>
		[DefaultValue(false)]
		[NotifyParentProperty(true)]
		public bool ShowDataAnalysisTransformerUI
		{
			get { return showDataAnalysisTransformerUI; }
			set { showDataAnalysisTransformerUI = value; }
		}

		/// <summary>Whether the last read failed.</summary>
		[Browsable(false)]
		public bool ReadError
		{
			get { return Error; }
		}

		/// <summary>Forgets the fields, so they are taken from the schema again, and reads the data.</summary>
		public void ResetFields()
		{
			DataFields.Clear();
			ReadData();
		}

		protected override void OnDataChanged(object sender, ListChangedEventArgs e)
		{
			if (Working || chart == null)
				return;
			ReadData();
			chart.Invalidate();
		}

		protected override void OnReadData()
		{
			if (chart == null)
				return;
			DataFieldCollection fields = DataFields;
			if (fields.Count == 0)
				FillFromSchema();
			DataFieldMappingCollection mappings = new DataFieldMappingCollection();
			ItemProperties properties = DataProvider.GetItemProperties();
			foreach (DataField field in fields)
			{
				PropertyDescriptor descriptor = FindDescriptor(properties, field);
				DataFieldUsage usage = field.GetChartExtendedSettings().Usage;
				if (usage == DataFieldUsage.NotUsed || usage == DataFieldUsage.Default)
					usage = DataFieldMappingCollection.FieldUsageFromType(field, style);
				mappings.Add(new DataFieldMapping(field, descriptor, usage));
			}
			readFields = fields;
			mappings.AssignFirstLabel();
			Read(GetItems(fields), mappings);
		}

		private static PropertyDescriptor FindDescriptor(ItemProperties properties, DataField field)
		{
			if (properties == null)
				return null;
			PropertyDescriptor descriptor = properties.Find(field.ID, true);
			if (descriptor == null && field.DisplayName != null)
				descriptor = properties.Find(field.DisplayName, true);
			return descriptor;
		}

		/// <summary>Reads a provider that is not the data source (sample data, data files).</summary>
		internal void a(IDataProvider provider)
		{
			if (chart == null || provider == null)
				return;
			ItemProperties properties = provider.GetItemProperties();
			DataFieldCollection fields = new DataFieldCollection(this);
			fields.FillFromSchema(properties);
			DataFieldMappingCollection mappings = new DataFieldMappingCollection();
			int index = 0;
			foreach (DataField field in fields)
			{
				PropertyDescriptor descriptor = FindDescriptor(properties, field);
				if (descriptor == null && index < properties.Count)
					descriptor = properties[index];
				index++;
				mappings.Add(new DataFieldMapping(field, descriptor, DataFieldMappingCollection.FieldUsageFromType(field, style)));
			}
			mappings.AssignFirstLabel();
			IDataFieldMappable mappable = provider as IDataFieldMappable;
			if (mappable != null)
				mappable.MapFields(mappings);
			readFields = fields;
			Read(provider, mappings);
		}

		private void Read(IEnumerable items, DataFieldMappingCollection mappings)
		{
			rows.Clear();
			if (items != null)
			{
				foreach (object item in items)
					rows.Add(item);
			}
			List<DataFieldMapping> yFields = new List<DataFieldMapping>();
			List<DataFieldMapping> fromFields = new List<DataFieldMapping>();
			DataFieldMapping xField = null, labelField = null, keyLabelField = null;
			foreach (DataFieldMapping mapping in mappings)
			{
				if (mapping.PropertyDescriptor == null)
					continue;
				switch (mapping.Usage)
				{
				case DataFieldUsage.YValue: yFields.Add(mapping); break;
				case DataFieldUsage.FromValue: fromFields.Add(mapping); break;
				case DataFieldUsage.XValue: if (xField == null) xField = mapping; break;
				case DataFieldUsage.Label: if (labelField == null) labelField = mapping; break;
				case DataFieldUsage.KeyLabel: if (keyLabelField == null) keyLabelField = mapping; break;
				}
			}

			DataValues data = chart.Data;
			int seriesCount = yFields.Count;
			int pointCount = rows.Count;
			data.Clear();
			data.Series = seriesCount;
			data.Points = pointCount;
			for (int s = 0; s < seriesCount; s++)
			{
				DataFieldMapping yField = yFields[s];
				DataFieldMapping fromField = s < fromFields.Count ? fromFields[s] : null;
				for (int p = 0; p < pointCount; p++)
				{
					object row = rows[p];
					data.Y[s, p] = ToDouble(yField.GetValue(row));
					if (xField != null)
						data.X[s, p] = ToDouble(xField.GetValue(row));
					if (fromField != null)
						data.YFrom[s, p] = ToDouble(fromField.GetValue(row));
				}
				while (chart.Series.Count <= s)
					chart.Series.Add(new SeriesAttributes());
				chart.Series[s].Text = yField.DisplayName;
			}

			IList<string> labels = chart.AxisX.Labels;
			labels.Clear();
			if (labelField != null)
			{
				foreach (object row in rows)
					labels.Add(ToText(labelField.GetValue(row)));
			}
			IList<string> keyLabels = chart.AxisX.KeyLabels;
			keyLabels.Clear();
			if (keyLabelField != null)
			{
				foreach (object row in rows)
					keyLabels.Add(ToText(keyLabelField.GetValue(row)));
			}
		}

		private static double ToDouble(object value)
		{
			if (value == null || value is DBNull)
				return double.NaN;
			if (value is double)
				return (double)value;
			if (value is DateTime)
				return ((DateTime)value).ToOADate();
			if (value is TimeSpan)
				return ((TimeSpan)value).TotalDays;
			if (value is bool)
				return (bool)value ? 1 : 0;
			if (value is string)
			{
				double parsed;
				return double.TryParse((string)value, NumberStyles.Any, CultureInfo.CurrentCulture, out parsed) ? parsed : double.NaN;
			}
			try
			{
				return Convert.ToDouble(value, CultureInfo.InvariantCulture);
			}
			catch (InvalidCastException)
			{
				return double.NaN;
			}
			catch (FormatException)
			{
				return double.NaN;
			}
		}

		private static string ToText(object value)
		{
			if (value == null || value is DBNull)
				return string.Empty;
			if (value is DateTime)
				return ((DateTime)value).ToShortDateString();
			return Convert.ToString(value, CultureInfo.CurrentCulture);
		}

		/// <summary>The data row of a point, or null.</summary>
		internal object a(int pointIndex)
		{
			return pointIndex >= 0 && pointIndex < rows.Count ? rows[pointIndex] : null;
		}

		/// <summary>The value of a field in the data row of a point, or null.</summary>
		internal object a(int fieldIndex, int pointIndex)
		{
			object row = a(pointIndex);
			DataFieldCollection fields = readFields ?? DataFields;
			if (row == null || fieldIndex < 0 || fieldIndex >= fields.Count)
				return null;
			return fields[fieldIndex].GetValue(row);
		}

		/// <summary>A provider listing the rows last read, for binding other controls to the chart.</summary>
		internal IRandomAccessDataProvider CreateBindingProvider()
		{
			return new BindingSourceAdapter(this);
		}

		/// <summary>Gives other controls access to the rows the chart read.</summary>
		internal sealed class BindingSourceAdapter : IRandomAccessDataProvider
		{
			private readonly DataSourceSettings owner;
			private int version;

			internal BindingSourceAdapter(DataSourceSettings owner)
			{
				this.owner = owner;
			}

			/// <summary>Notes that the rows changed.</summary>
			internal void c()
			{
				version++;
			}

			internal int Version
			{
				get { return version; }
			}

			ItemProperties IDataProvider.GetItemProperties()
			{
				IDataProvider provider = owner.DataProvider;
				return provider != null ? provider.GetItemProperties() : new ItemProperties(new PropertyDescriptor[0]);
			}

			object IIndexableEnumerable.this[int index]
			{
				get { return owner.rows[index]; }
			}

			int IIndexableEnumerable.Count
			{
				get { return owner.rows.Count; }
			}

			IEnumerator IEnumerable.GetEnumerator()
			{
				return owner.rows.GetEnumerator();
			}
		}
	}

	/// <summary>How field types are mapped when a field has no explicit usage.</summary>
	[Flags]
	public enum DataSourceStyles
	{
		None = 0,
		/// <summary>Date fields become X axis labels instead of X values.</summary>
		DatesAsLabels = 1,
		/// <summary>Every text field is ignored instead of the first one becoming the labels.</summary>
		NoLabels = 2,
	}
}

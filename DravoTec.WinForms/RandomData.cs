using System;
using System.ComponentModel;
using System.IO;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms
{
	/// <summary>
	/// The sample data a chart shows while it has no data of its own (and in the designer): how
	/// many series and points are generated and which extra values (X values, From values,
	/// negative values, labels) they carry.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public sealed class RandomData : IPersistable, IPropertyManagerContainer
	{
		private static readonly string[] propertyNames = new string[] { "Series", "Points", "Style" };
		private PropertyManager propertyManager = new PropertyManager(propertyNames, new int[0]);
		private DataValues data;
		private int series;
		private int points;
		private RandomDataStyles style;

		public RandomData()
		{
		}

		internal RandomData(DataValues data)
		{
			this.data = data;
		}

		/// <summary>Number of sample series; 0 uses the chart default.</summary>
		[DefaultValue(0)]
		[NotifyParentProperty(true)]
		public int Series
		{
			get { return series; }
			set
			{
				series = propertyManager.Set<int>(Math.Max(0, value), 0);
				Update();
			}
		}

		/// <summary>Number of sample points per series; 0 uses the chart default.</summary>
		[DefaultValue(0)]
		[NotifyParentProperty(true)]
		public int Points
		{
			get { return points; }
			set
			{
				points = propertyManager.Set<int>(Math.Max(0, value), 1);
				Update();
			}
		}

		/// <summary>Which extra values the sample data has.</summary>
		[DefaultValue(RandomDataStyles.None)]
		[NotifyParentProperty(true)]
		public RandomDataStyles Style
		{
			get { return style; }
			set
			{
				style = propertyManager.Set<RandomDataStyles>(value, 2);
				Update();
			}
		}

		private bool ShouldSerializeSeries() { return propertyManager.IsSet(0); }
		private bool ShouldSerializePoints() { return propertyManager.IsSet(1); }
		private bool ShouldSerializeStyle() { return propertyManager.IsSet(2); }

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetSeries() { series = propertyManager.Reset<int>(0, 0); }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetPoints() { points = propertyManager.Reset<int>(1, 0); }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetStyle() { style = propertyManager.Reset<RandomDataStyles>(2, RandomDataStyles.None); }

		internal void SetData(DataValues data)
		{
			this.data = data;
		}

		/// <summary>Restores the defaults.</summary>
		internal void Reset()
		{
			ResetSeries();
			ResetPoints();
			ResetStyle();
		}

		/// <summary>Generates the sample data again when the chart shows sample data.</summary>
		public void Update()
		{
			if (data == null)
				return;
			if (series > 0)
				data.Series = series;
			if (points > 0)
				data.Points = points;
			((IDataEx)data).RandomIfNeeded(true);
		}

		public override string ToString()
		{
			return "Random Data";
		}

		void IPersistable.Save(IPersistWriter writer)
		{
			propertyManager.Save(writer);
			if (propertyManager.ShouldSerialize(writer, 0))
				writer.Write("Series", series);
			if (propertyManager.ShouldSerialize(writer, 1))
				writer.Write("Points", points);
			if (propertyManager.ShouldSerialize(writer, 2))
				writer.WriteEnum("Style", (ulong)style, typeof(RandomDataStyles));
		}

		void IPersistable.Load(IPersistReader reader)
		{
			propertyManager.Load(reader);
			bool found = false;
			if (propertyManager.ShouldSerialize(reader, 0))
			{
				int value = 0;
				found = reader.Read("Series", ref value);
				if (found) series = propertyManager.Set<int>(value, 0);
			}
			found = false;
			if (propertyManager.ShouldSerialize(reader, 1))
			{
				int value = 0;
				found = reader.Read("Points", ref value);
				if (found) points = propertyManager.Set<int>(value, 1);
			}
			found = false;
			if (propertyManager.ShouldSerialize(reader, 2))
			{
				RandomDataStyles value = (RandomDataStyles)(int)reader.ReadEnum("Style", typeof(RandomDataStyles), out found);
				if (found) style = propertyManager.Set<RandomDataStyles>(value, 2);
			}
		}

		void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			propertyManager.SaveState(savedPropertyManagers, level, index);
			isAnyPropertySet = propertyManager.IsAnySet;
			isAnyPropertyDirty = propertyManager.IsAnyDirty;
		}

		void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			propertyManager.RestoreFromState(savedPropertyManagers, level, index);
		}

		void IPropertyManagerContainer.ResetDirty()
		{
			propertyManager.ResetDirty();
		}

		void IPropertyManagerContainer.MakeSetDirty()
		{
			propertyManager.MakeSetDirty();
		}
	}
}

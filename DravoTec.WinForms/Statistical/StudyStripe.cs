/*
 * Shows a statistical study as coloured stripes (axis sections) on chart axes, one section per
 * series, with bounds taken from the study's calculator results. A PropertyManager tracks the
 * Color and Type properties by index 0 and 1, and the save, load, reset and dirty-state overrides
 * feed it alongside the base class. Sections are created lazily and resized to SeriesCount by
 * SetSections. UpdateValue recomputes their bounds, and AttachToChart and DetachFromChart add them
 * to or remove them from their axes as visibility changes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using SysaVo.WinForms;
using SysaVo.WinForms.Internal;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using AxisSectionValue = System.Double;

namespace DravoTec.WinForms.Statistical
{
	[TypeConverter(typeof(StudyInstanceDescriptorConverter))]
	public sealed class StudyStripe : StudyInteractive, IPropertyManagerContainer, IStudy
	{
		/// <summary>
		/// Order must match PropertyIndex and the literal indices 0 and 1 passed to propertyManager
		/// throughout the class.
		/// </summary>
		static readonly string[] descriptors = new string[]
		{
			"Color",
			"Type"
		};

		private static class PropertyIndex
		{
			public const int Color = 0;
			public const int Type = 1;
		}

		private PropertyManager.ContainerCollection GetPropertyManagers()
		{
			return null;
		}

		[CLSCompliant(false)]
		protected override void ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			// Writes this manager's state first, then the base at the next level.
			// RestorePropertyManagers must read in the same order or the stream falls out of step.
			propertyManager.SaveState(savedPropertyManagers, level, index);
			base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
			// The out flags from the base are ORed with this manager's, so either level being set
			// or dirty reports true.
			isAnyPropertySet |= propertyManager.IsAnySet;
			isAnyPropertyDirty |= propertyManager.IsAnyDirty;
		}
		[CLSCompliant(false)]
		protected override void RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			propertyManager.RestoreFromState(savedPropertyManagers, level, index);
			base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
		}
		protected override void ResetDirty()
		{
			base.ResetDirty();
			propertyManager.ResetDirty();
		}
		protected override void MakeSetDirty()
		{
			base.MakeSetDirty();
			propertyManager.MakeSetDirty();
		}

		[CLSCompliant(false)]
		protected override void Save(IPersistWriter writer)
		{
		    base.Save(writer);
			propertyManager.Save(writer);
		    var _ = writer.Style;
			if (propertyManager.ShouldSerialize(writer, 0)) writer.Write("Color", _Color);
			if (propertyManager.ShouldSerialize(writer, 1)) writer.WriteEnum("Type", (UInt64)_Type, typeof(StripeType));
		}
		[CLSCompliant(false)]
		protected override void Load(IPersistReader reader)
		{
			base.Load(reader);
			propertyManager.Load(reader);
		    var _ = reader.Style;
		    // When the reader's style lacks KeepOldValues, any property not found in the stream is
		    // reset to its default. With the flag, current values are kept.
		    var scrambled = (_ & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == SysaVo.WinForms.Internal.PersistableStyle.None;
			bool isSet = false;
			if (propertyManager.ShouldSerialize(reader, 0))
			{
				Color color = default(Color);
				isSet = reader.Read("Color", ref color);
				if (isSet)
					_Color = propertyManager.Set(color, 0);
			}
			if (scrambled && !isSet)
				ResetColor();
			isSet = false;
			if (propertyManager.ShouldSerialize(reader, 1))
			{
				StripeType type = (StripeType)reader.ReadEnum("Type", typeof(StripeType), out isSet);
				if (isSet)
					_Type = propertyManager.Set(type, 1);
			}
			if (scrambled && !isSet)
				ResetType();
		}

		#region Color

		private bool ShouldSerializeColor() { return propertyManager.IsSet(0); }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetColor() { _Color = propertyManager.Reset(0, Color.Empty); }

		#endregion

		#region Type

		private bool ShouldSerializeType() { return propertyManager.IsSet(1); }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetType() { _Type = (StripeType)propertyManager.Reset(1, StripeType.Middle); }

		#endregion

		#region Fields

		PropertyManager propertyManager = new PropertyManager(descriptors, new int[0]);
		AxisSection[] _sections;
		Color _Color;
		StripeType _Type;

		#endregion

		#region Construction

		[EditorBrowsable(EditorBrowsableState.Never)]
		[HiddenAPIAttribute]
		public StudyStripe() : base()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[HiddenAPIAttribute]
		public StudyStripe(int id) : base(id)
		{
		}

		public StudyStripe(StudyType studyType, int id, StripeType stripeType)
			: base(studyType, id)
		{
			// Goes through the setter so the value is recorded as set in the property manager.
			Type = stripeType;
		}

		#endregion

		/// <summary>
		/// Keeps one section per series. On first creation the new sections get the colour and
		/// their bounds. UpdateValue's own call back into here is then a no-op because the length
		/// already equals SeriesCount.
		/// </summary>
		private void SetSections()
		{
			if (_sections == null)
			{
				_sections = new AxisSection[SeriesCount];
				for (int index = 0; index < SeriesCount; index++)
					_sections[index] = new AxisSection();
				PropagateColor();
				UpdateValue();
			}
			else if (SeriesCount != _sections.Length)
			{
				AxisSection[] sectionsOld = _sections;
				_sections = new AxisSection[SeriesCount];
				int length = sectionsOld.Length;
				// On growth, existing sections are kept and new ones are appended. On shrink, the
				// loop below does not run and the array is just truncated.
				Array.Copy(sectionsOld, 0, _sections, 0, Math.Min(SeriesCount, sectionsOld.Length));
				for (; length < SeriesCount; length++)
					_sections[length] = new AxisSection();
				PropagateColor();
			}
		}

		void PropagateColor()
		{
			if (_sections != null)
			{
				for (int index = 0; index < _sections.Length; index++)
				{
					AxisSection section = _sections[index];
					section.BackColor = Color;
				}
			}
		}

		/// <summary>
		/// Any change, including a Type change, re-attaches or detaches the stripes according to
		/// Visible.
		/// </summary>
		internal override void OnVisibleChanged()
		{
			if (Visible)
				AttachToChart();
			else
				DetachFromChart();
			base.OnVisibleChanged();
		}

		protected override void AttachToChart()
		{
			if (Statistics == null)
				return;
			SetSections();
			int axisIndex, axisSectionIndex;
			foreach (AxisSection axisSection in _sections)
			{
				// Sections whose series index was never assigned by UpdateValue, or is negative,
				// are not placed.
				if (axisSection.Series.SeriesIndex < 0)
					continue;
				Collection<AxisSection> sections = GetAxis(axisSection.Series.SeriesIndex).Sections;
				if (sections.IndexOf(axisSection) >= 0)
					continue;
				axisIndex = -1;
				axisSectionIndex = 0;
				double min = axisSection.From;
				double max = axisSection.To;
				// Finds the first existing section that this one strictly encloses and inserts
				// before it; otherwise it appends. For example, new [10,50] against existing
				// [20,30] gives 10<20 and 50>30, so the wider stripe goes ahead of the narrower
				// one.
				foreach (AxisSection sectionSearch in sections)
				{
					if (!(min < sectionSearch.From && max > sectionSearch.To))
					{
						axisSectionIndex++;
						continue;
					}
					axisIndex = axisSectionIndex;
					break;
				}
				if (axisIndex == -1)
					sections.Add(axisSection);
				else
					sections.Insert(axisIndex, axisSection);
			}
		}
		protected override void DetachFromChart()
		{
			if (Statistics != null && _sections != null)
				foreach (AxisSection axisSection in _sections)
				{
					// A section that was never attached has no Axis and is skipped.
					if (axisSection.Axis == null)
						continue;
					Collection<AxisSection> sections = axisSection.Axis.Sections;
					int axisSectionIndex = sections.IndexOf(axisSection);
					if (axisSectionIndex >= 0)
						sections.RemoveAt(axisSectionIndex);
				}
		}

		protected override void UpdateValue()
		{
			base.UpdateValue();
			if (_sections != null)
			{
				SetSections();
				// The study type is taken from the hundreds part of ID. For example, ID 512 gives
				// type value 5.
				StudyType studyType = (StudyType)(ID / 100);
				for (int index = 0; index < SeriesCount; index++)
				{
					double value = GetValue(index);
					// A NaN result leaves that section's previous bounds and series unchanged.
					if (double.IsNaN(value))
						continue;
					AxisSection axisSection = _sections[index];
					int seriesIndex = Calculators[index].Series;
					axisSection.Series.SeriesIndex = seriesIndex;
					StripeType type = _Type;
					switch (type)
					{
						case StripeType.Under:
							axisSection.From = Calculators[index].Get(Analysis.Min);
							axisSection.To = value;
							break;
						// The stripe is centred on the mean and extends value on each side. For
						// example, mean 5 and value 2 give From 3 and To 7. AnalysisMulti studies
						// use the overall mean across all series instead of each series' own mean.
						case StripeType.Middle:
							double center = studyType == StudyType.AnalysisMulti
								? Calculators.Get(AnalysisMulti.OverallMean)
								: Calculators[index].Get(Analysis.Mean);
							axisSection.From = center - value;
							axisSection.To = center + value;
							break;
						case StripeType.Over:
							axisSection.From = value;
							axisSection.To = Calculators[index].Get(Analysis.Max);
							break;
					}
				}
			}
		}

		#region Properties

		[NotifyParentProperty(true)]
		public Color Color
		{
			get { return _Color.IsEmpty ? GetDefaultColor() : _Color; }
			// Pushes the effective colour, default included, to every existing section.
			set { _Color = propertyManager.Set(value, 0); PropagateColor(); }
		}
		[NotifyParentProperty(true)]
		[DefaultValue(StripeType.Middle)]
		public StripeType Type { get { return _Type; } set { _Type = propertyManager.Set(value, 1); if (_sections != null) UpdateValue(); OnVisibleChanged(); } }
		/// <summary>
		/// Sizes the array to the current SeriesCount before returning it, so callers see one
		/// section per series.
		/// </summary>
		public ICollection<AxisSection> AxisSections { get { SetSections(); return _sections; } }

		#endregion
	}
}

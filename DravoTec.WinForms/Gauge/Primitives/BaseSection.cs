using DravoTec.WinForms.Gauge.Designer;
using DravoTec.WinForms.Gauge.HitDetection;
using DravoTec.WinForms.Gauge.Labeling;
using DravoTec.WinForms.Gauge.Tree;
using SysaVo.WinForms.Internal;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
namespace DravoTec.WinForms.Gauge.Primitives;

[TypeConverter(typeof(NoColorConverter))]
public abstract class BaseSection : Range, IPropertyManagerContainer
{
	private bool minAlwaysDisplayed;

	private bool maxAlwaysDisplayed;

	private PropertyManager propertyManager;

	private static string[] propertyNames;

	private TickmarkSet tickmarks;

	private ElementContainer barNode;

	private bool minValueClose;

	private bool maxValueClose;

	/// <summary>
	/// Gets the collection of the tickmarks associated with this range.
	/// </summary>
	/// <remarks>Tickmarks are the <b>major</b> markers that display at specified intervals between the scales <see cref="P:DravoTec.WinForms.Gauge.Range.Max" /> and <see cref="P:DravoTec.WinForms.Gauge.Range.Min" /> values.</remarks>
	[CategoryType(EldevexCategoryType.Tickmarks)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
	[EldevexDescription("BaseSection.Tickmarks")]
	[NotifyParentProperty(true)]
	public TickmarkSet Tickmarks
	{
		get
		{
			return tickmarks;
		}
	}

	internal ElementContainer BarNode
	{
		get
		{
			return barNode;
		}
	}

	static BaseSection()
	{
		// The array position of each name is the index used with the property manager: Tickmarks
		// is 0, MaxAlwaysDisplayed is 1 and MinAlwaysDisplayed is 2. Every Set, Reset, IsSet and
		// ShouldSerialize call in this class depends on that order.
		propertyNames = new string[3] { "Tickmarks", "MaxAlwaysDisplayed", "MinAlwaysDisplayed" };
	}

	/// <summary>
	/// BaseSection constructor.
	/// </summary>
	internal BaseSection(double min, double max, Color color)
		: base(min, max, color)
	{
		propertyManager = new PropertyManager(propertyNames, new int[1]);
		minAlwaysDisplayed = false;
		maxAlwaysDisplayed = false;
		barNode = new ElementContainer();
		// The bar container is registered in the tree before the tickmark root. The tickmark root
		// is not created until the next step.
		barNode.MarkDisposed();
		RootNode.Children.Add((IPositionable)barNode);
		tickmarks = new TickmarkSet(this);
		RootNode.Children.Add((IPositionable)tickmarks.RootNode);
	}

	/// <summary>
	/// The list returned has the tickmark nodes first, followed by the bar nodes.
	/// </summary>
	internal TreeNodeList CreateLinkedNode(RenderEventArgs args)
	{
		TreeNodeList nodes = args.Resolve(Tickmarks.RootNode);
		TreeNodeList barNodes = args.Resolve(barNode);
		nodes.AddRange(barNodes);
		return nodes;
	}

	/// <summary>
	/// Gets or sets a value that determines whether the maximum value is always visible.
	/// </summary>
	/// <remarks>When the last <see cref="P:DravoTec.WinForms.Gauge.Primitives.Tickmark.Value" /> is <i>NOT</i> equal to the <see cref="P:DravoTec.WinForms.Gauge.Range.Max" /> value of this section, the maximum value is not displayed on the scale. This means that you can't see the upper limit of this range. Setting this property to <i>true</i> will always make the upper limit visible this section. The default value is <i>false</i>.</remarks>
	/// <seealso cref="P:DravoTec.WinForms.Gauge.Primitives.BaseSection.MinAlwaysDisplayed" />
	[DefaultValue(false)]
	[NotifyParentProperty(true)]
	[CategoryType(EldevexCategoryType.Behavior)]
	[EldevexDescription("BaseSection.MaxAlwaysDisplayed")]
	public bool MaxAlwaysDisplayed
	{
		get
		{
			return maxAlwaysDisplayed;
		}
		set
		{
			// Stores the value the property manager returns, and records property 1 as set so it
			// is serialized.
			maxAlwaysDisplayed = propertyManager.Set(value, 1);
			UpdateGauge();
		}
	}

	/// <summary>
	/// Gets or sets a value that determines whether the minimum value is always visible.
	/// </summary>
	/// <remarks>When the first <see cref="P:DravoTec.WinForms.Gauge.Primitives.Tickmark.Value" /> is <i>NOT</i> equal to the <see cref="P:DravoTec.WinForms.Gauge.Range.Min" /> value of this section, the minimum value is not displayed on the scale. This means that you can't see the lower limit of this range. Setting this property to <i>true</i> will always make the lower limit visible this section. The default value is <i>false</i>.</remarks>
	/// <seealso cref="P:DravoTec.WinForms.Gauge.Primitives.BaseSection.MaxAlwaysDisplayed" />
	[DefaultValue(false)]
	[NotifyParentProperty(true)]
	[CategoryType(EldevexCategoryType.Behavior)]
	[EldevexDescription("BaseSection.MinAlwaysDisplayed")]
	public bool MinAlwaysDisplayed
	{
		get
		{
			return minAlwaysDisplayed;
		}
		set
		{
			minAlwaysDisplayed = propertyManager.Set(value, 2);
			UpdateGauge();
		}
	}

	internal override bool IsMinValueClose
	{
		get
		{
			// When Min is greater than Max the section runs in reverse, so its lower end is
			// governed by MaxAlwaysDisplayed. When Min equals Max, either flag closes both ends.
			if (Min <= Max && MinAlwaysDisplayed)
			{
				return true;
			}
			if (Min >= Max && MaxAlwaysDisplayed)
			{
				return true;
			}
			return minValueClose;
		}
	}

	internal void MarkMinValueClose()
	{
		minValueClose = true;
	}

	internal override bool IsMaxValueClose
	{
		get
		{
			// This mirrors IsMinValueClose. In a reversed section, MinAlwaysDisplayed governs the
			// upper end.
			if (Min <= Max && MaxAlwaysDisplayed)
			{
				return true;
			}
			if (Min >= Max && MinAlwaysDisplayed)
			{
				return true;
			}
			return maxValueClose;
		}
	}

	internal void MarkMaxValueClose()
	{
		maxValueClose = true;
	}

	internal void ResetValueCloseFlags()
	{
		// The flags are cleared so the next pass can mark the limits again. They are not reset on
		// their own; ResetTickmarks is the caller.
		maxValueClose = (minValueClose = false);
	}

	private void UpdateAfterReset()
	{
		UpdateGauge();
	}

	internal void AddScaleLabels(ILabelBinder binder)
	{
		// The limit labels borrow the first visible tickmark for their formatting. Without one, no
		// limit label is attached.
		Tickmark tickmark = Tickmarks.FindVisibleTickmark();
		if (tickmark == null)
		{
			return;
		}
		// The flags are swapped the same way for a reversed section. For example, with Min=100 and
		// Max=0, showMin follows MaxAlwaysDisplayed. When Min equals Max, both showMin and showMax
		// follow MaxAlwaysDisplayed.
		bool showMin = (Min < Max) ? MinAlwaysDisplayed : MaxAlwaysDisplayed;
		bool showMax = (Min > Max) ? MinAlwaysDisplayed : MaxAlwaysDisplayed;
		// A limit is labeled only if it lies inside the related scale's range. A forced label
		// therefore never falls off the scale.
		if (showMin && MinValue >= RelatedScale.MinValue)
		{
			LabelItem minLabel = new LabelItem(tickmark, MinValue);
			binder.Attach(minLabel);
		}
		if (showMax && MaxValue <= RelatedScale.MaxValue)
		{
			LabelItem maxLabel = new LabelItem(tickmark, MaxValue);
			binder.Attach(maxLabel);
		}
	}

	/// <summary>
	/// Steps from one end of the interval toward the other in increments of the tickmark step. The
	/// label position moves by a fixed pixel delta, measured once over one step at the scale's
	/// starting end. For example, a step of 10 over the interval 0..50 gives values 0, 10, 20, 30,
	/// 40 and 50, which is six labels.
	/// </summary>
	internal void PlaceTickmarkLabel(RangeInterval interval, Tickmark tickmark, bool unused, ILabelBinder binder)
	{
		double step = tickmark.AppliedStep;
		// With a zero step the value would never advance and the loop would not end. A hidden
		// tickmark gets no labels.
		if (step == 0.0 || !tickmark.Visible)
		{
			return;
		}
		bool fromMinToMax = RelatedScale.IsFromMinToMax;
		float position;
		float delta;
		double origin;
		if (fromMinToMax)
		{
			position = RelatedScale.PositionFromValue(interval.MinValue);
			delta = RelatedScale.PositionFromValue(RelatedScale.MinValue) - RelatedScale.PositionFromValue(RelatedScale.MinValue + step);
			origin = interval.MinValue;
		}
		else
		{
			position = RelatedScale.PositionFromValue(interval.MaxValue);
			delta = RelatedScale.PositionFromValue(RelatedScale.MaxValue) - RelatedScale.PositionFromValue(RelatedScale.MaxValue - step);
			origin = interval.MaxValue;
		}
		double count = 1.0;
		double value = origin;
		while (true)
		{
			if (fromMinToMax)
			{
				// Stops once the value passes interval.MaxValue. In the reverse direction, it
				// stops once the value drops below interval.MinValue.
				if (value - origin > interval.MaxValue - origin)
				{
					return;
				}
			}
			else if (value - interval.MinValue < 0.0)
			{
				return;
			}
			// A zero pixel delta would stack every label at the same position, so placement stops
			// there.
			if (delta == 0f)
			{
				return;
			}
			LabelItem label = new LabelItem(tickmark, value, position);
			binder.Attach(label);
			// Each value is recomputed from origin plus step times count rather than by adding the
			// step repeatedly. This keeps floating-point error from building up across many
			// labels.
			value = fromMinToMax ? (origin + step * count) : (origin - step * count);
			position -= delta;
			count++;
		}
	}

	/// <summary>
	/// Clears the tickmark nodes, resets the limit flags and returns the collection of tickmarks.
	/// </summary>
	internal TickmarkSet ResetTickmarks()
	{
		// Clears the tickmark nodes and limit flags together, so the next build starts from an
		// empty set.
		Tickmarks.RootNode.Children.Clear();
		ResetValueCloseFlags();
		return Tickmarks;
	}

	internal override void UpdateTreeNodes(object sender, RenderEventArgs args)
	{
		// The bar element is rebuilt on every update. Clearing first ensures a hidden section or
		// hidden support leaves no stale bar behind.
		barNode.Children.Clear();
		if (Visible && Support.Visible)
		{
			ScaleBarElement element = new ScaleBarElement((IHitTestTarget)Support, ((BaseSectionBar)(object)Support).Adapter, RelatedScale);
			barNode.Children.Add((IPositionable)element);
		}
	}

	private PropertyManager.ContainerCollection GetContainers()
	{
		// Slot 0 matches the Tickmarks entry in the property name list.
		PropertyManager.ContainerCollection containers = new PropertyManager.ContainerCollection(1);
		containers.Add(tickmarks, 0);
		return containers;
	}

	/// <summary>
	/// Determines whether nested properties (that is, indexed properties of properties of this <see cref="T:DravoTec.WinForms.Gauge.Primitives.BaseSection" />) should be resolved and tagged as set or updated.
	/// </summary>
	/// <param name="savedPropertyManagers">The stream with saved state of all changed property managers.</param>
	/// <param name="level">The level of nesting.</param>
	/// <param name="index">The stored state bookmark.</param>
	/// <param name="reverseOperations">Reverses logical meaning of the operation with respect to <paramref name="savedPropertyManagers" />. For instance in the event that state of property managers is yet to be saved operation still marks nested property managers as <i>set,</i> after calling this method with <paramref name="reverseOperations" /> set to <i>true</i> it will mark them as <i>reset to their default values</i>.</param>
	/// <param name="isAnyPropertySet">Returns <i>true</i> if any indexed inner property is marked as <i>set</i> after this operation.</param>
	/// <param name="isAnyPropertyDirty">Returns <i>true</i> if any inner property have been marked as updated after this operation.</param>
	[CLSCompliant(false)]
	protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
	{
		// This section's state goes at the given level and index. The base class goes at level+1
		// with index 0, and the tickmark container at level+1 with index 1.
		// RestorePropertyManagers must use the same layout to read it back.
		propertyManager.SaveState(savedPropertyManagers, level, index);
		base.ResolveNestedProperties(savedPropertyManagers, checked(level + 1), 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
		GetContainers().ResolveNestedProperties(ref propertyManager, savedPropertyManagers, checked(level + 1), 1, reverseOperations, ref isAnyPropertySet, ref isAnyPropertyDirty);
	}

	/// <summary>
	/// Restores the original states of nested property managers.
	/// </summary>
	/// <param name="savedPropertyManagers">Stream with saved state.</param>
	/// <param name="level">The level of nesting.</param>
	/// <param name="index">The stored state bookmark.</param>
	/// <param name="reverseOperations">Reverses the logical meaning of operation with respect to <paramref name="savedPropertyManagers" />. For instance in the event that state of property managers is yet to be saved operation still marks nested property managers as <i>set,</i> after calling this method with <paramref name="reverseOperations" /> set to <i>true</i> it will mark them as <i>reset to their default values</i>.</param>
	[CLSCompliant(false)]
	protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
	{
		// Reads in the same order and uses the same level and index layout that
		// ResolveNestedProperties writes.
		propertyManager.RestoreFromState(savedPropertyManagers, level, index);
		base.RestorePropertyManagers(savedPropertyManagers, checked(level + 1), 0, reverseOperations);
		GetContainers().RestorePropertyManagers(ref propertyManager, savedPropertyManagers, checked(level + 1), 1, reverseOperations);
	}

	/// <summary>
	/// Indicates to all property managers of property managers that all properties should be assumed to have been serialized.
	/// </summary>
	protected override void ResetDirty()
	{
		base.ResetDirty();
		GetContainers().ResetDirty(ref propertyManager);
	}

	/// <summary>
	/// Indicates to all property managers of property managers that all properties should be assumed to have been dirty (modified).
	/// </summary>
	protected override void MakeSetDirty()
	{
		base.MakeSetDirty();
		GetContainers().MakeSetDirty(ref propertyManager);
	}

	/// <summary>
	/// Saves the current state of this <see cref="T:DravoTec.WinForms.Gauge.Primitives.BaseSection" /> to the specified stream.
	/// </summary>
	/// <param name="writer">Writer that is responsible for serialization.</param>
	[CLSCompliant(false)]
	protected override void Save(IPersistWriter writer)
	{
		base.Save(writer);
		propertyManager.Save(writer);
		// The tickmark set is always written. The two flags are written only when the property
		// manager reports them as needing serialization.
		writer.WriteObject("Tickmarks", tickmarks, typeof(TickmarkSet));
		if (propertyManager.ShouldSerialize(writer, 1))
		{
			writer.Write("MaxAlwaysDisplayed", maxAlwaysDisplayed);
		}
		if (propertyManager.ShouldSerialize(writer, 2))
		{
			writer.Write("MinAlwaysDisplayed", minAlwaysDisplayed);
		}
	}

	/// <summary>
	/// Restores the state of this <see cref="T:DravoTec.WinForms.Gauge.Primitives.BaseSection" />target from a stream.
	/// </summary>
	/// <param name="reader">Reader that is responsible for deserialization.</param>
	[CLSCompliant(false)]
	protected override void Load(IPersistReader reader)
	{
		base.Load(reader);
		propertyManager.Load(reader);
		// When bit 1 of the reader style is clear, any flag absent from the stream is reset to its
		// default. When the bit is set, absent flags keep their current values.
		bool resetMissing = ((int)((IPersistBase)reader).Style & 1) == 0;
		bool found = false;
		if (propertyManager.ShouldSerialize(reader, 0))
		{
			// If Tickmarks is not found in the stream, the existing set is kept.
			TickmarkSet loadedTickmarks = (TickmarkSet)reader.ReadObject("Tickmarks", tickmarks, typeof(TickmarkSet), out found);
			if (found)
			{
				tickmarks = loadedTickmarks;
			}
		}
		// Cleared so that a found Tickmarks entry is not mistaken for a found MaxAlwaysDisplayed
		// entry.
		found = false;
		if (propertyManager.ShouldSerialize(reader, 1))
		{
			bool maxValue = false;
			found = reader.Read("MaxAlwaysDisplayed", ref maxValue);
			if (found)
			{
				maxAlwaysDisplayed = propertyManager.Set(maxValue, 1);
			}
		}
		if (resetMissing && !found)
		{
			ResetMaxAlwaysDisplayed();
		}
		// Cleared again for the same reason before MinAlwaysDisplayed is read.
		found = false;
		if (propertyManager.ShouldSerialize(reader, 2))
		{
			bool minValue = false;
			found = reader.Read("MinAlwaysDisplayed", ref minValue);
			if (found)
			{
				minAlwaysDisplayed = propertyManager.Set(minValue, 2);
			}
		}
		if (resetMissing && !found)
		{
			ResetMinAlwaysDisplayed();
		}
	}

	/// <summary>
	/// If set to <i>true,</i> indicates to a visual designer that <see cref="P:DravoTec.WinForms.Gauge.Primitives.BaseSection.MaxAlwaysDisplayed" /> property should be serialized.
	/// </summary>
	/// <seealso cref="P:DravoTec.WinForms.Gauge.Primitives.BaseSection.MaxAlwaysDisplayed" />
	private bool ShouldSerializeMaxAlwaysDisplayed()
	{
		return propertyManager.IsSet(1);
	}

	/// <summary>
	/// Sets the <see cref="P:DravoTec.WinForms.Gauge.Primitives.BaseSection.MaxAlwaysDisplayed" /> property to its default value.
	/// </summary>
	/// <seealso cref="P:DravoTec.WinForms.Gauge.Primitives.BaseSection.MaxAlwaysDisplayed" />
	[EditorBrowsable(EditorBrowsableState.Never)]
	public void ResetMaxAlwaysDisplayed()
	{
		// Reset returns the default value, which is false. The gauge is then redrawn so the limit
		// label disappears.
		maxAlwaysDisplayed = propertyManager.Reset(1, false);
		UpdateAfterReset();
	}

	/// <summary>
	/// If set to <i>true,</i> indicates to a visual designer that <see cref="P:DravoTec.WinForms.Gauge.Primitives.BaseSection.MinAlwaysDisplayed" /> property should be serialized.
	/// </summary>
	/// <seealso cref="P:DravoTec.WinForms.Gauge.Primitives.BaseSection.MinAlwaysDisplayed" />
	private bool ShouldSerializeMinAlwaysDisplayed()
	{
		return propertyManager.IsSet(2);
	}

	/// <summary>
	/// Sets the <see cref="P:DravoTec.WinForms.Gauge.Primitives.BaseSection.MinAlwaysDisplayed" /> property to its default value.
	/// </summary>
	/// <seealso cref="P:DravoTec.WinForms.Gauge.Primitives.BaseSection.MinAlwaysDisplayed" />
	[EditorBrowsable(EditorBrowsableState.Never)]
	public void ResetMinAlwaysDisplayed()
	{
		minAlwaysDisplayed = propertyManager.Reset(2, false);
		UpdateAfterReset();
	}
}

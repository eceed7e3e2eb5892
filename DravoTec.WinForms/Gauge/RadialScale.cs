using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.IO;
using DravoTec.WinForms.Gauge.Customization;
using DravoTec.WinForms.Gauge.Designer;
using DravoTec.WinForms.Gauge.Internal;
using DravoTec.WinForms.Gauge.Labeling;
using DravoTec.WinForms.Gauge.Tree;
using DravoTec.WinForms.Gauge.VectorialEngine;
using SysaVo.WinForms.Internal;
using SerializationExtenders = SysaVo.WinForms.Internal.SerializationExtenders;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// The radial scale represents the decoration of the <see cref="Gauge"/> that includes
	///                     the value to map. The value is displayed through the place of the kind of the
	///                     pin called <see cref="Stripes"/> that are also one of the <see cref="Scale"/>'s part.
	///                     The other decorative legends are built in the way of the label, the pin and
	///                     the only one central cap that covers the hub of all the decoration construction.
	/// </summary>
	/// <remarks>
	/// Example: 
	/// <code>
	/// RadialScale rScale = gauge.RadialScales.Add();
	/// rScale.Pivot = new Point(45,15);
	/// </code>
	/// </remarks>
	public sealed class RadialScale : Scale, IPropertyManagerContainer
	{
		/// <summary>
		/// Constructs a default RadialScale object.
		/// </summary>		
		public RadialScale() : this(0,100) {}

		/// <summary>
		/// Constructs a RadialScale object.
		/// </summary>
		/// <param name="min">The minimum value which will be represented in the radial scale.</param>
		/// <param name="max">The maximum value which will be represented in the radial scale.</param>
		public RadialScale(double min, double max) : this(min, max, 225, -270) 
		{}

		/// <summary>
		///  Constructs a RadialScale object.
		/// </summary>
		/// <param name="min">The minimum value in the scale</param>
		/// <param name="max">The maximum value in the scale</param>
		/// <param name="startAngle">The first direction of the scale unities.</param>
		/// <param name="sweepAngle">The second position of the scale unities ruled by the first one.</param>
		public RadialScale(double min, double max, float startAngle, float sweepAngle) : base(min,max) 
		{
			// The int array names the positions of Stripes and Cap in propertyNames (0 Pivot, 1
			// Radius, 2 Stripes, 3 StartAngle, 4 SweepAngle, 5 Cap). Every propertyManager index
			// used in this class follows that order, so reordering propertyNames would break every
			// Set, IsSet, Reset and ShouldSerialize call.
			propertyManager = new PropertyManager(propertyNames, new int[] { 2, 5 });

			// The angle source reads StartAngle and SweepAngle from this scale, so the calculator
			// has to exist before those setters run, because they call angleCalculator.Reset().
			angleCalculator = new AngleRangeCalculator(new RadialAngleSource(this));

			// This runs after propertyManager and angleCalculator are created because both setters
			// use them. Each setter reduces the value it is given before storing it.
			StartAngle = startAngle;
			SweepAngle = sweepAngle;

			radius = 0.9f;
			pivot = PointF.Empty;

			stripes = new RadialStripCollection(this);
			stripes.RootNode.AssignRecommendedId();
			// Stripes is inserted at position 0 so it comes before any children the base
			// constructor has already added. The cap is appended after it.
			RootNode.Children.Insert(0, stripes.CollectionNode);

			cap = new RadialCap(this);
			RootNode.Children.Add(cap.RootNode);

			// Only the strip collection node is added to the graphical base layer. The cap node
			// stays a child of RootNode.
			GraphicalBaseLayer.AddChild(stripes.CollectionNode);
		}


		#region Interface
		
		/// <summary>
		/// An absolute or relative (see <see cref="GraphicalBase.RelativePixelRects"/>) location of the Pivot point for this component.
		/// </summary>
		[EldevexDescription("RadialScale.Pivot")]
		[Editor("DravoTec.Designer.Gauge.LocationEditor, DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(UITypeEditor))]
		[CategoryType(EldevexCategoryType.Layout)]
		[NotifyParentProperty(true)]
		[RefreshProperties(RefreshProperties.All)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[TypeConverterAttribute(typeof(PointFConverter))]
		public PointF Pivot 
		{
			get { return pivot; }
			set { pivot = propertyManager.Set(value, 0); Invalidate(); }
		}
	
		/// <summary>
		/// Serializes the <see cref="RadialScale.Pivot"/> value for the serialization mechanism.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public GfxPointF SerializablePivot
		{
			// GfxPointF wraps Pivot so that designer serialization writes it, while Pivot itself
			// is hidden from the serializer.
			get { return new GfxPointF(Pivot); }
			set { Pivot = (PointF)value; }
		}

		/// <summary>
		/// Marks for serialization the <see cref="SerializablePivot"/> value.
		/// </summary>
		/// <remarks>
		/// It is supposed to be invoked by the serialization mechanism and not for use by an
		/// application.
		/// </remarks>
		[HiddenAPI]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public bool ShouldSerializeSerializablePivot()
		{
			return ShouldSerializePivot();
		}

		/// <summary>
		/// Adjusts the <see cref="Scale" />'s measure unities regarding the mathematical properties.
		/// </summary>
		internal override float RoundToPrecision(float ang)
		{
			// The angle is reduced first and then rounded to two decimals, so values that differ
			// only by float noise compare equal.
			return (float)Math.Round(ShareUtils.ReduceAngle(ang),2);
		}

		/// <summary>
		///  Checks if the <see cref="RadialScale"/> can be visualized.
		/// </summary>
		private bool AreInternalConditionsSuitable() 
		{
			if (Pivot != PointF.Empty)
				return false;

			if (!Visible)
				return false;

			return (GaugeSettings.GetInstance().GetPerformanceSettings() & ChartFlags.AppliedRadius) != 0;
		}
		
		/// <summary>
		/// Applies the optimal radius to the root node of the <see cref="RadialScale"/>.
		/// </summary>
		private void Paint(LayoutContext context)
		{
			if (Visible == false)
				return;

			var nr = CalculateOptimalRadius(context);
			RootNode.SetScaleFactor(nr);
		}

		/// <summary>
		/// Specifies the optimal radius to use in such a way that the scale is maximized but not bigger
		/// than its pivot container.
		/// </summary>
		private float CalculateOptimalRadius(LayoutContext context)
		{
			float r;

			if (!AreInternalConditionsSuitable())
			{
				r = Radius;
			}
			else
			{
				// The starting value of -1 means that with no enabled segments the product is
				// negative, so Radius is kept.
				float maxDistance = -1f;

				foreach (StripSegment segment in context.Segments)
				{
					if (segment.Enabled)
					{
						var childDist = VectorUtils.MaxDistanceToRect(PointF.Empty, segment.Bounds);
						maxDistance = Math.Max(childDist, maxDistance);
					}
				}

				// The configured radius is kept when the farthest enabled segment still fits
				// within a distance of 1. Otherwise the radius shrinks to fit. For example, a
				// maxDistance of 1.25 with Radius 0.9 gives 1.125, which is over 1, so r = 1 /
				// 1.25 = 0.8.
				if (maxDistance * Radius <= 1f)
				{
					r = Radius;
				}
				else
				{
					r = 1f / maxDistance;
				}
			}

			return r;
		}

		/// <summary>
		/// Allows to get or set the radius in fractional values (a value between 0 and 1 or greater than 1).
		/// </summary>
		/// <remarks>
		/// Use this property to set the relative position of the scale elements with respect to the center. If this property is not set, a value 0.9f is taken for the radius. Values less than or equal to zero are rejected.
		/// </remarks>
		[Editor("DravoTec.Designer.Gauge.PercentageEditor, DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(UITypeEditor))]
		[Percentage(0.2f,1f,2)]
		[NotifyParentProperty(true)]
		[DefaultValue(0.9f)]
		[EldevexDescription("RadialScale.Radius")]
		[CategoryType(EldevexCategoryType.Layout)]
		public float Radius 
		{
			get 
			{ 
				return radius; 
			}
			set 
			{
				// Zero and negative radii are rejected before anything is stored.
				if (value <= 0)
					throw new ArgumentNullException("The radius should be greater than zero.");

				radius = propertyManager.Set(value, 1); Invalidate(); 
			}
		}
	
		/// <summary>
		///  Specifies the different <see cref="RadialStrip"/>s which contribute to the <see cref="RadialScale" />.
		/// </summary>
		[CategoryType(EldevexCategoryType.Behavior)]
		[NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[EldevexDescription("RadialScale.Stripes")]
		public RadialStripCollection Stripes 
		{
			get { return stripes; }
		}

		/// <summary>
		/// Marks to serialize the <see cref="Stripes" /> value.
		/// </summary>
		/// <remarks>
		/// It is supposed to be invoked by the serialization mechanism and not for use by an
		/// application.
		/// </remarks>
		[HiddenAPI]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public bool ShouldSerializeStripes() 
		{
			return Stripes.Count != 0;
		}

		/// <summary>
		/// Manages the change of the underlying Frame.
		/// </summary>
		protected override void OnFrameChanged(object sender, EventArgs e)
		{
			// A frame change resets the cached applied angles.
			angleCalculator.Reset();
		}
		
		/// <summary>
		/// The property which sets the location of the start point of the scale.
		/// </summary>
		[RefreshProperties(RefreshProperties.All)]
		[NotifyParentProperty(true)]
		[CategoryType(EldevexCategoryType.Layout)]
		[DefaultValue(225f)]
		[TypeConverterAttribute(typeof(SinglePropertyAppliedConverter))]
		[Editor("DravoTec.Designer.Gauge.RadialScaleStartAngleEditor, DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(UITypeEditor))]
		[EldevexDescription("RadialScale.StartAngle")]
		public float StartAngle 
		{
			get { return startAngle; }
			set 
			{ 
				// The calculator is reset after every change so that AppliedStartAngle and
				// AppliedSweepAngle reflect the new value on their next read.
				startAngle = propertyManager.Set(ShareUtils.ReduceAngle(value), 3); Invalidate();					
				angleCalculator.Reset();
			}
		}

		/// <summary>
		/// Property which represents the current start angle in the layout algoritm.
		/// </summary>
		/// <remarks>
		/// It is supposed to be invoked by the serialization mechanism and not for use by an
		/// application.
		/// </remarks>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[HiddenAPI]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public float AppliedStartAngle 
		{
			get { return angleCalculator.StartAngle(); }
		}

		/// <summary>
		/// The second property which sets the location of the end point of the scale.
		/// </summary>
		[NotifyParentProperty(true)]
		[DefaultValue(-270f)]
		[CategoryType(EldevexCategoryType.Layout)]
		[RefreshPropertiesAttribute(RefreshProperties.All)]
		[EldevexDescription("RadialScale.SweepAngle")]
		[Editor("DravoTec.Designer.Gauge.RadialScaleSweepAngleEditor, DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(UITypeEditor))]
		[TypeConverterAttribute(typeof(SinglePropertyAppliedConverter))]
		public float SweepAngle 
		{
			get { return sweepAngle; }
			set 
			{ 
				sweepAngle = propertyManager.Set(ShareUtils.ReduceSweepAngle(value), 4); 
				angleCalculator.Reset();
				Invalidate();				
			}
		}

		/// <summary>
		/// Property which validates the <see cref="SweepAngle"/>.
		/// </summary>
		/// <remarks>
		/// It is supposed to be invoked by the serialization mechanism and not for use by an
		/// application.
		/// </remarks>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[HiddenAPI]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public float AppliedSweepAngle 
		{
			get { return angleCalculator.SweepAngle(); }
		}

		/// <summary>
		/// Gets the pin which covers the convergence of the <see cref="RadialStrip"/>s.
		/// </summary>
		[Description("RadialScale.Cap")]
		[CategoryType(EldevexCategoryType.Appearance)]
		[NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public RadialCap Cap 
		{
			get { return cap; }
		}

		#endregion
		
		/// <summary>
		/// Returns the collection of strips of the scale.
		/// </summary>
		internal override StripCollection GetStrips()
		{
			return Stripes;
		}

		/// <summary>
		/// Estimates the position angle of a point corresponding to a scale value.
		/// </summary>
		/// <param name="val">A value to transform in angle position</param>		
		internal override float PositionFromValue(double val)
		{
			float startAngleCandidate, sweepAngleCandidate;

			startAngleCandidate = angleCalculator.StartAngle();
			sweepAngleCandidate = angleCalculator.SweepAngle();

			// Both early returns avoid dividing by zero here and in the inverse mapping. A zero
			// span or a zero sweep places every value at the start angle.
			if(Min == Max)
				return startAngleCandidate;

			if(sweepAngleCandidate == 0)
				return startAngleCandidate;

			// The value is passed through AdjustToOverlaps before mapping, so the angle comes from
			// the adjusted value.
			val = AdjustToOverlaps(val);

			// Linear mapping from value to angle. With the defaults Min 0, Max 100, start 225 and
			// sweep -270, a value of 50 gives 225 + 50 * -270 / 100 = 90. A value of 100 gives -45
			// before reduction.
			double destAngle = startAngleCandidate + ((val - Min) * sweepAngleCandidate) / (Max - Min);

			return ShareUtils.ReduceAngle((float)destAngle);
		}

		/// <summary>
		///  Executes the changes of the numerical input values which characterize the scale.
		/// </summary>
		private void FireAngleSpanChanged()
		{
			Invalidate();
		}

		/// <summary>
		///  Compares the angles of two values around their midpoint and establishes whether the midpoint lies between them.
		/// </summary>
		/// <param name="first">The first value</param>
		/// <param name="second">The second value</param>		
		internal AngleRelation GetAngleRelation(double first, double second)
		{
			var degA = PositionFromValue(first);
			var degB = PositionFromValue(second);

			// The midpoint is taken in value space. For example, first 20 and second 80 give 20 +
			// 60 / 2 = 50.
			var midA = Math.Min(first, second) + Math.Abs(second - first) / 2;
			var degMidA = PositionFromValue(midA);

			// Both differences are measured from the first angle, in the same rotational direction
			// after reduction.
			var difF = ShareUtils.ReduceAngle(degMidA - degA);
			var difC = ShareUtils.ReduceAngle(degB - degA);

			// The relation is Inside when the midpoint's angle is reached before the second
			// value's angle, going from the first. Equal differences count as Outside.
			if(difF < difC)
			{
				return AngleRelation.Inside;
			}
			else
			{
				return AngleRelation.Outside;
			}
		}
		
		/// <summary>
		/// Estimates the value corresponging to a given absolute radial position in a <see cref="RadialScale" />.
		/// </summary>
		/// <param name="ang">An angle to transform in value.</param>				
		internal override double ValueFromPosition(float ang)
		{
			float startAngleCandidate, sweepAngleCandidate;

			startAngleCandidate = angleCalculator.StartAngle();
			sweepAngleCandidate = angleCalculator.SweepAngle();

			// The reduced angle is moved by a full turn onto the side the sweep runs toward. With
			// start 225 and sweep -270, an angle of 300 lies above the start, so it becomes -60.
			// That gives 0 + (-60 - 225) * 100 / -270 ≈ 105.6.
			ang = ShareUtils.ReduceAngle(ang);

			if(ang > startAngleCandidate && sweepAngleCandidate < 0f)
			{
				ang -= 360f;
			}
			else if(ang < startAngleCandidate && sweepAngleCandidate > 0f)
			{
				ang += 360f;
			}

			double ret = Min + (ang - startAngleCandidate) * (Max - Min) / sweepAngleCandidate;

			VectorUtils.Placeholder(ShareUtils.ReduceAngle(ang), PositionFromValue(ret), 3f);

			// The value is returned as is only when AdjustToOverlaps leaves it unchanged.
			// Otherwise the angle falls outside the scale and snaps to whichever end it is nearer,
			// Min at the start angle or Max at the angle of Max. In the 105.6 example above, the
			// value is replaced by Min or Max.
			if(ret == AdjustToOverlaps(ret))
				return ret;

			var maxAng = PositionFromValue(Max);

			if(GaugeUtilities.NearestAngle(startAngleCandidate, maxAng, ang) == startAngleCandidate)
				return Min;

			return Max;
		}

		internal override double GetValueAtPoint(PointF point, IndicatorSubHitTests type)
		{
			float ang;

			#region Define anchored angle point according to tolerance zone
			switch (type)
			{
				// The bottom drag handle sits opposite the indicator's tip, so its angle is turned
				// by half a circle to point at the value.
				case IndicatorSubHitTests.IndicatorDraggableBottom:
					ang = ShareUtils.GetAngle(point);
					ang += 180f;
					break;
				default:
					ang = ShareUtils.GetAngle(point);
					break;
			}
			#endregion

			double ret = ValueFromPosition(ang);
			return ret;
		}

		internal override void UpdateTreeNodes(Object sender, RenderEventArgs e)
		{
			base.UpdateTreeNodes(sender, e);

			if(this.Visible == false)
				Cap.RootNode.Children.Clear();
		}
	
		/// <summary>
		/// Provides an instance of the label metrics with an internal implementation.
		/// </summary>
		internal override ILabelMetrics CreateLabelProvider()
		{
			return new RadialLabelRange(this);
		}

		/// <summary>
		/// Returns the nested property manager containers of this scale.
		/// </summary>
		private PropertyManager.ContainerCollection GetNestedContainers()
		{
			PropertyManager.ContainerCollection containers = new PropertyManager.ContainerCollection(1);
			// 5 is the Cap position in propertyNames. The collection capacity is 1 because the cap
			// is the only nested container.
			containers.Add(cap, 5);
			return containers;
		}
	
		/// <summary>
		/// Saves properties of base objects and all containers and collections.
		/// </summary>
		[CLSCompliant(false)]
		protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index
			, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			// This scale's own state is written at the given level and index. The base state goes
			// one level deeper at index 0, and the nested containers go at index 1.
			// RestorePropertyManagers must read in the same order and with the same indices.
			propertyManager.SaveState(savedPropertyManagers, level, index);
			base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
			GetNestedContainers().ResolveNestedProperties(ref propertyManager, savedPropertyManagers, level + 1, 1, reverseOperations, ref isAnyPropertySet, ref isAnyPropertyDirty);
		}

		/// <summary>
		/// Restores all contained property managers along with container known from serialization process
		/// </summary>
		[CLSCompliant(false)]
		protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index
			, bool reverseOperations)
		{
			propertyManager.RestoreFromState(savedPropertyManagers, level, index);
			base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
			GetNestedContainers().RestorePropertyManagers(ref propertyManager, savedPropertyManagers, level + 1, 1, reverseOperations);
		}

		/// <summary>
		/// Resets the dirty flags of all contained set property values.
		/// </summary>
		protected override void ResetDirty()
		{
			base.ResetDirty();
			GetNestedContainers().ResetDirty(ref propertyManager);
		}

		/// <summary>
		///  Sets all dirty flags.
		/// </summary>
		protected override void MakeSetDirty()
		{
			base.MakeSetDirty();
			GetNestedContainers().MakeSetDirty(ref propertyManager);
		}

		/// <summary>
		/// Saves this serializable object.
		/// </summary>
		[CLSCompliant(false)]
		protected override void Save(IPersistWriter writer)
		{
			base.Save(writer);

			// The property manager is written before the individual values, so Load can consult
			// ShouldSerialize with the same flags.
			propertyManager.Save(writer);

			if(propertyManager.ShouldSerialize(writer, 0))
			{
				SerializationExtenders.Write(writer, "Pivot", pivot);
			}

			if(propertyManager.ShouldSerialize(writer, 1))
			{
				writer.Write("Radius", radius);
			}

			// Stripes and Cap are written without checking their flags. Only Load consults flags 2
			// and 5.
			writer.WriteCollection("Stripes", stripes, typeof(RadialStripCollection), null);

			if(propertyManager.ShouldSerialize(writer, 3))
			{
				writer.Write("StartAngle", startAngle);
			}

			if(propertyManager.ShouldSerialize(writer, 4))
			{
				writer.Write("SweepAngle", sweepAngle);
			}

			writer.WriteObject("Cap", cap, typeof(RadialCap));
		}

		/// <summary>
		/// Loads this serializable object.
		/// </summary>
		[CLSCompliant(false)]
		protected override void Load(IPersistReader reader)
		{
			base.Load(reader);

			propertyManager.Load(reader);

			IPersistBase b = (IPersistBase)reader;
			// When bit 1 of the reader style is clear, any property missing from the stream is
			// reset to its default instead of keeping its current value.
			bool resetMissing = ((int)b.Style & 1) == 0;
			bool found = false;

			if(propertyManager.ShouldSerialize(reader, 0))
			{
				// A read that finds nothing leaves found false, which triggers the reset below
				// when resetMissing is set.
				PointF location = PointF.Empty;
				found = SerializationExtenders.Read(reader, "Pivot", ref location);
				if(found)
					pivot = propertyManager.Set(location, 0);
			}

			if(resetMissing && !found)
				ResetPivot();

			// found is cleared before each property so that one property's result never decides
			// the reset of the next.
			found = false;
			if(propertyManager.ShouldSerialize(reader, 1))
			{
				float value = 0f;
				found = reader.Read("Radius", ref value);
				if(found)
					radius = propertyManager.Set(value, 1); 
			}

			if(resetMissing && !found)
				ResetRadius();

			found = false;
			if(propertyManager.ShouldSerialize(reader, 2))
			{
				RadialStripCollection sp = (RadialStripCollection)reader.ReadCollection("Stripes", stripes, typeof(RadialStripCollection), null, out found); 
				if(found)
					stripes = sp;
			}

			if(resetMissing && !found)
				this.stripes.Clear();

			found = false;
			if(propertyManager.ShouldSerialize(reader, 3))
			{
				float sAngle = 0f;
				found = reader.Read("StartAngle", ref sAngle);
				// Loaded angles are stored directly rather than through the setters, so they are
				// not reduced here and the angle calculator is not reset.
				if(found)
					startAngle = propertyManager.Set(sAngle, 3); 
			}

			if(resetMissing && !found)
				ResetStartAngle();

			found = false;
			if(propertyManager.ShouldSerialize(reader, 4))
			{
				float sweep = 0f;
				found = reader.Read("SweepAngle", ref sweep);
				if(found)
					sweepAngle = propertyManager.Set(sweep, 4); 
			}

			if(resetMissing && !found)
				ResetSweepAngle();

			found = false;
			if(propertyManager.ShouldSerialize(reader, 5))
			{
				RadialCap pin = (RadialCap)reader.ReadObject("Cap", cap, typeof(RadialCap), out found); 
				if(found)
					cap = pin;
			}
		}
		
		/// <summary>
		/// Returns information about whether current value should be serialized in code-dependent serialization mode
		/// </summary>
		private bool ShouldSerializePivot()
		{
			return propertyManager.IsSet(0);
		}

		/// <summary>
		/// Resets the <see cref="Pivot"/> to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void ResetPivot()
		{
			// Each Reset passes the same default that the constructor and the DefaultValue
			// attribute use: PointF.Empty, 0.9, 225 and -270.
			pivot = propertyManager.Reset(0, PointF.Empty);
			FireAngleSpanChanged();
		}

		/// <summary>
		/// Returns information about whether current value should be serialized in code-dependent serialization mode
		/// </summary>
		private bool ShouldSerializeRadius()
		{
			return propertyManager.IsSet(1);
		}

		/// <summary>
		/// Resets the <see cref="Radius"/> to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void ResetRadius()
		{
			radius = propertyManager.Reset(1, 0.9f);
			FireAngleSpanChanged();
		}
			
		/// <summary>
		/// Returns information about whether current value should be serialized in code-dependent serialization mode
		/// </summary>
		private bool ShouldSerializeStartAngle()
		{
			return propertyManager.IsSet(3);
		}

		/// <summary>
		/// Resets the <see cref="StartAngle"/> to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void ResetStartAngle()
		{
			startAngle = propertyManager.Reset(3, 225f);
			angleCalculator.Reset();
			FireAngleSpanChanged();
		}
		
		/// <summary>
		/// Returns information about whether current value should be serialized in code-dependent serialization mode
		/// </summary>
		private bool ShouldSerializeSweepAngle()
		{
			return propertyManager.IsSet(4);
		}

		/// <summary>
		/// Resets the <see cref="SweepAngle"/> to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void ResetSweepAngle()
		{
			sweepAngle = propertyManager.Reset(4, -270f);
			angleCalculator.Reset();
			FireAngleSpanChanged();
		}
		
		/// <summary>
		/// Represents the positional point in the frame where the scale starts to draw <see cref="RadialStrip"/>s.
		/// </summary>
		private PointF pivot;

		/// <summary>
		/// Represents how far the scale <see cref="Pivot"/> is to by considered. 
		/// </summary>
		private Single radius;

		/// <summary>
		/// Defines the angle belonging to the first point of the <see cref="RadialScale" />'s trace.
		/// </summary>
		private Single startAngle;

		/// <summary>
		///  Defines the defined angle interval which happens between the first and the last point of the <see cref="RadialScale" />'s trace.
		/// </summary>
		private Single sweepAngle;

		/// <summary>
		/// Handles the current adjustments of measure unities of the radial scale properties.
		/// </summary>
		private AngleRangeCalculator angleCalculator; 

		/// <summary>
		/// Represents the set of <see cref="RadialStrip"/>s.
		/// </summary>
		private RadialStripCollection stripes;

		/// <summary>
		///  Contains the properties regarding the decorative central pin.
		/// </summary>
		private RadialCap cap;

		/// <summary>
		/// Provides the support for new serialization mechanism.
		/// </summary>
		private PropertyManager propertyManager;

		/// <summary>
		/// Provides the support for new serialization mechanism.
		/// </summary>
		private static string[] propertyNames = new string[] { "Pivot", "Radius", "Stripes", "StartAngle", "SweepAngle", "Cap" };

		private class RadialAngleSource : IAngleSource
		{
			public RadialAngleSource(RadialScale outer)
			{
				this.outer = outer;
			}

			#region IAngleSource Members

			float IAngleSource.StartAngle()
			{
				return this.outer.StartAngle;
			}

			float IAngleSource.SweepAngle()
			{
				return this.outer.SweepAngle;
			}

			RadialScale IAngleSource.Scale()
			{
				return outer;
			}

			#endregion

			private readonly RadialScale outer;
		}

		#region Label Integration
		private sealed class RadialLabelRange : ILabelMetrics
		{
			public RadialLabelRange(RadialScale outer)
			{
				this.outer = outer;
			}

			public float Ascent
			{
				get
				{
					// The label range spans the absolute applied sweep, so a sweep of -270 gives
					// 270.
					return Math.Abs(outer.AppliedSweepAngle);
				}
			}

			public float Descent
			{
				get
				{
					return 20f;
				}
			}

			public float Leading
			{
				get
				{
					return 360f;
				}
			}
						
			public int LineCount
			{
				get
				{
					return 15;
				}
			}

			private readonly RadialScale outer;
		}
		#endregion
	}
}

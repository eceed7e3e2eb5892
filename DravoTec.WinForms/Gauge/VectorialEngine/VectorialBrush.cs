using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge.VectorialEngine
{
	// *******************************************************************************************
	internal abstract class VectorialBrush : IDisposable, IPersistable, IPropertyManagerContainer
	// *******************************************************************************************
	{
		#region Class implementation

		// @@ Member variables

		private Matrix m_transform;

		private string m_id;
		private StopInfoCollection m_stopInfos;

		// @@ Member functions

		public VectorialBrush() 
		{
			m_stopInfos = new StopInfoCollection();
		}

		/// <summary>
		/// Releases the resources associated to this object.
		/// </summary>
		public virtual void Dispose()
		{
			// The matrix is the only disposable resource held here; the transform may be null when
			// no gradientTransform was given.
			if (m_transform != null)
				m_transform.Dispose();
		}

		/// <summary>
		/// Returns the Id of the object.
		/// </summary>
		/// <returns>The Id of the object.</returns>
		public override string ToString()
		{
			return string.Format("{0} (ID: {1})", GetType().Name, m_id);
		}

		/// <summary>
		/// Gets or sets the id.
		/// </summary>
		public string Id
		{
			get { return m_id; }
			// Assigning through the property manager marks the property as set, which decides
			// whether Save writes it.
			set { m_id = Properties.Set(value, PropertyIndex.Id); }
		}

		/// <summary>
		/// Gets or sets the tranform matrix that can be applied to the brush.
		/// </summary>
		internal Matrix Transform
		{
			get { return m_transform; }
			set { m_transform = Properties.Set(value, PropertyIndex.Transform); }
		}
		
		/// <summary>
		/// Gets or sets the stop offset information.
		/// </summary>
		internal StopInfoCollection StopInfos
		{
			get { return m_stopInfos; }
			set { m_stopInfos = Properties.Set(value, PropertyIndex.StopInfos); }
		}

		/// <summary>
		/// Gets the transformation matrix.
		/// </summary>
		/// <returns>The transformation matrix, or null if not set.</returns>
		protected Matrix GetTransform()
		{
			// Returns the shared instance, which Dispose releases; callers must not dispose or
			// keep it past the brush's lifetime.
			return m_transform;
		}

		/// <summary>
		/// Gets a copy of the transformation matrix.
		/// </summary>
		/// <returns>A copy of the transformation matrix, or null if not set.</returns>
		public Matrix GetTransformCopy()
		{
			if (m_transform != null)
				return m_transform.Clone();
			return null;
		}

		/// <summary>
		/// Creates a gradient brush corresponding to this one (without mask or transparency).
		/// </summary>
		/// <param name="shape">The parent shape.</param>
		/// <param name="g">The Graphics object.</param>
		/// <returns>A brush.</returns>
		public Brush CreateBrush(PathShape shape, SysaVo.WinForms.Internal.IGraphicsEx g)
		{
			return CreateBrush(shape, 0, null, g);
		}		

		/// <summary>
		/// Creates a gradient brush corresponding to this one.
		/// </summary>
		/// <param name="shape">The parent shape.</param>
		/// <param name="transparency">The transparency of the brush.</param>
		/// <param name="mask">An optional mask.</param>
		/// <param name="g">The Graphics object.</param>
		/// <returns>A brush.</returns>
		public abstract Brush CreateBrush(PathShape shape, byte transparency, StyledElement mask, SysaVo.WinForms.Internal.IGraphicsEx g);

		/// <summary>
		/// Computes the brush start point (in the unit coordinate system).
		/// </summary>
		/// <returns>A point.</returns>
		public abstract PointF Start { get; }

		/// <summary>
		/// Computes the brush end point (in the unit coordinate system).
		/// </summary>
		/// <returns>A point.</returns>
		public abstract PointF End { get; }

		/// <summary>
		/// Make the <see cref="InvertColorBlend"/> function to return <see langword="false"/> by
		/// default.
		/// </summary>
		public virtual bool InvertColorBlend { get { return false; } }

		/// <summary>
		/// Computes the start and end points of the brush (in the unit coordinate system) 
		/// based on the dimension of the shape and the associated transformation.
		/// </summary>
		/// <returns>False is transformation does not change the start and end points.</returns>
		public abstract bool ComputeAdjustedStartAndEndPoints(PathShape shape, out PointF ptStart, out PointF ptEnd);
		
		/// <summary>
		/// Computes the ColorBlend object corresponding to the internal state of the object
		/// without considering transformations and only for non-mask use.
		/// All values are normalized between 0.0f and 1.0f.
		/// </summary>
		/// <param name="shape">The parent shape.</param>
		/// <returns>The resulting ColorBlend object.</returns>
		public ColorBlend CreateNonAdjustedColorBlend(PathShape shape) 
		{
			return m_stopInfos.ToColorBlend(shape, 0, null);
		}

		/// <summary>
		/// Computes the ColorBlend object corresponding to the internal state of the object
		/// without considering transformations.
		/// All values are normalized between 0.0f and 1.0f.
		/// </summary>
		/// <param name="shape">The parent shape.</param>
		/// <param name="transparency">The transparency to use (ignored for non-mask objects).</param>
		/// <param name="mask">The mask to use (ignored for non-mask objects).</param>
		/// <returns>The resulting ColorBlend object.</returns>
		public ColorBlend CreateNonAdjustedColorBlend(PathShape shape, byte transparency, StyledElement mask) 
		{
			return m_stopInfos.ToColorBlend(shape, transparency, mask);
		}

		/// <summary>
		/// Computes the ColorBlend object corresponding to the internal state of the object
		/// for basic use only with transformation.
		/// All values are normalized between 0.0f and 1.0f.
		/// </summary>
		/// <param name="shape">The parent shape.</param>
		/// <returns>The resulting ColorBlend object.</returns>
		public ColorBlend CreateAdjustedColorBlend(PathShape shape)
		{
			return CreateAdjustedColorBlend(shape, 0, null);
		}

		/// <summary>
		/// Computes the color blend object used in a gradient brush while taking into account any existing
		/// transformation.
		/// All values are normalized between 0.0f and 1.0f.
		/// </summary>
		/// <param name="shape">The parent shape.</param>
		/// <param name="transparency">The transparency to use (ignored for non-mask objects).</param>
		/// <param name="mask">The mask to use (ignored for non-mask objects).</param>
		/// <returns>The resutling ColorBlend object.</returns>
		public ColorBlend CreateAdjustedColorBlend(PathShape shape, byte transparency, StyledElement mask)
		{
			// Start and End are the stop line before any transform;
			// ComputeAdjustedStartAndEndPoints gives the wider line the brush actually spans. Both
			// are needed to remap stop positions.
			PointF ptOrigStart = Start;
			PointF ptOrigEnd = End;

			ColorBlend cbInternal = CreateNonAdjustedColorBlend(shape, transparency, mask);
			ColorBlend cb;

			PointF ptStart;
			PointF ptEnd;
			if (ComputeAdjustedStartAndEndPoints(shape, out ptStart, out ptEnd))
			{
				// Two extra slots pad the blend so the first and last entries can sit at exactly 0
				// and 1, which a gradient brush's ColorBlend requires once the remapped stops fall
				// inside that range.
				cb = new ColorBlend(cbInternal.Colors.Length + 2);

				for(int i = 0 ; i < cbInternal.Colors.Length ; ++i)
				{
					cb.Colors[i + 1] = cbInternal.Colors[i];
					// Remaps each stop from the original line onto the adjusted one: (offset of
					// original start along adjusted line + pos * original length) / adjusted
					// length. For example, original length 10 starting 5 units into an adjusted
					// line of length 20 puts a stop at 0.5 at (5 + 5) / 20 = 0.5, and one at 0 at
					// 0.25.
					cb.Positions[i + 1] = (VectorUtils.Distance(ptOrigStart, ptStart) + 
						cbInternal.Positions[i] * VectorUtils.Distance(ptOrigStart, ptOrigEnd)) / 
						VectorUtils.Distance(ptStart, ptEnd);
				}

				// The padding entries repeat the outermost colours, so the area outside the
				// original stops is flat rather than blended.
				cb.Colors[0] = cb.Colors[1];
				cb.Positions[0] = 0f;

				cb.Colors[cb.Colors.Length - 1] = cbInternal.Colors[cbInternal.Colors.Length - 1];
				cb.Positions[cb.Positions.Length - 1] = 1f;
			}
			else
				cb = cbInternal;

			// Reversal mirrors both order and positions (p becomes 1 - p), so positions stay
			// ascending and the ends stay at 0 and 1.
			if (InvertColorBlend)
			{
				// Copies are taken first because the loop writes into the same arrays it reads
				// from; reading in place would overwrite entries still to be read.
				Color[] allColors = (Color[])cb.Colors.Clone();
				float[] allPositions = (float[])cb.Positions.Clone();

				for(int j = 0 ; j < cb.Colors.Length ; ++j)
				{
					cb.Positions[cb.Colors.Length - 1 - j] = 1f - allPositions[j];
					cb.Colors[cb.Colors.Length - 1 - j] = allColors[j];
				}
			}
			
			return cb;
		}

		/// <summary>
		/// Processes an XML attribute.
		/// </summary>
		/// <param name="name">The attribute's name.</param>
		/// <param name="value">The attribute's value.</param>
		/// <param name="groupInfo">GroupInfo information.</param>
		protected void ProcessAttribute(string name, string value, GroupInfo groupInfo) 
		{
			switch(name)
			{
				case "id":
					Id = value;
					break;

				// <gradientTransform>
				case "gradientTransform":
					// Goes through the Transform setter so the property manager records the value
					// as set and it is persisted.
					Transform = VectorUtils.ParseMatrix(value);
					break;
			}
		}

		/// <summary>
		/// Processes XML stop attributes.
		/// </summary>
		/// <param name="xmlReader">The XML reader.</param>
		/// <param name="groupInfo">GroupInfo information.</param>
		protected void ReadStopInfos(XmlReader xmlReader, GroupInfo groupInfo)
		{   
			// The depth of the first child fixes the sibling level; the loop ends when the reader
			// leaves that level, which is the end of the parent element.
			int depth = xmlReader.Depth;
			// Stops are replaced, not merged, each time the markup is read.
			m_stopInfos.Clear();

			// <stop>
			do
			{
				// Each StopInfo is constructed from the reader and is expected to move it past its
				// own element; other elements are skipped whole so the loop always advances.
				if (xmlReader.Name == "stop")
				{
					StopInfo stopInfo = new StopInfo(xmlReader, groupInfo);
					m_stopInfos.Add(stopInfo);
				}
				else
				{
					xmlReader.Skip();
					xmlReader.MoveToContent();
				}
			} while(xmlReader.Depth == depth);

			// Steps past the parent's end tag so the caller resumes after the gradient element.
			xmlReader.Read();
		}

		/// <summary>
		/// Processes the XML contents.
		/// </summary>
		/// <param name="xmlReader">The XML reader.</param>
		/// <param name="groupInfo">GroupInfo information.</param>
		public abstract void Process(XmlReader xmlReader, GroupInfo groupInfo);

		#region IPropertyManagerContainer Members

		/// <summary>
		/// Create all property managers.
		/// </summary>
		/// <returns>A collection of property managers.</returns>
		private PropertyManager.ContainerCollection GetPropertyManagerContainers()
		{
			return null;
		}

		/// <summary>
		/// Resolves nested property managers from the ones specified.
		/// </summary>
		protected virtual void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, 
			int index, bool reverseOperations, out bool isAnyPropertySet, 
			out bool isAnyPropertyDirty)
		{
			// Reverse operations are not used here; only this object's own properties are saved,
			// since it has no nested managers.
			Properties.SaveState(savedPropertyManagers, level, index);
			isAnyPropertySet = Properties.IsAnySet;
			isAnyPropertyDirty = Properties.IsAnyDirty;
		}

		void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter savedPropertyManagers, 
			int level, int index, bool reverseOperations, out bool isAnyPropertySet, 
			out bool isAnyPropertyDirty)
		{
			ResolveNestedProperties(savedPropertyManagers, level, index, 
				reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
		}

		/// <summary>
		/// Save or restore all nested property managers.
		/// </summary>
		protected virtual void RestorePropertyManagers(BinaryReader savedPropertyManagers, 
			int level, int index, bool reverseOperations)
		{
			Properties.RestoreFromState(savedPropertyManagers, level, index);
		}

		void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader savedPropertyManagers, 
			int level, int index, bool reverseOperations)
		{
			RestorePropertyManagers(savedPropertyManagers, level, index, reverseOperations);
		}

		/// <summary>
		/// Resets all nested property managers to !IsDirty.
		/// </summary>
		protected virtual void ResetDirty()
		{
			Properties.ResetDirty();
		}

		void IPropertyManagerContainer.ResetDirty()
		{
			ResetDirty();
		}

		/// <summary>
		/// Makes all nested property managers !IsDirty && IsSet.
		/// </summary>
		protected virtual void MakeSetDirty()
		{
			Properties.MakeSetDirty();
		}

		void IPropertyManagerContainer.MakeSetDirty()
		{
			MakeSetDirty();
		}
		#endregion //IPropertyManagerContainer Members

		void IPersistable.Save(IPersistWriter writer)
		{
			Save(writer);
		}

		/// <summary>
		/// Saves the object to a Persist Writer.
		/// </summary>
		/// <param name="writer">The Persist Writer.</param>
		protected virtual void Save(IPersistWriter writer)
		{
			// The property manager's own state is written before the individual values, and Load
			// reads it first in the same order.
			Properties.Save(writer);

			if (Properties.ShouldSerialize(writer, PropertyIndex.Id))
				writer.Write("Id", m_id);

			if (Properties.ShouldSerialize(writer, PropertyIndex.Transform))
				PersistenceExtensions.WriteMatrix(writer, "Transform", m_transform);

			// Stop infos are always written, with no ShouldSerialize check, unlike Id and
			// Transform.
			writer.WriteCollection("StopInfos", m_stopInfos, typeof(StopInfoCollection), null);
		}

		void IPersistable.Load(IPersistReader reader)
		{
			Load(reader);
		}
		
		/// <summary>
		/// Loads the object from a Persist Reader.
		/// </summary>
		/// <param name="reader">The Persist Reader.</param>
		protected virtual void Load(IPersistReader reader)
		{
			Properties.Load(reader);

			// A shallow load (NotShallow not set) treats any value absent from the stream as a
			// reset to default, so the object matches the stream exactly; a deep load leaves
			// absent values untouched.
			bool isShallow = (reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0;

			if (Properties.ShouldSerialize(reader, PropertyIndex.Id))
			{
				string id2Set = null;
				if (reader.Read("Id", ref id2Set))
					m_id = Properties.Set(id2Set, PropertyIndex.Id);
				else if (isShallow)
					ResetId();
			}
			else if (isShallow)
				ResetId();

			if (Properties.ShouldSerialize(reader, PropertyIndex.Transform))
			{
				Matrix transform2Set = null;
				if (PersistenceExtensions.ReadMatrix(reader, "Transform", ref transform2Set))
					m_transform = Properties.Set(transform2Set, PropertyIndex.Transform);
				else if (isShallow)
					ResetTransform();
			}
			else if (isShallow)
				ResetTransform();

			if (Properties.ShouldSerialize(reader, PropertyIndex.StopInfos))
			{
				bool isRead;
				StopInfoCollection stopInfos2Set = (StopInfoCollection)reader.ReadCollection("StopInfos", m_stopInfos, typeof(StopInfoCollection), null, out isRead);
				if (isRead)
					m_stopInfos = stopInfos2Set;
				else if (isShallow)
					m_stopInfos = new StopInfoCollection();
			}
			else if (isShallow)
				m_stopInfos = new StopInfoCollection();
		}

		#endregion //Class implementation

		/// <summary>
		/// Property names.
		/// </summary>
		private static readonly string[] PropertyNames = { 
			"Id", "Transform", "StopInfos" };

		/// <summary>
		/// Property indexes.
		/// </summary>
		private static class PropertyIndex
		{
			/// <summary>
			/// These indexes must match the positions in PropertyNames.
			/// </summary>
			public const int Id = 0;
			public const int Transform = 1;
			public const int StopInfos = 2;
		}

		/// <summary>
		/// A PropertyManager
		/// </summary>
		private PropertyManager Properties = new PropertyManager(PropertyNames, 
			new int[] { PropertyIndex.StopInfos });

		#region Reset/Should member functions

		/// <summary>
		/// Indicates whether the Id property should be persisted.
		/// </summary>
		private bool ShouldSerializeId()
		{
			return Properties.IsSet(PropertyIndex.Id);
		}

		/// <summary>
		/// Resets the Id property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetId()
		{
			// Reset clears the set flag and returns the default, null, which becomes the new field
			// value.
			m_id = Properties.Reset(PropertyIndex.Id, (string)null);
		}

		/// <summary>
		/// Indicates whether the Transform property should be persisted.
		/// </summary>
		private bool ShouldSerializeTransform()
		{
			return Properties.IsSet(PropertyIndex.Transform);
		}

		/// <summary>
		/// Resets the Transform property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetTransform()
		{
			// The previous matrix is replaced without being disposed here.
			m_transform = Properties.Reset(PropertyIndex.Transform, (Matrix)null);
		}

		#endregion //Reset/Should member functions
	}
}

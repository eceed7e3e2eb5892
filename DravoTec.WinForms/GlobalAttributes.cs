/*
 * Holds the attribute values that apply to all series of a chart, and re-applies gallery,
 * stacking, orientation and opacity across the chart when they change. A PropertyManager tracks
 * which of seven named properties have been set, and both persistence and designer serialization
 * rely on it. Save and Load must stay in step, including the split between separate Horizontal and
 * MultipleColors booleans in Java style and a single flag set otherwise. A gallery change runs
 * from the Gallery setter through SetAttribute and UpdateSeriesGallery into ApplyGalleryType,
 * which switches the series, refreshes the cached gallery defaults in the shared AttributesBase
 * and drives activation of the extended gallery interface. Gallery objects for ids 1 to 20 are
 * cached in a twenty-slot array and reused, and the class also answers hit tests and builds the
 * context menu for the all-series background.
 */
namespace DravoTec.WinForms
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.IO;
	using SysaVo.WinForms;
	using SysaVo.WinForms.Internal;
	using DravoTec.WinForms.Internal;
	using DravoTec.WinForms.Internal.UI;

	/// <summary>
	/// <b>GlobalAttributes</b> holds the attributes that apply to all the series of a <see cref="DravoTec.WinForms.Chart"/>.
	/// </summary>	
	public sealed class GlobalAttributes : SeriesAttributes, IPropertyManagerContainer, IDisposable, IPersistable, IVisualHitTestElement, IHitTestElement, 
        SysaVo.WinForms.Internal.IHotSpot, ICommandContext {

		#region constants
		/// <summary>
		/// Full opacity on a 0 to 255 scale; it is both the constructor value and the value
		/// ResetOpacity restores.
		/// </summary>
		const int DefaultOpacity=0xFF;

		/// <summary>
		/// Slot numbers into m_propertyManager; each index must match the position of its name in
		/// c_propertyNames.
		/// </summary>
		private static class PropertyIndex {
			public const int FlagsIndex=0;
			public const int HorizontalIndex=1;
			public const int MultipleColorsIndex=2;
			public const int StackedIndex=3;
			public const int OpacityIndex=4;
			public const int PointLabelOrganizerIndex=5;
			public const int MultiMaskIndex=6;
		}
		#endregion

		#region fields
		/// <summary>
		/// Order matters: entry n is the property name for PropertyIndex value n, e.g. "Opacity" is
		/// entry 4.
		/// </summary>
		static readonly string[] c_propertyNames={"Flags", "Horizontal", "MultipleColors", "Stacked", "Opacity", "PointLabelOrganizer", "MultiMask"};
        private PropertyManager m_propertyManager = new PropertyManager(c_propertyNames, new int[] { PropertyIndex.MultiMaskIndex });

		/// <summary>
		/// Shared attribute block whose source is this object; ApplyGalleryForAll reaches it
		/// through FallBackAttributes.source and casts that source back to GlobalAttributes.
		/// </summary>
		private AttributesBase m_attributes;
		/// <summary>
		/// A single reusable SeriesAttributes instance; GetSeriesAttributes re-points its Series
		/// number on each call instead of allocating.
		/// </summary>
		SeriesAttributes m_seriesAttributes;
		Chart m_chart;
        /// <summary>
        /// Cache of gallery objects for ids 1 to 20, created lazily with twenty slots; id n lives
        /// in slot n-1.
        /// </summary>
        IGalleryType[] m_galleries;
        /// <summary>
        /// Nesting counter; while above zero, SetAttribute skips the ClearAttribute call that can
        /// zero MultiMask.
        /// </summary>
        int m_galleryLocks;
        int m_opacity;
		/// <summary>
		/// Created lazily by the PointLabelOrganizer getter, so it can still be null here.
		/// </summary>
		PointLabelOrganizer m_pointLabelOrganizer;
		AllSeriesCalculator m_allCalculators;
        #endregion		

		/// <summary>
		/// Lists the nested property containers in the same slot order used by the save, restore
		/// and dirty-tracking calls below.
		/// </summary>
		SysaVo.WinForms.Internal.PropertyManager.ContainerCollection GetNestedPropertiesCollection() {
            SysaVo.WinForms.Internal.PropertyManager.ContainerCollection cplist;
 
			cplist=new SysaVo.WinForms.Internal.PropertyManager.ContainerCollection(1);
			cplist.Add((IPropertyManagerContainer)m_pointLabelOrganizer, PropertyIndex.PointLabelOrganizerIndex);

			return cplist;
		}

        [System.CLSCompliant(false)]
		protected override void ResolveNestedProperties(
			System.IO.BinaryWriter savedPropertyManagers,
			int level,
			int index, 
			bool reverseOperations,
			out bool isAnyPropertySet,
			out bool isAnyPropertyDirty)
		{
			// Own state first at the given slot, then the base one level deeper at slot 0, then
			// nested containers at slot 1; RestorePropertyManagers must read in this same order.
			m_propertyManager.SaveState(savedPropertyManagers, level, index);
			base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
			GetNestedPropertiesCollection().ResolveNestedProperties(
				ref m_propertyManager,
				savedPropertyManagers,
				level + 1,
				1,
				reverseOperations,
				ref isAnyPropertySet,
				ref isAnyPropertyDirty);
		}

        [System.CLSCompliant(false)]
		protected override void RestorePropertyManagers(
			System.IO.BinaryReader savedPropertyManagers,
			int level,
			int index,
			bool reverseOperations)
		{
			// Mirrors ResolveNestedProperties step for step, so the saved state is read back at
			// the same level and slot positions it was written to.
			m_propertyManager.RestoreFromState(savedPropertyManagers, level, index);
			base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
			GetNestedPropertiesCollection().RestorePropertyManagers(
				ref m_propertyManager,
				savedPropertyManagers,
				level + 1,
				1,
				reverseOperations);
		}
		
		/// <summary>
		/// Clears the dirty marks of the base and of the nested point label organizer together.
		/// </summary>
		protected override void ResetDirty() {
			base.ResetDirty();
			GetNestedPropertiesCollection().ResetDirty(ref m_propertyManager);
		}

		protected override void MakeSetDirty() {
			base.MakeSetDirty();
			GetNestedPropertiesCollection().MakeSetDirty(ref m_propertyManager);
		}
		
		#region streaming
		[System.CLSCompliant(false)]
		protected override void Save(IPersistWriter writer) {
			base.Save(writer);

			// The property manager state is written before the values, so Load can read it first
			// and use it to decide which values are present.
			m_propertyManager.Save(writer);
			// Java style (files of the Java version) keeps Horizontal and MultipleColors as separate booleans; other styles
			// write the whole flag set. Load mirrors this split.
			bool isStorage=((writer.Style & SysaVo.WinForms.Internal.PersistableStyle.Java) != 0);
			if(isStorage) {
				if(m_propertyManager.ShouldSerialize(writer, PropertyIndex.HorizontalIndex)) {
					writer.Write("Horizontal", Horizontal);
				}
				if(m_propertyManager.ShouldSerialize(writer, PropertyIndex.MultipleColorsIndex)) {
					writer.Write("MultipleColors", MultipleColors);
				}
			}
			else {
				if(m_propertyManager.ShouldSerialize(writer, PropertyIndex.FlagsIndex)) {
					// The whole flag word is written here, so Horizontal and MultipleColors travel
					// inside it in this style.
					writer.WriteEnum("Flags", (ulong)m_attributes.flags, typeof(AttributesFlags));
				}
			}
			if(m_propertyManager.ShouldSerialize(writer, PropertyIndex.StackedIndex)) {
				writer.WriteEnum("Stacked", (ulong)m_attributes.stacked, typeof(Stacked));
			}
			if(m_propertyManager.ShouldSerialize(writer, PropertyIndex.OpacityIndex)) {
				writer.Write("Opacity", m_opacity);
			}
			if(m_propertyManager.ShouldSerialize(writer, PropertyIndex.PointLabelOrganizerIndex)) {
				writer.WriteObject("PointLabelOrganizer", m_pointLabelOrganizer, typeof(PointLabelOrganizer));
			}
			// MultiMask is written without a ShouldSerialize check, unlike the properties above.
			writer.WriteEnum("MultiMask", (ulong)m_attributes.multiMask, typeof(MultiFlag));
			SaveGalleries(writer);
		}

		[System.CLSCompliant(false)]
		protected override void Load(IPersistReader reader) {
			base.Load(reader);

			// Outside Document style, all attributes are reset before reading; document loads
			// merge into the current values. The attributes the base has read then go into them.
			TryReset(reader);
			ForEachAttribute(new PointAttributes.GalleryChangeNotifier(SetAttributesValue));

			// Reads the set-state before the values, matching the order Save uses.
			m_propertyManager.Load(reader);
			bool isStorage=((reader.Style & SysaVo.WinForms.Internal.PersistableStyle.Java) != 0);
			// Without KeepOldValues, each property that is not read is reset to its default
			// instead of keeping its current value.
			bool resetUnread=((reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0);
			bool read;
			if(isStorage) {
				read=false;
				if(m_propertyManager.ShouldSerialize(reader, PropertyIndex.HorizontalIndex)) {
					bool horizontal=false;
					read=reader.Read("Horizontal", ref horizontal);
					// Only the Horizontal bit changes; other flag bits are kept. E.g. flags
					// EachBar with horizontal true become EachBar | Horizontal.
					AttributesFlags flags=horizontal ? (m_attributes.flags | AttributesFlags.Horizontal) : (m_attributes.flags & ~AttributesFlags.Horizontal);
					if(read) {
						// Set returns the value it records, so the field and the manager's
						// set-state are updated together.
						m_attributes.flags=m_propertyManager.Set<AttributesFlags>(flags, PropertyIndex.HorizontalIndex);
					}
				}
				if(resetUnread && !read) {
					ResetHorizontal();
				}
				read=false;
				if(m_propertyManager.ShouldSerialize(reader, PropertyIndex.MultipleColorsIndex)) {
					bool multipleColors=false;
					read=reader.Read("MultipleColors", ref multipleColors);
					// In this style MultipleColors maps to the EachBar bit of the flag word.
					AttributesFlags flags=multipleColors ? (m_attributes.flags | AttributesFlags.EachBar) : (m_attributes.flags & ~AttributesFlags.EachBar);
					if(read) {
						m_attributes.flags=m_propertyManager.Set<AttributesFlags>(flags, PropertyIndex.MultipleColorsIndex);
					}
				}
				if(resetUnread && !read) {
					ResetMultipleColors();
				}
			}
			else {
				read=false;
				if(m_propertyManager.ShouldSerialize(reader, PropertyIndex.FlagsIndex)) {
					AttributesFlags flags=(AttributesFlags)reader.ReadEnum("Flags", typeof(AttributesFlags), out read);
					if(read) {
						m_attributes.flags=m_propertyManager.Set<AttributesFlags>(flags, PropertyIndex.FlagsIndex);
					}
				}
				if(resetUnread && !read) {
					ResetFlags();
				}
			}
			read=false;
			if(m_propertyManager.ShouldSerialize(reader, PropertyIndex.StackedIndex)) {
				Stacked stacked=(Stacked)reader.ReadEnum("Stacked", typeof(Stacked), out read);
				if(read) {
					m_attributes.stacked=m_propertyManager.Set<Stacked>(stacked, PropertyIndex.StackedIndex);
				}
			}
			if(resetUnread && !read) {
				ResetStacked();
			}
			read=false;
			if(m_propertyManager.ShouldSerialize(reader, PropertyIndex.OpacityIndex)) {
				int opacity=0;
				read=reader.Read("Opacity", ref opacity);
				if(read) {
					m_opacity=m_propertyManager.Set<int>(opacity, PropertyIndex.OpacityIndex);
				}
			}
			if(resetUnread && !read) {
				ResetOpacity();
			}
			read=false;
			if(m_propertyManager.ShouldSerialize(reader, PropertyIndex.PointLabelOrganizerIndex)) {
				PointLabelOrganizer organizer=(PointLabelOrganizer)reader.ReadObject("PointLabelOrganizer", m_pointLabelOrganizer, typeof(PointLabelOrganizer), out read);
				if(read) {
					m_pointLabelOrganizer=m_propertyManager.Set<PointLabelOrganizer>(organizer, PropertyIndex.PointLabelOrganizerIndex);
				}
			}
			if(resetUnread && !read) {
				// Resetting to null leaves the organizer to be recreated by the
				// PointLabelOrganizer getter on next access.
				m_pointLabelOrganizer=m_propertyManager.Reset<PointLabelOrganizer>(PropertyIndex.PointLabelOrganizerIndex, null);
			}
			read=false;
			if(m_propertyManager.ShouldSerialize(reader, PropertyIndex.MultiMaskIndex)) {
				MultiFlag multiMask=(MultiFlag)reader.ReadEnum("MultiMask", typeof(MultiFlag), out read);
				if(read) {
					// MultiMask is stored directly, without marking it set in the property
					// manager.
					m_attributes.multiMask=multiMask;
				}
			}
			if(resetUnread && !read) {
				m_attributes.multiMask=0;
			}

			// Galleries are loaded last, after the gallery id and flags the base and this method
			// have already restored.
			LoadGalleries(reader);
		}

        void TryReset(IPersistReader reader) {
			// Only a full load clears every attribute; KeepOldValues merges into what is there.
			if((reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues)==0) {
				m_attributes.Reset();
			}
        }

		void SaveGalleries(IPersistWriter writer) {
			// Writes the whole twenty-slot cache, null slots included.
			writer.WriteArray("GalleryArray", m_galleries, typeof(IGalleryType[]), null);
			// Galleries above 20 are not in the gallery array, so their object is written
			// separately, except in Java style.
			if((int)m_attributes.gallery > 20 && (writer.Style & SysaVo.WinForms.Internal.PersistableStyle.Java) == 0) {
				writer.WriteObject("GalleryAttributes", m_attributes.galleryType, null);
			}
		}

		void LoadGalleries(IPersistReader reader) {
			bool read;
			// Routes gallery attribute changes made during loading into SetAttributesValue, which
			// writes them straight into m_attributes.
			SetGalleryChangeNotifier(new PointAttributes.GalleryChangeNotifier(SetAttributesValue));
			m_galleries=(IGalleryType[])reader.ReadArray("GalleryArray", m_galleries, typeof(IGalleryType[]), null, out read);
			IGalleryType newType=null;
			// Galleries with an id above 20 have no slot in m_galleries, so their object is
			// streamed separately, and never in Java style. This must match the condition in
			// SaveGalleries.
			if((int)m_attributes.gallery>20 && (reader.Style & SysaVo.WinForms.Internal.PersistableStyle.Java)==0) {
				newType=(IGalleryType)reader.ReadObject("GalleryAttributes", null, null, out read);
				m_attributes.galleryType=newType;
			}
			// The lock keeps SetAttribute from clearing MultiMask while the loaded gallery is
			// re-applied.
			m_galleryLocks++;
			Gallery oldGallery=m_attributes.gallery;
			// Sets the stored id one below its current value, so it no longer equals oldGallery
			// while ApplyGalleryType re-applies oldGallery.
			m_attributes.gallery=(Gallery)((int)Gallery-1);
			// Activation is suppressed because this is a restore, not a user switch between
			// galleries.
			ApplyGalleryType(oldGallery, newType, newType as IGalleryTypeEx, true);
			m_galleryLocks--;
			// Gives each cached gallery other than the current one the chart ambient as well.
			foreach(IGalleryType galleryItem in m_galleries) {
				if(galleryItem!=m_attributes.galleryType) {
					AmbientUtils.SetAmbient(galleryItem, Ambient);
				}
			}
        }
		#endregion

		#region ShouldSerialize
		private bool ShouldSerializeFlags() {
			return m_propertyManager.IsSet(PropertyIndex.FlagsIndex);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetFlags() {
			// Clears the whole flag word, so Horizontal and EachBar both go back to off.
			m_attributes.flags=m_propertyManager.Reset<AttributesFlags>(PropertyIndex.FlagsIndex, AttributesFlags.None);
		}

		private bool ShouldSerializeHorizontal() {
			return m_propertyManager.IsSet(PropertyIndex.HorizontalIndex);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetHorizontal() {
			// Clears only the Horizontal bit and keeps every other flag as it is.
			m_attributes.flags=m_propertyManager.Reset<AttributesFlags>(PropertyIndex.HorizontalIndex, m_attributes.flags & ~AttributesFlags.Horizontal);
		}

		private bool ShouldSerializeMultipleColors() {
			return m_propertyManager.IsSet(PropertyIndex.MultipleColorsIndex);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetMultipleColors() {
			// Clears only the EachBar bit and keeps every other flag as it is.
			m_attributes.flags=m_propertyManager.Reset<AttributesFlags>(PropertyIndex.MultipleColorsIndex, m_attributes.flags & ~AttributesFlags.EachBar);
		}

		[HiddenAPI]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool ShouldSerializeStacked() {
			return m_propertyManager.IsSet(PropertyIndex.StackedIndex);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetStacked() {
			m_attributes.stacked=m_propertyManager.Reset<Stacked>(PropertyIndex.StackedIndex, Stacked.No);
		}

		private bool ShouldSerializeOpacity() {
			return m_propertyManager.IsSet(PropertyIndex.OpacityIndex);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetOpacity() {
			// Restores 255, the same value the constructor starts from.
			m_opacity=m_propertyManager.Reset<int>(PropertyIndex.OpacityIndex, DefaultOpacity);
		}
		#endregion

        #region construction
        /// <summary>
        /// The base receives series number -1 for this chart-wide object.
        /// </summary>
        internal GlobalAttributes(Chart chart):base((IAmbient)chart, -1)
        {
            // Must run before AttachChart, which writes axes into the m_attributes object created
            // here.
            InitializeAmbient(chart);
            AttachChart(chart);
        }

        internal void InitializeAmbient(IAmbient ambient) {
            // Replaces any earlier attribute block, so every value it held starts over from these
            // defaults.
            m_attributes=new AttributesBase();
            m_attributes.source=this;
            m_seriesAttributes=new SeriesAttributes(ambient, -1);
            m_attributes.markerFont=new Font("Wingdings", 8f);
            m_attributes.pointLabels.borderWidth=1;
            m_attributes.link=new SysaVo.WinForms.Link(this, (ILinkHost)Ambient);
            m_attributes.gallery=0;
            // Set directly, not through the property manager, so it does not count as a set
            // property.
            m_opacity=DefaultOpacity;
        }
        #endregion

        #region implementation
        internal void AttachChart(Chart chart) {
            // Copies the chart's X and Y axes into the shared attributes; calling this again with
            // another chart re-points them.
            m_chart=chart;
            m_attributes.axisX=m_chart.AxisX;
            m_attributes.axisY=m_chart.AxisY;
            if(m_allCalculators!=null) {
                // The calculator collection is lazy; if it already exists it is moved to the new
                // chart here.
                m_allCalculators.SetChart(chart);
            }
            AmbientUtils.SetAmbient(m_pointLabelOrganizer, chart);
        }

		internal void RemoveGalleryAttribute(){
			// Goes through the override below, which also switches the series back to the Lines
			// gallery.
			RemoveAttribute(AttributeCode.Gallery);
		}

        internal AttributesBase Attributes{
            get
            {
                return m_attributes;
            }
        }		
		#endregion

		#region IDisposable
		void IDisposable.Dispose() {
			// The base is disposed before the fields this class owns.
			base.Dispose();
			if(m_seriesAttributes != null) {
				((IDisposable)m_seriesAttributes).Dispose();
			}
			ColorTools.SafeDispose(ref m_attributes.pointLabels.font, false);
			ColorTools.SafeDispose(ref m_attributes.markerFont, true);
			// Drops the gallery cache; CreateGalleryType or SetGalleryType would rebuild it.
			m_galleries=null;
		}
		#endregion

		#region MultiMask
		/// <summary>
		/// Per-series override mask read by HasMultiFlag; ComputeHorizontal checks its Gallery bit.
		/// </summary>
		internal MultiFlag MultiMask{
			get{
				return m_attributes.multiMask;
			}

			set{
				m_attributes.multiMask=value;
			}
		}
		#endregion

        #region RemoveAttribute
        protected internal override bool RemoveAttribute(AttributeCode attributeCode) {
            // After resetting the stored value, clearing the gallery switches all series to Lines
            // without activation.
            m_attributes.ResetAttribute(attributeCode);
            if(attributeCode==AttributeCode.Gallery) {
                ApplyGalleryType(Gallery.Lines, null, null, true);
            }
            return base.RemoveAttribute(attributeCode);
        }
        #endregion		

        #region SetAttribute
        protected internal override bool SetAttribute(AttributeCode attributeCode, object attributeValue) {
            // Base handling could alter MultiMask, so it is saved first and restored after.
            MultiFlag multiMask=MultiMask;
            base.SetAttribute(attributeCode, attributeValue);
            MultiMask=multiMask;
            // Skipped while galleries are locked or the chart is reading designer output;
            // otherwise, when the chart reports it cleared this attribute elsewhere, no per-series
            // overrides remain and the mask is zeroed.
            if(m_galleryLocks==0 && !m_chart.IsInitializingFromDesignerOutput && m_chart.ClearAttribute(attributeCode)) {
                MultiMask=0;
            }
			// A null value leaves the shared attributes untouched.
			if(attributeValue!=null) {
				m_attributes.SetAttribute(attributeCode, attributeValue);
			}
            // Always reports success, so the Gallery setter always goes on to UpdateSeriesGallery.
            return true;
        }

		/// <summary>
		/// Delegate target used during loading to write an attribute into m_attributes without the
		/// MultiMask handling of SetAttribute.
		/// </summary>
		private void SetAttributesValue(AttributeCode attributeCode, object attributeValue) {
			m_attributes.SetAttribute(attributeCode, attributeValue);
		}
        #endregion		

        protected internal override bool ShouldSerializeGallery() {
            if(base.ShouldSerializeGallery()) {
                // Ids above 20 are left out of designer serialization; SaveGalleries streams their
                // object separately.
                return ((int)m_attributes.gallery <= 20);
            }
            return false;
        }

	    /// <summary>
        /// Applies a gallery to all the series and updates the cached gallery defaults.
        /// </summary>
        /// <param name="id">
        /// One of the <b>Gallery</b> constants.
        /// </param>
		/// <param name="galleryType">
		/// The <see cref="IGalleryType"/> object implementing the gallery.
		/// </param>
		/// <param name="galleryTypeEx">
		/// The extended interface of the gallery object, if any.
		/// </param> 
        /// <param name="suppressActivation">
        /// True to switch to the new gallery without deactivating and reactivating the current gallery.
        /// </param>		
        internal void ApplyGalleryType(Gallery id, IGalleryType galleryType, IGalleryTypeEx galleryTypeEx, bool suppressActivation) {
			// With suppressActivation false, the current extended gallery is deactivated before
			// the switch.
			if(!suppressActivation && GalleryTypeEx!=null) {
				GalleryTypeEx.Activate(false, -1, m_chart);
			}
			// The defaults must be refreshed after the switch so they describe the new gallery.
			ApplyGalleryForAll(id, galleryType, galleryTypeEx);
			UpdateGalleryDefaults();
			// GalleryTypeEx is read again after the switch, so this Activate goes to whatever
			// object the property returns then.
			if(!suppressActivation && GalleryTypeEx!=null) {
				GalleryTypeEx.Activate(true, -1, m_chart);
			}
        }

		internal void SetGalleryType(Gallery id, IGalleryType galleryType, bool apply) {
			if(m_galleries==null) {
				// Twenty slots cover ids 1 to 20 only; an id outside that range would fall outside
				// the array.
				m_galleries=new IGalleryType[20];
			}
			AmbientUtils.SetAmbient(galleryType, Ambient);
			// Id to slot mapping: e.g. id 3 is stored in slot 2.
			m_galleries[(int)id-1]=galleryType;
			// With apply false the object is only cached and given the ambient, as
			// CreateGalleryType does.
			if(apply) {
				ApplyGalleryForAll(id, galleryType, galleryType as IGalleryTypeEx);
				UpdateGalleryDefaults();
			}
		}

		#region Update
        internal void UpdateGalleryDefaults() {
            // The previous gallery object is passed on as the old defaults so UpdateDefaults can
            // compare against it.
            IGalleryType oldType=m_attributes.galleryType;
            m_attributes.galleryType=GalleryType;
            m_attributes.galleryTypeEx=GalleryTypeEx;
            m_attributes.typeProp=TypeProp;
            UpdateDefaults(m_attributes, oldType as IGalleryDefaults);
        }
		#endregion

        #region GetGallery
        /// <summary>
        /// Lookup order: the current gallery object if the id matches, then the cache, then a new
        /// instance; new instances are cached for reuse.
        /// </summary>
        internal void CreateGalleryType(Gallery id, out IGalleryType galleryType, out IGalleryTypeEx galleryTypeEx) {
			galleryTypeEx=null;
			if(id==m_attributes.gallery && GalleryType!=null) {
				galleryType=GalleryType;
				galleryTypeEx=GalleryTypeEx;
				return;
			}
			if(m_galleries!=null) {
				galleryType=GetGalleryTypeByGallery(id);
				if(galleryType!=null) {
					galleryTypeEx=galleryType as IGalleryTypeEx;
					return;
				}
			}
            // Several ids share one implementation, e.g. Pie and Doughnut both use Pie; any id not
            // listed, including plain bar variants, gets a Bar.
            switch(id) {
                case Gallery.Radar:
                    galleryType=new DravoTec.WinForms.Galleries.Radar();
                    break;
                case Gallery.Pie:
                case Gallery.Doughnut:
                    galleryType=new DravoTec.WinForms.Galleries.Pie();
                    break;
                case Gallery.Curve:
                case Gallery.CurveArea:
                    galleryType=new DravoTec.WinForms.Galleries.Curve();
                    break;
                case Gallery.Bubble:
                    galleryType=new DravoTec.WinForms.Galleries.Bubble();
                    break;
                case Gallery.Surface:
                case Gallery.Contour:
                    galleryType=new DravoTec.WinForms.Galleries.Surface();
                    break;
                case Gallery.Scatter:
                    galleryType=new DravoTec.WinForms.Galleries.Scatter();
                    break;
                case Gallery.Pareto:
                    galleryType=new DravoTec.WinForms.Galleries.Pareto();
                    break;
                case Gallery.Pyramid:
                    galleryType=new DravoTec.WinForms.Galleries.Pyramid();
                    break;
                case Gallery.Lines:
                case Gallery.Step:
                    galleryType=new DravoTec.WinForms.Galleries.Line();
                    break;
                case Gallery.HighLowClose:
                case Gallery.OpenHighLowClose:
                case Gallery.Candlestick:
                    galleryType=new DravoTec.WinForms.Galleries.HighLow();
                    break;
                case Gallery.Gantt:
                    galleryType=new DravoTec.WinForms.Galleries.Bar(DravoTec.WinForms.Galleries.VectorBarTemplate.GanttDefault);
                    break;
                case Gallery.Area:
                    galleryType=new DravoTec.WinForms.Galleries.Area();
					break;
                default:
                    galleryType=new DravoTec.WinForms.Galleries.Bar();
                    break;
            }
			// Caches without applying, so a later request for this id finds the same object.
			SetGalleryType(id, galleryType, false);
			galleryTypeEx=galleryType as IGalleryTypeEx;
        }

        internal bool UpdateSeriesGallery(SeriesAttributes attr, Gallery id, bool completeActivation) {
			IGalleryType galleryType=null;
			IGalleryTypeEx galleryTypeEx=null;
			int chartSeries;
			int numSeriesPerGallery;
			int seriesIndex;
			GalleryProp flags;
			RepaintFlags repaintFlags;
			const GalleryProp layoutFlags=GalleryProp.Radial | GalleryProp.FixedLayout;

			// While the chart reads designer output, no group checks or multi-series activation
			// are done.
			if(m_chart.IsInitializingFromDesignerOutput) {
				completeActivation=false;
			}
			// Ids above 20 come from the chart extensions; if that returns null, CreateGalleryType
			// is used.
			if((int)id>20) {
				galleryType=m_chart.Extensions.GetGalleryType((int)id);
			}
			chartSeries=1;
			if(galleryType!=null) {
				galleryTypeEx=galleryType as IGalleryTypeEx;
			}
			else {
				CreateGalleryType(id, out galleryType, out galleryTypeEx);
			}
			numSeriesPerGallery=galleryType.GetNumSeries((int)id);
			flags=galleryType.GetProperties((int)id);

			if(m_chart.SeriesAttributes!=null) {
				// A gallery without axes moves every series to the first pane and removes every
				// other pane.
				if((flags & GalleryProp.Axis)==0) {
					Pane firstPane=m_chart.Panes[0];
					foreach(SeriesAttributes series in m_chart.SeriesAttributes) {
						series.Pane=firstPane;
					}
					while(m_chart.Panes.Count>1) {
						m_chart.Panes.RemoveAt(1);
					}
				}
				if(numSeriesPerGallery>1) {
					int index=m_chart.SeriesAttributes.IndexOf(attr);
					// Snaps to the start of the group the series falls in: e.g. index 5 with 2
					// series per gallery gives first 4 and last 6.
					int first=index-index%numSeriesPerGallery;
					int last=first+numSeriesPerGallery;
					if(first>=0 && last<=m_chart.SeriesAttributes.Count) {
						SeriesAttributes leader=m_chart.SeriesAttributes[first];
						// Followers in a group take the leader's pane and axes, and get the chart
						// as ambient if they have none.
						for(int i=first+1; i<last; i++) {
							SeriesAttributes follower=m_chart.SeriesAttributes[i];
							if(follower.Ambient==null) {
								((IRequiresAmbient)follower).SetAmbient(m_chart);
							}
							if(follower.Pane!=leader.Pane) {
								follower.Pane=leader.Pane;
							}
							if(follower.AxisX!=leader.AxisX) {
								follower.AxisX=leader.AxisX;
							}
							if(follower.AxisY!=leader.AxisY) {
								follower.AxisY=leader.AxisY;
							}
						}
					}
				}
			}

			seriesIndex=attr.Series;
			if(completeActivation) {
				if(galleryTypeEx!=null && !galleryTypeEx.CanActivate(seriesIndex)) {
					return false;
				}
				if(seriesIndex!=-1) {
					// A single series is checked against Data, the all-series case against
					// RawData.
					chartSeries=((IDualData)m_chart).Data.Series;
				}
				else {
					chartSeries=((IDualData)m_chart).RawData.Series;
				}
				// E.g. a gallery needing 3 series cannot start on a chart with 2.
				if(numSeriesPerGallery>chartSeries) {
					return false;
				}
				// Applying to all series needs whole groups: 6 series with 2 per gallery passes, 5
				// fails.
				if(seriesIndex==-1 && chartSeries%numSeriesPerGallery!=0) {
					return false;
				}
				// Falls back to an all-series change when the gallery forbids mixing, when it uses
				// every series and no extended gallery is current, or when it differs from the
				// current gallery in being radial.
				if((flags & GalleryProp.NoMulti)!=0 ||
					(numSeriesPerGallery==chartSeries && GalleryTypeEx==null) ||
					(flags & GalleryProp.Radial)!=(TypeProp & GalleryProp.Radial)) {
					seriesIndex=-1;
				}
			}

			Gallery oldGallery=attr.Gallery;
			IGalleryType oldType=attr.GalleryType;
			GalleryProp oldFlags=oldType.GetProperties((int)oldGallery);
			repaintFlags=RepaintFlags.SizeChanged | RepaintFlags.Invalidate | RepaintFlags.CommandsOther | RepaintFlags.CommandsGallery | RepaintFlags.Commands3D | RepaintFlags.CommandsAxis | RepaintFlags.ApplyToAll;

			if(seriesIndex==-1) {
				completeActivation=false;
				// Switching between radial or fixed-layout and other galleries recomputes all
				// margins and the layout.
				if((oldFlags & layoutFlags)!=(flags & layoutFlags)) {
					repaintFlags|=RepaintFlags.LeftMargin | RepaintFlags.TopMargin | RepaintFlags.RightMargin | RepaintFlags.BottomMargin | RepaintFlags.RecalcLayout;
				}
				ApplyGalleryType(id, galleryType, galleryTypeEx, false);
			}

			if(completeActivation) {
				int oldSeriesPerGallery=oldType.GetNumSeries((int)oldGallery);
				int current=seriesIndex;
				int offset=1;
				// Walks back over preceding series that still use the old gallery, up to one
				// group: e.g. old group 3, seriesIndex 5, series 4 and 3 old → current 3.
				while(offset<oldSeriesPerGallery && offset<=seriesIndex && m_chart.GetSeries(seriesIndex-offset).Gallery==oldGallery) {
					current--;
					offset++;
				}
				// E.g. current 3 with 3 series per gallery fails on a 5-series chart.
				if(current+numSeriesPerGallery>chartSeries) {
					return false;
				}
				// A larger new group may only take over series that all still use the old gallery.
				if(numSeriesPerGallery>oldSeriesPerGallery) {
					int check=current;
					for(offset=0; offset<numSeriesPerGallery; offset++, check++) {
						if(m_chart.GetSeries(check).Gallery!=oldGallery) {
							return false;
						}
					}
				}
				else {
					// Rounds the old group down to whole new groups: old 4, new 3 gives 3, leaving
					// one series for the Lines loop below; old 4, new 2 gives 4.
					numSeriesPerGallery=oldSeriesPerGallery-oldSeriesPerGallery%numSeriesPerGallery;
				}
				for(offset=0; offset<numSeriesPerGallery; offset++, current++) {
					m_chart.GetSeries(current).ApplyGalleryForAll(id, galleryType, galleryTypeEx);
				}
				// Series left over from the old group go back to Lines.
				for(; offset<oldSeriesPerGallery; offset++, current++) {
					m_chart.GetSeries(current).ApplyGalleryForAll(Gallery.Lines, null, null);
				}
			}
			else if(seriesIndex!=-1) {
				attr.ApplyGalleryForAll(id, galleryType, galleryTypeEx);
			}

			// If X data exists and the new gallery is not XY while the global gallery is, the
			// whole chart is switched; the lock keeps SetAttribute from zeroing MultiMask.
			if(completeActivation && m_chart.Data.X.HasData && (flags & GalleryProp.XY)==0 && (TypeProp & GalleryProp.XY)!=0) {
				m_galleryLocks++;
				ApplyGalleryType(id, galleryType, galleryTypeEx, false);
				m_galleryLocks--;
			}

			bool horizontal=Ambient.ScaleInfo.m_horizontalChart;
			// Orientation may depend on the new gallery; a change refreshes the axis commands.
			Ambient.ScaleInfo.m_horizontalChart=ComputeHorizontal();
			if(horizontal!=Ambient.ScaleInfo.m_horizontalChart) {
				repaintFlags|=RepaintFlags.CommandsAxis;
			}
			if(!completeActivation) {
				repaintFlags|=RepaintFlags.GalleryCheck;
			}
			// Only when stacking is on and the old and new gallery differ in supporting it is the
			// scale recomputed.
			if(seriesIndex==-1 && m_attributes.stacked!=Stacked.No &&
				(oldFlags & GalleryProp.Stacked)!=(GalleryType.GetProperties((int)id) & GalleryProp.Stacked)) {
				repaintFlags|=RepaintFlags.RecalcScale;
			}
			Ambient.Repaint(repaintFlags);
			Ambient.ReloadLegendBox();
			return true;
		}

		internal override void ApplyGalleryForAll(Gallery id, IGalleryType galleryType, IGalleryTypeEx galleryTypeEx) {
			if(galleryType==null) {
				// With no object given, the gallery is obtained from the owning GlobalAttributes,
				// so cached objects are reused.
				GlobalAttributes globalAttributes=(GlobalAttributes)FallBackAttributes.source;
				globalAttributes.CreateGalleryType(id, out galleryType, out galleryTypeEx);
			}
			AmbientUtils.SetAmbient(galleryType, Ambient);
			base.ApplyGalleryForAll(id, galleryType, galleryTypeEx);
		}

		internal IGalleryType GetGalleryTypeByGallery(Gallery id) {
			// Expects the cache to exist and id to be 1 to 20; CreateGalleryType checks for null
			// first.
			return m_galleries[(int)id-1];
		}
        #endregion		

		/// <summary>
		/// The Horizontal flag wins; otherwise an always-horizontal gallery is horizontal unless
		/// some series overrides the gallery (MultiFlag.Gallery in MultiMask).
		/// </summary>
		internal bool ComputeHorizontal() {
			if(m_attributes.IsFlag(AttributesFlags.Horizontal)) {
				return true;
			}
			if((m_attributes.typeProp & GalleryProp.AlwaysHorz)==0) {
				return false;
			}
			return !HasMultiFlag(MultiFlag.Gallery);
		}

		internal bool HasMultiFlag(MultiFlag flag) {
			return (MultiMask & flag)!=0;
		}

		internal SeriesAttributes GetSeriesAttributes(int series) {
			// Returns the one shared instance; a caller holding an earlier result sees its Series
			// number change.
			m_seriesAttributes.Series=series;
			return m_seriesAttributes;
		}

		internal void ActivateGallery(bool activate) {
			if(GalleryTypeEx!=null) {
				GalleryTypeEx.Activate(activate, -1, m_chart);
			}
		}

        #region IHotspot
        HitType IHitTestElement.HitType {
            get {
                return HitType.BackgroundAllSeries;
            }
        }

        object IHitTestElement.Context {
            get {
                return null;
            }
        }

        /// <summary>
        /// Enables title editing only when titles may change and the first title, if any, is not
        /// rich text; the gallery submenu shows only when a container type exists and global
        /// gallery changes are allowed.
        /// </summary>
        int ICommandContext.GetCommandMenu(out string title) {
            title=Chart.GetCoreString("MenuTitleAllSeries");
            Ambient.GetCommand(CommandId.EditTitle).Enabled=m_chart.IsChangeAllowed(AllowChanges.Titles) && (m_chart.Titles.Count==0 || !m_chart.Titles[0].RichText);
            Type containerType=GalleryMenuContainer.GetContainerType(Ambient.GlobalAttributes);
            if(containerType!=null) {
                Ambient.GetCommand(CommandId.AllSeriesGallery).ControlTypeName=containerType.AssemblyQualifiedName;
            }
            Ambient.GetCommand(CommandId.AllSeriesGallery).Visible=containerType!=null && m_chart.IsChangeAllowed(AllowChanges.GlobalGallery);
            return 29474;
        }

        string SysaVo.WinForms.Internal.IHotSpot.ID {
            get {
                return "b,0";
            }
        }
        string SysaVo.WinForms.Internal.IHotSpot.Title {
            get {
                return null;
            }
        }

        SysaVo.WinForms.Internal.ILink SysaVo.WinForms.Internal.IHotSpot.Link {
            get {
                return null;
            }
        }

        Color IVisualHitTestElement.ForeColor {
            get {
                return Color.Empty;
            }
        }

        Color IVisualHitTestElement.BackColor {
            get {
                return Color.Empty;
            }
        }

        Font IVisualHitTestElement.Font {
            get {
                return null;
            }
        }
        #endregion

        #region ToString
		/// <summary>
		/// Converts this <see cref="GlobalAttributes"/> to a string representation.
		/// </summary>
        public override string ToString() {
            return "Global Attributes";
        }
        #endregion

        #region Axis and Points
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Horizontal{
            get
            {
                return m_attributes.IsFlag(AttributesFlags.Horizontal);
            }
            set
            {
                // Setting the current value does nothing and causes no repaint.
                if(Horizontal!=value) {
                    m_propertyManager.Set<bool>(value, PropertyIndex.HorizontalIndex);
                    // Marking the flag set as well lets both save styles write the change.
                    m_propertyManager.Set<bool>(value, PropertyIndex.FlagsIndex);
                    m_attributes.SetFlag(AttributesFlags.Horizontal, value);
                    // The chart's scale info keeps the derived orientation, which also depends on
                    // the gallery and MultiMask.
                    Ambient.ScaleInfo.m_horizontalChart=ComputeHorizontal();
                    Repaint(RepaintFlags.LeftMargin | RepaintFlags.TopMargin | RepaintFlags.RightMargin | RepaintFlags.BottomMargin | RepaintFlags.SizeChanged | RepaintFlags.Invalidate | RepaintFlags.CommandsOther | RepaintFlags.CommandsGallery | RepaintFlags.Commands3D | RepaintFlags.CommandsAxis | RepaintFlags.ApplyToAll);
                }
            }
        }

		/// <summary>
		/// Indicates the way the chart stack point values or series values.
		/// </summary>
        [NotifyParentProperty(true)]
        [XmlDocDescription("GlobalAttributes.Stacked")]
        [DefaultValue(Stacked.No)]
        public Stacked Stacked {
            get {
                return m_attributes.stacked;
            }
            set {
                if(m_attributes.stacked!=value) {
                    m_attributes.stacked=m_propertyManager.Set<Stacked>(value, PropertyIndex.StackedIndex);
                    // Setting the current value does nothing; otherwise the scale is recalculated
                    // because stacking changes value ranges.
                    Repaint(RepaintFlags.Invalidate | RepaintFlags.RecalcScale);
                }
            }
        }

        [XmlDocDescription("GlobalAttributes.Gallery")]
        [NotifyParentProperty(true)]
        [RefreshProperties(RefreshProperties.All)]
        public new Gallery Gallery {
            get {
                return m_attributes.gallery;
            }
            set {
                Gallery oldGallery=m_attributes.gallery;
                // SetAttribute writes the new id into m_attributes, so the old id is put back
                // before UpdateSeriesGallery applies the new one.
                if(SetAttribute(AttributeCode.Gallery, value)) {
                    m_attributes.gallery=oldGallery;
                    UpdateSeriesGallery(this, value, false);
                    if(Ambient.DesignMode) {
                        // In design mode the random sample data is regenerated for the new
                        // gallery.
                        m_chart.RandomData.Update();
                    }
                }
            }
        }

        [XmlDocDescription("GlobalAttributes.MultipleColors")]
        [NotifyParentProperty(true)]
        [DefaultValue(false)]
        public bool MultipleColors {
            get {
                return m_attributes.IsFlag(AttributesFlags.EachBar);
            }
            set {
                // Set returns the value, so the flag and the property state cannot diverge. The
                // full flag set is recorded too for non-Java saves.
                m_attributes.SetFlag(AttributesFlags.EachBar, m_propertyManager.Set<bool>(value, PropertyIndex.MultipleColorsIndex));
                m_propertyManager.Set<AttributesFlags>(m_attributes.flags, PropertyIndex.FlagsIndex);
                // The legend box is reloaded because EachBar changes whether each point gets its
                // own color.
                Ambient.ReloadLegendBox();
                Repaint(RepaintFlags.SizeChanged | RepaintFlags.Invalidate | RepaintFlags.DataGrid | RepaintFlags.LegendBox | RepaintFlags.RecalcLayout);
            }
        }
		#endregion

		#region PointLabelOrganizer
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Browsable(false)]
		public PointLabelOrganizer PointLabelOrganizer{
			get{
				// Created on first access and given the chart as ambient; AttachChart re-points it
				// when the chart changes.
				if(m_pointLabelOrganizer==null) {
					m_pointLabelOrganizer=new PointLabelOrganizer();
					AmbientUtils.SetAmbient(m_pointLabelOrganizer, m_chart);
				}
				return m_pointLabelOrganizer;
			}
		}
		#endregion PointLabelOrganizer

		#region Opacity
		/// <summary>
		/// Indicates the amount of opacity used for bars, pies, areas and mountains.
		/// </summary>
        [NotifyParentProperty(true)]
        [XmlDocDescription("GlobalAttributes.Opacity")]
        [DefaultValue(DefaultOpacity)]
        public int Opacity{
            get
            {
                return m_opacity;
            }
            set
            {
				// The value is stored as given and is repainted in chart, data grid and legend.
				m_opacity=m_propertyManager.Set<int>(value, PropertyIndex.OpacityIndex);
                Repaint( RepaintFlags.Invalidate | RepaintFlags.DataGrid | RepaintFlags.LegendBox );
            }
        }
		#endregion Opacity

		#region Hidden members
		[DefaultValue(AttributesFlags.None)]
		private AttributesFlags Flags {
			get {
				return m_attributes.flags;
			}
		}

		public AllSeriesCalculator AllCalculators {
			get {
				// Created on first use for the current chart; AttachChart moves an existing one to
				// a new chart.
				if(m_allCalculators==null) {
					m_allCalculators=new AllSeriesCalculator(m_chart);
				}
				return m_allCalculators;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public AxisX.AxisBindings LabelBindings {
			get {
				// Forwards to the chart's X axis, so it reflects whichever chart is attached.
				return m_chart.AxisX.Bindings;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[HiddenAPI]
		[Browsable(false)]
		public new string Text {
			get {
				return base.Text;
			}
			set {
				base.Text=value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public new Color Color {
			get {
				return base.Color;
			}
			set {
				base.Color=value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public new Color AlternateColor {
			get {
				return base.AlternateColor;
			}
			set {
				base.AlternateColor=value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public new HatchStyle Pattern {
			get {
				return base.Pattern;
			}
			set {
				base.Pattern=value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public new AxisX AxisX {
			get {
				return base.AxisX;
			}
			set {
				base.AxisX=value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public new AxisY AxisY {
			get {
				return base.AxisY;
			}
			set {
				base.AxisY=value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public new Pane Pane {
			get {
				return base.Pane;
			}
			set {
				base.Pane=value;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new bool Visible {
			get {
				return base.Visible;
			}
			set {
				base.Visible=value;
			}
		}
		#endregion

		#region ICommandContext
		void ICommandContext.OnCommandEvent(object sender, CommandsEventArgs e, ref bool handled) {
			// Lets command processing continue and leaves handled unchanged.
			e.bContinue=true;
		}
		#endregion
}
}

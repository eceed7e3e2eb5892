/*
 * Attaches a statistical study to a chart series: the study type picks a processor that recomputes
 * study data whenever the owner series' calculator reports a change, or a custom callback runs in
 * its place. A PropertyManager tracks which of three properties (target series, study type,
 * processor) were set explicitly, indexed by the StudyState constants. Persistence runs through
 * IPersistable Save/Load, writing or restoring only the properties the manager says to. Nested
 * binary state runs through IPropertyManagerContainer, which also recurses into the target series.
 */
using System;
using System.IO;
using System.ComponentModel;

using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms
{	
	public sealed class SeriesStudy:SysaVo.WinForms.Internal.IPersistable, SysaVo.WinForms.Internal.IPropertyManagerContainer
	{
		/// <summary>
		/// Slot indices into propertyManager, in the same order as propertyNames: 0 is
		/// TargetSeries, 1 is SeriesStudyType and 2 is Processor.
		/// </summary>
		private static class StudyState
		{
			public const int Idle=0;
			public const int Active=(Idle+1);
			public const int Pending=(Active+1);
		}
		
		private SeriesReference targetSeries=null;
		private SeriesStatistics calculator=null;
		private SeriesAttributes ownerSeries=null;
		private SeriesStudyType seriesStudyType=DravoTec.WinForms.SeriesStudyType.None;
		private CustomStudyDelegate customStudy=null;
		private IStudyProcessor processor=null;
		
		
		private static readonly string[] propertyNames=new string[]{ "TargetSeries", "SeriesStudyType", "Processor" };
		private PropertyManager propertyManager=new PropertyManager(propertyNames, new int[] {2});
		
		
		/// <summary>
		/// Represents a study line that is added to study data.
		/// </summary>
		public SeriesStudy()
		{
			targetSeries = new SeriesReference();
			// Both target series events forward to OnTargetSeriesChange: false before the change
			// and true after it.
			this.targetSeries.OnSeriesChanging+=new System.EventHandler(this.TargetSeries_SeriesChanging);
			this.targetSeries.OnSeriesChanged+=new System.EventHandler(this.TargetSeries_SeriesChanged);
		}
		
		public SeriesStudy(SeriesAttributes ownerSeries):this()
		{
			this.ownerSeries=ownerSeries;
			// Caches the owner's calculator and subscribes to its changes, so Calculator_Changed
			// recomputes the study whenever the series data changes.
			calculator=this.ownerSeries.Calculator;
			ownerSeries.Calculator.AddChanged(new System.EventHandler(this.Calculator_Changed));
		}
		
		
		internal SeriesStatistics Calculator
		{
			get
			{
				return calculator;	
			}
		}
		/// <summary>
		/// Gets an index of the series this Study is associated with.
		/// </summary>
		internal int SeriesIndex
		{
			get
			{
				return ownerSeries.Series;
			}
		}
		
		internal SeriesAttributes OwnerSeries
		{		
			get
			{
				return this.ownerSeries;
			}
			
			set
			{
				ownerSeries=value;
			}
		}
		
		/// <summary>
		/// Gets the target series to which the SeriesStudy is applied.
		/// </summary>
		public SeriesReference TargetSeries
		{
			get
			{
				// On first access with an owner, the target series takes the owner's ambient.
				// Without an owner, the reference is returned with no ambient set.
				if (ownerSeries != null)
				{
					if (targetSeries.Ambient == null)
					{
						((IRequiresAmbient) targetSeries).SetAmbient(ownerSeries.Ambient);	
					}
				}
				return targetSeries;
			}
		}
		

		public IGalleryTypeEx GalleryTypeEx
		{
			get
			{
				// Reading Processor may create the processor lazily. For None or Custom it stays
				// null, so this returns null.
				if (Processor != null)
				{
					return Processor.GalleryEx;	
				}
				return null;
			}
		}
		

		public IGalleryType GalleryType
		{
			get
			{
				if (Processor != null)
				{
					return Processor.Gallery;	
				}
				return null;
			}
		}
		

		public Gallery DefaultGallery
		{
			get
			{
				if (Processor != null)
				{
					return Processor.DefaultGallery;	
				}
				// Bar is the fallback when the study type yields no processor.
				return Gallery.Bar;
			}
		}

		
		/// <summary>
		/// Gets or sets a study type.
		/// </summary>
		public SeriesStudyType SeriesStudyType
		{
			get
			{
				return this.seriesStudyType;
			}
			
			set
			{
				// Set records the value in the Active slot, marking the type as explicitly set,
				// and returns it for the field.
				seriesStudyType=propertyManager.Set<SeriesStudyType>(value, StudyState.Active);
				// Rebuilds the processor for the new type, replacing any assigned or loaded one.
				// Then clears the owner's markers and repaints.
				Processor=this.CreateProcessor();
				ownerSeries.MarkerShape=MarkerShape.None;
				((PointAttributes)ownerSeries).Invalidate(RepaintFlags.Invalidate);
			}
		}
		
		public IStudyProcessor Processor
		{
			get
			{
				// CreateProcessor returns null for None and Custom, so for those types this
				// retries on every read.
				if (processor == null)
				{
					processor = CreateProcessor();
				}
				return this.processor;
			}
			
			set
			{
				processor=value;
			}
		}

		
		/// <summary>
		/// Gets or sets a callback for custom studies.  When this property is assigned a non-null value
		/// and no study type has been set explicitly, the <b>SeriesStudyType</b> property is changed to <b>Custom</b>.
		/// </summary>
		public CustomStudyDelegate CustomStudy
		{
			get
			{
				return this.customStudy;
			}
			
			set
			{
				this.customStudy=value;
				if (value != null)
				{
					// Only changes the type when it was not set explicitly. The field is written
					// directly, so the type still counts as unset, and clearing the callback can
					// undo it. Example: a new study gets a delegate and becomes Custom; set back
					// to null, it returns to None. An explicit LinearRegression stays unchanged
					// either way.
					if (!this.ShouldSerializeSeriesStudyType())
					{
						this.seriesStudyType=DravoTec.WinForms.SeriesStudyType.Custom;
					}
				}
				else
				{
					if (this.SeriesStudyType == SeriesStudyType.Custom && !this.ShouldSerializeSeriesStudyType())
					{
						this.seriesStudyType=DravoTec.WinForms.SeriesStudyType.None;
					}
				}
			}
		}
		
		private IStudyProcessor CreateProcessor()
		{
			IStudyProcessor ipr=null;
			SeriesStudyType type=seriesStudyType;
			
			// Maps each type to a processor. The three moving averages differ only in Period (7,
			// 30 or 50 points). Custom and unknown types get no processor, because
			// Calculator_Changed handles Custom through the delegate.
			switch (type)
			{
							case SeriesStudyType.LinearRegression:
							{
								ipr = new LineProcessor(this);
								break;
							}
							
							case SeriesStudyType.RateOfChange:
							{ 
								ipr = new DifferenceProcessor(this);
								break;
							}
							
							case SeriesStudyType.MovingAverage7:
							{ 
								MovingAverageProcessor mvp=new MovingAverageProcessor(this);
								mvp.Period=7;
								ipr=mvp;
								break;
							}
							
							case SeriesStudyType.MovingAverage30:
							{ 
								MovingAverageProcessor mvp=new MovingAverageProcessor(this);
								mvp.Period=30;
								ipr=mvp;
								break;
							}
							
							case SeriesStudyType.MovingAverage50:
							{ 
								MovingAverageProcessor mvp=new MovingAverageProcessor(this);
								mvp.Period=50;
								ipr=mvp;
								break;
							}
							
							case SeriesStudyType.Custom:
							default:
								break;
			}
			
			return ipr;
		}
		
		private void OnTargetSeriesChange(bool changed)
		{
		}
		
		private void Calculator_Changed(object sender, System.EventArgs e)
		{
			// A custom study receives the calculator's data as DataValues and returns early,
			// bypassing any processor.
			if (this.CustomStudy != null && this.SeriesStudyType == SeriesStudyType.Custom)
			{
				CustomStudy((DataValues)this.Calculator.Data());
				return;
			}
			
			if (this.SeriesStudyType != SeriesStudyType.None && this.calculator != null)
			{
				// Runs the processor only when there is data to work on. Because Processor is read
				// through its getter, this can create the processor on first use.
				if (this.calculator.Data() != null && Processor != null)
				{
					Processor.CalculateData(this);
				}
			}
		}
		
		/**
		/// <summary>
		/// The set of IPropertyManagerContainers which are children of this container.
		/// </summary>
		**/
		private PropertyManager.ContainerCollection GetContainers()
		{
			PropertyManager.ContainerCollection containers=new PropertyManager.ContainerCollection(1);
			
			// The target series is the only child container, at index 0. Its own state is saved
			// and restored one level deeper.
			containers.Add(targetSeries, 0);
			
			return containers;
		}
		
		/**
		/// <summary>
		/// Saves nested properties of or with state to BinaryWriter.
		/// </summary>
		/// <param name="writer">BinaryWriter object.</param>
		**/
		private void SaveNestedState (BinaryWriter writer, int level, int index, bool includeAll, out bool hasChanges, out bool hasNested)
		{
			this.propertyManager.SaveState (writer, level, index);
			// Both flags start false. ResolveNestedProperties may raise them through ref as it
			// visits the child containers.
			hasNested=false;
			hasChanges=hasNested;
			
			this.GetContainers () .ResolveNestedProperties (ref this.propertyManager, writer, level + 1, 0, includeAll, ref hasChanges, ref hasNested);
		}
		
		/**
		/// <summary>
		/// Saves nested properties of or with state to BinaryWriter.
		/// </summary>
		/// <param name="writer">BinaryWriter object.</param>
		**/
		void SysaVo.WinForms.Internal.IPropertyManagerContainer.ResolveNestedProperties (BinaryWriter writer, int level, int index, bool includeAll, out bool hasChanges, out bool hasNested)
		{
			this.SaveNestedState (writer, level, index, includeAll, out hasChanges, out hasNested);
		}
		
		/**
		/// <summary>
		/// Restores nested properies of this object from the BinaryReader.
		/// </summary>
		/// <param name="reader">BinaryReader object.</param>
		**/
		private void RestoreNestedState (BinaryReader reader, int level, int index, bool includeAll)
		{
			this.propertyManager.RestoreFromState (reader, level, index);
			
			this.GetContainers () .RestorePropertyManagers (ref this.propertyManager, reader, level + 1, 0, includeAll);
		}
		
		/**
		/// <summary>
		/// Restores nested properies of this object from the BinaryReader.
		/// </summary>
		/// <param name="reader">BinaryReader object.</param>
		**/
		void SysaVo.WinForms.Internal.IPropertyManagerContainer.RestorePropertyManagers (BinaryReader reader, int level, int index, bool includeAll)
		{
			this.RestoreNestedState (reader, level, index, includeAll);
		}
		
		/**
		/// <summary>
		/// Resets the dirty state of this IPropertyManagerContainer, indicating whether or not the properties have been modified.
		/// </summary>
		**/
		private void ResetDirtyState ()
		{
			this.GetContainers () .ResetDirty (ref this.propertyManager);
		}
		
		/**
		/// <summary>
		/// Resets the dirty state of this IPropertyManagerContainer, indicating whether or not the properties have been modified.
		/// </summary>
		**/
		void SysaVo.WinForms.Internal.IPropertyManagerContainer.ResetDirty ()
		{
			this.ResetDirtyState ();
		}
		
		/**
		/// <summary>
		/// Makes this container and all properties under its inner IPropertyManager marked dirty.
		/// </summary>
		**/
		private void MarkDirty ()
		{
			this.GetContainers () .MakeSetDirty (ref this.propertyManager);
		}
		
		/**
		/// <summary>
		/// Makes this container and all properties under its inner IPropertyManager marked dirty.
		/// </summary>
		**/
		void SysaVo.WinForms.Internal.IPropertyManagerContainer.MakeSetDirty ()
		{
			this.MarkDirty ();
		}
		
		void SysaVo.WinForms.Internal.IPersistable.Save(SysaVo.WinForms.Internal.IPersistWriter writer)
		{
		    this.SaveProperties(writer);
		}
		
		private void SaveProperties(SysaVo.WinForms.Internal.IPersistWriter writer)
		{
			propertyManager.Save(writer);
			
			// TargetSeries and SeriesStudyType are written only when the manager allows their
			// slots. Processor is written on every save.
			if (propertyManager.ShouldSerialize(writer, StudyState.Idle))
			{
				writer.WriteObject("TargetSeries", targetSeries, typeof(SeriesReference));
			}
			
			if (propertyManager.ShouldSerialize(writer, StudyState.Active))
			{
				writer.WriteEnum("SeriesStudyType", (ulong) seriesStudyType, typeof(SeriesStudyType));
			}
			
			writer.WriteObject("Processor", Processor, null);
		}
		
		void SysaVo.WinForms.Internal.IPersistable.Load(SysaVo.WinForms.Internal.IPersistReader reader)
		{
			this.LoadProperties(reader);
		}
		
		private void LoadProperties(SysaVo.WinForms.Internal.IPersistReader reader)
		{
			SeriesReference refTargetSeries=null;
			SeriesStudyType refSeriesStudyType=DravoTec.WinForms.SeriesStudyType.None;
			IStudyProcessor refProcessor=null;
			
			bool found = false;
			
			propertyManager.Load(reader);
			// Without KeepOldValues, a property missing from the stream is reset, not left at its
			// current value.
			bool resetMissing = (((IPersistBase)reader).Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0;
			
			if (propertyManager.ShouldSerialize(reader, StudyState.Idle))
			{
				// The current target series is passed in, presumably as the object to read into.
				// The result is stored through Set, which marks the slot.
				refTargetSeries = (SeriesReference)reader.ReadObject("TargetSeries", targetSeries, typeof(SeriesReference), out found);
				if (found)
				{
					targetSeries = propertyManager.Set<SeriesReference>(refTargetSeries, StudyState.Idle);
				}
			}
			
			// found is cleared before each block, so each property's reset check depends only on
			// its own read.
			found = false;
			if (propertyManager.ShouldSerialize(reader, StudyState.Active))
			{
				refSeriesStudyType = (SeriesStudyType) reader.ReadEnum("SeriesStudyType", typeof(SeriesStudyType), out found);
				if (found)
				{
					// The field is assigned directly, bypassing the SeriesStudyType setter, so the
					// processor is not rebuilt here. The Processor block below decides it.
					seriesStudyType = propertyManager.Set<SeriesStudyType>(refSeriesStudyType, StudyState.Active);
				}
			}
			
			if (resetMissing && !found)
			{
				// Clears the explicit flag and returns the type to None.
				ResetSeriesStudyType();
			}
			
			found = false;
			if (propertyManager.ShouldSerialize(reader, StudyState.Pending))
			{
				// The current processor is passed as the object to read into. Reading Processor
				// may first create one for the type just loaded.
				refProcessor = (IStudyProcessor)reader.ReadObject("Processor", Processor, null, out found);
				if (found)
				{
					Processor = refProcessor;
				}
			}
			
			if (resetMissing && !found)
			{
				// A null processor is recreated from the loaded type on the next Processor read.
				Processor = null;
			}
		}
		
		private bool ShouldSerializeSeriesStudyType()
		{
			// True only when the type went through Set in the Active slot. CustomStudy's direct
			// field writes do not count.
			return propertyManager.IsSet(StudyState.Active);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetSeriesStudyType()
		{
			// Reset clears the explicit flag and returns None. The processor is left as it is.
			this.seriesStudyType=propertyManager.Reset<SeriesStudyType>(StudyState.Active, DravoTec.WinForms.SeriesStudyType.None);
		}
		
		private void TargetSeries_SeriesChanging(object sender, EventArgs e)
		{
			this.OnTargetSeriesChange(false);
		}
		
		private void TargetSeries_SeriesChanged(object sender, EventArgs e)
		{
			this.OnTargetSeriesChange(true);	
		}

	}
}

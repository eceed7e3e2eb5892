using System;
using System.ComponentModel;
using System.IO;
using DravoTec.WinForms.Gauge.Designer.Services;
using DravoTec.WinForms.Gauge.Primitives;
using DravoTec.WinForms.Gauge.Tree;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// Holds a gauge drawn inside another gauge (an item of <see cref="InnerGaugeCollection"/>).
	/// The wrapped gauge keeps its own properties; the wrapper adds where and how large it is
	/// drawn in the outer gauge.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public abstract class InnerBaseGauge : IElementItem, ITreeElement, IElement, IGaugeServiceProviderContainer, IPersistable, IPropertyManagerContainer
	{
		private readonly BaseGauge innerGauge;

		private ElementItemCollection collection;

		private int index = -1;

		protected InnerBaseGauge(BaseGauge innerGauge)
		{
			if (innerGauge == null)
				throw new ArgumentNullException("innerGauge");
			this.innerGauge = innerGauge;
			innerGauge.RelatedInnerGauge = this;
		}

		/// <summary>
		/// The wrapped gauge.
		/// </summary>
		internal BaseGauge GetInnerGauge()
		{
			return this.innerGauge;
		}

		/// <summary>
		/// The gauge whose InnerGauges hold this one; null while it is not inserted.
		/// </summary>
		internal BaseGauge OuterGauge
		{
			get { return this.collection != null ? this.collection.RelatedGauge : null; }
		}

		/// <summary>
		/// Called once the wrapper is in the outer gauge's collection: the inner gauge is then
		/// drawn on the outer gauge's surface and follows its size.
		/// </summary>
		internal void OnInsertedToCollection()
		{
			BaseGauge outer = this.OuterGauge;
			if (outer != null)
				this.innerGauge.SetSizeNotifier(outer.RenderingSystem.GetSizeNotifier());
		}

		/// <summary>
		/// Lays the inserted gauge out and draws the outer gauge again.
		/// </summary>
		internal void Initialize()
		{
			this.PropertiesChanged();
		}

		/// <summary>
		/// A property of the wrapper changed: the outer gauge (or the gauge alone) is drawn again.
		/// </summary>
		protected void PropertiesChanged()
		{
			BaseGauge outer = this.OuterGauge;
			if (outer != null)
				outer.InvalidateTree();
			else
				this.innerGauge.InvalidateTree();
		}

		/// <summary>
		/// The size of the inner gauge changed.
		/// </summary>
		protected void OnSizeChanged()
		{
			this.PropertiesChanged();
		}

		public override string ToString()
		{
			return this.GetType().Name;
		}

		#region IElementItem, ITreeElement, IElement

		ElementItemCollection IElementItem.Collection
		{
			get { return this.collection; }
		}

		void IElementItem.SetCollection(ElementItemCollection newCollection, int newIndex)
		{
			// Detached means no collection and index -1; attached means a collection and an index
			// of 0 or more.
			if (newCollection == null && newIndex != -1)
				throw new ArgumentException();
			if (newCollection != null && newIndex < 0)
				throw new ArgumentException();
			this.collection = newCollection;
			this.index = newIndex;
		}

		object ITreeElement.Root
		{
			get { return this.innerGauge.RootNode; }
		}

		BaseGauge IElement.RelatedGauge
		{
			get { return this.innerGauge; }
		}

		void IElement.InvalidateGauge()
		{
			this.PropertiesChanged();
		}

		object IGaugeServiceProviderContainer.GetProvider()
		{
			return ((IGaugeServiceProviderContainer)this.innerGauge).GetProvider();
		}

		#endregion

		#region Property managers and persistence

		[CLSCompliant(false)]
		protected virtual void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			((IPropertyManagerContainer)this.innerGauge).ResolveNestedProperties(savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
		}

		[CLSCompliant(false)]
		protected virtual void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			((IPropertyManagerContainer)this.innerGauge).RestorePropertyManagers(savedPropertyManagers, level, index, reverseOperations);
		}

		protected virtual void ResetDirty()
		{
			((IPropertyManagerContainer)this.innerGauge).ResetDirty();
		}

		protected virtual void MakeSetDirty()
		{
			((IPropertyManagerContainer)this.innerGauge).MakeSetDirty();
		}

		/// <summary>
		/// The wrapped gauge is written as the element "Gauge", before the wrapper's own values.
		/// </summary>
		[CLSCompliant(false)]
		protected virtual void Save(IPersistWriter writer)
		{
			if (writer.OpenElement("Gauge"))
			{
				((IPersistable)this.innerGauge).Save(writer);
				writer.CloseElement();
			}
		}

		[CLSCompliant(false)]
		protected virtual void Load(IPersistReader reader)
		{
			if (reader.OpenElement("Gauge"))
			{
				((IPersistable)this.innerGauge).Load(reader);
				reader.CloseElement();
			}
		}

		void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			this.ResolveNestedProperties(savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
		}

		void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			this.RestorePropertyManagers(savedPropertyManagers, level, index, reverseOperations);
		}

		void IPropertyManagerContainer.ResetDirty()
		{
			this.ResetDirty();
		}

		void IPropertyManagerContainer.MakeSetDirty()
		{
			this.MakeSetDirty();
		}

		void IPersistable.Save(IPersistWriter writer)
		{
			this.Save(writer);
		}

		void IPersistable.Load(IPersistReader reader)
		{
			this.Load(reader);
		}

		#endregion
	}
}

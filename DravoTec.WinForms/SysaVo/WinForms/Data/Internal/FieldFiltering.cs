namespace SysaVo.WinForms.Data.Internal
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.IO;
	using SysaVo.WinForms;
	using SysaVo.WinForms.Internal;
	using PropertyManager = SysaVo.WinForms.Internal.PropertyManager;

	/// <exclude/>
	[EditorBrowsable(EditorBrowsableState.Never)]
#if !AGENT
	public
#endif
	sealed class FieldFiltering : IPersistable, IPropertyManagerContainer
	{
		private PropertyManager pm = new PropertyManager(propertyNames, new int[] { 3 });

		private bool optionFilterOn = false;
		private EventHandler eventConditionsChanged;
		private EventHandler eventFilterOnChanged;
		private bool enabled = false;
		private DataField field = null;
		private MonitoredCollection<TreeFieldFilteringConditionContainer> conditions = null;
		private static readonly string[] propertyNames = new string[] { "FilterOn", "Conditions", "DataField", "Enabled" };

		private FieldFiltering() {}
		
		/// <exclude/>
		public FieldFiltering(DataField field)
		{
			this.Conditions = this.pm.Set<MonitoredCollection<TreeFieldFilteringConditionContainer>>(new MonitoredCollection<TreeFieldFilteringConditionContainer>(), PropertyIndexes.ConditionsIndex);
			this.Conditions.CollectionChanged += new ListChangedEventHandler(this.SubConditionsCollectionChanged);
			this.DataField = this.pm.Set<DataField>(field, PropertyIndexes.DataFieldIndex);
		}

		private void ConnectConditionToSubNodes(IPersistReader r)
		{
			foreach(TreeFieldFilteringConditionContainer item in this.Conditions)
			{
				item.ConditionChanged += new ConditionChangedEventHandler(this.SubConditionsConditionChanged);
			}
			this.Conditions.CollectionChanged += new ListChangedEventHandler(this.SubConditionsCollectionChanged);
		}

		private void SubConditionsCollectionChanged(object sender, ListChangedEventArgs e)
		{
			if (e.ListChangedType == ListChangedType.ItemAdded)
			{
				TreeFieldFilteringConditionContainer container = this.Conditions[e.NewIndex];

				if (container != null)
					container.ConditionChanged += new ConditionChangedEventHandler(this.FilterNodeChanged);
			}

			this.OnConditionsChanged(EventArgs.Empty);
		}

		private void OnConditionsChanged(EventArgs e)
		{
			if (this.eventConditionsChanged != null)
				this.eventConditionsChanged(this, EventArgs.Empty);
		}

		private void OnFilterOnChanged(EventArgs e)
		{
			if (this.eventFilterOnChanged != null)
				this.eventFilterOnChanged(this, EventArgs.Empty);
		}

		/// <exclude/>
		public event EventHandler ConditionsChanged
		{
			add { this.eventConditionsChanged = (EventHandler)Delegate.Combine(this.eventConditionsChanged, value); }
			remove { this.eventConditionsChanged = (EventHandler)Delegate.Remove(this.eventConditionsChanged, value); }
		}

		/// <exclude/>
		public event EventHandler FilterOnChanged
		{
			add { this.eventFilterOnChanged = (EventHandler)Delegate.Combine(this.eventFilterOnChanged, value); }
			remove { this.eventFilterOnChanged = (EventHandler)Delegate.Remove(this.eventFilterOnChanged, value); }
		}

		/// <exclude/>
		public bool FilterOn
		{
			get { return this.optionFilterOn; }
			set
			{
				if (this.optionFilterOn != value)
				{
					this.optionFilterOn = this.pm.Set<bool>(value, PropertyIndexes.FilterOnIndex);
					this.OnFilterOnChanged(EventArgs.Empty);
					this.OnConditionsChanged(EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Filtering is disabled when this property is set to false
		/// </summary>
		public bool Enabled
		{
			get { return this.enabled; }
			set { this.enabled = value; }
		}

		/// <exclude/>
		public DataField DataField
		{
			get { return this.field; }
			private set { this.field = value; }
		}
		
		/// <exclude/>
		public MonitoredCollection<TreeFieldFilteringConditionContainer> Conditions
		{
			get { return this.conditions; }
			private set { this.conditions = value; }
		}

		/// <summary>
		/// Explicitly notifies any observer that this FieldFiltering has changed.  
		/// In general this method is not needed, however it is important that
		/// a ForceChange happen whenever there is a change through direct access
		/// to the Conditions collection
		/// </summary>
		public void ForceChange()
		{
			this.OnConditionsChanged(EventArgs.Empty);
		}
		
		private PropertyManager.ContainerCollection ContainerProperties()
		{
			PropertyManager.ContainerCollection cc = new PropertyManager.ContainerCollection(2);
			cc.Add(this.Conditions, PropertyIndexes.ConditionsIndex);
			cc.Add(this.DataField, PropertyIndexes.DataFieldIndex);

			return cc;
		}

		private void ResolveNestedProperties(BinaryWriter w, int pmMap, int uniqueId, bool forceSave, out bool needOwner, out bool needUid)
		{
			this.pm.SaveState(w, pmMap, uniqueId);
			needUid = needOwner = false;

			this.ContainerProperties().ResolveNestedProperties(ref this.pm, w, pmMap + 1, 0, forceSave, ref needOwner, ref needUid);
		}

		void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter w, int pmMap, int uniqueId, bool forceSave, out bool needOwner, out bool needUid)
		{
			this.ResolveNestedProperties(w, pmMap, uniqueId, forceSave, out needOwner, out needUid);
		}

		private void RestorePropertyManagers(BinaryReader r, int pmMap, int uniqueId, bool forceSave)
		{
			this.pm.RestoreFromState(r, pmMap, uniqueId);
			this.ContainerProperties().RestorePropertyManagers(ref this.pm, r, pmMap + 1, 0, forceSave);
		}

		void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader r, int pmMap, int uniqueId, bool forceSave)
		{
			this.RestorePropertyManagers(r, pmMap, uniqueId, forceSave);
		}

		private void ResetDirty()
		{
			this.ContainerProperties().ResetDirty(ref this.pm);
		}

		void IPropertyManagerContainer.ResetDirty()
		{
			this.ResetDirty();
		}

		private void MakeSetDirty()
		{
			this.ContainerProperties().MakeSetDirty(ref this.pm);
		}

		void IPropertyManagerContainer.MakeSetDirty()
		{
			this.MakeSetDirty();
		}

		void IPersistable.Save(IPersistWriter w)
		{
			this.Save(w);
		}

		private void Save(IPersistWriter w)
		{
			this.pm.Save(w);

			if (this.pm.ShouldSerialize(w, PropertyIndexes.FilterOnIndex))
				w.Write("FilterOn", this.optionFilterOn);

			if (this.pm.ShouldSerialize(w, PropertyIndexes.ConditionsIndex))
				w.WriteCollection("Conditions", this.Conditions, typeof(MonitoredCollection<TreeFieldFilteringConditionContainer>), typeof(TreeFieldFilteringConditionContainer));

			if (this.pm.ShouldSerialize(w, PropertyIndexes.DataFieldIndex))
				w.WriteObject("DataField", this.DataField, null);

			w.Write("Enabled", this.Enabled);
		}

		void IPersistable.Load(IPersistReader r)
		{
			this.Load(r);
		}

		private void Load(IPersistReader r)
		{
			this.pm.Load(r);
			bool reset = (r.Style & PersistableStyle.KeepOldValues) == 0;
			bool read = false;

			if (this.pm.ShouldSerialize(r, PropertyIndexes.FilterOnIndex))
			{
				bool value = false;
				read = r.Read("FilterOn", ref value);
				if (read)
					this.optionFilterOn = this.pm.Set<bool>(value, PropertyIndexes.FilterOnIndex);
			}

			if (reset && !read)
			{
				this.ResetFilterOn();
			}

			read = false;
			if (this.pm.ShouldSerialize(r, PropertyIndexes.ConditionsIndex))
			{
				MonitoredCollection<TreeFieldFilteringConditionContainer> value = (MonitoredCollection<TreeFieldFilteringConditionContainer>)r.ReadCollection("Conditions", this.Conditions, typeof(MonitoredCollection<TreeFieldFilteringConditionContainer>), typeof(TreeFieldFilteringConditionContainer), out read);
				if (read)
					this.Conditions = this.pm.Set<MonitoredCollection<TreeFieldFilteringConditionContainer>>(value, PropertyIndexes.ConditionsIndex);
			}

			if (reset && !read)
			{
				MonitoredCollection<TreeFieldFilteringConditionContainer> value = new MonitoredCollection<TreeFieldFilteringConditionContainer>();
				this.Conditions = pm.Reset<MonitoredCollection<TreeFieldFilteringConditionContainer>>(PropertyIndexes.ConditionsIndex, value);
			}

			read = false;
			if (this.pm.ShouldSerialize(r, PropertyIndexes.DataFieldIndex))
			{
				DataField value = (DataField)r.ReadObject("DataField", this.DataField, null, out read);
				if (read)
					this.DataField = this.pm.Set<DataField>(value, PropertyIndexes.DataFieldIndex);
			}

			if (reset && !read)
			{
				this.DataField = pm.Reset<DataField>(PropertyIndexes.DataFieldIndex, null);
			}

			read = false;
			if (this.pm.ShouldSerialize(r, PropertyIndexes.EnabledIndex))
			{
				bool value = false;
				read = r.Read("Enabled", ref value);
				if (read)
					this.Enabled = value;
			}

			if (reset && !read)
			{
				this.Enabled = false;
			}

			this.ConnectConditionToSubNodes(r);
		}

		private bool ShouldSerializeFilterOn()
		{
			return this.pm.IsSet(PropertyIndexes.FilterOnIndex);
		}

		/// <exclude/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetFilterOn()
		{
			this.optionFilterOn = this.pm.Reset<bool>(PropertyIndexes.FilterOnIndex, false);
		}
		
		private void SubConditionsConditionChanged(object sender, ConditionChangedEventArgs e)
		{
			this.OnConditionsChanged(EventArgs.Empty);
		}

		private void FilterNodeChanged(object sender, ConditionChangedEventArgs e)
		{
			this.OnConditionsChanged(EventArgs.Empty);
		}

		static class PropertyIndexes
		{
			public const int FilterOnIndex = 0, ConditionsIndex = 1, DataFieldIndex = 2, EnabledIndex = 3;
		}
	}
}

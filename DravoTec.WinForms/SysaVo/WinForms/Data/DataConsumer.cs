/*
 * Binds a Windows Forms data consumer to any of several data source types by turning the source
 * into an IDataProvider, then runs the provider's fields and items through an ordered chain of
 * transformers. Setting DataSource drops the current provider, and the DataProvider getter builds
 * a new one lazily, so call order matters: ReadData runs the subclass's read, GetItems must run
 * before GetItemCount and GetItemByIndex can index rows, and edits go through the provider only
 * when it is updateable. Change events from the provider, the transformers and the field
 * collection all reach the abstract OnDataChanged through one cached delegate. The data-field and
 * transformer collections are saved, restored and dirty-tracked through a PropertyManager under
 * two category codes.
 */
using System;
using System.Data;
using System.Reflection;
using System.Collections;
using System.Data.Common;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Data.SqlClient;

using SysaVo.WinForms.Internal;
using SysaVo.WinForms.Data.Internal;

namespace SysaVo.WinForms.Data
{                                                                                
	public abstract class DataConsumer : IRequireStringAmbient, IAssignDataProvider, 
		IDataFieldContainer, IPersistable, IUpdateableConsumer, IPropertyManagerContainer
	{
		#region Constructors

		public DataConsumer()
		{
             // The handler is built once and cached, so every subscription and unsubscription on
             // providers and transformers uses the same delegate instance.
             dataChanged = new ListChangedEventHandler(OnDataChanged);
		}

		#endregion Constructors

		#region Methods

		void IRequireStringAmbient.SetAmbient(IStringAmbient value)
        {                                            
            // The ambient is kept even when no provider exists yet; the DataProvider setter passes
            // it on to any provider assigned later.
            stringAmbient = value;
            if (!(dataProvider == null))
            {
                PropagateAmbient(dataProvider as IRequireStringAmbient, stringAmbient);
            }
        }

		/// <summary>
		/// Runs before the provider is replaced, so a provider that has been dropped stops raising
		/// events into this consumer.
		/// </summary>
		private void DetachDataChanged()
		{
			IObservableDataProvider provider = dataProvider as IObservableDataProvider;
			if (!(provider == null))
			{
				provider.DataChanged -= dataChanged;
			}
		}

		private void AttachDataChanged()
		{
			IObservableDataProvider provider = dataProvider as IObservableDataProvider;
			if (!(provider == null))
			{
				provider.DataChanged += dataChanged;
			}
		}


		// Serialization.

		private void ReadState(IPersistReader reader, ref bool rebindControlToDataSource)
		{
         // Working stays set while loading and is cleared again at the end of AttachTransformers,
         // so subclasses can check Working to ignore events raised during a load.
         state |= ConsumerState.Working2;
		}

		/// <summary>
		/// Runs after Load has replaced the collections. It hooks each transformer's DataChanged,
		/// listens for changes to the transformer list, and points the loaded DataFields collection
		/// back at this consumer.
		/// </summary>
		private void AttachTransformers(IPersistReader reader)
		{
			IEnumerator<IDataTransformer> list;
			if (transformers != null)
			{
				list = transformers.GetEnumerator();
				try
				{
					while (list.MoveNext())
					{
						list.Current.DataChanged += dataChanged;
					}
				}
				finally
				{
					if (list != null)
					{
						list.Dispose();
					}
				}
				SetupTransformersForChangeEvent();
			}

			if (dataFields != null)
			{
				dataFields.Container = this;
			}

			state &= ~ConsumerState.Working2;
		}

		private void SetupTransformersForChangeEvent()
		{
			transformers.CollectionChanged += new ListChangedEventHandler(TransformersChanged);
		}

		protected IStringAmbient Ambient
		{
			get { return stringAmbient; }
		}

		private static void PropagateAmbient(IRequireStringAmbient dataProvider, IStringAmbient ambient)
		{
			if (dataProvider != null)
			{
				dataProvider.SetAmbient(ambient);
			}
		}


		// Backend methods.

		protected abstract void OnReadData();

		protected abstract void OnDataChanged(object sender, ListChangedEventArgs e);

		protected virtual void BeginUpdate()
		{

		}

		protected virtual void EndUpdate()
		{

		}

		/// <summary>
		/// Always rebuilds from the current dataSource, even when a provider already exists;
		/// EnsureDataProvider builds one only when none is set.
		/// </summary>
		protected void CreateProviderFromDataSource()
		{
			DataProvider = CreateProviderFromDataSource(dataSource);
		}

		protected void EnsureDataProvider()
		{
			if (dataProvider == null)
			{
				DataProvider = CreateProviderFromDataSource(dataSource);
			}
		}


		// Implementation of data provider creation.

		protected virtual IDataProvider CreateProviderFromDataSource(object dataSource)
		{
			if (dataSource == null)
			{
				return null;
			}
			
			IDataProvider pc = dataSource as IDataProvider;
			if (pc != null)
			{
				return pc;
			}
			
			Type dst = dataSource.GetType();
			Type dqt = dst.GetInterface("System.Linq.IQueryable");
			if (dqt != null)
			{
				// The provider assembly name is derived from this assembly's name: remove the
				// suffix, cut after the last dot, and append "QueryableProvider" plus the suffix.
				// If the name without the suffix is "X.Y.Z", "X.Y.QueryableProvider" plus the
				// suffix is loaded; with no dot, LastIndexOf gives -1 and the whole prefix is
				// dropped.
				AssemblyName an = Assembly.GetExecutingAssembly().GetName();
				an.Name = an.Name.Replace(Constants.Suffix, String.Empty);
				an.Name = an.Name.Substring(0, an.Name.LastIndexOf(".") + 1) + "QueryableProvider" + Constants.Suffix;
				Assembly assembly = Assembly.Load(an);
                return assembly.CreateInstance(typeof(DataConsumer).Namespace + "." + "QueryableProvider", false,
                    BindingFlags.CreateInstance, null, new object[] {dataSource},
                    CultureInfo.CurrentCulture, null) as IDataProvider;
			}
			else if (dataSource.GetType().FullName.StartsWith("System.Linq.Enumerable"))
			{
				return new ObjectProvider((IEnumerable)dataSource);
			}

			IDataGroup group = dataSource as IDataGroup;
			if (group != null)
			{
				return new DataGroupProvider(group);
			}

			IDbDataAdapter da = dataSource as IDbDataAdapter;
			if (da != null)
			{
				// SQL Server adapters get their own provider; other IDbDataAdapter implementations
				// use the generic adapter provider.
				if (da is SqlDataAdapter)
				{
					return SqlServerDataProvider.CreateFromDataSource(da);
				}
				return DbDataAdapterProvider.CreateFromDataSource(da);
			}
			
			DataSet ds = dataSource as DataSet;
			if (ds != null && string.IsNullOrEmpty(DataMember))
			{
                if (ds.Tables.Count > 0)
                {
                    return new DataTableProvider(ds.Tables[0]);
                }
            }

			// A binding manager is tried only when the subclass supplies a control, since the
			// BindingContext comes from that control.
			if (BindingControl != null)
			{
				BindingManagerBase manager = GetBindingManager(dataSource);
				if (manager != null)
				{
					return new BindingManagerProvider(manager);
				}
			}

			IListSource ls = dataSource as IListSource;
			if (ls != null)
			{
				return new ListSourceProvider(ls, DataMember);
			}

			IDataReader reader = dataSource as IDataReader;
			if (reader != null)
			{
				return new DataReaderProvider(reader);
			}
			
			DataTable dt = dataSource as DataTable;
			if (dt != null)
			{
				return new DataTableProvider(dt);
			}

			DataView dv = dataSource as DataView;
			if (dv != null)
			{
				return new DataViewProvider(dv);
			}

			IEnumerable ie = dataSource as IEnumerable;
			if (ie != null)
			{
				return new ObjectProvider(ie);
			}

			// fail
			return null;
		}

		private BindingManagerBase GetBindingManager(object dataSource)
		{
            BindingContext context = BindingControl.BindingContext;
            BindingManagerBase manager = null;
			if (context != null && dataSource != null)
			{
				// The BindingContext indexer is keyed on both the source and DataMember, so the
				// same source with a different member gives a different manager.
				manager = context[dataSource, DataMember];
			}
			return manager;
		}

		/// <summary>
		/// Reading this builds the provider from DataSource on first use and can return null if the
		/// source is null or not supported.
		/// </summary>
		protected IDataProvider DataProvider
		{
			get
			{
				if (dataProvider == null)
				{
					CreateProviderFromDataSource();
				}
				return dataProvider;
			}
			private set
			{
				DetachDataChanged();
				dataProvider = value;
				// Cached items came from the old provider, so they are discarded; GetItems must be
				// called again before GetItemCount or GetItemByIndex return data.
				itemGroup = null;
				PropagateAmbient(dataProvider as IRequireStringAmbient, stringAmbient);
				AttachDataChanged();
			}
		}

		IDataProvider IAssignDataProvider.DataProvider
		{
			set
			{
				DataProvider = value;
			}
		}

		/// <summary>
		/// The field collection reports its own changes here, and they reach subclasses through the
		/// same OnDataChanged path as provider events, with this consumer as the sender.
		/// </summary>
		void IDataFieldContainer.InvalidateData(ListChangedEventArgs e)
		{
			OnDataChanged(this, e);
		}

		protected abstract Control BindingControl { get; }

		protected abstract string DataMember { get; }

		protected bool Working
		{
			get
			{
				return ((state & ConsumerState.Working2) != 0);
			}
		}

		protected bool Error
		{
			get
			{
				return ((state & ConsumerState.Error2) != 0);
			}
		}

		protected DataFieldCollection GetDataFields()
		{
			return GetDataFields(false);
		}

		/// <summary>
		/// If no fields are defined yet, they are filled from the provider schema; with createNew
		/// the fill goes into a fresh collection and the stored DataFields stays empty. Otherwise
		/// each existing field is bound again to the current provider. Each transformer then
		/// adjusts the fields in collection order.
		/// </summary>
		protected DataFieldCollection GetDataFields(bool createNew)
		{
			ItemProperties ip;
			DataFieldCollection ret;

			if (DataProvider == null)
			{
				return null;
			}

			ip = DataProvider.GetItemProperties();
			ret = DataFields;
			if (ret.Count == 0)
			{
				if (createNew)
				{
					ret = new DataFieldCollection();
				}
				ret.FillFromSchema(ip);
			}
			else
			{
				foreach (DataField df in ret)
				{
					// Computed fields get a descriptor wrapping their delegate, so they do not
					// depend on the provider schema.
					if (df.GetValueDelegate != null)
					{
						df.PropertyDescriptors = new PropertyDescriptor[] { new DataField.DataFieldDescriptor(
							df.GetValueDelegate, df.ID, df.Type) };
					}
					else
					{
						PropertyDescriptor pd = ip.Find(df.DataPath, true);
						// A field whose DataPath is not found in the schema ends up with null
						// descriptors instead of causing an error.
						df.PropertyDescriptors = pd == null ? null : new PropertyDescriptor[] { pd };
					}
				}
			}

			if (transformers != null)
			{
				using (IEnumerator<IDataTransformer> en = transformers.GetEnumerator())
				{
					while (en.MoveNext())
					{
						IDataTransformer ch = en.Current;
						ch.TransformDataFields(ret, DataProvider);
					}
				}
			}
			return ret;
		}

		/// <summary>
		/// Works as a pipeline: each transformer receives the previous result, starting from the
		/// provider itself. The final result is kept in itemGroup, which GetItemCount and
		/// GetItemByIndex read.
		/// </summary>
		protected IEnumerable GetItems(DataFieldCollection dataFields)
		{
			itemGroup = DataProvider;
			if (transformers != null)
			{
				using (IEnumerator<IDataTransformer> en = transformers.GetEnumerator())
				{
					while (en.MoveNext())
					{
						IDataTransformer ch = en.Current;
						itemGroup = ch.TransformItems(dataFields, itemGroup);
					}
				}
			}
			return itemGroup;
		}

		/// <summary>
		/// Transformers, when present, handle the range themselves, and getOnlyLeaves is passed
		/// only to them. Without transformers, only a random-access provider is sliced; any other
		/// provider is returned whole with the range ignored.
		/// </summary>
		protected IEnumerable GetItemRange(int startIndex, int count, bool getOnlyLeaves)
		{                 

			IEnumerable itms;

			if (startIndex < 0)
			{
				throw new ArgumentException("Item startIndex cannot be less than 0.");
			}

			if (count < 0)
			{
				throw new ArgumentException("Item range count cannot be less than 0.");
			}

			itms = DataProvider;

			if (transformers != null)
			{
				using (IEnumerator<IDataTransformer> en = transformers.GetEnumerator())
				{
					while (en.MoveNext())
					{
						IDataTransformer ch = en.Current;
                  itms = ch.TransformItemRange(startIndex, count, itms, getOnlyLeaves);
					}
				}
			}
			else if (itms is IRandomAccessDataProvider)
			{
				List<object> items = new List<object>();

				IRandomAccessDataProvider rap = itms as IRandomAccessDataProvider;

				// The end is clamped to the provider's size. For startIndex 5, count 10 and Count
				// 12, end 15 becomes 12 and items 5 through 11 are returned; a startIndex at or
				// past Count yields an empty list.
				int end = startIndex + count;

				if (end > rap.Count)
				{
					end = rap.Count;
				}

				for (int i = startIndex; i < end; i++)
				{
					items.Add(rap[i]);
				}
				itms = items;
			}
			return itms;
		}

		/// <summary>
		/// Returns -1 when GetItems has not run since the last reset or when its result cannot be
		/// indexed.
		/// </summary>
		protected int GetItemCount()
		{
			IIndexableEnumerable ar = itemGroup as IIndexableEnumerable;
			if (ar != null)
			{
				return ar.Count;
			}
			return -1;
		}

		protected object GetItemByIndex(int rowIndex, int columnIndex)
		{
			object item;

			IIndexableEnumerable ar = itemGroup as IIndexableEnumerable;
			if (ar == null)
			{
				return null;
			}

			item = ar[rowIndex];
			IColumnarDataGroup cdg = item as IColumnarDataGroup;
			if (cdg != null && cdg.IsPivoted)
			{
				// For a pivoted row, the column index wraps around the pivot count: column 7 with
				// PivotCount 3 reads slot 1. A negative column gives a negative or zero remainder
				// in C#, for example -2 % 3 is -2, so the result is clamped to 0.
				return cdg.GetData(Math.Max((columnIndex % cdg.PivotCount), 0));
			}

			return item;
		}

		#endregion Methods

		#region Properties

		[AttributeProvider(typeof(IListSource))]
		[DefaultValue(null)]
		[NotifyParentProperty(true)]
		[Category("Data")]
		[TypeConverter("System.Windows.Forms.Design.DataSourceConverter")]
		public virtual object DataSource
		{
			get
			{
				return dataSource;
			}
			// Setting the provider to null first unhooks the old provider; the next DataProvider
			// read then builds one from the new source. The ambient is also passed to the source
			// itself when the source accepts it.
			set
			{
				DataProvider = null;
				dataSource = value;
				PropagateAmbient(dataSource as IRequireStringAmbient, stringAmbient);
			}
		}

		[Browsable(false)]
		[NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(CollectionTypeConverter))]
		public DataFieldCollection DataFields
		{
			get
			{
				if (dataFields == null)
				{
					// The collection is created on first access and registered with the property
					// manager under the data-fields category code.
					dataFields = pm.Set(new DataFieldCollection(this), StateCodes.Disabled);
				}
				return dataFields;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[NotifyParentProperty(true)]
		[Browsable(false)]
		public Collection<IDataTransformer> Transformers
		{
			get
			{
				if (transformers == null)
				{
					// A list created lazily is hooked at once, so adding a transformer fires
					// TransformersChanged.
					transformers = new MonitoredCollection<IDataTransformer>();
					SetupTransformersForChangeEvent();
				}
				return transformers;
			}
		}


		[NotifyParentProperty(true)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IDataAnalysisTransformer DataAnalysisTransformer
		{
			get
			{
				return dataAnalysisTransformer;
			}
		}

		#endregion Properties

		#region Methods

		public void FillFromSchema()
		{
			if (DataProvider != null)
			{
				DataFields.FillFromSchema(DataProvider.GetItemProperties());
			}
		}

		/// <summary>
		/// Cached items are cleared even when no provider exists. BeginUpdate and EndUpdate always
		/// come as a pair around the read, and the Working flag is cleared again in the finally
		/// block.
		/// </summary>
		public void ReadData()
		{
			itemGroup = null;
			if (DataProvider == null)
			{
				return;
			}
			BeginUpdate();
			state |= ConsumerState.Working2;
			state &= ~ConsumerState.Error2;
			try
			{
				try
				{
					OnReadData();
				}
				catch
				{
					// Exceptions from OnReadData are swallowed; the failure is exposed only
					// through the Error property, which is cleared at the start of each read.
					state |= ConsumerState.Error2;
				}
			}
			finally
			{
				state &= ~ConsumerState.Working2;
				EndUpdate();
			}
		}

		[Obsolete("Use ReadData")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ReloadData()
		{
			ReadData();
		}

		public IEnumerable GetDataItems()
		{
			return GetItems(GetDataFields());
		}

		public object GetDataItem(int rowIndex, int columnIndex)
		{
			return GetItemByIndex(rowIndex, columnIndex);
		}

		/// <summary>
		/// Throws when the provider cannot edit at all. Returns 0 without validating when inserting
		/// is not supported; otherwise each row is validated and then formatted before the provider
		/// inserts the whole batch.
		/// </summary>
		int IUpdateableConsumer.Insert(EditingDetailsCollection[] rows)
		{
			IUpdateableDataProvider updp = GetUpdateableDataProvider();
			if (updp.InsertSupport == DataEditingCapability.None)
			{
				return 0;
			}
			foreach (EditingDetailsCollection edc in rows)
			{
				updp.Validate(edc);
				updp.Format(edc);
			}
			return updp.Insert(rows);
		}

		/// <summary>
		/// Both the new row and the original row are validated and formatted before the provider
		/// compares and updates them.
		/// </summary>
		bool IUpdateableConsumer.Update(EditingDetailsCollection row, EditingDetailsCollection orow)
		{
			IUpdateableDataProvider updp = GetUpdateableDataProvider();
			if (updp.UpdateSupport == DataEditingCapability.None)
			{
				return false;
			}
			updp.Validate(row);
			updp.Validate(orow);
			updp.Format(row);
			updp.Format(orow);
			return updp.Update(row, orow);
		}

		bool IUpdateableConsumer.Delete(EditingDetailsCollection row)
		{
			IUpdateableDataProvider updp = GetUpdateableDataProvider();
			if (updp.DeleteSupport == DataEditingCapability.None)
			{
				return false;
			}
			updp.Validate(row);
			updp.Format(row);
			return updp.Delete(row);
		}

		private IUpdateableDataProvider GetUpdateableDataProvider()
		{
			IUpdateableDataProvider updp = DataProvider as IUpdateableDataProvider;
			if (updp == null)
			{
				throw new InvalidOperationException("Given provider does not support editing.");
			}
			return updp;
		}

		/// <summary>
		/// Unlike the editing methods, the capability properties report None instead of throwing
		/// when the provider is not updateable.
		/// </summary>
		DataEditingCapability IUpdateableConsumer.DeleteSupport
		{
			get
			{
				IUpdateableDataProvider ed = DataProvider as IUpdateableDataProvider;
				if (ed == null)
				{
					return DataEditingCapability.None;
				}
				return ed.DeleteSupport;
			}
		}


		DataEditingCapability IUpdateableConsumer.InsertSupport
		{
			get
			{
				IUpdateableDataProvider ed = DataProvider as IUpdateableDataProvider;
				if (ed == null)
				{
					return DataEditingCapability.None;
				}
				return ed.InsertSupport;
			}
		}


		DataEditingCapability IUpdateableConsumer.UpdateSupport
		{
			get
			{
				IUpdateableDataProvider ed = DataProvider as IUpdateableDataProvider;
				if (ed == null)
				{
					return DataEditingCapability.None;
				}
				return ed.UpdateSupport;
			}
		}

		#endregion Methods

		/// <summary>
		/// The two collections are registered with the same codes used in Save and Load: data
		/// fields under Disabled and transformers under Enabled.
		/// </summary>
		PropertyManager.ContainerCollection GetContainers()
		{
			PropertyManager.ContainerCollection ret = new PropertyManager.ContainerCollection(2);
			ret.Add(dataFields, StateCodes.Disabled);
			ret.Add(transformers, StateCodes.Enabled);
			return ret;
		}

		[CLSCompliant(false)]
		protected virtual void ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			// This consumer's own manager state is written at the given level and index, then the
			// child containers at the next level, starting from index 0.
			pm.SaveState(savedPropertyManagers, level, index);
			// Both flags start at false and are then passed by reference so the child containers
			// can set them.
			isAnyPropertyDirty = isAnyPropertySet = false;
			GetContainers().ResolveNestedProperties(ref pm, savedPropertyManagers, level + 1, 0, reverseOperations, ref
				isAnyPropertySet, ref isAnyPropertyDirty);
		}

		void IPropertyManagerContainer.ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			ResolveNestedProperties(savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
		}

		[CLSCompliant(false)]
		protected virtual void RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			pm.RestoreFromState(savedPropertyManagers, level, index);
			GetContainers().RestorePropertyManagers(ref pm, savedPropertyManagers, level + 1, 0, reverseOperations);
		}

		void IPropertyManagerContainer.RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			RestorePropertyManagers(savedPropertyManagers, level, index, reverseOperations);
		}

		protected virtual void ResetDirty()
		{
			GetContainers().ResetDirty(ref pm);
		}

		void IPropertyManagerContainer.ResetDirty()
		{
			ResetDirty();
		}

		protected virtual void MakeSetDirty()
		{
			GetContainers().MakeSetDirty(ref pm);
		}

		void IPropertyManagerContainer.MakeSetDirty()
		{
			MakeSetDirty();
		}

		void IPersistable.Save(IPersistWriter writer)
		{
			Save(writer);
		}

		[CLSCompliant(false)]
		protected virtual void Save(IPersistWriter writer)
		{
			this.pm.Save(writer);

			// Each collection is written only when the property manager says its category should
			// be serialized.
			if (this.pm.ShouldSerialize(writer, StateCodes.Disabled))
			{
				writer.WriteCollection("DataFields", (System.Collections.ICollection)dataFields, typeof(DataFieldCollection), null);
			}
			if (this.pm.ShouldSerialize(writer, StateCodes.Enabled))
			{
				writer.WriteCollection("Transformers", (System.Collections.ICollection)transformers, typeof(MonitoredCollection<IDataTransformer>), null);
			}
		}

		void IPersistable.Load(IPersistReader reader)
		{
			Load(reader);
		}

		[CLSCompliant(false)]
		protected virtual void Load(IPersistReader reader)
		{
			DataFieldCollection dc;
			MonitoredCollection<IDataTransformer> tc;
			Boolean rebind, resetDefaults, saveSets;

			rebind = false;
			// When ReadState asks for a rebind, nothing else is loaded.
			this.ReadState(reader, ref rebind);
			if (rebind)
			{
				return;
			}

			this.pm.Load(reader);

         // Unless the reader keeps old values, any collection not read from the stream is reset to
         // its default through the property manager.
         resetDefaults = ((reader.Style & PersistableStyle.KeepOldValues) == 0);
         saveSets = false;

			if (this.pm.ShouldSerialize(reader, StateCodes.Disabled))
			{
				dc = (DataFieldCollection)reader.ReadCollection("DataFields", (System.Collections.ICollection)dataFields, typeof(DataFieldCollection), null, out saveSets);
				if (saveSets)
				{
					dataFields = pm.Set(dc, StateCodes.Disabled);
				}
			}
			if (resetDefaults && !saveSets)
			{
				dataFields = pm.Reset<DataFieldCollection>(StateCodes.Disabled, null);
			}

			// The flag is cleared again so the result for data fields does not affect the reset
			// check for transformers.
			saveSets = false;
			if (this.pm.ShouldSerialize(reader, StateCodes.Enabled))
			{
				tc = (MonitoredCollection<IDataTransformer>)reader.ReadCollection("Transformers", (System.Collections.ICollection)transformers, typeof(MonitoredCollection<IDataTransformer>), null, out saveSets);
				if (saveSets)
				{
					transformers = pm.Set(tc, StateCodes.Enabled);
				}
			}
			if (resetDefaults && !saveSets)
			{
				transformers = pm.Reset<MonitoredCollection<IDataTransformer>>(StateCodes.Enabled, null);
			}

			// Must run last, because it hooks events on the collections that were just loaded or
			// reset and clears the Working flag set by ReadState.
			AttachTransformers(reader);
		}

		/// <summary>
		/// Caches the first analysis transformer found in collection order and resolves its
		/// references against the current fields. It then forwards the list change to OnDataChanged
		/// and subscribes to an added or replaced transformer at NewIndex.
		/// </summary>
		private void TransformersChanged(object sender, ListChangedEventArgs e)
		{
			IDataAnalysisTransformer adt;
			IEnumerator<IDataTransformer> en;

			en = transformers.GetEnumerator();
			try
			{
				while (en.MoveNext())
				{
					adt = en.Current as IDataAnalysisTransformer;
					if (adt != null)
					{
						dataAnalysisTransformer = adt;
						dataAnalysisTransformer.ResolveReferences(dataFields);
						break;
					}
				}
			}
			finally
			{
				if (en != null)
				{
					en.Dispose();
				}
			}

			dataChanged(sender, e);
			if (e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemChanged)
			{
				if (transformers[e.NewIndex] != null)
				{
					transformers[e.NewIndex].DataChanged += dataChanged;
				}
			}
		}


		#region Fields

		private IDataProvider dataProvider;
		private object dataSource;
		private MonitoredCollection<IDataTransformer> transformers;
		/// <summary>
		/// Holds the last result of GetItems; it is cleared by ReadData and whenever the provider
		/// changes.
		/// </summary>
		private IEnumerable itemGroup;
		private IDataAnalysisTransformer dataAnalysisTransformer;
		private DataFieldCollection dataFields;
		private ListChangedEventHandler dataChanged;
		private ConsumerState state;
		private IStringAmbient stringAmbient;

		/// <summary>
		/// The property manager is built on the two category names below, whose order matches the
		/// StateCodes values 0 and 1.
		/// </summary>
		private PropertyManager pm = new PropertyManager(propertyCategories, new int[0]);
		#endregion Fields

		#region Constants

		private static readonly string[] propertyCategories = new string[] {
			"DataFields",
			"Transformers"
		};
		#endregion Constants

		#region Enumerations

		/// <summary>
		/// The values are single bits that are combined and tested with bitwise operators, so
		/// several states can be set at once.
		/// </summary>
		private enum ConsumerState
		{
			Working2 = 1,
			Pending = 2,
			Error2 = 4
		};
		#endregion Enumerations

		private static class StateCodes
		{
			public const int Disabled = 0;
			public const int Enabled = 1;
		}
	}
}

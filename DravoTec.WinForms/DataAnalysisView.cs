/*
 * Stores a named view over chart data: its own copies of the data fields, a
 * sorting/grouping/pivoting transformer, parameters and an optional drill-down child view, and
 * applies them to a chart. DataSource and DataFields resolve lazily: first from the parent view,
 * then from this view's own consumer, then from the ambient chart. BindToChart clears the chart's
 * existing bindings and installs copies of the fields. It also installs a cloned transformer whose
 * field references are repointed to those copies, then runs the chart's configure delegate inside
 * an undo capture. Save and Load persist each property through a PropertyManager whose ordinals
 * follow the PropertyNames order, and Export/Import wrap them with a format-specific writer or
 * reader.
 */
using System;
using SysaVo.WinForms.Data;
using System.Globalization;
using SysaVo.WinForms.Data.Internal;
using SysaVo.WinForms.Internal;
namespace DravoTec.WinForms {
	/// <summary>
	/// ExpandableObjectConverter makes the view show as an expandable node in a property grid.
	/// </summary>
	[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public class DataAnalysisView : SysaVo.WinForms.Internal.IPersistable, DravoTec.WinForms.Internal.IRequiresAmbient, SysaVo.WinForms.Internal.IPropertyManagerContainer {
		/// <summary>
		/// Bit tested against a writer or reader Style; when set, Save and Load skip the IsLoaded
		/// value.
		/// </summary>
		private const int XmlFormatStyle = 2;
		/// <summary>
		/// Bit tested against the reader Style; when it is clear, Load resets every property
		/// missing from the stream to its default, and when set, missing properties keep their
		/// current values.
		/// </summary>
		private const int NoDataStyle = 1;
		/// <summary>
		/// Stamped into writer.FileContents by Export; Save casts it back to FileContents and
		/// writes Transformer and DataFields only if the DataBind flag is part of it.
		/// </summary>
		private const int ExportFileContents = 33357823;
		/// <summary>
		/// Flags cleared from the chart's TemplateContents before setChartDataSource snapshots the
		/// chart for undo.
		/// </summary>
		private const FileContents UndoExcludedContents = (FileContents)0x480000;

		/// <summary>
		/// Supplied through SetAmbient; the IsLoaded setter and the DataSource getter cast it to
		/// Chart, and DataFields casts it to IDataFieldContainer.
		/// </summary>
		private DravoTec.WinForms.Internal.IAmbient ambient;
		/// <summary>
		/// Created on first use by Consumer; the DataSource getter checks the field directly, so a
		/// view that never set a data source has none.
		/// </summary>
		private CustomDataConsumer dataConsumer;
		private System.Collections.Generic.List<DataAnalysisViewParameter> parameters;
		private SysaVo.WinForms.Data.IDataAnalysisTransformer transformer;
		private DataAnalysisView drillDownView;
		/// <summary>
		/// Rebuilt by the DataFields getter whenever it is null or empty.
		/// </summary>
		private SysaVo.WinForms.Data.DataFieldCollection dataFields;
		private bool isLoaded;
		private string name;
		private string _id;
		/// <summary>
		/// Replaced by setChartDataSource when UpdateUndoRedo returns a transaction; the SetDirty
		/// overloads recreate it if it is null.
		/// </summary>
		private UndoRedo.UndoBuffer undoRedo;
		/// <summary>
		/// Indexed by the PropertyOrdinals constants, so entry order must match those values.
		/// </summary>
		private static readonly string[] PropertyNames;
		private bool hasOwnDataSource;
		private DataAnalysisView _parent;
		private bool fromGroup;
		/// <summary>
		/// The static constructor finishes before any instance field initializer runs, so
		/// PropertyNames is already filled here; the extra array holds the FromGroup2 ordinal.
		/// </summary>
		private SysaVo.WinForms.Internal.PropertyManager propertyManager = new SysaVo.WinForms.Internal.PropertyManager(PropertyNames, new int[] { PropertyOrdinals.FromGroup2 });

		public DataAnalysisView() {
			undoRedo = new UndoRedo.UndoBuffer();
		}

		/// <summary>
		/// Creates the consumer on first access with the ambient as its container, which is null if
		/// no ambient is set yet or it is not an IDataFieldContainer; SetAmbient updates it later.
		/// </summary>
		private SysaVo.WinForms.Data.DataConsumer Consumer {
			get {
				if (this.dataConsumer == null)
					this.dataConsumer = new CustomDataConsumer(this.ambient as SysaVo.WinForms.Data.Internal.IDataFieldContainer);
				return dataConsumer;
			}
		}

		internal bool IsLoaded {
			get {
				return isLoaded;
			}
			set {
				// Only a true-to-false change with an open undo transaction records a changes node
				// on the chart; setting true, as BindToChart does, only stores the value.
				if (isLoaded && !value) {
					if (undoRedo.Transaction != null) {
						UndoRedo.CreateChangesNode((Chart)ambient, undoRedo);
						undoRedo.OldValue = undoRedo.NewValue = null;
					}
				}

				// Stores whatever PropertyManager.Set returns for the IsLoaded ordinal.
				isLoaded = propertyManager.Set(value, PropertyOrdinals.IsLoaded2);
			}
		}

		/// <summary>
		/// Set to true by the DataSource setter; while true, the DataFields getter does not copy
		/// the ambient chart's fields.
		/// </summary>
		internal bool HasOwnDataSource {
			get {
				return hasOwnDataSource;
			}

			set {
				hasOwnDataSource = value;
			}
		}
		/// <summary>
		/// Assigned only by a parent's DrillDownView setter, so a view is a root until another view
		/// adopts it.
		/// </summary>
		public DataAnalysisView Parent {
			get {
				return _parent;
			}

			private set {
				_parent = value;
			}
		}
		/// <summary>
		/// Builds a new collection holding CloneDataField results in source order; an empty source
		/// gives an empty collection and a null one throws in the foreach.
		/// </summary>
		private SysaVo.WinForms.Data.DataFieldCollection CopyDataFields(SysaVo.WinForms.Data.DataFieldCollection dfc) {
			SysaVo.WinForms.Data.DataFieldCollection res = new SysaVo.WinForms.Data.DataFieldCollection();
			foreach (SysaVo.WinForms.Data.DataField df in dfc) {
				SysaVo.WinForms.Data.DataField cloneDataField = DataFieldChartExtensions.CloneDataField(df);
				res.Add(cloneDataField);
			}
			return res;
		}

		/// <summary>
		/// BindToChart passes the result to the chart instead of this view's own transformer
		/// object.
		/// </summary>
		internal SysaVo.WinForms.Data.IDataAnalysisTransformer WrapTransformer(SysaVo.WinForms.Data.IDataAnalysisTransformer transformer) {
			return DataFieldChartExtensions.CloneAnalysisTransformer(transformer);
		}

		/// <summary>
		/// Replaces each sorting, grouping and pivoting entry with the field of the same ID from
		/// coll. For example, if Sorting[0] is a field with ID "Sales" from an older collection, it
		/// becomes coll["Sales"], so the transformer refers only to members of coll.
		/// </summary>
		private void ReferenceNewDataFields(SysaVo.WinForms.Data.IDataAnalysisTransformer transformer, SysaVo.WinForms.Data.DataFieldCollection coll) {
			// sorting
			for (int i = 0; i < transformer.Sorting.Count; i++ )
				transformer.Sorting[i] = coll[transformer.Sorting[i].ID];

			// grouping
			for (int i = 0; i < transformer.Grouping.Count; i++)
				transformer.Grouping[i] = coll[transformer.Grouping[i].ID];

			// pivoting
			for (int i = 0; i < transformer.Pivoting.Count; i++ )
				transformer.Pivoting[i] = coll[transformer.Pivoting[i].ID];

		}

		/// <summary>
		/// Raised as the last step of BindToChart.
		/// </summary>
		protected virtual void OnLoaded() {
			if (loaded != null)
				loaded(this, EventArgs.Empty);
		}

		/// <summary>
		/// Binary and BinaryTemplate share the binary reader; Xml reads with the current culture;
		/// any other value throws InvalidEnumArgumentException.
		/// </summary>
		internal static SysaVo.WinForms.Internal.IPersistReader CreateReader(FileFormat format, System.IO.Stream stream) {
			switch (format) {
				case FileFormat.Binary:
				case FileFormat.BinaryTemplate:
					return new SysaVo.WinForms.Internal.PersistBinaryRead(stream);
				case FileFormat.Xml:
					return new SysaVo.WinForms.Internal.PersistXmlRead(stream, CultureInfo.CurrentCulture);
				default:
					throw new System.ComponentModel.InvalidEnumArgumentException("format", (int)format, typeof(FileFormat));
			}
		}

		/// <summary>
		/// Same format mapping as CreateReader, so Export output can be read back by Import with
		/// the same format.
		/// </summary>
		internal static SysaVo.WinForms.Internal.IPersistWriter CreateWriter(FileFormat format, System.IO.Stream stream) {
			switch (format) {
				case FileFormat.Binary:
				case FileFormat.BinaryTemplate:
					return new SysaVo.WinForms.Internal.PersistBinaryWrite(stream);
				case FileFormat.Xml:
					return new SysaVo.WinForms.Internal.PersistXmlWrite(stream, CultureInfo.CurrentCulture);
				default:
					throw new System.ComponentModel.InvalidEnumArgumentException("format", (int)format, typeof(FileFormat));
			}
		}

		internal void BindToChart(Chart chart) {
			// A null chart, or one in the middle of serialization, leaves both chart and view
			// untouched.
			if (chart == null)
				return;

			if (chart.IsSerializing)
				return;

			// Set before the chart is modified; the setter's undo side effect fires only on
			// true-to-false.
			IsLoaded = true;

			// clean the datasource settings and bindings as well
			chart.DataSourceSettings.Transformers.Clear();
			chart.AxisX.Bindings.Clear();
			chart.AllSeries.Bindings.Clear();

			// deselect any element for that chart
			chart.Selection.ClearSelection();

			// clean the series
			foreach (SeriesAttributes ser in chart.Series)
				ser.Bindings.Clear();

			// A null view data source keeps the chart's current one instead of clearing it.
			if (chart.DataSource != this.DataSource && this.DataSource != null)
				chart.DataSource = this.DataSource;

			chart.DataSourceSettings.DataFields.Clear();
			// DataFields may be built lazily here, and the chart receives copies rather than the
			// view's own field objects.
			chart.DataSourceSettings.DataFields.AddRange(CopyDataFields(DataFields));

			SysaVo.WinForms.Data.IDataAnalysisTransformer dat = WrapTransformer(Transformer);
			// The cloned transformer must be repointed to the chart's new field copies before it
			// is added, or it would still reference this view's fields.
			ReferenceNewDataFields(dat, chart.DataSourceSettings.DataFields);
			chart.DataSourceSettings.Transformers.Add(dat);

			// Runs the configure delegate and undo capture before the data-bind repaint.
			setChartDataSource(chart);
			chart.RepaintChart(DravoTec.WinForms.Internal.RepaintFlags.Invalidate | DravoTec.WinForms.Internal.RepaintFlags.DataBind);

			OnLoaded();
		}
		/// <summary>
		/// Copies PropertyDescriptors onto each field from the field with the same ID in
		/// mainDataFields, so every ID here must exist there.
		/// </summary>
		internal void SyncFieldProperties(SysaVo.WinForms.Data.DataFieldCollection mainDataFields) {
			foreach (SysaVo.WinForms.Data.DataField df in DataFields) {
				((SysaVo.WinForms.Data.Internal.IDataFieldEx)df).PropertyDescriptors = ((SysaVo.WinForms.Data.Internal.IDataFieldEx)mainDataFields[df.ID]).PropertyDescriptors;
			}
		}

		internal bool FromGroup { 
			get {
				return fromGroup;
			}

			set {
				fromGroup = value;
			}
		}

		/// <summary>
		/// Passes the writer to the undo buffer after Save has written every property.
		/// </summary>
		private void SetDirty(SysaVo.WinForms.Internal.IPersistWriter writer) {
			if (undoRedo == null)
				undoRedo = new UndoRedo.UndoBuffer();

			undoRedo.SetDirty(writer);
		}

		/// <summary>
		/// Clears the isLoaded field directly, skipping the IsLoaded setter, so no changes node is
		/// created and the property manager is not updated.
		/// </summary>
		private void SetDirty(SysaVo.WinForms.Internal.IPersistReader reader, ref bool repaintNeeded) {
			isLoaded = false;
		}

		/// <summary>
		/// Runs at the end of Load, after every property has been read.
		/// </summary>
		private void SetDirty(SysaVo.WinForms.Internal.IPersistReader reader) {
			if (undoRedo == null)
				undoRedo = new UndoRedo.UndoBuffer();

			undoRedo.SetDirty(reader);
		}

		#region IDataAnalysisView Members

		public string Name {
			get {
				return name;
			}
			set {
				// Stores whatever PropertyManager.Set returns for the Name ordinal.
				name = propertyManager.Set(value, PropertyOrdinals.Name2);
			}
		}

		public string ID {
			get {
				// Falls back to Name when no explicit ID is set, so a view with only Name "Sales"
				// has ID "Sales" for Equals and GetHashCode.
				return _id ?? name;
			}
			set {
				_id = propertyManager.Set(value, PropertyOrdinals.Id);
			}
		}

		public IDataAnalysisTransformer Transformer {
			get {
				// Creates an AnalysisDataTransformer on first read and registers it with the
				// property manager, so the getter never returns null.
				if (transformer == null)
					transformer = propertyManager.Set<IDataAnalysisTransformer>(new AnalysisDataTransformer(), PropertyOrdinals.Transformer2);
				return transformer;
			}

			internal set {
				// The field is assigned first, so when DataFields is built here and calls
				// Transformer, it sees the new transformer.
				transformer = propertyManager.Set(value, PropertyOrdinals.Transformer2);
				ReferenceNewDataFields(transformer, DataFields);
			}
		}

		public object DataSource {
			get {
				// Resolution order is parent, own consumer, ambient chart. A drill-down view
				// without its own data source returns its parent's. A root view that has a
				// consumer returns the consumer's value even when it is null, without falling back
				// to the chart.
				if (Parent != null && (dataConsumer == null || dataConsumer.DataSource == null))
					return Parent.DataSource;
				else if (dataConsumer != null)
					return dataConsumer.DataSource;
				else if (ambient != null)
					return ((Chart)ambient).DataSourceSettings.DataSource;
				
				return null;
			}
			set {
				// Goes through Consumer, so the consumer is created if needed, and marks the view
				// as owning its source.
				Consumer.DataSource = value;
				HasOwnDataSource = true;
			}
		}

		public SysaVo.WinForms.Data.DataFieldCollection DataFields {
			get {
				// An empty collection counts as missing, so a view whose sources yield no fields
				// retries the whole lookup on every read.
				if (dataFields == null || dataFields.Count == 0) {
					if (Parent != null)
						dataFields = CopyDataFields(Parent.DataFields);
					else {
						// Copies the chart's fields only when this view has no data source of its
						// own.
						if (!HasOwnDataSource && ambient != null)
							dataFields = CopyDataFields(((SysaVo.WinForms.Data.Internal.IDataFieldContainer)ambient).DataFields);

						if (dataFields == null || dataFields.Count == 0) {
							object ds = DataSource;
							// Fills the consumer from the data source schema only once, while it
							// still has no fields.
							if (ds != null && Consumer.DataFields.Count == 0) {
								Consumer.DataSource = ds;
								Consumer.FillFromSchema();
							}

							// Uses the consumer's collection itself, not a copy.
							dataFields = Consumer.DataFields;
						}
					}

					// Repoints the transformer to whichever collection was just built.
					ReferenceNewDataFields(Transformer, dataFields);
				}
				
				return dataFields;
			}
			internal set {
				// Stores copies, so later changes to the passed collection's membership do not
				// affect this view.
				dataFields = CopyDataFields(value);
			}
		}

		public DataAnalysisView DrillDownView {
			get {
				return drillDownView;
			}
			set {
				// A non-null child gets this view as its Parent; setting null leaves the previous
				// child's Parent unchanged.
				drillDownView = propertyManager.Set(value, PropertyOrdinals.DrillDownView2);
				if ( drillDownView != null )
					drillDownView.Parent = this;
			}
		}

		public System.Collections.Generic.List<DataAnalysisViewParameter> Parameters {
			get {
				// Created on first read; the field itself can still be null, which
				// GetPropertyManagerContainers and Save pass on as is.
				if (parameters == null)
					parameters = new System.Collections.Generic.List<DataAnalysisViewParameter>();
				return parameters;
			}
		}

		private System.EventHandler loaded;
		public event System.EventHandler Loaded {
			add {
				// Lock-free add: combines with the current list and swaps it in with
				// CompareExchange, retrying when another thread changed the list between the read
				// and the swap.
				System.EventHandler previous;
				System.EventHandler current = this.loaded;
				do {
					previous = current;
					System.EventHandler updated = (System.EventHandler)System.Delegate.Combine(previous, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.loaded, updated, previous);
				} while (current != previous);
			}
			remove {
				System.EventHandler previous;
				// Same retry loop as add, using Delegate.Remove.
				System.EventHandler current = this.loaded;
				do {
					previous = current;
					System.EventHandler updated = (System.EventHandler)System.Delegate.Remove(previous, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.loaded, updated, previous);
				} while (current != previous);
			}
		}

		public override string ToString() {
			// Name first; ID only matters when Name is null, and then it returns the explicit ID
			// or an empty string.
			return Name ?? ID ?? string.Empty;
		}

		public override bool Equals(object obj) {
			// Views are equal by ID alone; two views that both have a null ID (no ID and no Name)
			// are equal.
			DataAnalysisView view = obj as DataAnalysisView;
			if (view == null)
				return false;

			if (ID == null)
				return view.ID == null;

			return ID.Equals(view.ID);
		}

		/// <summary>
		/// Matches Equals: views with a null ID all hash to 0, and equal IDs give equal hashes.
		/// </summary>
		[HiddenAPI]
		public override int GetHashCode() {
			if (ID != null)
				return ID.GetHashCode();

			return 0;
		}

		public void Export(FileFormat format, System.IO.Stream stream) {
			// The writer is disposed by the using block after SaveContainer writes this view under
			// the "DataAnalysisView" root.
			using (SysaVo.WinForms.Internal.IPersistWriter writer = CreateWriter(format, stream)) {
				writer.Start(this, "DataAnalysisView");
				writer.FileContents = ExportFileContents;
				SysaVo.WinForms.Internal.PropertyManager.SaveContainer(this, writer, false);
			}
		}

		public void Import(FileFormat format, System.IO.Stream stream) {
			using (SysaVo.WinForms.Internal.IPersistReader reader = CreateReader(format, stream)) {
				// Adds the DataField assembly's name as a reference before reading starts.
				reader.AddAssemblyReference(typeof(SysaVo.WinForms.Data.DataField).Assembly.GetName());
				reader.Start(this, "DataAnalysisView");

				bool repaintNeeded;
				// Reads this view back from the "Container" entry; the repaint flag is not used.
				reader.ReadObject("Container", this, typeof(DataAnalysisView), out repaintNeeded);
			}
		}


		private void setChartDataSource(Chart chart) {
			UndoRedo.UndoBuffer curTransaction = null;
			// Without a configure delegate, nothing is snapshotted or changed.
			if (chart.ConfigureChartViewDelegate == null)
				return;

			// Keeps every flag of TemplateContents except those set in UndoExcludedContents.
			FileContents fileContentsMask = chart.TemplateContents & ~UndoExcludedContents;
			System.IO.Stream data;
			// Snapshots the chart before the delegate runs so UpdateUndoRedo can compare before
			// and after states.
			byte[] transactionBytes = UndoRedo.GetAllDataFromChart(chart, fileContentsMask, out data);
			
			chart.ConfigureChartViewDelegate(chart, this);

			curTransaction = UndoRedo.UpdateUndoRedo(chart, fileContentsMask, data, transactionBytes, false);

			// The snapshot stream is closed before the view adopts the new transaction.
			data.Close();
			data.Dispose();
			if (curTransaction != null )
				undoRedo = curTransaction;
		}
		#endregion

		#region IRequiresAmbient Members

		/// <summary>
		/// Updates an existing consumer's container; a consumer created later picks up the ambient
		/// through Consumer.
		/// </summary>
		void DravoTec.WinForms.Internal.IRequiresAmbient.SetAmbient(DravoTec.WinForms.Internal.IAmbient ambient) {
			this.ambient = ambient;
			if (dataConsumer != null)
				dataConsumer.Container = this.ambient as SysaVo.WinForms.Data.Internal.IDataFieldContainer;
		}
		#endregion

		#region IPropertyManagerContainer Members

		/// <summary>
		/// Lists the four nested containers in ordinal order from the raw fields, so unset lazy
		/// members are passed as null or as a non-container transformer.
		/// </summary>
		private SysaVo.WinForms.Internal.PropertyManager.ContainerCollection GetPropertyManagerContainers() {
			SysaVo.WinForms.Internal.PropertyManager.ContainerCollection containers = new SysaVo.WinForms.Internal.PropertyManager.ContainerCollection(4);
			containers.Add(transformer as SysaVo.WinForms.Internal.IPropertyManagerContainer, PropertyOrdinals.Transformer2);
			containers.Add(dataFields, PropertyOrdinals.DataFields2);
			containers.Add(DrillDownView, PropertyOrdinals.DrillDownView2);
			containers.Add(new SysaVo.WinForms.Internal.PropertyManager.CollectionContainer<DataAnalysisViewParameter>(parameters), PropertyOrdinals.Parameters2);

			return containers;
		}

		[CLSCompliant(false)]
		protected virtual void ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty) {
			// Saves this view's state at (level, index) before its children, which are saved at
			// level + 1 starting from index 0.
			propertyManager.SaveState(savedPropertyManagers, level, index);

			isAnyPropertySet = isAnyPropertyDirty = false;
			GetPropertyManagerContainers().ResolveNestedProperties(ref propertyManager, savedPropertyManagers, level + 1, 0, reverseOperations, ref isAnyPropertySet, ref isAnyPropertyDirty);
		}
		/// <summary>
		/// Explicit interface entry that forwards to the virtual method so subclasses can override
		/// it.
		/// </summary>
		void SysaVo.WinForms.Internal.IPropertyManagerContainer.ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty) {
			this.ResolveNestedProperties(savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
		}

		[CLSCompliant(false)]
		protected virtual void RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations) {
			// Restores in the same order ResolveNestedProperties saved: this view first, then its
			// children at level + 1.
			propertyManager.RestoreFromState(savedPropertyManagers, level, index);

			GetPropertyManagerContainers().RestorePropertyManagers(ref propertyManager, savedPropertyManagers, level + 1, 0, reverseOperations);
		}
		void SysaVo.WinForms.Internal.IPropertyManagerContainer.RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations) {
			this.RestorePropertyManagers(savedPropertyManagers, level, index, reverseOperations);
		}

		protected virtual void ResetDirty() {
			// Clears dirty flags through this view's property manager and its nested containers.
			GetPropertyManagerContainers().ResetDirty(ref propertyManager);
		}
		void SysaVo.WinForms.Internal.IPropertyManagerContainer.ResetDirty() {
			this.ResetDirty();
		}

		protected virtual void MakeSetDirty() {
			// Marks this view's property manager and its nested containers as set-dirty.
			GetPropertyManagerContainers().MakeSetDirty(ref propertyManager);
		}
		void SysaVo.WinForms.Internal.IPropertyManagerContainer.MakeSetDirty() {
			this.MakeSetDirty();
		}

		#endregion

		#region IPersistable Members

		void SysaVo.WinForms.Internal.IPersistable.Save(SysaVo.WinForms.Internal.IPersistWriter writer) {
			Save(writer);
		}

		[CLSCompliant(false)]
		protected virtual void Save(SysaVo.WinForms.Internal.IPersistWriter writer) {
			// Write order here must match the read order in Load.
			bool xmlStyle = ((int)writer.Style & XmlFormatStyle) != 0;
			FileContents fileContents = (FileContents)writer.FileContents;

			// The manager's own state is written before any property so Load can consult it
			// through ShouldSerialize.
			propertyManager.Save(writer);

			#region Name
			if (propertyManager.ShouldSerialize(writer, PropertyOrdinals.Name2))
				writer.Write("Name", name);
			#endregion

			// Transformer and DataFields are written only when the file contents include DataBind;
			// Load applies the same check.
			if ((fileContents & FileContents.DataBind) != 0) {
				#region Transformer
				if (propertyManager.ShouldSerialize(writer, PropertyOrdinals.Transformer2))
					writer.WriteObject("Transformer", transformer, null);
				#endregion

				#region DataFields
				if (propertyManager.ShouldSerialize(writer, PropertyOrdinals.DataFields2))
					writer.WriteCollection("DataFields", dataFields, typeof(SysaVo.WinForms.Data.DataFieldCollection), null);
				#endregion
			}

			#region DrillDownView
			if (propertyManager.ShouldSerialize(writer, PropertyOrdinals.DrillDownView2))
				writer.WriteObject("DrillDownView", drillDownView, typeof(DataAnalysisView));
			#endregion

			#region Parameters
			if (propertyManager.ShouldSerialize(writer, PropertyOrdinals.Parameters2))
				writer.WriteCollection("Parameters", parameters, typeof(System.Collections.Generic.List<DataAnalysisViewParameter>), null);
			#endregion

			#region IsLoaded
			// IsLoaded is written only in binary style.
			if (!xmlStyle && propertyManager.ShouldSerialize(writer, PropertyOrdinals.IsLoaded2))
				writer.Write("IsLoaded", isLoaded);
			#endregion

			#region ID
			if (propertyManager.ShouldSerialize(writer, PropertyOrdinals.Id))
				writer.Write("ID", _id);
			#endregion

			// Written on every save, without a ShouldSerialize check.
			writer.Write("FromGroup", FromGroup);
			SetDirty(writer);
		}

		void SysaVo.WinForms.Internal.IPersistable.Load(SysaVo.WinForms.Internal.IPersistReader reader) {
			Load(reader);
		}

		[CLSCompliant(false)]
		protected virtual void Load(SysaVo.WinForms.Internal.IPersistReader reader) {
			// For each property, Load reads it when the manager says it was saved. If it is absent
			// and the NoDataStyle bit is clear, the property is reset. For example, a stream
			// without "Name" and Style bit 1 clear sets name to null, while with that bit set the
			// current name is kept.
			bool xmlStyle = ((int)reader.Style & XmlFormatStyle) != 0;
			bool serializeData = ((int)reader.Style & NoDataStyle) == 0;
			FileContents fileContents = (FileContents)reader.FileContents;
			bool repaintNeeded = false;
			// Clears isLoaded before any property is read.
			SetDirty(reader, ref repaintNeeded);

			propertyManager.Load(reader);
			bool found = false;

			#region Name
			if (propertyManager.ShouldSerialize(reader, PropertyOrdinals.Name2))
			{
				string value = null;
				found = reader.Read("Name", ref value);
				if (found)
					name = propertyManager.Set<string>(value, PropertyOrdinals.Name2);
			}
			if (serializeData && !found)
				ResetName();
			#endregion

			// Same DataBind check as Save, so both fields are read only if they could have been
			// written.
			if ((fileContents & FileContents.DataBind) != 0) {
				#region Transformer
				found = false;
				if (propertyManager.ShouldSerialize(reader, PropertyOrdinals.Transformer2))
				{
					// Passes the current transformer to the reader as the existing value.
					SysaVo.WinForms.Data.IDataAnalysisTransformer value = (SysaVo.WinForms.Data.IDataAnalysisTransformer)reader.ReadObject("Transformer", transformer, null, out found);
					if (found)
						transformer = propertyManager.Set<SysaVo.WinForms.Data.IDataAnalysisTransformer>(value, PropertyOrdinals.Transformer2);
				}
				if (serializeData && !found)
					transformer = propertyManager.Reset(PropertyOrdinals.Transformer2, (SysaVo.WinForms.Data.IDataAnalysisTransformer)null);
				#endregion

				#region DataFields
				found = false;
				if (propertyManager.ShouldSerialize(reader, PropertyOrdinals.DataFields2))
				{
					SysaVo.WinForms.Data.DataFieldCollection value = (SysaVo.WinForms.Data.DataFieldCollection)reader.ReadCollection("DataFields", dataFields, typeof(SysaVo.WinForms.Data.DataFieldCollection), null, out found);
					if (found)
						dataFields = propertyManager.Set<SysaVo.WinForms.Data.DataFieldCollection>(value, PropertyOrdinals.DataFields2);
				}
				if (serializeData && !found)
					dataFields = propertyManager.Reset(PropertyOrdinals.DataFields2, (SysaVo.WinForms.Data.DataFieldCollection)null);
				#endregion
			}

			#region DrillDownView
			found = false;
			if (propertyManager.ShouldSerialize(reader, PropertyOrdinals.DrillDownView2))
			{
				DataAnalysisView value = (DataAnalysisView)reader.ReadObject("DrillDownView", drillDownView, typeof(DataAnalysisView), out found);
				// Assigned through the DrillDownView setter so the loaded child's Parent becomes
				// this view.
				if (found)
					DrillDownView = propertyManager.Set<DataAnalysisView>(value, PropertyOrdinals.DrillDownView2);
			}
			if (serializeData && !found)
				DrillDownView = propertyManager.Reset(PropertyOrdinals.DrillDownView2, (DataAnalysisView)null);
			#endregion

			#region Parameters
			found = false;
			if (propertyManager.ShouldSerialize(reader, PropertyOrdinals.Parameters2))
			{
				System.Collections.Generic.List<DataAnalysisViewParameter> value = (System.Collections.Generic.List<DataAnalysisViewParameter>)reader.ReadCollection("Parameters", parameters, typeof(System.Collections.Generic.List<DataAnalysisViewParameter>), null, out found);
				if (found)
					parameters = propertyManager.Set<System.Collections.Generic.List<DataAnalysisViewParameter>>(value, PropertyOrdinals.Parameters2);
			}
			if (serializeData && !found)
				parameters = propertyManager.Reset(PropertyOrdinals.Parameters2, (System.Collections.Generic.List<DataAnalysisViewParameter>)null);
			#endregion

			#region IsLoaded
			// Matches Save, which writes IsLoaded only in binary style.
			if (!xmlStyle) {
				found = false;
				if (propertyManager.ShouldSerialize(reader, PropertyOrdinals.IsLoaded2))
				{
					bool value = false;
					found = reader.Read("IsLoaded", ref value);
					if (found)
						isLoaded = propertyManager.Set<bool>(value, PropertyOrdinals.IsLoaded2);
				}
				if (serializeData && !found)
					ResetIsLoaded();
			}
			#endregion

			#region ID
			found = false;
			if (propertyManager.ShouldSerialize(reader, PropertyOrdinals.Id))
			{
				string value = null;
				found = reader.Read("ID", ref value);
				if (found)
					_id = propertyManager.Set<string>(value, PropertyOrdinals.Id);
			}
			if (serializeData && !found)
				ResetID();
			#endregion

			#region FromGroup
			found = false;
			if (propertyManager.ShouldSerialize(reader, PropertyOrdinals.FromGroup2))
			{
				bool value = false;
				found = reader.Read("FromGroup", ref value);
				if (found)
					FromGroup = value;
			}
			if (serializeData && !found)
				FromGroup = false;
			#endregion

			SetDirty(reader);
		}

		/// <summary>
		/// ShouldSerialize and Reset methods with these names follow the System.ComponentModel
		/// convention that designers and property grids use.
		/// </summary>
		private bool ShouldSerializeName() {
			return propertyManager.IsSet(PropertyOrdinals.Name2);
		}

		/// <summary>
		/// Hidden from IntelliSense; returns Name to its unset state.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void ResetName() {
			name = propertyManager.Reset<string>(PropertyOrdinals.Name2, null);
		}

		private bool ShouldSerializeIsLoaded() {
			return propertyManager.IsSet(PropertyOrdinals.IsLoaded2);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void ResetIsLoaded() {
			isLoaded = propertyManager.Reset<bool>(PropertyOrdinals.IsLoaded2, false);
		}

		private bool ShouldSerializeID() {
			return propertyManager.IsSet(PropertyOrdinals.Id);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void ResetID() {
			_id = propertyManager.Reset<string>(PropertyOrdinals.Id, null);
		}
		#endregion

		/// <summary>
		/// Entry positions 0 to 7 must stay aligned with the PropertyOrdinals constants.
		/// </summary>
		static DataAnalysisView() {
			PropertyNames = new string[] {
				"Name",
				"Transformer",
				"DataFields",
				"DrillDownView",
				"Parameters",
				"IsLoaded",
				"ID",
				"FromGroup"
			};
		}

		#region CustomDataConsumer
		/// <summary>
		/// DataConsumer with no binding control and an empty data member; it forwards list changes
		/// to its container and persists that container through its own single-entry property
		/// manager, nested below the base consumer's state.
		/// </summary>
		private class CustomDataConsumer : SysaVo.WinForms.Data.DataConsumer, SysaVo.WinForms.Internal.IPropertyManagerContainer {
			private static class PropertyIndex {
				public const int Container = 0;
			}
			private static readonly string[] PropertyNames;

			public CustomDataConsumer() {
			}
			public CustomDataConsumer(SysaVo.WinForms.Data.Internal.IDataFieldContainer container) {
				this.Container = container;
			}

			private SysaVo.WinForms.Data.Internal.IDataFieldContainer container;
			public SysaVo.WinForms.Data.Internal.IDataFieldContainer Container {
				get {
					return container;
				}
				set {
					this.container = value;
				}
			}

			/// <summary>
			/// One property, Container at index 0; the second array holds that same ordinal 0.
			/// </summary>
			private SysaVo.WinForms.Internal.PropertyManager Properties = new SysaVo.WinForms.Internal.PropertyManager(PropertyNames, new int[1]);


			protected override System.Windows.Forms.Control BindingControl {
				get {
					return null;
				}
			}

			protected override string DataMember {
				get {
					return string.Empty;
				}
			}

			/// <summary>
			/// List changes are forwarded only while a container is set.
			/// </summary>
			protected override void OnDataChanged(object sender, System.ComponentModel.ListChangedEventArgs e) {
				if (this.Container != null)
					this.Container.InvalidateData(e);
			}

			protected override void OnReadData() {
			}


			static CustomDataConsumer() {
				PropertyNames = new string[] {
					"Container"
				};
			}

			private SysaVo.WinForms.Internal.PropertyManager.ContainerCollection GetPropertyManagerContainers() {
				return null;
			}

			protected override void ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty) {
				// Own state is saved only when there is a writer; the base consumer is resolved at
				// level + 1, and its flags are combined with this manager's flags.
				if (savedPropertyManagers != null)
					Properties.SaveState(savedPropertyManagers, level, index);

				base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);

				isAnyPropertySet |= Properties.IsAnySet;
				isAnyPropertyDirty |= Properties.IsAnyDirty;
			}


			protected override void RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations) {
				// Mirrors ResolveNestedProperties: own state first, then the base at level + 1.
				Properties.RestoreFromState(savedPropertyManagers, level, index);

				base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
			}

			protected override void ResetDirty() {
				base.ResetDirty();

				Properties.ResetDirty();
			}

			protected override void MakeSetDirty() {
				base.MakeSetDirty();

				Properties.MakeSetDirty();
			}


			protected override void Save(SysaVo.WinForms.Internal.IPersistWriter writer) {
				// Base consumer data comes first, then this manager's state and the container;
				// Load reads them in the same order.
				base.Save(writer);

				Properties.Save(writer);

				writer.WriteObject("Container", Container, null);
			}

			protected override void Load(SysaVo.WinForms.Internal.IPersistReader reader) {
				base.Load(reader);

				Properties.Load(reader);

				// When the NoDataStyle bit is clear, a missing container is reset to null.
				bool serializeData = ((int)reader.Style & NoDataStyle) == 0;
				bool found = false;

				if (Properties.ShouldSerialize(reader, PropertyIndex.Container)) {
					SysaVo.WinForms.Data.Internal.IDataFieldContainer dataFieldContainer = (SysaVo.WinForms.Data.Internal.IDataFieldContainer)reader.ReadObject("Container", Container, null, out found);
					if (found)
						Container = dataFieldContainer;
				}

				if (serializeData && !found)
					Container = null;
			}
		} 
		#endregion

		/// <summary>
		/// Indexes into PropertyNames; each value must equal the position of the matching name.
		/// </summary>
		private static class PropertyOrdinals {
			public const int Name2 = 0;
			public const int Transformer2 = 1;
			public const int DataFields2 = 2;
			public const int DrillDownView2 = 3;
			public const int Parameters2 = 4;
			public const int IsLoaded2 = 5;
			public const int Id = 6;
			public const int FromGroup2 = 7;
		}
	}
}

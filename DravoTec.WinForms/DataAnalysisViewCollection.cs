namespace DravoTec.WinForms {
    using DravoTec.WinForms.Internal;
    using SysaVo.WinForms;
    using SysaVo.WinForms.Internal;
    using System;
    using System.CodeDom;
    using System.ComponentModel;
    using System.ComponentModel.Design.Serialization;
    using System.Drawing.Design;
    using System.IO;
    using System.Runtime.Versioning;
    using System.Reflection;
    using System.Windows.Forms;

    /// <summary>
    /// Contains the chart's data analysis views.
    /// </summary>
    public sealed class DataAnalysisViewCollection
        : SysaVo.WinForms.Internal.TraceableCollection<DataAnalysisView>, SysaVo.WinForms.Internal.IPersistable, DravoTec.WinForms.Internal.IRequiresAmbient, SysaVo.WinForms.Internal.IPropertyManagerContainer {

        #region Fields 

        DataAnalysisView current;
        DravoTec.WinForms.Internal.IAmbient ambient;
        int _globalIndex;
        #endregion

        #region Construction

        public DataAnalysisViewCollection() 
            : base() {
        }

        public DataAnalysisViewCollection(DravoTec.WinForms.Internal.IAmbient ambient) {
            this.ambient = ambient;
        }
        #endregion

        #region Internal Properties

        int CurrentIndex {
            get {
                return _globalIndex;
            }
            set {
                _globalIndex = value;
            }
        }
        #endregion // Internal Properties

        #region IRequiresAmbient
        /// <summary>
        /// Views added before the ambient was known get it here, since InsertItem only passes it on
        /// when it is already set.
        /// </summary>
        void DravoTec.WinForms.Internal.IRequiresAmbient.SetAmbient(DravoTec.WinForms.Internal.IAmbient value) {
            ambient = value;
            // update all Data Analysis View(s)
            foreach(DataAnalysisView view in this) {
                AmbientUtils.SetAmbient(view, value);
            }
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// The ambient is pushed before the base insert so the view already has it by the time the
        /// insertion is traced.
        /// </summary>
        protected override void InsertItem(int index, DataAnalysisView item) {
            if (ambient != null) {
                // set the ambient
                AmbientUtils.SetAmbient(item, ambient);
            } // if
            base.InsertItem(index, item);
        }

        protected override void RemoveItem(int index) {
            // Removing a view other than the current one moves CurrentIndex down by one when the
            // removed view sat before it, unless the chart is serializing.
            if (CurrentIndex != index) {
                // just remove it
                base.RemoveItem(index);
                if (index < CurrentIndex && !(ambient != null && ((Chart)ambient).IsSerializing)) {
                    CurrentIndex--;
                }
                return;
            }

            // remove the indicator, so no event would be triggered
            current = null;
            base.RemoveItem(index);

            // While the chart is serializing, the index is left as is and the current view stays
            // cleared, so a restored CurrentIndex is not overwritten by removals; the Current
            // getter resolves it later.
            if (ambient != null &&
                ((Chart)ambient).IsSerializing) {
                return;
            }

            // determine the new index
            CurrentIndex = Math.Min(index, Count - 1);

            // update the current
            if (CurrentIndex >= 0) {
                Current = this[CurrentIndex];
            }
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets the current (selected) DataAnalysisView object.
        /// </summary>
        ///
        public DataAnalysisView Current {
            get {
                // Resolved lazily so a CurrentIndex restored by Load or left by a serializing
                // removal takes effect on first read. An out-of-range index falls back to the
                // first view; an empty collection returns null.
                if (current == null) {
                    if (CurrentIndex >= 0 && CurrentIndex < Count) {
                        current = this[CurrentIndex];
                    } else if (Count > 0) {
                        current = this[0];
                        CurrentIndex = 0;
                    }
                }
                return current;
            }
            set {
                // Null is ignored, so there is always a way to keep the current view rather than
                // clear it.
                if (value == null) {
                    return;
                }
                CurrentIndex = IndexOf(value);
                // A view not yet in the collection is appended and made current; CurrentIndex is
                // set to Count before Add so it already names the slot the view will occupy.
                if (CurrentIndex < 0) {
                    CurrentIndex = Count;
                    Add(value);
                }
                // The outgoing view is marked as not loaded before the new one is bound to the
                // chart.
                if (current != null) {
                    current.IsLoaded = false;
                    current.ResetIsLoaded();
                }
                current = value;
                // The ambient is cast to Chart, so this needs an ambient that is a Chart; with a
                // null ambient null is passed.
                current.BindToChart((Chart)ambient);
            }
        }
        #endregion
        #region Public Serialization
        /// <summary>
        /// Exports the data analysis view collection to a file.
        /// </summary>
        /// <param name="format">The file format.</param>
        /// <param name="stream">The file where to save the information.</param>
        ///
        public void Export(FileFormat format, Stream stream) {
            using (IPersistWriter writer = DataAnalysisView.CreateWriter(format, stream)) {
                // save start information
                writer.Start(this, "DataAnalysisViewCollection");

                // save the reference count
                writer.Write("Count", Count);

                foreach (DataAnalysisView view in this) {
                    // save the view as a container
                    SysaVo.WinForms.Internal.PropertyManager.SaveContainer(view, writer, false);
                }
            }
        }
        /// <summary>
        /// Imports the Data Analysis View collection from a file.
        /// </summary>
        /// <param name="format">The file format.</param>
        /// <param name="stream">The file where to read the information from.</param>
        ///
        public void Import(FileFormat format, Stream stream) {
            // Import replaces the collection rather than merging, and the current view is not
            // reselected afterwards.
            Clear();
            current = null;
            using (IPersistReader reader = DataAnalysisView.CreateReader(format, stream)) {
                // Add assembly reference first to load serializers
                int count = 0;
                // The assembly reference is added before Start so the reader can resolve the
                // serializers of the data field types found inside the views.
                reader.AddAssemblyReference(typeof(SysaVo.WinForms.Data.DataField).Assembly.GetName());
                // Read fast start header
                reader.Start(this, "DataAnalysisViewCollection");

                // read the reference count
                reader.Read("Count", ref count);

                // A stored Count of zero or less reads no views and leaves the collection empty.
                for (int i = 0; i < count; i++) {
                    // get the view
                    bool flag;
                    DataAnalysisView view = (DataAnalysisView)reader.ReadObject("Container",
                        null,
                        typeof(DataAnalysisView),
                        out flag);
                    Add(view);
                }
            }
        }
        #endregion // Public Serialization

        #region Internal Methods
        public bool Contains(string viewId) {
            foreach (DataAnalysisView view in this) {
                if (string.Equals(view.ID, viewId)) {
                    return true;
                }
            }
            return false;
        }

        SysaVo.WinForms.Internal.PropertyManager.ContainerCollection GetCollectionToBeSerialized() {
            return null;
        }
        #endregion
        #region PM
        #region PropertyManager
        /// <summary>
        /// The single managed property "CurrentIndex" has default 0, matching
        /// Constants.DefaultIndex used by Load.
        /// </summary>
        private SysaVo.WinForms.Internal.PropertyManager _manager = new SysaVo.WinForms.Internal.PropertyManager(_names, new int[] {
            0});
        private static readonly string[] _names = new string[] {
            "CurrentIndex"};
        private static class Constants {
            public const int DefaultIndex = 0;
        }

        [CLSCompliantAttribute(false)]
        protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty) {

            // first save the state of this
            _manager.SaveState(savedPropertyManagers, level, index);

            // then the children
            base.ResolveNestedProperties(savedPropertyManagers,
                level + 1,
                0 /*reversal applies to this level first*/,
                reverseOperations,
                out isAnyPropertySet,
                out isAnyPropertyDirty);

            // then return back the result of this level with the result of the child levels
            isAnyPropertySet |= _manager.IsAnySet;
            isAnyPropertyDirty |= _manager.IsAnyDirty;
        }

        [CLSCompliantAttribute(false)]
        protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations) {

            // first restore the state of this
            _manager.RestoreFromState(savedPropertyManagers, level, index);

            // then the children
            base.RestorePropertyManagers(savedPropertyManagers,
                level + 1,
                0 /*reversal applies to this level first*/,
                reverseOperations);
        }

        protected override void ResetDirty() {
            // Reset the state of this
            base.ResetDirty();
            _manager.ResetDirty();
        }

        protected override void MakeSetDirty() {
            // Make dirty the state of this
            base.MakeSetDirty();
            _manager.MakeSetDirty();
        }

        [CLSCompliantAttribute(false)]
        protected override void Save(IPersistWriter writer) {
            base.Save(writer);

            _manager.Save(writer);
            writer.Write("CurrentIndex", CurrentIndex);
        }

        [CLSCompliantAttribute(false)]
        protected override void Load(IPersistReader reader) {
            base.Load(reader);

            _manager.Load(reader);
            // Style bit 1 clear means properties absent from the stream are reset to their
            // default, so CurrentIndex falls back to 0.
            bool resetMissing = ((int)reader.Style & 1) == 0;
            bool loaded = false;

            // load data member
            if (_manager.ShouldSerialize(reader, Constants.DefaultIndex)) {
                int value = 0;
                loaded = reader.Read("CurrentIndex", ref value);
                if (loaded) {
                    CurrentIndex = value;
                }
            }

            if (resetMissing && !loaded) {
                CurrentIndex = 0;
            }
        }
        #endregion
        #endregion
    }
}

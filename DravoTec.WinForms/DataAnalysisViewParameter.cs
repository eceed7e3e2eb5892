/*
 * Gives DataAnalysis view parameters a shared DataField property whose set and dirty state is
 * tracked by a PropertyManager and persisted through IPersistable. The explicit interface members
 * forward to protected virtual methods, which subclasses can override. Each state operation
 * handles the local manager first, then passes DataField, wrapped in a one-entry collection at
 * index 0, down one level. Save and Load apply the same ShouldSerialize check on index 0, so the
 * field is written and read under matching conditions.
 */
using System;
using System.IO;

using SysaVo.WinForms;
using SysaVo.WinForms.Internal;
using SysaVo.WinForms.Data;
using System.Windows.Forms;

namespace DravoTec.WinForms
{
	#region DataAnalysisViewParameter
    /// <summary>
    /// An abstract class that unifies and provides common behavior for all
    /// <i>DataAnalysis</i> view parameter.
    /// </summary>
    /// <since>7.0</since>
    /// <include file='doc.xml' path='doc/members/member[@name="T:DataAnalysisViewParameter"]/*' />
	public abstract class DataAnalysisViewParameter : IPersistable, IPropertyManagerContainer
	{
        /// <summary>
        /// DataField is the only tracked name, and every index used below is Defaults.InitialIndex,
        /// which is 0.
        /// </summary>
        static readonly string[] localPropertyNames = new string[]{
                                                          
                                                          "DataField"};
        PropertyManager localPropertyManager = new PropertyManager(localPropertyNames, new int[0]);

		/// <include file='doc.xml' path='doc/members/member[@name="M:DataAnalysisViewParameter.ctor"]/*' />
        protected DataAnalysisViewParameter()
		{
		}

        /// <summary>
        /// Builds a new one-entry collection on each call from the current DataField at index 0, so
        /// the nested operations see the present value rather than a held copy.
        /// </summary>
        PropertyManager.ContainerCollection ___GetPropertyManagerCollection() {
            PropertyManager.ContainerCollection container =
                             new PropertyManager.ContainerCollection(1);
            container.Add(DataField, Defaults.InitialIndex);
            return container;
        }

        [CLSCompliant(false)]
        protected virtual void ResolveNestedProperties(BinaryWriter savedPropertyManagers,
                              int level, int index, bool reverseOperations,
                              out bool isAnyPropertySet, out bool isAnyPropertyDirty) {
            // Local state is written before the nested call at level + 1, and
            // RestorePropertyManagers reads in that same order, so the two must stay in step.
            localPropertyManager.SaveState(savedPropertyManagers, level, index);
            // Both outputs start false and can only be raised by the nested call through its ref
            // arguments.
            isAnyPropertySet = isAnyPropertyDirty = false;
            ___GetPropertyManagerCollection().
                 ResolveNestedProperties(ref localPropertyManager,
                         savedPropertyManagers, level + 1, 0,
                         reverseOperations, ref isAnyPropertySet, ref isAnyPropertyDirty);
        }
        void IPropertyManagerContainer.ResolveNestedProperties(
                  BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, 
                  out bool isAnyPropertySet, out bool isAnyPropertyDirty)
                { ResolveNestedProperties(savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty); }
        [CLSCompliant(false)]
        protected virtual void RestorePropertyManagers(BinaryReader savedPropertyManagers,
                                int level, int index, bool reverseOperations) {
            localPropertyManager.RestoreFromState(savedPropertyManagers, level, index);
            ___GetPropertyManagerCollection().
                 RestorePropertyManagers(ref localPropertyManager,
                        savedPropertyManagers, level + 1, 0, reverseOperations);
        }
        void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader savedPropertyManagers, int level,
                                                 int index, bool reverseOperations)
                { RestorePropertyManagers(savedPropertyManagers, level, index, reverseOperations); }
        protected virtual void ResetDirty()
            {___GetPropertyManagerCollection().ResetDirty(ref localPropertyManager);}
        void IPropertyManagerContainer.ResetDirty() { ResetDirty(); }
        protected virtual void MakeSetDirty()
            {___GetPropertyManagerCollection().MakeSetDirty(ref localPropertyManager);}
        void IPropertyManagerContainer.MakeSetDirty() { MakeSetDirty(); }
 
        void IPersistable.Save(IPersistWriter writer) { Save(writer); }

        [CLSCompliant(false)]
        protected virtual void Save(IPersistWriter writer) {
            localPropertyManager.Save(writer);
            // DataField is written only when the manager reports that index 0 should be
            // serialized. Load applies the same test before reading it.
            if (localPropertyManager.ShouldSerialize(writer, Defaults.InitialIndex))
                writer.WriteObject("DataField", DataField, null);
        }
        void IPersistable.Load(IPersistReader reader) { Load(reader); }

        [CLSCompliant(false)]
        protected virtual void Load(IPersistReader reader) {
            localPropertyManager.Load(reader);
            SysaVo.WinForms.Internal.PersistableStyle persistStyle = reader.Style;
            // resetable is true only when the reader's style lacks KeepOldValues. For example, a
            // style of None gives true.
            bool resetable = (SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues & persistStyle) ==
                                      SysaVo.WinForms.Internal.PersistableStyle.None;
            bool found = false;
            if (localPropertyManager.ShouldSerialize(reader, Defaults.InitialIndex)) {
                DataField dataField = (DataField) reader.ReadObject("DataField", DataField,
                                                                   null, out found);
                if (found)
                    DataField = localPropertyManager.Set(dataField, Defaults.InitialIndex);
            }
            // When KeepOldValues is set, a DataField missing from the input keeps its current
            // value. Otherwise it is reset through the manager for index 0, with null passed as
            // the default.
            if (resetable && !found)
                DataField = localPropertyManager.Reset<DataField>(Defaults.InitialIndex, null);
        }

        /// <summary>
        /// Holds the index shared by the property manager, the collection and Save/Load.
        /// </summary>
        private static class Defaults {
            public const int InitialIndex = 0;
        }

        public DataField DataField {
            get { return dataField; }
            set { dataField = value; }
        }
		DataField dataField;

        /// <include file='doc.xml' path='doc/members/member[@name="P:DataAnalysisViewParameter.Value"]/*' />
        public abstract object Value {
            get;
            internal set;
        }
	}
	#endregion
}

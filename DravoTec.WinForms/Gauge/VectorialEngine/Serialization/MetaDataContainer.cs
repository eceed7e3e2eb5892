/*
 * Keeps a list of MetaDataItem objects and carries it through two save mechanisms. The
 * IPersistable Save and Load write the property manager's data first, then the list under the name
 * "MetaData". The IPropertyManagerContainer members pass the list's state down one nesting level.
 * The list wrapper is rebuilt each time those members need it. The list can be null between calls,
 * because a load that stores no items can reset it. GetMetaData then creates an empty list on
 * demand.
 */
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge.VectorialEngine.Serialization
{
    #region MetaDataContainer - class

    internal sealed class MetaDataContainer : IPersistable, IPropertyManagerContainer
    {
        #region Implementation of IPersistable
        void IPersistable.Save(IPersistWriter pw)
        {
            iPersistableSave(pw);
        }
        void IPersistable.Load(IPersistReader pr)
        {
            iPersistableLoad(pr);
        }
        #endregion
        #region constructors

        /// <summary>
        /// Runs before any instance is built, so m_resources is filled before the field initializer
        /// of m_PM reads it. It holds one name, and the load path asks m_PM about index 0.
        /// </summary>
        static MetaDataContainer()
        {
            m_resources = new string[] { "MetaData" };
        }

        public MetaDataContainer()
        {
        }
        #endregion

        // properties ---------------------------------------------------------------------
        public System.Collections.Generic.List<MetaDataItem> GetMetaData()
        {
            // Created lazily because Load can set the list to null, so callers get a list they can
            // add to.
            if (this.m_Elements == null)
            {
                this.m_Elements = new System.Collections.Generic.List<MetaDataItem>();
            }
            return this.m_Elements;
        }

        // fields -------------------------------------------------------------------------
        #region Resources
        private static readonly string[] m_resources;
        private SysaVo.WinForms.Internal.PropertyManager m_PM = new SysaVo.WinForms.Internal.PropertyManager(m_resources, new int[1]);

        #region PropertyManagerContainer
        private SysaVo.WinForms.Internal.PropertyManager.ContainerCollection PropertyManagerContainer
        {
            get
            {
                // Built anew on each access so it wraps whatever m_Elements holds now, including
                // null or a list swapped in by Load. The one container sits at index 0.
                SysaVo.WinForms.Internal.PropertyManager.ContainerCollection pmc = new SysaVo.WinForms.Internal.PropertyManager.ContainerCollection(1);
                pmc.Add(new SysaVo.WinForms.Internal.PropertyManager.CollectionContainer<MetaDataItem>(m_Elements),0);
                return pmc;
            }
        }
        #endregion
        #region void IPropertyManagerContainer.ResolveNestedProperties(System.IO.BinaryWriter, int, int, bool, out bool, out bool)
        private void ResolveNestedProperties(System.IO.BinaryWriter dsw, int idLevel, int id, bool forceSave, out bool someChanged, out bool somePropsNotSaved)
        {
            // The manager's own state is written at this level before the nested items. The items
            // go one level deeper with id 0, and RestorePropertyManagers reads in the same order.
            m_PM.SaveState(dsw, idLevel, id);
            // Both flags start false here. The nested call receives them by ref, so its result
            // builds on these starting values.
            somePropsNotSaved = someChanged = false;
            PropertyManagerContainer.ResolveNestedProperties(ref m_PM, dsw, idLevel+1, 0, forceSave, ref someChanged, ref somePropsNotSaved);
        }

        void IPropertyManagerContainer.ResolveNestedProperties(System.IO.BinaryWriter dsw, int idLevel, int id, bool forceSave, out bool someChanged, out bool somePropsNotSaved)
        {
            this.ResolveNestedProperties(dsw, idLevel, id, forceSave, out someChanged, out somePropsNotSaved);
        }
        #endregion
        #region void IPropertyManagerContainer.RestorePropertyManagers(System.IO.BinaryReader, int, int, bool)
        private void RestorePropertyManagers(System.IO.BinaryReader dsr, int idLevel, int id, bool oldState)
        {
            // Mirrors ResolveNestedProperties: the manager's own state at this level comes first,
            // then the items at idLevel + 1, id 0.
            m_PM.RestoreFromState(dsr,idLevel,id);
            PropertyManagerContainer.RestorePropertyManagers(ref m_PM, dsr, idLevel+1, 0, oldState);
        }
        void IPropertyManagerContainer.RestorePropertyManagers(System.IO.BinaryReader dsr, int idLevel, int id, bool oldState)
        {
            this.RestorePropertyManagers(dsr, idLevel, id, oldState);
        }
        #endregion
        #region void IPropertyManagerContainer.ResetDirty()
        private void ResetDirty()
        {
            PropertyManagerContainer.ResetDirty(ref this.m_PM);
        }
        void IPropertyManagerContainer.ResetDirty()
        {
            this.ResetDirty();
        }
        #endregion
        #region void IPropertyManagerContainer.MakeSetDirty()
        private void MakeSetDirty()
        {
            PropertyManagerContainer.MakeSetDirty(ref this.m_PM);
        }
        void IPropertyManagerContainer.MakeSetDirty()
        {
            this.MakeSetDirty();
        }
        #endregion
        #endregion
        #region iPersistableSave

        private void iPersistableSave(IPersistWriter pw)
        {
            // The manager's data precedes the list in the stream, and iPersistableLoad reads them
            // back in that order.
            m_PM.Save(pw);
            pw.WriteCollection("MetaData", m_Elements,typeof(System.Collections.Generic.List<MetaDataItem>),typeof(MetaDataItem));
        }
        #endregion
        #region iPersistableLoad

        private void iPersistableLoad(IPersistReader pr)
        {
            m_PM.Load(pr);
            IPersistBase persist = (IPersistBase)pr;
            // A stream without KeepOldValues replaces the list completely: if it holds no
            // items, the list is cleared, not kept.
            bool dataSourceNotSpecified = (((int)persist.Style & (int)PersistableStyle.KeepOldValues) == 0);
            bool itemsLoaded = false;
            // Reads the list only when the manager, loaded just above, reports index 0 as stored;
            // otherwise itemsLoaded stays false.
            if (m_PM.ShouldSerialize(pr, 0))
            {
                System.Collections.Generic.List<MetaDataItem> res = (System.Collections.Generic.List<MetaDataItem>)pr.ReadCollection("MetaData", m_Elements, typeof(System.Collections.Generic.List<MetaDataItem>), typeof(MetaDataItem), out itemsLoaded);
                if (itemsLoaded)
                    m_Elements = res;
            }
            // Example: without KeepOldValues and with nothing stored for index 0, m_Elements
            // becomes null and the next GetMetaData returns a new empty list. With KeepOldValues
            // the earlier items stay.
            if (dataSourceNotSpecified && !itemsLoaded)
                m_Elements = null;
        }
        #endregion
        // fields -------------------------------------------------------------------------

        private System.Collections.Generic.List<MetaDataItem> m_Elements;

        private static class Defaults
        {
            public const int Zero = 0;
        }
    };

    #endregion
}

namespace DravoTec.WinForms.Gauge {
    using DravoTec.WinForms.Gauge.Customization;
    using DravoTec.WinForms.Gauge.Designer;
    using DravoTec.WinForms.Gauge.Primitives;
    using SysaVo.WinForms.Internal;
    using PropertyManager = SysaVo.WinForms.Internal.PropertyManager;
    using System;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml.XPath;

    [TypeConverter(typeof(GaugeExpandableConverter))]
    public sealed partial class BarBorder : BaseColorable, IViewable, IPersistable, IHasTickness, IPropertyManagerContainer {
        /// <summary>
        /// Tracks set and dirty state for the entries of s_Properties; index 0, used throughout
        /// this class, is "Thickness".
        /// </summary>
        private PropertyManager m_thicknessPropMgr;
        private IRange m_owner;
        private PaletteKind m_Palette;
        private float m_thickness;

        internal float AppliedThickness {
            get { return m_thickness; }
        }

        /// <summary>
        /// Starts at 0.005, the same value as DefaultValue and ResetThickness, so a new border
        /// matches a reset one. The manager is built over the static s_Properties list.
        /// </summary>
        internal BarBorder(IRange parent, PaletteKind target) {
            m_thicknessPropMgr = new PropertyManager(s_Properties, new int[0]);
            m_owner = parent;
            m_Palette = target;
            m_thickness = 0.005f;            
        }

        /// <summary>
        /// Returns null when the border has no owning range, so callers must allow for a border
        /// with no gauge.
        /// </summary>
        internal override BaseGauge GetGauge() {
            return m_owner != null ? m_owner.RelatedGauge : null;
        }

        internal override PaletteKind PaletteTarget {
            get { return m_Palette; }
        }

        /// <summary>
        /// The Percentage attribute limits the designer editor to 0.005–0.03, but the setter itself
        /// only rejects zero and negative values, so 0.5 set in code is accepted.
        /// </summary>
        [Percentage(0.005f, 0.03f,  3)]
        [DefaultValue(0.005f)]
        [Editor("DravoTec.Designer.Gauge.PercentageEditor, DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(UITypeEditor))]
        [EldevexDescription("BarBorder.Thickness")]
        [NotifyParentProperty(true)]
        public float Thickness {
            get { return m_thickness; }
            set { 
                if (value <= 0) {
                    throw new ArgumentOutOfRangeException("Width should be greater than zero."); 
                }
                // The field takes the manager's return value, so the manager also records index 0
                // as set; OnValuesChanged then redraws the gauge.
                m_thickness = m_thicknessPropMgr.Set(value, 0);
                OnValuesChanged();
            }
        }

        void OnValuesChanged() {
            UpdateGauge();
        }

        private PropertyManager.ContainerCollection GetPropertyContainers() {
            return null;
        }

        [System.CLSCompliant(false)]
        protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, 
            bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty) {
            // This manager is written at the given level and index before the base writes at level
            // + 1, index 0. RestorePropertyManagers reads in the same order, so the two methods
            // must change together.
            m_thicknessPropMgr.SaveState(savedPropertyManagers, level, index);
            base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
            // OR-ing after the base call merges the base's set and dirty flags with this manager's
            // flags.
            isAnyPropertySet |= m_thicknessPropMgr.IsAnySet;
            isAnyPropertyDirty |= m_thicknessPropMgr.IsAnyDirty;
      }

        [System.CLSCompliant(false)]
        protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations) {
            m_thicknessPropMgr.RestoreFromState(savedPropertyManagers, level, index);
            base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
        }

        protected override void ResetDirty() {
            base.ResetDirty();
            m_thicknessPropMgr.ResetDirty();
        }

        protected override void MakeSetDirty() {
            base.MakeSetDirty();
            m_thicknessPropMgr.MakeSetDirty();
        }
        [System.CLSCompliant(false)]
        protected override void Save(IPersistWriter writer) {
            base.Save(writer); 
            m_thicknessPropMgr.Save(writer);
            // Thickness is written only when the manager reports that index 0 should be serialized
            // for this writer.
            if (m_thicknessPropMgr.ShouldSerialize(writer, 0)) {
                writer.Write("Thickness", m_thickness);
            }
        }

        [System.CLSCompliant(false)]
        protected override void Load(IPersistReader reader) {
            base.Load(reader);
            m_thicknessPropMgr.Load(reader);
            // isEmpty is true when the reader's style lacks KeepOldValues.
            bool isEmpty = (reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0;
            bool isRead = false;
            if (m_thicknessPropMgr.ShouldSerialize(reader, 0)) {
                float thickness = 0f;
                isRead = reader.Read("Thickness", ref thickness);
                if (isRead) {
                    m_thickness = m_thicknessPropMgr.Set(thickness, 0);
                }
            }
            // For example, loading without KeepOldValues from data that has no Thickness entry
            // resets it to 0.005 and redraws. With KeepOldValues, the current thickness is kept.
            if (isEmpty && !isRead) {
                ResetThickness();
            }
        }

        static string[] s_Properties = new string[] {
            "Thickness",
        };


        #region IHasTickness Members

        /// <summary>
        /// WinForms designer serialization finds ShouldSerializeThickness and ResetThickness by
        /// name through reflection, so their names must match the property.
        /// </summary>
        private bool ShouldSerializeThickness() {
            return m_thicknessPropMgr.IsSet(0);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetThickness() {
            // Clears the set state of index 0 and stores the default 0.005 that Reset returns.
            m_thickness = m_thicknessPropMgr.Reset(0, 0.005f);
            OnValuesChanged();
        }

        #endregion
    }
}

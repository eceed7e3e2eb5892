/*
 * The partial DataGrid class persists its own property state. It saves and restores
 * property-manager state to and from binary streams, spreads dirty-flag changes, and writes
 * properties to a persist writer. Each nested pass first handles this grid's own manager at the
 * given level and index. It then runs the base class one level deeper at index 0, and then a
 * freshly built container collection at that same deeper level from index 1. Save writes each
 * property only when the manager says its numbered slot should be serialized.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DravoTec.WinForms.Internal;
using DravoTec.WinForms.Internal.Highlight;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
    public sealed partial class DataGrid : DockableBar, IPropertyManagerContainer, IRequiresAmbient, DravoTec.WinForms.Internal.IHitTestElement, IHotSpot, IScrollBarContainer, ICommandRouter, ICommandContext, IHighlightSource, IHighlightListener, IHitTest, IDockableBarMouse
	{
		/// <summary>
		/// Capacity handed to the container collection, matching the two entries BuildContainers
		/// adds.
		/// </summary>
		private const int ContainerCount      = 0x2;
		/// <summary>
		/// Starting index for the containers at the nested level, because index 0 at that level is
		/// taken by the base class pass.
		/// </summary>
		private const int RootContainerIndex  = 0x1;
		private const int ColorSlotCount      = 0x19;

		private static readonly string[] PropertyNames;

        #region Fields

        private IAmbient ambient;
        private IDataEx dataSource;
        private bool needsRefresh;
        /// <summary>
        /// Its Position is written as FirstColumn on every Save, whatever the property manager
        /// reports.
        /// </summary>
        private ScrollState horizontalScroll;
        private ScrollState verticalScroll;
        private bool hasLabelText;
        private bool dataIsRaw;
        private bool isPaintPending;
        private int cachedWidth;
        private bool editingHeader;
        private bool hasLegend;
        private bool dataShared;
        private int barWidth;
        private int cellHeight;
        private int hitRegionIndex;
        private Rectangle gridBounds;
        private Rectangle plotBounds;
        private Font font;
        private Color backColorData;
        private Color textColorData;
        private Color backColorDataAlternate;
        private Color textColorDataAlternate;
        private Color backColorHeader;
        private Color textColorHeader;
        private Color verticalGridColor;
        private Color horizontalGridColor;
        private bool showMarkers;
        private Interlaced interlacing;
        private bool showHeader;
        private ContentLayout contentLayout;
        private bool showHiddenSeries;
        private short maxSizePercentage;
        private bool hideXValues;
        private bool useRawData;
        private bool xValuesAsHeaders;
        private bool readOnly;
        /// <summary>
        /// Wrapped in a collection container under slot 18 and serialized as Cells under the same
        /// slot.
        /// </summary>
        private CellAttributesCollection cellAttributes;
        private SeriesPointIndex highlightedPoint;
        /// <summary>
        /// Registered as a container under slot 19 and serialized as Highlight under the same slot.
        /// </summary>
        private HighlightDataGridAttributes highlightAttributes;
        private string label;
        private EmbeddedScrollBar activeScrollBar;
        private System.EventHandler changeHandler;
        private KeyEventHandler keyDownHandler;
        private KeyEventHandler keyUpHandler;
        #endregion Fields

        /// <summary>
        /// Builds a new collection on each call, pairing every nested object with its property slot
        /// number. The numbers 18 and 19 must stay in step with the slots Save checks for Cells and
        /// Highlight.
        /// </summary>
        private PropertyManager.ContainerCollection BuildContainers()
        {
            return new PropertyManager.ContainerCollection(ContainerCount)
            {
                { new PropertyManager.CollectionContainer<CellAttributes>(cellAttributes), 18 },
                { highlightAttributes, 19 },
            };
        }

        #region Methods

        [CLSCompliant(false)]
        protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
        {
            // This grid's own state goes first, then the base at level + 1, then the containers.
            // RestorePropertyManagers reads in the same order, so the two methods must be changed
            // together or restored state would land on the wrong managers.
            propertyManager.SaveState(savedPropertyManagers, level, index);
            base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
            // The flags come back out of the base pass and go in by ref here, so the containers
            // add to the base's set and dirty results rather than replacing them.
            BuildContainers().ResolveNestedProperties(ref propertyManager, savedPropertyManagers, level + 1, RootContainerIndex, reverseOperations, ref isAnyPropertySet, ref isAnyPropertyDirty);
        }

        [CLSCompliant(false)]
        protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
        {
            // Mirrors the write order of ResolveNestedProperties: own state, then the base at
            // index 0, then the containers from RootContainerIndex.
            propertyManager.RestoreFromState(savedPropertyManagers, level, index);
            base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
            BuildContainers().RestorePropertyManagers(ref propertyManager, savedPropertyManagers, level + 1, RootContainerIndex, reverseOperations);
        }

        protected override void ResetDirty()
        {
            base.ResetDirty();
            // The base is cleared before the nested containers, so both this grid and its cell and
            // highlight settings end up clean.
            BuildContainers().ResetDirty(ref propertyManager);
        }

        protected override void MakeSetDirty()
        {
            base.MakeSetDirty();
            BuildContainers().MakeSetDirty(ref propertyManager);
        }

        [CLSCompliant(false)]
        protected override void Save(IPersistWriter writer)
        {

            // Base properties are written before this grid's own, and the manager's state is saved
            // before any property is checked.
            base.Save(writer);
            propertyManager.Save(writer);
            // Each property is gated by its slot number in the property manager. For example, slot
            // 14 gates MaxSizePercentage, so renumbering a slot changes which property is written.
            if (propertyManager.ShouldSerialize(writer, 0))
                writer.Write("Font", font);
            if (propertyManager.ShouldSerialize(writer, 1))
                writer.WriteEnum("ContentLayout", (ulong)(int)contentLayout, typeof(ContentLayout));
            if (propertyManager.ShouldSerialize(writer, 2))
                writer.WriteEnum("Interlaced", (ulong)(int)interlacing, typeof(Interlaced));
            if (propertyManager.ShouldSerialize(writer, 3))
                writer.Write("BackColorData", backColorData);
            if (propertyManager.ShouldSerialize(writer, 4))
                writer.Write("TextColorData", textColorData);
            if (propertyManager.ShouldSerialize(writer, 5))
                writer.Write("BackColorDataAlternate", backColorDataAlternate);
            if (propertyManager.ShouldSerialize(writer, 6))
                writer.Write("TextColorDataAlternate", textColorDataAlternate);
            if (propertyManager.ShouldSerialize(writer, 7))
                writer.Write("VerticalGridColor", verticalGridColor);
            if (propertyManager.ShouldSerialize(writer, 8))
                writer.Write("HorizontalGridColor", horizontalGridColor);
            if (propertyManager.ShouldSerialize(writer, 9))
                writer.Write("BackColorHeader", backColorHeader);
            if (propertyManager.ShouldSerialize(writer, 10))
                writer.Write("TextColorHeader", textColorHeader);
            if (propertyManager.ShouldSerialize(writer, 11))
                writer.Write("ShowMarkers", showMarkers);
            if (propertyManager.ShouldSerialize(writer, 12))
                writer.Write("ShowHeader", showHeader);
            if (propertyManager.ShouldSerialize(writer, 13))
                writer.Write("ShowHiddenSeries", showHiddenSeries);
            if (propertyManager.ShouldSerialize(writer, 14))
                writer.Write("MaxSizePercentage", maxSizePercentage);
            if (propertyManager.ShouldSerialize(writer, 15))
                writer.Write("ReadOnly", readOnly);
            if (propertyManager.ShouldSerialize(writer, 16))
                writer.Write("UseRawData", useRawData);
            if (propertyManager.ShouldSerialize(writer, 17))
                writer.Write("XValuesAsHeaders", xValuesAsHeaders);
            // Nested objects are written whole, by collection and item type or by object type,
            // under the slots BuildContainers also uses.
            if (propertyManager.ShouldSerialize(writer, 18))
                writer.WriteCollection("Cells", cellAttributes, typeof(CellAttributesCollection), typeof(CellAttributes));
            if (propertyManager.ShouldSerialize(writer, 19))
                writer.WriteObject("Highlight", highlightAttributes, typeof(HighlightDataGridAttributes));
            // The scroll positions have no slot check and are written on every Save.
            writer.Write("FirstColumn", horizontalScroll.Position);
            writer.Write("FirstRow", verticalScroll.Position);
            // HideXValues is checked under slot 22, after the scroll positions.
            if (propertyManager.ShouldSerialize(writer, 22))
                writer.Write("HideXValues", hideXValues);
        }

        #endregion Methods
    }
}

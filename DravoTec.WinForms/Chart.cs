/*
 * Declares the chart control's constants and backing fields, and carries its part in the
 * property-manager protocol: saving and restoring state for undo and redo, and resetting or
 * marking dirty flags. Every protocol method calls BuildContainerCollection again to get the list
 * of child objects, then passes its own propertyManager by reference to that list so the list can
 * walk the children. Save and restore first handle the control's own manager at the given level
 * and index, then go one level deeper with the child index starting at zero. Because save and
 * restore both build the list from the same method, they visit children in the same order.
 * Interface members forward to protected virtual methods, so derived controls can extend the
 * behaviour.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Resources;
using System.Runtime.Serialization;
using System.Windows.Forms;
using SysaVo.WinForms;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Data.Internal;
using System.Globalization;

namespace DravoTec.WinForms
{
	/// <summary>Represents a powerful and versatile charting control.</summary>
	[Serializable,
	Designer("DravoTec.Designer.WinFormsDesigner," + Chart.DesignerAssemblyName),
	ToolboxItem(typeof(ChartToolboxItem)),
	DefaultProperty("AllSeries"),
	ComplexBindingProperties("DataSource", "DataMember"),
	LicenseProvider(typeof(SoftwareLicenseProvider))]
	[XmlDocDescription("Chart")]
	public partial class Chart: Control, IPropertyManagerContainer, IFrameClient, Adornments.Internal.IAdornmentHost, IContainerX, IDualData, IDataAmbient, IAmbient, IFrameAmbient, IDisplayAmbient, IStringAmbient, ILinkHost, IPaintDCHost, IPersistable, IItemSelectionProvider, IToolTipSelectionProvider, IListSource, IDataFieldContainer, IReversibleOperationProvider, ISerializable, ISupportInitialize, IHitTestHandler
	{
		#region Internal constants
		/// <summary>
		/// Initial capacity of the list built in BuildContainerCollection, which adds exactly 27
		/// children. Adding a child there without raising this only makes the list grow past its
		/// initial size.
		/// </summary>
		internal const int ContainerCapacity = 27;
		internal const int FirstChartContainerId = 20;
		private const int DefaultMarginSize = 15;
		internal const int DefaultWidth = 375;
		internal const int DefaultHeight = 250;
		#endregion

		#region Constants
		/// <summary>Use double.NaN as point value to hide the respective point.</summary>
		public const double Hidden = double.NaN;
		internal const Gallery DefaultGallery = Gallery.Gantt;
		internal const string DefaultMaskName = "Mask.Default";
		internal const string DefaultViewName = "Default View";
		internal const LabelFlags DefaultViewType = LabelFlags.Bold;
		/// <summary>
		/// Joined into the Designer attribute on the class, so it must stay a compile-time
		/// constant, because attribute arguments cannot be computed at run time.
		/// </summary>
		public const string DesignerAssemblyName = "DravoTec.Designer.8, Version=8.0.6359.22087, Culture=neutral, PublicKeyToken=a1878e2052c08dce";
		#endregion

		#region Fields

		private static readonly string[] defaultViewNames;
		private DataValues dataValues;
		private DataValues dataValues2;
		private DataSourceSettings dataSourceSettings;
		private DataAnalysisViewCollection dataAnalysisViews;
		private Margins margins;
		private ChartStyles chartStyles;
		private AllowChanges allowChanges;
		private SmoothFlags smoothFlags;
		private bool isInitializing;
		private Color backColor;
		private ElementColor backColorElement;
		private Color backgroundColor;
		private Color accentColor;
		private Color pageColor;
		private Palette palette;
		private AxesStyle axesStyle;
		private LabelFlags stateFlags;
		private string customToolTipFormat;
		private FileContents defaultFileContents;
		private FileContents binaryContents;
		private CultureInfo culture;
		private DravoTec.WinForms.Attributes3D attributes3D;
		private GlobalAttributes globalAttributes;
		private SelectionAttributes selectionAttributes;
		private DrillDownType drillDownType;
		private int pointCount;
		private int seriesCount;
		private Object selectedItem;
		private ChartLicense licenseInfo;
		/// <summary>
		/// The field is volatile, so a write by one thread is seen by reads on other threads. It is
		/// shared by all Chart instances, together with the static resource sets and lock object
		/// below.
		/// </summary>
		private static volatile ResourceManager resourceManager;
		private static ResourceSet resourceSet;
		private static object resourceLock;
		private static ResourceSet fallbackResourceSet;
		private ResourceSet resourceSet2;
		private Adornments.Internal.IAdornment adornment;
		private HighlightAttributes highlightAttributes;
		private RandomData randomData;
		private PersonalizeAttributes personalizeAttributes;
		private ExtensionCollection extensions;
		private Printer printer;
		private Font chartFont;
		private LegendBox legendBox;
		private DataGrid dataGrid;
		private IFrame frame;
		private CommandCollection commands;
		private DockableToolBar toolBar;
		private DockableToolBar secondaryToolBar;
		private ChartCommands cachedBinding;
		private ActionBarPanel actionBarCache;
		private UndoRedo undoRedo;
		private ActionBarSettings actionBarSettings;
		private string[] paletteNames;
		private ChartSnapshot dataSnapshot;
		private List<IOverlayItem> overlayItems;
		private static Palette defaultPalette;
		private static volatile string[] defaultLabels;
		private ConfigureChartViewDelegate configureViewHandler;
		private MemoryStream memoryStream;
		private CommandCollection dialogCommands;
		private BindingListSource bindingList;
		private IRandomAccessDataProvider dataProvider;
		private ILegendItemCollection[] legendItemCache;
		private EventHandler layoutHandler;
		private UserZoomingEventHandler userZoomingHandler;
		private EventHandler zoomedHandler;
		private DrillDownEventHandler drillDownHandler;
		private EventHandler dataChangedHandler;
		private int lastHitIndex;
		private Size minimumSize;
		private bool isSizeLocked;
		private string lastTip;
		private ChartAreaLayout chartArea;
		private Size exportImageSize;
		private bool highlightActive;
		private Control parentControl;
		private EventHandler parentBackColorHandler;
		/// <summary>
		/// The new modifier hides the inherited Control.DefaultSize with a static field. Code in
		/// this class that names DefaultSize reaches this field, not the base member.
		/// </summary>
		internal static new Size DefaultSize;
		private ProcessUrlEventHandler processUrlHandler;
		private HitTestEventHandler hitTestHandler;
		private HitTestEventHandler hitTestTipHandler;
		private HitTestEventHandler hitTestLegendHandler;
		private HitTestEventHandler hitTestAxisHandler;
		private HitTestEventHandler hitTestSeriesHandler;
		private GetTipEventHandler getTipHandler;
		private PointLabelEventHandler dataChangedByUserHandler;
		private AxisXCollection axesX;
		private SeriesAttributesCollection seriesAttributes;
		private PointAttributesCollection pointAttributes;
		private TitleCollection titleCollection;
		private PaneCollection paneCollection;
		private Dictionary<string, string> settingsMap;
		private ConditionalAttributesCollection conditionalAttributes;
		#endregion

		/// <summary>
		/// Builds a new list on every call. Save, restore, ResetDirty and MakeSetDirty all take
		/// their list from here, so adding, removing or reordering an entry changes all four
		/// together.
		/// </summary>
		private PropertyManager.ContainerCollection BuildContainerCollection()
		{
			PropertyManager.ContainerCollection _containers = new PropertyManager.ContainerCollection(ContainerCapacity);
			// Each child is added with an explicit id rather than its position. The ids are not
			// consecutive: they run 2, 3, 13, and later 36 then 38.
			_containers.Add(margins, 2);
			_containers.Add(attributes3D, 3);
			_containers.Add(personalizeAttributes, 13);
			_containers.Add(highlightAttributes, 16);
			_containers.Add(selectionAttributes, 17);
			_containers.Add(dataValues, 23);
			_containers.Add(randomData, 24);
			_containers.Add(dataSourceSettings, 25);
			// Panes, X axes, series, conditional attributes and titles are read through
			// properties, whereas most other children are read straight from their fields.
			_containers.Add(this.PaneCollection, 27);
			_containers.Add(this.AxisXCollection, 28);
			_containers.Add(extensions, 29);
			_containers.Add(globalAttributes, 30);
			// Collection of series
			_containers.Add(this.SeriesAttributes, 31);
			_containers.Add(this.ConditionalAttributesCollection, 32);
			// Point attributes are wrapped in a new CollectionContainer adapter on each build,
			// while the other collections are added directly.
			_containers.Add(new PropertyManager.CollectionContainer<PointAttributes>(this.PointAttributes), 33);
			_containers.Add(this.TitleCollection, 34);
			_containers.Add(palette, 35);
			_containers.Add(printer, 36);
			_containers.Add(toolBar, 38);
			_containers.Add(secondaryToolBar, 39);
			_containers.Add(legendBox, 40);
			_containers.Add(dataGrid, 41);
			// frame must be non-null here. An as cast gives null when the border or background
			// does not implement IPropertyManagerContainer, and that null is passed to Add
			// unchanged.
			_containers.Add(frame.Border as IPropertyManagerContainer, 42);
			_containers.Add(frame.Background as IPropertyManagerContainer, 43);
			_containers.Add(dataAnalysisViews, 44);
			_containers.Add(undoRedo, 46);
			_containers.Add(actionBarCache, 48);
			return _containers;
		}

		/// <summary>Resolves nested properties by invoking ResolveNestedProperties on collected properties.</summary>
		/// <param name="level">Nesting level.</param>
		/// <param name="index">Container index.</param>
		/// <param name="savedPropertyManagers">BinaryWriter where dirty property managers are going to be saved.</param>
		/// <param name="reverseOperations">true if forward memento (redo), false if backward memento (undo).</param>
		/// <param name="isAnyPropertySet">true if at least one property is set.</param>
		/// <param name="isAnyPropertyDirty">true if at least one property is dirty.</param>
		[CLSCompliant(false)]
		protected virtual void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			// The control's own manager writes its state first, at the caller's level and index,
			// before any child writes.
			propertyManager.SaveState(savedPropertyManagers, level, index);
			// Out parameters must be assigned before the method returns. Both flags start false
			// and are then passed by ref, so the collection reports through them whether any child
			// property was set or dirty.
			isAnyPropertyDirty = isAnyPropertySet = false;
			// Children are saved one level below this control, with their index starting at 0.
			// propertyManager goes by ref, so the collection may replace the instance.
			BuildContainerCollection().ResolveNestedProperties(ref propertyManager, savedPropertyManagers, level + 1, 0, reverseOperations, ref isAnyPropertySet, ref isAnyPropertyDirty);
		}

		/// <summary>
		/// Explicit interface members forward to the protected virtual method, so a derived
		/// control's override also runs when the control is called through the interface.
		/// </summary>
		void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			ResolveNestedProperties(savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
		}

		/// <summary>Restores all property managers from savedPropertyManagers BinaryReader. The state of each property manager is restored by invoking RestoreFromState method of the child.</summary>
		/// <param name="level">Nesting level.</param>
		/// <param name="index">Container index.</param>
		/// <param name="savedPropertyManagers">BinaryReader where dirty property managers were previously saved.</param>
		/// <param name="reverseOperations">true if forward memento is being applied (redo), false if backward memento (undo).</param>
		[CLSCompliant(false)]
		protected virtual void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			// Reads this control's own state first, matching the order ResolveNestedProperties
			// wrote it: own manager, then children at level + 1.
			propertyManager.RestoreFromState(savedPropertyManagers, level, index);
			// Restores children from the same reader, using a freshly built list that matches the
			// order used when saving.
			BuildContainerCollection().RestorePropertyManagers(ref propertyManager, savedPropertyManagers, level + 1, 0, reverseOperations);
		}

		void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			RestorePropertyManagers(savedPropertyManagers, level, index, reverseOperations);
		}
		
		/// <summary>Resets dirty for itself and invokes ResetDirty methods on all collected properties.</summary>
		protected virtual void ResetDirty()
		{
			// Clearing dirty state is left entirely to the collection, which also receives this
			// control's own manager by ref.
			BuildContainerCollection().ResetDirty(ref propertyManager);
		}

		void IPropertyManagerContainer.ResetDirty()
		{
			ResetDirty();
		}

		/// <summary>Makes itself dirty and invokes MakeSetDirty method on all collected properties.</summary>
		protected virtual void MakeSetDirty()
		{
			// Marking set and dirty likewise goes through the collection, with this control's
			// manager passed by ref alongside the children.
			BuildContainerCollection().MakeSetDirty(ref propertyManager);
		}

		void IPropertyManagerContainer.MakeSetDirty()
		{
			MakeSetDirty();
		}

		/// <summary>
		/// Forwards to the class's Save overload that takes the writer, so persisting through
		/// IPersistable and calling Save directly run the same code.
		/// </summary>
		void IPersistable.Save(IPersistWriter writer)
		{
			Save(writer);
		}
	}
}

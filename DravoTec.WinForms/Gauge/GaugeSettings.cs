/*
 * Keeps one process-wide set of gauge options (performance flags, trace switches, tooltip, font
 * and pixel values, resource paths) and lets callers change, reset, watch and persist them.
 * GetInstance creates the single object lazily under a lock. Each of the 19 named options has a
 * private field and a numbered slot in one PropertyManager; a setter stores the value _props.Set
 * returns and then calls every handler added through AddChanged. Reset methods and LoadProperties
 * write the same fields through _props but raise no notification. Save and Load move named values
 * through IPersistWriter and IPersistReader, while the IPropertyManagerContainer methods hand
 * binary state and the set or dirty flags to _props.
 */
#region "Using Directives"

using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using SysaVo.WinForms.Internal;

#endregion "Using Directives"

namespace DravoTec.WinForms.Gauge
{
	/// <summary>Represents a new settings class for the assembly DravoTec Gauge</summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	internal class GaugeSettings : IPersistable, IPropertyManagerContainer
	{
		/// <summary>
		/// Starting values that the constructor copies into the fields. The constants for
		/// auto-scale expansion, border tolerance, font factor, critical pixel size and margin are
		/// also passed as the fallback argument of _props.Get in their getters.
		/// </summary>
		const ChartFlags defaultPerformanceSettings = ChartFlags.All;
		const int defaultToolTipAutomaticDelay = 500;
		const float defaultLinearFontFactor = 1.2f;
		const int defaultCriticalPixelSize = 4;
		const int defaultMarginInPixel = 3;
		const double defaultAutoScaleExpansionInPercent = 0.2;
		const float defaultToleranceWithBorderCollidingInPercent = 0.01f;

		/// <summary>
		/// The one shared instance. It stays null until EnsureInstance runs, and GetInstance always
		/// calls that first, so callers should read it through GetInstance and not through this
		/// field.
		/// </summary>
		static private GaugeSettings _instance;

		/// <summary>
		/// Every field below except _legacyPath mirrors one slot of _props. Setters, resets and
		/// LoadProperties assign the value that _props.Set or _props.Reset returns, so the field
		/// and its slot are always written together. Fields the constructor does not touch start at
		/// false or null.
		/// </summary>
		private ChartFlags _performanceSettings;
		/// <summary>
		/// Backs the UsePerformanceCounter option in slot 4. Its getter, setter, reset, Save and
		/// Load all use this field under that name.
		/// </summary>
		private bool _useCache;
		private bool _searchResourceInFileSystemFirst;
		private string _startingTemplate;
		private bool _xmlTreeTraceEnabled;
		private bool _traceEnabled;
		private bool _drawingTrace;
		private bool _contextMenu;
		private int _toolTipAutomaticDelay;
		private bool _useToStringForToolTip;
		private bool _disableRegionInvalidation;
		private float _linearFontFactor;
		private bool _thousandMarkerAtTop;
		private int _criticalPixelSize;
		private bool _clearCacheAfterUpdating;
		private int _defaultMarginInPixel;
		private string _resourcePath;
		private string _legacyPath;
		private double _autoScaleExpansionInPercent;
		private float _toleranceWithBorderCollidingInPercent;

		/// <summary>
		/// Guards only the creation step in EnsureInstance. Once the instance exists, _hasInstance
		/// lets callers skip the lock.
		/// </summary>
		static private readonly object _lock = new object();
		static private bool _hasInstance;
		/// <summary>
		/// Multicast delegate of change handlers. AddChanged and RemoveChanged build it, and Notify
		/// invokes it after each setter.
		/// </summary>
		private EventHandler _changed;

		/// <summary>
		/// Slot names for _props. Position i in this array names the slot whose PropertyIndex
		/// constant is i, from PerformanceSettings at 0 to ToolTipAutomaticDelay at 18. A new
		/// option needs its name appended here and a constant with the next number, or names and
		/// slots no longer line up. Save and Load use the same strings as their keys.
		/// </summary>
		static readonly string[] cPropertyNames = 
		{
			"PerformanceSettings", "AutoScaleExpansionInPercent", "ToleranceWithBorderCollidingInPercent", 
			"ResourcePath", "UsePerformanceCounter", "SearchResourceInFileSystemFirst", "StartingTemplate", 
			"XmlTreeTraceEnabled", "TraceEnabled", "DrawingTrace", "UseToStringForToolTip", "DisableRegionInvalidation", 
			"LinearFontFactorSize", "ThousandMarkerAtTop", "CriticalPixelSize", "ClearCacheAfterUpdating", 
			"DefaultMarginInPixel", "ContextMenu", "ToolTipAutomaticDelay",
		};

		/// <summary>
		/// One manager for all 19 slots. The set and dirty state, the ShouldSerialize decisions in
		/// Save and Load, and the binary state of the container methods all go through it.
		/// </summary>
		readonly PropertyManager _props = new PropertyManager(cPropertyNames, new int[0]);

		/// <summary>
		/// Synchronized locks on the instance. Two threads adding handlers at once therefore cannot
		/// lose one in the read-combine-write of the delegate field.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void AddChanged(EventHandler handler)
		{
			_changed += handler;
		}

		/// <summary>
		/// Takes the same instance lock as AddChanged. Removing a handler that was never added
		/// leaves the delegate unchanged, which is how Delegate.Remove behaves.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void RemoveChanged(EventHandler handler)
		{
			_changed -= handler;
		}

		/// <summary>Gets the static instance of the class GaugeSettings.</summary>
		/// <returns>Static instance of the class</returns>
		static public GaugeSettings GetInstance()
		{
			// Calls EnsureInstance first, so the first caller creates the object and no caller
			// receives null.
			EnsureInstance();
			return _instance;
		}

		/// <summary>
		/// Private, so EnsureInstance is the only place that builds an instance. Seven options take
		/// their default constants here. The boolean and string options keep false or null, which
		/// is also what their reset methods restore.
		/// </summary>
		private GaugeSettings()
		{
			_performanceSettings = defaultPerformanceSettings;
			_toolTipAutomaticDelay = defaultToolTipAutomaticDelay;
			_linearFontFactor = defaultLinearFontFactor;
			_criticalPixelSize = defaultCriticalPixelSize;
			_defaultMarginInPixel = defaultMarginInPixel;
			_autoScaleExpansionInPercent = defaultAutoScaleExpansionInPercent;
			_toleranceWithBorderCollidingInPercent = defaultToleranceWithBorderCollidingInPercent;
		}

		/// <summary>Loads the settings from the given adapter, or from the stored "Core" settings if no adapter is given.</summary>
		public static void RegisterPersistable(IPersistBase persistanceAdapter)
		{
			// Both paths load into the shared instance, creating it first if needed. A given
			// adapter is passed to Load as an IPersistReader. With null, a PersistenceLoader fills
			// the instance from the settings stored under the name Core.
			if ( persistanceAdapter != null)
			{
				((IPersistable)GetInstance()).Load( persistanceAdapter as IPersistReader);
			}
			else
			{
				PersistenceLoader loader = new PersistenceLoader();
				loader.LoadInto((IPersistable)GetInstance(), "Core");
			}

		}

		/// <summary>
		/// Double-checked creation. Once the object exists, the unlocked test is the fast path. The
		/// second test, inside the lock, stops a thread that waited on the lock from building
		/// another instance.
		/// </summary>
		static public void EnsureInstance()
		{
			if ( _hasInstance)
				return;
			lock (_lock)
			{
				if ( _hasInstance)
					return;
				_instance = new GaugeSettings();
				_hasInstance = true;
			}
		}

		/// <summary>
		/// Calls all handlers with this object as sender and EventArgs.Empty. When no handler has
		/// been added, the delegate is null and nothing happens.
		/// </summary>
		private void Notify()
		{
			if (_changed != null)
			{
				_changed(this, EventArgs.Empty);
			}
		}

		/// <summary>Gets the current value for configuring performance related issues.
		/// <para>Default is ChartFlags.All.</para></summary>
		public ChartFlags GetPerformanceSettings()
		{
			// Returns the field directly, without going through _props.Get as the numeric getters
			// below do.
			return _performanceSettings;
		}

		/// <summary>
		/// Every setter has this shape: store what _props.Set returns for the slot, then call
		/// Notify. Handlers that read the getter therefore already see the new value.
		/// </summary>
		public void SetPerformanceSettings(ChartFlags value)
		{
			_performanceSettings = _props.Set<ChartFlags>(value, PropertyIndex.PerformanceSettings);
			Notify();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetPerformanceSettings()
		{
			// Like every reset method, this writes the field and slot without calling Notify, so
			// change handlers are not told. ChartFlags.All equals defaultPerformanceSettings.
			_performanceSettings = _props.Reset<ChartFlags>(PropertyIndex.PerformanceSettings, ChartFlags.All);
		}

		/// <summary>Returns true if the PerformanceSettings property has been set.</summary>
		private bool ShouldSerializePerformanceSettings()
		{
			// Returns whatever _props.IsSet reports for this slot. Each of the other
			// ShouldSerialize methods does the same for its own slot.
			return _props.IsSet(PropertyIndex.PerformanceSettings);
		}

		/// <summary>Gets the current value to automatically expand the VerticalAxis and HorizontalAxis during rendering if required.
		/// <para>Default is 0.2.</para></summary>
		public double GetAutoScaleExpansionInPercent()
		{
			// The value comes from _props.Get, given the field, the slot and
			// defaultAutoScaleExpansionInPercent, and not from the field alone.
			return _props.Get<double>(_autoScaleExpansionInPercent, PropertyIndex.AutoScaleExpansionInPercent, defaultAutoScaleExpansionInPercent);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetAutoScaleExpansionInPercent()
		{
			// Apart from the constructor, only this method and LoadProperties assign
			// _autoScaleExpansionInPercent.
			_autoScaleExpansionInPercent = _props.Reset<double>(PropertyIndex.AutoScaleExpansionInPercent, 0);
		}

		/// <summary>Returns true if the AutoScaleExpansionInPercent property has been set.</summary>
		private bool ShouldSerializeAutoScaleExpansionInPercent()
		{
			return _props.IsSet(PropertyIndex.AutoScaleExpansionInPercent);
		}

		/// <summary>Gets the current value used as defining tolerance of bordercolliding problems automatically expanding the axis during rendering.
		/// <para>Default is 0.01.</para></summary>
		public float GetToleranceWithBorderCollidingInPercent()
		{
			// Read through _props.Get in the same way as the auto-scale expansion, with
			// defaultToleranceWithBorderCollidingInPercent as the fallback argument.
			return _props.Get<float>(_toleranceWithBorderCollidingInPercent, PropertyIndex.ToleranceWithBorderCollidingInPercent, defaultToleranceWithBorderCollidingInPercent);
		}

		public void SetToleranceWithBorderCollidingInPercent(float value)
		{
			// Stores the float that _props.Set returns, then notifies handlers.
			_toleranceWithBorderCollidingInPercent = _props.Set<float>(value, PropertyIndex.ToleranceWithBorderCollidingInPercent);
			Notify();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetToleranceWithBorderCollidingInPercent()
		{
			// Resets to 0.01f, the same value as defaultToleranceWithBorderCollidingInPercent.
			_toleranceWithBorderCollidingInPercent = _props.Reset<float>(PropertyIndex.ToleranceWithBorderCollidingInPercent, 0.01f);
		}

		/// <summary>Returns true if the ToleranceWithBorderCollidingInPercent property has been set.</summary>
		private bool ShouldSerializeToleranceWithBorderCollidingInPercent()
		{
			return _props.IsSet(PropertyIndex.ToleranceWithBorderCollidingInPercent);
		}

		/// <summary>Gets the current value that determines the path to load resources from (can be null).</summary>
		public string GetResourcePath()
		{
			// Null until it is set or loaded. A reset also returns it to null.
			return _resourcePath;
		}

		public void SetResourcePath(string value)
		{
			_resourcePath = _props.Set<string>(value, PropertyIndex.ResourcePath);
			Notify();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetResourcePath()
		{
			_resourcePath = _props.Reset<string>(PropertyIndex.ResourcePath, null);
		}

		/// <summary>Returns true if the ResourcePath property has been set.</summary>
		private bool ShouldSerializeResourcePath()
		{
			return _props.IsSet(PropertyIndex.ResourcePath);
		}

		public bool GetUsePerformanceCounter()
		{
			// Reads _useCache, the field that backs this option.
			return _useCache;
		}

		public void SetUsePerformanceCounter(bool value)
		{
			// Writes _useCache through slot 4, then notifies handlers.
			_useCache = _props.Set<bool>(value, PropertyIndex.UsePerformanceCounter);
			Notify();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetUsePerformanceCounter()
		{
			_useCache = _props.Reset<bool>(PropertyIndex.UsePerformanceCounter, false);
		}

		/// <summary>Returns true if the UsePerformanceCounter property has been set.</summary>
		private bool ShouldSerializeUsePerformanceCounter()
		{
			return _props.IsSet(PropertyIndex.UsePerformanceCounter);
		}

		public bool GetSearchResourceInFileSystemFirst()
		{
			return _searchResourceInFileSystemFirst;
		}

		public void SetSearchResourceInFileSystemFirst(bool value)
		{
			// Set-then-notify, like the other boolean options.
			_searchResourceInFileSystemFirst = _props.Set<bool>(value, PropertyIndex.SearchResourceInFileSystemFirst);
			Notify();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetSearchResourceInFileSystemFirst()
		{
			_searchResourceInFileSystemFirst = _props.Reset<bool>(PropertyIndex.SearchResourceInFileSystemFirst, false);
		}

		/// <summary>Returns true if the SearchResourceInFileSystemFirst property has been set.</summary>
		private bool ShouldSerializeSearchResourceInFileSystemFirst()
		{
			return _props.IsSet(PropertyIndex.SearchResourceInFileSystemFirst);
		}

		/// <summary>Gets the current value that determines the resource inside the assembly to start loading from.</summary>
		public string GetStartingTemplate()
		{
			// Null until it is set or loaded, like the resource path.
			return _startingTemplate;
		}

		public void SetStartingTemplate(string value)
		{
			_startingTemplate = _props.Set<string>(value, PropertyIndex.StartingTemplate);
			Notify();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetStartingTemplate()
		{
			// Resets to null without notifying handlers.
			_startingTemplate = _props.Reset<string>(PropertyIndex.StartingTemplate, null);
		}

		/// <summary>Returns true if the StartingTemplate property has been set.</summary>
		private bool ShouldSerializeStartingTemplate()
		{
			return _props.IsSet(PropertyIndex.StartingTemplate);
		}

		public bool GetXmlTreeTraceEnabled()
		{
			return _xmlTreeTraceEnabled;
		}

		public void SetXmlTreeTraceEnabled(bool value)
		{
			_xmlTreeTraceEnabled = _props.Set<bool>(value, PropertyIndex.XmlTreeTraceEnabled);
			Notify();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetXmlTreeTraceEnabled()
		{
			// Resets to false. That is also the starting value, since the constructor does not
			// touch this field.
			_xmlTreeTraceEnabled = _props.Reset<bool>(PropertyIndex.XmlTreeTraceEnabled, false);
		}

		/// <summary>Returns true if the XmlTreeTraceEnabled property has been set.</summary>
		private bool ShouldSerializeXmlTreeTraceEnabled()
		{
			return _props.IsSet(PropertyIndex.XmlTreeTraceEnabled);
		}

		public bool GetTraceEnabled()
		{
			return _traceEnabled;
		}

		public void SetTraceEnabled(bool value)
		{
			_traceEnabled = _props.Set<bool>(value, PropertyIndex.TraceEnabled);
			Notify();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetTraceEnabled()
		{
			_traceEnabled = _props.Reset<bool>(PropertyIndex.TraceEnabled, false);
		}

		/// <summary>Returns true if the TraceEnabled property has been set.</summary>
		private bool ShouldSerializeTraceEnabled()
		{
			return _props.IsSet(PropertyIndex.TraceEnabled);
		}

		public bool GetDrawingTrace()
		{
			return _drawingTrace;
		}

		public void SetDrawingTrace(bool value)
		{
			_drawingTrace = _props.Set<bool>(value, PropertyIndex.DrawingTrace);
			Notify();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetDrawingTrace()
		{
			_drawingTrace = _props.Reset<bool>(PropertyIndex.DrawingTrace, false);
		}

		/// <summary>Returns true if the DrawingTrace property has been set.</summary>
		private bool ShouldSerializeDrawingTrace()
		{
			return _props.IsSet(PropertyIndex.DrawingTrace);
		}

		public bool GetUseToStringForToolTip()
		{
			return _useToStringForToolTip;
		}

		public void SetUseToStringForToolTip(bool value)
		{
			_useToStringForToolTip = _props.Set<bool>(value, PropertyIndex.UseToStringForToolTip);
			Notify();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetUseToStringForToolTip()
		{
			_useToStringForToolTip = _props.Reset<bool>(PropertyIndex.UseToStringForToolTip, false);
		}

		/// <summary>Returns true if the UseToStringForToolTip property has been set.</summary>
		private bool ShouldSerializeUseToStringForToolTip()
		{
			return _props.IsSet(PropertyIndex.UseToStringForToolTip);
		}

		public bool GetDisableRegionInvalidation()
		{
			return _disableRegionInvalidation;
		}

		public void SetDisableRegionInvalidation(bool value)
		{
			_disableRegionInvalidation = _props.Set<bool>(value, PropertyIndex.DisableRegionInvalidation);
			Notify();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetDisableRegionInvalidation()
		{
			_disableRegionInvalidation = _props.Reset<bool>(PropertyIndex.DisableRegionInvalidation, false);
		}

		/// <summary>Returns true if the DisableRegionInvalidation property has been set.</summary>
		private bool ShouldSerializeDisableRegionInvalidation()
		{
			return _props.IsSet(PropertyIndex.DisableRegionInvalidation);
		}

		/// <summary>
		/// Backed by _linearFontFactor, while the slot and the persisted key are named
		/// LinearFontFactorSize. The value is read through _props.Get with defaultLinearFontFactor
		/// as the fallback.
		/// </summary>
		public float GetLinearFontFactorSize()
		{
			return _props.Get<float>(_linearFontFactor, PropertyIndex.LinearFontFactorSize, defaultLinearFontFactor);
		}

		public void SetLinearFontFactorSize(float value)
		{
			// Writes _linearFontFactor through slot 12, then notifies handlers.
			_linearFontFactor = _props.Set<float>(value, PropertyIndex.LinearFontFactorSize);
			Notify();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetLinearFontFactorSize()
		{
			_linearFontFactor = _props.Reset<float>(PropertyIndex.LinearFontFactorSize, 0f);
		}

		/// <summary>Returns true if the LinearFontFactorSize property has been set.</summary>
		private bool ShouldSerializeLinearFontFactorSize()
		{
			return _props.IsSet(PropertyIndex.LinearFontFactorSize);
		}

		/// <summary>Gets the ThousandMarkerAtTop value.
		/// <para>Default is false.</para></summary>
		public bool GetThousandMarkerAtTop()
		{
			// Returns the field directly. It is false until set or loaded.
			return _thousandMarkerAtTop;
		}

		public void SetThousandMarkerAtTop(bool value)
		{
			_thousandMarkerAtTop = _props.Set<bool>(value, PropertyIndex.ThousandMarkerAtTop);
			Notify();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetThousandMarkerAtTop()
		{
			_thousandMarkerAtTop = _props.Reset<bool>(PropertyIndex.ThousandMarkerAtTop, false);
		}

		/// <summary>Returns true if the ThousandMarkerAtTop property has been set.</summary>
		private bool ShouldSerializeThousandMarkerAtTop()
		{
			return _props.IsSet(PropertyIndex.ThousandMarkerAtTop);
		}

		public bool GetClearCacheAfterUpdating()
		{
			return _clearCacheAfterUpdating;
		}

		public void SetClearCacheAfterUpdating(bool value)
		{
			_clearCacheAfterUpdating = _props.Set<bool>(value, PropertyIndex.ClearCacheAfterUpdating);
			Notify();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetClearCacheAfterUpdating()
		{
			_clearCacheAfterUpdating = _props.Reset<bool>(PropertyIndex.ClearCacheAfterUpdating, false);
		}

		/// <summary>Returns true if the ClearCacheAfterUpdating property has been set.</summary>
		private bool ShouldSerializeClearCacheAfterUpdating()
		{
			return _props.IsSet(PropertyIndex.ClearCacheAfterUpdating);
		}

		public int GetCriticalPixelSize()
		{
			// Read through _props.Get with defaultCriticalPixelSize as the fallback argument.
			return _props.Get<int>(_criticalPixelSize, PropertyIndex.CriticalPixelSize, defaultCriticalPixelSize);
		}

		public void SetCriticalPixelSize(int value)
		{
			_criticalPixelSize = _props.Set<int>(value, PropertyIndex.CriticalPixelSize);
			Notify();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetCriticalPixelSize()
		{
			_criticalPixelSize = _props.Reset<int>(PropertyIndex.CriticalPixelSize, 0);
		}

		/// <summary>Returns true if the CriticalPixelSize property has been set.</summary>
		private bool ShouldSerializeCriticalPixelSize()
		{
			return _props.IsSet(PropertyIndex.CriticalPixelSize);
		}

		public int GetDefaultMarginInPixel()
		{
			// The field _defaultMarginInPixel and the constant defaultMarginInPixel differ only by
			// the underscore. The getter passes the constant as the fallback argument of
			// _props.Get.
			return _props.Get<int>(_defaultMarginInPixel, PropertyIndex.DefaultMarginInPixel, defaultMarginInPixel);
		}

		public void SetDefaultMarginInPixel(int value)
		{
			_defaultMarginInPixel = _props.Set<int>(value, PropertyIndex.DefaultMarginInPixel);
			Notify();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetDefaultMarginInPixel()
		{
			_defaultMarginInPixel = _props.Reset<int>(PropertyIndex.DefaultMarginInPixel, 0);
		}

		/// <summary>Returns true if the DefaultMarginInPixel property has been set.</summary>
		private bool ShouldSerializeDefaultMarginInPixel()
		{
			return _props.IsSet(PropertyIndex.DefaultMarginInPixel);
		}

		/// <summary>Gets a value if the ContextMenu is enabled.
		/// <para> Default is false</para></summary>
		public bool GetContextMenu()
		{
			// Returns the field directly. It is false until set or loaded.
			return _contextMenu;
		}

		public void SetContextMenu(bool value)
		{
			_contextMenu = _props.Set<bool>(value, PropertyIndex.ContextMenu);
			Notify();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetContextMenu()
		{
			_contextMenu = _props.Reset<bool>(PropertyIndex.ContextMenu, false);
		}

		/// <summary>Returns true if the ContextMenu property has been set.</summary>
		private bool ShouldSerializeContextMenu()
		{
			return _props.IsSet(PropertyIndex.ContextMenu);
		}

		public int GetToolTipAutomaticDelay()
		{
			// Returns the field directly, not through _props.Get. It starts at
			// defaultToolTipAutomaticDelay from the constructor.
			return _toolTipAutomaticDelay;
		}

		public void SetToolTipAutomaticDelay(int value)
		{
			_toolTipAutomaticDelay = _props.Set<int>(value, PropertyIndex.ToolTipAutomaticDelay);
			Notify();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetToolTipAutomaticDelay()
		{
			_toolTipAutomaticDelay = _props.Reset<int>(PropertyIndex.ToolTipAutomaticDelay, 0);
		}

		/// <summary>Returns true if the ToolTipAutomaticDelay property has been set.</summary>
		private bool ShouldSerializeToolTipAutomaticDelay()
		{
			return _props.IsSet(PropertyIndex.ToolTipAutomaticDelay);
		}

		public string GetLegacyPath()
		{
			return _legacyPath;
		}

		#region IPropertyManagerContainer interface implementation

		/// <summary>
		/// Slot numbers for _props, one per entry of cPropertyNames and in the same order. Every
		/// Get, Set, Reset, IsSet and ShouldSerialize call in this class names its slot through
		/// these constants.
		/// </summary>
		private static class PropertyIndex
		{
			public const int PerformanceSettings = 0;
			public const int AutoScaleExpansionInPercent = 1;
			public const int ToleranceWithBorderCollidingInPercent = 2;
			public const int ResourcePath = 3;
			public const int UsePerformanceCounter = 4;
			public const int SearchResourceInFileSystemFirst = 5;
			public const int StartingTemplate = 6;
			public const int XmlTreeTraceEnabled = 7;
			public const int TraceEnabled = 8;
			public const int DrawingTrace = 9;
			public const int UseToStringForToolTip = 10;
			public const int DisableRegionInvalidation = 11;
			public const int LinearFontFactorSize = 12;
			public const int ThousandMarkerAtTop = 13;
			public const int CriticalPixelSize = 14;
			public const int ClearCacheAfterUpdating = 15;
			public const int DefaultMarginInPixel = 16;
			public const int ContextMenu = 17;
			public const int ToolTipAutomaticDelay = 18;
		}

		/// <summary>
		/// The explicit interface members only forward to protected virtual methods, so a derived
		/// class changes their behaviour by overriding those.
		/// </summary>
		void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter writer, int version, int id, bool isDefaultPersistableObject, out bool propsSet, out bool dirtyProps)
		{
			SaveNestedProperties(writer, version, id, isDefaultPersistableObject, out propsSet, out dirtyProps);
		}

		[CLSCompliant(false)]
		protected virtual void SaveNestedProperties(BinaryWriter writer, int version, int id, bool isDefaultPersistableObject, out bool propsSet, out bool dirtyProps)
		{
			// Writes the binary state of all slots first. The out flags then report what _props
			// says about any slot being set or any being dirty.
			_props.SaveState(writer, version, id);
			propsSet = _props.IsAnySet;
			dirtyProps = _props.IsAnyDirty;
			return;
		}

		void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader writer, int version, int id, bool isDefaultPersistableObject)
		{
			RestoreNestedProperties(writer, version, id, isDefaultPersistableObject);
		}

		[CLSCompliant(false)]
		protected virtual void RestoreNestedProperties(BinaryReader reader, int version, int id, bool isDefaultPersistableObject)
		{
			// Restores the slot state from the binary reader for the given version and id.
			_props.RestoreFromState(reader, version, id);
			return;
		}


		void IPropertyManagerContainer.ResetDirty()
		{
			ResetDirtyFlags();
		}
		protected virtual void ResetDirtyFlags()
		{
			// Clears the dirty state that _props holds for its slots.
			_props.ResetDirty();
			return;
		}

		void IPropertyManagerContainer.MakeSetDirty()
		{
			MarkSetDirty();
		}
		protected virtual void MarkSetDirty()
		{
			// Forwards to _props.MakeSetDirty.
			_props.MakeSetDirty();
			return;
		}

		#endregion IPropertyManagerContainer interface implementation

		#region IPersistable interface implementation

		void IPersistable.Save(IPersistWriter writer)
		{
			SaveProperties(writer);
		}

		[CLSCompliant(false)]
		protected virtual void SaveProperties(IPersistWriter writer)
		{
			// _props.Save runs before any value is written. Each option is then written under its
			// cPropertyNames key, in PropertyIndex order, only when ShouldSerialize is true for
			// this writer and slot. A skipped option leaves no entry.
			_props.Save(writer);
			// PerformanceSettings is written as an enum: its value is cast to int and then to
			// ulong and passed together with typeof(ChartFlags).
			if (_props.ShouldSerialize(writer, PropertyIndex.PerformanceSettings))
				writer.WriteEnum("PerformanceSettings", (ulong)((int)_performanceSettings), typeof(ChartFlags));
			if (_props.ShouldSerialize(writer, PropertyIndex.AutoScaleExpansionInPercent))
				writer.Write("AutoScaleExpansionInPercent", _autoScaleExpansionInPercent);
			if (_props.ShouldSerialize(writer, PropertyIndex.ToleranceWithBorderCollidingInPercent))
				writer.Write("ToleranceWithBorderCollidingInPercent", _toleranceWithBorderCollidingInPercent);
			if (_props.ShouldSerialize(writer, PropertyIndex.ResourcePath))
				writer.Write("ResourcePath", _resourcePath);
			// The UsePerformanceCounter key carries the _useCache field.
			if (_props.ShouldSerialize(writer, PropertyIndex.UsePerformanceCounter))
				writer.Write("UsePerformanceCounter", _useCache);
			if (_props.ShouldSerialize(writer, PropertyIndex.SearchResourceInFileSystemFirst))
				writer.Write("SearchResourceInFileSystemFirst", _searchResourceInFileSystemFirst);
			if (_props.ShouldSerialize(writer, PropertyIndex.StartingTemplate))
				writer.Write("StartingTemplate", _startingTemplate);
			if (_props.ShouldSerialize(writer, PropertyIndex.XmlTreeTraceEnabled))
				writer.Write("XmlTreeTraceEnabled", _xmlTreeTraceEnabled);
			if (_props.ShouldSerialize(writer, PropertyIndex.TraceEnabled))
				writer.Write("TraceEnabled", _traceEnabled);
			if (_props.ShouldSerialize(writer, PropertyIndex.DrawingTrace))
				writer.Write("DrawingTrace", _drawingTrace);
			if (_props.ShouldSerialize(writer, PropertyIndex.UseToStringForToolTip))
				writer.Write("UseToStringForToolTip", _useToStringForToolTip);
			if (_props.ShouldSerialize(writer, PropertyIndex.DisableRegionInvalidation))
				writer.Write("DisableRegionInvalidation", _disableRegionInvalidation);
			// The LinearFontFactorSize key carries _linearFontFactor.
			if (_props.ShouldSerialize(writer, PropertyIndex.LinearFontFactorSize))
				writer.Write("LinearFontFactorSize", _linearFontFactor);
			if (_props.ShouldSerialize(writer, PropertyIndex.ThousandMarkerAtTop))
				writer.Write("ThousandMarkerAtTop", _thousandMarkerAtTop);
			if (_props.ShouldSerialize(writer, PropertyIndex.CriticalPixelSize))
				writer.Write("CriticalPixelSize", _criticalPixelSize);
			if (_props.ShouldSerialize(writer, PropertyIndex.ClearCacheAfterUpdating))
				writer.Write("ClearCacheAfterUpdating", _clearCacheAfterUpdating);
			if (_props.ShouldSerialize(writer, PropertyIndex.DefaultMarginInPixel))
				writer.Write("DefaultMarginInPixel", _defaultMarginInPixel);
			if (_props.ShouldSerialize(writer, PropertyIndex.ContextMenu))
				writer.Write("ContextMenu", _contextMenu);
			if (_props.ShouldSerialize(writer, PropertyIndex.ToolTipAutomaticDelay))
				writer.Write("ToolTipAutomaticDelay", _toolTipAutomaticDelay);
			return;
		}

		void IPersistable.Load(IPersistReader reader)
		{
			LoadProperties(reader);
		}

		[CLSCompliant(false)]
		protected virtual void LoadProperties(IPersistReader reader)
		{
			// _props.Load runs before the per-option ShouldSerialize checks, which are made
			// against this reader.
			_props.Load(reader);
			// Bit 0 of the reader's Style chooses the load mode. Clear means a full load, where
			// each option that is skipped or absent is reset. Set means a merge, which leaves such
			// options as they were. For example, Style 2 gives 2 & 1 = 0 and resets missing
			// options, while Style 3 gives 1 and keeps them.
			bool resetMissing = ((int)((IPersistBase)reader).Style & 1) == 0;
			// found stays false when ShouldSerialize skips an option, so a skipped option counts
			// as missing.
			bool found = false;

			if (_props.ShouldSerialize(reader, PropertyIndex.PerformanceSettings))
			{
				// ReadEnum's result is cast to int and then to ChartFlags, which reverses the
				// int-then-ulong cast in SaveProperties. The field changes only when the key was
				// found.
				ChartFlags sPerformanceSettings = (ChartFlags)(int)reader.ReadEnum("PerformanceSettings", typeof(ChartFlags), out found);
				if (found)
					_performanceSettings = _props.Set<ChartFlags>(sPerformanceSettings, PropertyIndex.PerformanceSettings);
			}
			// A full load resets a missing or skipped property. For PerformanceSettings that gives
			// ChartFlags.All.
			if (resetMissing && !found)
				ResetPerformanceSettings();

			// found must be cleared before each option. Without this, a value found for the
			// previous option would stop this one from being reset on a full load when it is
			// skipped.
			found = false;
			if (_props.ShouldSerialize(reader, PropertyIndex.AutoScaleExpansionInPercent))
			{
				// The local needs a value before it can be passed by ref. It is used only when
				// Read reports the key as found.
				double sAutoScaleExpansionInPercent = 0d;
				found = reader.Read("AutoScaleExpansionInPercent", ref sAutoScaleExpansionInPercent);
				if (found)
					_autoScaleExpansionInPercent = _props.Set<double>(sAutoScaleExpansionInPercent, PropertyIndex.AutoScaleExpansionInPercent);
			}
			if (resetMissing && !found)
				ResetAutoScaleExpansionInPercent();

			found = false;
			if (_props.ShouldSerialize(reader, PropertyIndex.ToleranceWithBorderCollidingInPercent))
			{
				float sToleranceWithBorderCollidingInPercent = 0f;
				found = reader.Read("ToleranceWithBorderCollidingInPercent", ref sToleranceWithBorderCollidingInPercent);
				if (found)
					_toleranceWithBorderCollidingInPercent = _props.Set<float>(sToleranceWithBorderCollidingInPercent, PropertyIndex.ToleranceWithBorderCollidingInPercent);
			}
			if (resetMissing && !found)
				ResetToleranceWithBorderCollidingInPercent();

			found = false;
			if (_props.ShouldSerialize(reader, PropertyIndex.ResourcePath))
			{
				string sResourcePath = null;
				found = reader.Read("ResourcePath", ref sResourcePath);
				if (found)
					_resourcePath = _props.Set<string>(sResourcePath, PropertyIndex.ResourcePath);
			}
			if (resetMissing && !found)
				ResetResourcePath();

			// The UsePerformanceCounter entry is read into _useCache.
			found = false;
			if (_props.ShouldSerialize(reader, PropertyIndex.UsePerformanceCounter))
			{
				bool sUsePerformanceCounter = false;
				found = reader.Read("UsePerformanceCounter", ref sUsePerformanceCounter);
				if (found)
					_useCache = _props.Set<bool>(sUsePerformanceCounter, PropertyIndex.UsePerformanceCounter);
			}
			if (resetMissing && !found)
				ResetUsePerformanceCounter();

			found = false;
			if (_props.ShouldSerialize(reader, PropertyIndex.SearchResourceInFileSystemFirst))
			{
				bool sSearchResourceInFileSystemFirst = false;
				found = reader.Read("SearchResourceInFileSystemFirst", ref sSearchResourceInFileSystemFirst);
				if (found)
					_searchResourceInFileSystemFirst = _props.Set<bool>(sSearchResourceInFileSystemFirst, PropertyIndex.SearchResourceInFileSystemFirst);
			}
			if (resetMissing && !found)
				ResetSearchResourceInFileSystemFirst();

			found = false;
			if (_props.ShouldSerialize(reader, PropertyIndex.StartingTemplate))
			{
				string sStartingTemplate = null;
				found = reader.Read("StartingTemplate", ref sStartingTemplate);
				if (found)
					_startingTemplate = _props.Set<string>(sStartingTemplate, PropertyIndex.StartingTemplate);
			}
			if (resetMissing && !found)
				ResetStartingTemplate();

			found = false;
			if (_props.ShouldSerialize(reader, PropertyIndex.XmlTreeTraceEnabled))
			{
				bool sXmlTreeTraceEnabled = false;
				found = reader.Read("XmlTreeTraceEnabled", ref sXmlTreeTraceEnabled);
				if (found)
					_xmlTreeTraceEnabled = _props.Set<bool>(sXmlTreeTraceEnabled, PropertyIndex.XmlTreeTraceEnabled);
			}
			if (resetMissing && !found)
				ResetXmlTreeTraceEnabled();

			found = false;
			if (_props.ShouldSerialize(reader, PropertyIndex.TraceEnabled))
			{
				bool sTraceEnabled = false;
				found = reader.Read("TraceEnabled", ref sTraceEnabled);
				if (found)
					_traceEnabled = _props.Set<bool>(sTraceEnabled, PropertyIndex.TraceEnabled);
			}
			if (resetMissing && !found)
				ResetTraceEnabled();

			found = false;
			if (_props.ShouldSerialize(reader, PropertyIndex.DrawingTrace))
			{
				bool sDrawingTrace = false;
				found = reader.Read("DrawingTrace", ref sDrawingTrace);
				if (found)
					_drawingTrace = _props.Set<bool>(sDrawingTrace, PropertyIndex.DrawingTrace);
			}
			if (resetMissing && !found)
				ResetDrawingTrace();

			found = false;
			if (_props.ShouldSerialize(reader, PropertyIndex.UseToStringForToolTip))
			{
				bool sUseToStringForToolTip = false;
				found = reader.Read("UseToStringForToolTip", ref sUseToStringForToolTip);
				if (found)
					_useToStringForToolTip = _props.Set<bool>(sUseToStringForToolTip, PropertyIndex.UseToStringForToolTip);
			}
			if (resetMissing && !found)
				ResetUseToStringForToolTip();

			found = false;
			if (_props.ShouldSerialize(reader, PropertyIndex.DisableRegionInvalidation))
			{
				bool sDisableRegionInvalidation = false;
				found = reader.Read("DisableRegionInvalidation", ref sDisableRegionInvalidation);
				if (found)
					_disableRegionInvalidation = _props.Set<bool>(sDisableRegionInvalidation, PropertyIndex.DisableRegionInvalidation);
			}
			if (resetMissing && !found)
				ResetDisableRegionInvalidation();

			found = false;
			// The LinearFontFactorSize entry is read into _linearFontFactor.
			if (_props.ShouldSerialize(reader, PropertyIndex.LinearFontFactorSize))
			{
				float sLinearFontFactorSize = 0f;
				found = reader.Read("LinearFontFactorSize", ref sLinearFontFactorSize);
				if (found)
					_linearFontFactor = _props.Set<float>(sLinearFontFactorSize, PropertyIndex.LinearFontFactorSize);
			}
			if (resetMissing && !found)
				ResetLinearFontFactorSize();

			found = false;
			if (_props.ShouldSerialize(reader, PropertyIndex.ThousandMarkerAtTop))
			{
				bool sThousandMarkerAtTop = false;
				found = reader.Read("ThousandMarkerAtTop", ref sThousandMarkerAtTop);
				if (found)
					_thousandMarkerAtTop = _props.Set<bool>(sThousandMarkerAtTop, PropertyIndex.ThousandMarkerAtTop);
			}
			if (resetMissing && !found)
				ResetThousandMarkerAtTop();

			found = false;
			if (_props.ShouldSerialize(reader, PropertyIndex.CriticalPixelSize))
			{
				int sCriticalPixelSize = 0;
				found = reader.Read("CriticalPixelSize", ref sCriticalPixelSize);
				if (found)
					_criticalPixelSize = _props.Set<int>(sCriticalPixelSize, PropertyIndex.CriticalPixelSize);
			}
			if (resetMissing && !found)
				ResetCriticalPixelSize();

			found = false;
			if (_props.ShouldSerialize(reader, PropertyIndex.ClearCacheAfterUpdating))
			{
				bool sClearCacheAfterUpdating = false;
				found = reader.Read("ClearCacheAfterUpdating", ref sClearCacheAfterUpdating);
				if (found)
					_clearCacheAfterUpdating = _props.Set<bool>(sClearCacheAfterUpdating, PropertyIndex.ClearCacheAfterUpdating);
			}
			if (resetMissing && !found)
				ResetClearCacheAfterUpdating();

			found = false;
			if (_props.ShouldSerialize(reader, PropertyIndex.DefaultMarginInPixel))
			{
				int sDefaultMarginInPixel = 0;
				found = reader.Read("DefaultMarginInPixel", ref sDefaultMarginInPixel);
				if (found)
					_defaultMarginInPixel = _props.Set<int>(sDefaultMarginInPixel, PropertyIndex.DefaultMarginInPixel);
			}
			if (resetMissing && !found)
				ResetDefaultMarginInPixel();

			found = false;
			if (_props.ShouldSerialize(reader, PropertyIndex.ContextMenu))
			{
				bool sContextMenu = false;
				found = reader.Read("ContextMenu", ref sContextMenu);
				if (found)
					_contextMenu = _props.Set<bool>(sContextMenu, PropertyIndex.ContextMenu);
			}
			if (resetMissing && !found)
				ResetContextMenu();

			found = false;
			// Last option. Like the others, it is read, reset on a full load, or left untouched on
			// a merge load.
			if (_props.ShouldSerialize(reader, PropertyIndex.ToolTipAutomaticDelay))
			{
				int sToolTipAutomaticDelay = 0;
				found = reader.Read("ToolTipAutomaticDelay", ref sToolTipAutomaticDelay);
				if (found)
					_toolTipAutomaticDelay = _props.Set<int>(sToolTipAutomaticDelay, PropertyIndex.ToolTipAutomaticDelay);
			}
			if (resetMissing && !found)
				ResetToolTipAutomaticDelay();
			return;
		}

		#endregion IPersistable interface implementation

	}
}

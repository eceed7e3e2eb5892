namespace DravoTec.WinForms.Statistical
{
	using System;
	using System.ComponentModel;
	using System.Collections;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Globalization;
	using System.Resources;
	using System.IO;
	using DravoTec.WinForms;
	using SysaVo.WinForms;
	using DravoTec.WinForms.Internal;
	using SysaVo.WinForms.Internal;
	using DravoTec.WinForms.Internal.Highlight;

	[Designer("DravoTec.Designer.LinkedExtensionDesigner+WinForms,DravoTec.Designer.8, Version=8.0.6359.22087, Culture=neutral, PublicKeyToken=a1878e2052c08dce")]
	[ToolboxItem(false)]
	[DefaultProperty("Chart")]
	public partial class Statistics : Component, IPropertyManagerContainer, IExtensionX, IExtension, IDataX, IPaintX, IPersistable, IRequiresAmbient, IDisposable, ILinkedExtension, IMouseX
	{
		private const int LastPropertyIndex = 10;
		internal const string GalleriesAssemblyName = 
			"DravoTec.Designer.Statistical, Version=8.0.2500.0, Culture=neutral, PublicKeyToken=a1878e2052c08dce";
		private const int ParentMenuCommandId = 29474;
		static readonly string[] PropertyNames
			 = new string[]
			{
			       "Gallery",
			       "LegendBox",
			       "SampleData",
			       "Studies",
			       "Confidence",
			       "SelectedSeries",
			       "Calculators",
			       "CalculatorsRaw",
			       "Freeze",
			       "AutoSelectSeries",
			       "ChartId"
			};

		private IContainerX _Host;
		private Chart _Chart;
		private StudiesCollection _StudyCollection;
		private IAmbient _Ambient;
		private LegendBox _LegendBox;
		private int _Confidence;
		private IMouseX _MouseHandler;
		private CultureInfo _Culture;
		private ResourceSet _ResourceSet;
		private Axis _Axis;
		private int _SelectedSeries;
		private int _Ids;
		private CommandCollection _Commands;
		private bool _SampleData;
		private Galleries _Gallery;
		private CalculatorMulti _CalculatorsRaw;
		private CalculatorMulti _Calculators;
		private bool _Freeze;
		private bool _ShouldReset;
		private bool _AutoSelectSeries;
		private CommandUIEventHandler _CommandUIEventHandler;
		private string _ChartId;
		private HighlightEventHandler _CommandEventHandler;

		private PropertyManager _PropertyManager 
			 = new PropertyManager(PropertyNames,
	     new int[] { 0, 1, 3, 6, 7 });

		private PropertyManager.ContainerCollection GetNestedPropertyManagers()
		{
			PropertyManager.ContainerCollection containersToCheck = new PropertyManager.ContainerCollection(5);
			containersToCheck.Add(_Gallery, 0);
			containersToCheck.Add(_LegendBox, 1);
			containersToCheck.Add(new PropertyManager.CollectionContainer<Study>(_StudyCollection), 3);
			containersToCheck.Add(_Calculators, 6);
			containersToCheck.Add(_CalculatorsRaw, 7);
			return containersToCheck;
		}

		[CLSCompliant(false)]
		protected virtual  void ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			_PropertyManager.SaveState(savedPropertyManagers, level, index);
			isAnyPropertyDirty = isAnyPropertySet = false;
			GetNestedPropertyManagers().ResolveNestedProperties(ref _PropertyManager, savedPropertyManagers, level + 1, (int) 0, reverseOperations, ref isAnyPropertySet, ref isAnyPropertyDirty);
		}

		void SysaVo.WinForms.Internal.IPropertyManagerContainer.ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			ResolveNestedProperties(savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
		}

		[CLSCompliant(false)]
		protected virtual  void RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			_PropertyManager.RestoreFromState(savedPropertyManagers, level, index);
			GetNestedPropertyManagers().RestorePropertyManagers(ref _PropertyManager, savedPropertyManagers, level + 1, (int) 0, reverseOperations);
		}

		void SysaVo.WinForms.Internal.IPropertyManagerContainer.RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			RestorePropertyManagers(savedPropertyManagers, level, index, reverseOperations);
		}

		protected virtual  void ResetDirty()
		{
			GetNestedPropertyManagers().ResetDirty(ref _PropertyManager);
		}

		void SysaVo.WinForms.Internal.IPropertyManagerContainer.ResetDirty()
		{
			ResetDirty();
		}

		protected virtual  void MakeSetDirty()
		{
			GetNestedPropertyManagers().MakeSetDirty(ref _PropertyManager);
		}

		void SysaVo.WinForms.Internal.IPropertyManagerContainer.MakeSetDirty()
		{
			MakeSetDirty();
		}

		void SysaVo.WinForms.Internal.IPersistable.Save(SysaVo.WinForms.Internal.IPersistWriter writer)
		{
			Save(writer);
		}

		[CLSCompliant(false)]
		protected virtual  void Save(SysaVo.WinForms.Internal.IPersistWriter writer)
		{
			_PropertyManager.Save(writer);
			writer.WriteObject("Gallery", _Gallery, typeof(Galleries));
			writer.WriteObject("LegendBox", _LegendBox, typeof(LegendBox));
			if (_PropertyManager.ShouldSerialize(writer, 2))
				writer.Write("SampleData", _SampleData);
			writer.WriteCollection("Studies", _StudyCollection, typeof(StudiesCollection), null);
			if (_PropertyManager.ShouldSerialize(writer, 4))
				writer.Write("Confidence", _Confidence);
			if (_PropertyManager.ShouldSerialize(writer, 5))
				writer.Write("SelectedSeries", _SelectedSeries);
			writer.WriteObject("Calculators", _Calculators, typeof(CalculatorMulti));
			writer.WriteObject("CalculatorsRaw", _CalculatorsRaw, typeof(CalculatorMulti));
			if (_PropertyManager.ShouldSerialize(writer, 8))
				writer.Write("Freeze", _Freeze);
			if (_PropertyManager.ShouldSerialize(writer, 9))
				writer.Write("AutoSelectSeries", _AutoSelectSeries);
			if (_PropertyManager.ShouldSerialize(writer, 10))
				writer.Write("ChartId", _ChartId);
		}

		void SysaVo.WinForms.Internal.IPersistable.Load(SysaVo.WinForms.Internal.IPersistReader reader)
		{
			Load(reader);
		}

		[CLSCompliant(false)]
		protected virtual  void Load(SysaVo.WinForms.Internal.IPersistReader reader)
		{
			bool autoSetGallery;
			bool read;
			Galleries loadedGallery;
			LegendBox loadedLegendBox;
			bool loadedSampleData;
			StudiesCollection loadedStudies;
			int loadedConfidence, loadedSelectedSeries;
			CalculatorMulti loadedCalculators, loadedCalculatorsRaw;
			bool loadedFreeze;
			bool loadedAutoSelectSeries;
			string loadedChartId;
			
			_PropertyManager.Load(reader);
			autoSetGallery = ((reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0);

			read = false;
			if (_PropertyManager.ShouldSerialize(reader, 0))
			{
				loadedGallery = (Galleries) reader.ReadObject("Gallery", _Gallery, typeof(Galleries), out read);
				if (read)
					_Gallery = loadedGallery;
			}
			if (autoSetGallery && !read)
				_Gallery = new Galleries();

			read = false;
			if (_PropertyManager.ShouldSerialize(reader, 1))
			{
				loadedLegendBox = (LegendBox) reader.ReadObject("LegendBox", _LegendBox, typeof(LegendBox), out read);
				if (read)
					_LegendBox = loadedLegendBox;
			}
			if (autoSetGallery && !read)
				_LegendBox = null;

			read = false;
			if (_PropertyManager.ShouldSerialize(reader, 2))
			{
				loadedSampleData = false;
				read = reader.Read("SampleData", ref loadedSampleData);
				if (read)
					_SampleData = _PropertyManager.Set(loadedSampleData, 2);
			}
			if (autoSetGallery && !read)
				ResetSampleData();

			read = false;
			if (_PropertyManager.ShouldSerialize(reader, 3))
			{
				loadedStudies = (StudiesCollection) reader.ReadCollection("Studies", _StudyCollection, typeof(StudiesCollection), null, out read);
				if (read)
					_StudyCollection = loadedStudies;
			}
			if (autoSetGallery && !read)
				_StudyCollection = null;

			read = false;
			if (_PropertyManager.ShouldSerialize(reader, 4))
			{
				loadedConfidence = 0;
				read = reader.Read("Confidence", ref loadedConfidence);
				if (read)
					_Confidence = _PropertyManager.Set(loadedConfidence, 4);
			}
			if (autoSetGallery && !read)
				ResetConfidence();

			read = false;
			if (_PropertyManager.ShouldSerialize(reader, 5))
			{
				loadedSelectedSeries = 0;
				read = reader.Read("SelectedSeries", ref loadedSelectedSeries);
				if (read)
					_SelectedSeries = _PropertyManager.Set(loadedSelectedSeries, 5);
			}
			if (autoSetGallery && !read)
				ResetSelectedSeries();

			read = false;
			if (_PropertyManager.ShouldSerialize(reader, 6))
			{
			    loadedCalculators = (CalculatorMulti) reader.ReadObject("Calculators", _Calculators, typeof(CalculatorMulti), out read);
				if (read)
					_Calculators = loadedCalculators;
			}
			if (autoSetGallery && !read)
				_Calculators = null;

			read = false;
			if (_PropertyManager.ShouldSerialize(reader, 7))
			{
			    loadedCalculatorsRaw = (CalculatorMulti) reader.ReadObject("CalculatorsRaw", _CalculatorsRaw, typeof(CalculatorMulti), out read);
				if (read)
					_CalculatorsRaw = loadedCalculatorsRaw;
			}
			if (autoSetGallery && !read)
				_CalculatorsRaw = null;

			read = false;
			if (_PropertyManager.ShouldSerialize(reader, 8))
			{
				loadedFreeze = false;
				read = reader.Read("Freeze", ref loadedFreeze);
				if (read)
					_Freeze = _PropertyManager.Set(loadedFreeze, 8);
			}
			if (autoSetGallery && !read)
				ResetFreeze();

			read = false;
			if (_PropertyManager.ShouldSerialize(reader, 9))
			{
				loadedAutoSelectSeries = false;
				read = reader.Read("AutoSelectSeries", ref loadedAutoSelectSeries);
				if (read)
					_AutoSelectSeries = _PropertyManager.Set(loadedAutoSelectSeries, 9);
			}
			if (autoSetGallery && !read)
				ResetAutoSelectSeries();

			read = false;
			if (_PropertyManager.ShouldSerialize(reader, 10))
			{
				loadedChartId = null;
				read = reader.Read("ChartId", ref loadedChartId);
				if (read)
					_ChartId = _PropertyManager.Set(loadedChartId, 10);
			}
			if (autoSetGallery && !read)
				ResetChartId();
		}

		#region PropertyManager
		
		private bool ShouldSerializeSampleData()
		{
			return _PropertyManager.IsSet(2);
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetSampleData()
		{
			_SampleData = _PropertyManager.Reset<bool>(2, true);
		}
		
		private bool ShouldSerializeConfidence()
		{
			return _PropertyManager.IsSet(4);
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetConfidence()
		{
			_Confidence = _PropertyManager.Reset<int>(4, 95);
		}
		
		private bool ShouldSerializeSelectedSeries()
		{
			return _PropertyManager.IsSet(5);
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetSelectedSeries()
		{
			_SelectedSeries = _PropertyManager.Reset<int>(5, -1);
		}
		
		private bool ShouldSerializeFreeze()
		{
			return _PropertyManager.IsSet(8);
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetFreeze()
		{
			_Freeze = _PropertyManager.Reset<bool>(8, false);
		}
		
		private bool ShouldSerializeAutoSelectSeries()
		{
			return _PropertyManager.IsSet(9);
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetAutoSelectSeries()
		{
			_AutoSelectSeries = _PropertyManager.Reset<bool>(9, true);
		}
		
		private bool ShouldSerializeChartId()
		{
			return _PropertyManager.IsSet(10);
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetChartId()
		{
			_ChartId = _PropertyManager.Reset<string>(10, null);
		}
		#endregion

		public Statistics()
		{
			_Gallery = new Galleries();
			_SampleData = true;
			_Confidence = 95;
			_SelectedSeries = -1;
			_Calculators = _CalculatorsRaw = new CalculatorMulti();
			_MouseHandler = null;
			_CommandEventHandler = new DravoTec.WinForms.Internal.Highlight.HighlightEventHandler(CommandEventHandler);
			_CommandUIEventHandler = new CommandUIEventHandler(CommandUIEventHandler);
			_ShouldReset = false;
			_AutoSelectSeries = true;
		}

		void IDisposable.Dispose()
		{
			if (_LegendBox != null)
			{
				_LegendBox.Dispose();
				_LegendBox = null;
			}
			_Chart = null;
			_Host = null;
		}

		void IRequiresAmbient.SetAmbient(IAmbient ambient)
		{
			_Ambient = ambient;
		}

		#region IExtensionX Members
		DravoTec.WinForms.Internal.ExtensionInfo IExtensionX.ExtensionInfo
		{
			get
			{
				ExtensionInfo ei = new ExtensionInfo();

				ei.Name = "Statistical";
				ei.ActionText = "Configure Statistics";
				ei.Version = 7;
				ei.WizardPages = "DravoTec.Statistical";

				return ei;
			}
		}

		bool IExtensionX.Attach(IContainerX container)
		{
			if (container == null)
			{
				Detach();
				return false;
			}

			_Host = container;
			_Chart = container as Chart;
			if (_Chart != null)
			{
				InstallCommands();
				if (_LegendBox != null)
					container.AddBar(_LegendBox, false);
				if (_LegendBox != null)
					_LegendBox.Attach(this);

				if (_Chart.DataSource != null || ((IData)((IDualData)_Chart).RawData).Y.HasData)
					RecomputeCalculators();

				if (_ShouldReset)
				{
					_Gallery.InstallGalleries(_Chart.Extensions, this);
					AttachCommands(_Chart.Commands);
					_ShouldReset = false;
				}
				else
				{
					_Gallery.InstallGalleries(this);
				}

				this._Chart.InternalCommand += _CommandUIEventHandler;
				((IHighlightManager)this._Chart.Highlight).Highlighted += _CommandEventHandler;
			}

			if (_Ambient != null)
				_Ambient.Repaint(RepaintFlags.FullUpdate);
			return true;
		}

		private void Detach()
		{
			if (_Chart != null)
			{
				RemoveCommands();
				if (_StudyCollection != null)
					_StudyCollection.DetachStudies();
				if (_LegendBox != null)
				{
					_Host.RemoveBar(_LegendBox);
					RefreshWizard();
				}
				_Chart.InternalCommand -= _CommandUIEventHandler;
				((IHighlightManager)_Chart.Highlight).Highlighted -= _CommandEventHandler;
			}
			_Host = null;
			_Ids = 0;
			_Commands = null;
			_Chart = null;
		}

		bool IExtensionX.InitializeCommands(CommandCollection commands)
		{
			AttachCommands(commands);
			return false;
		}

		IHitTestElement IExtensionX.GetUIObjectFromString(string[] idParts)
		{
			char kind = idParts[0][0];
			if (kind == 'L')
			{
				return this.LegendBox;
			}
			if (kind == 'S')
			{
				int index = int.Parse(idParts[1]);
				return _StudyCollection.GetStudy(index) as IHitTestElement;
			}
			return null;
		}

		IEnumerable<ICommand> IExtensionX.ContextMenuCommands
		{
			get
			{
				return null;
			}
		}

		IEnumerable<ICommand> IExtensionX.InvisibleCommands
		{
			get
			{
				return null;
			}

		}

		IEnumerable<DravoTec.WinForms.Internal.Galleries.GalleryCategory> IExtensionX.GetGalleryCategories()
		{
			Bitmap toolImage = ResourceImages.LoadBitmap("StatisticalCategory", -1);
			List<DravoTec.WinForms.Internal.Galleries.GalleryCategory> cats = new List<DravoTec.WinForms.Internal.Galleries.GalleryCategory>();

			DravoTec.WinForms.Internal.Galleries.GalleryCategory theCategory = new DravoTec.WinForms.Internal.Galleries.GalleryCategory();
			theCategory.Name = this.GetString("statistical");

			theCategory.GalleryItems = new DravoTec.WinForms.Internal.Galleries.GalleryItem[]
				{
			   	    new StatisticalGalleryItem(_Gallery.BoxPlot),
			   	    new StatisticalGalleryItem(_Gallery.FrequencyPolygon),
			   	    new StatisticalGalleryItem(_Gallery.Histogram),
			   	    new StatisticalGalleryItem(_Gallery.NPChart),
			   	    new StatisticalGalleryItem(_Gallery.Ogive),
			   	    new StatisticalGalleryItem(_Gallery.PChart),
			   	    new StatisticalGalleryItem(_Gallery.RChart),
			   	    new StatisticalGalleryItem(_Gallery.Regression),
			   	    new StatisticalGalleryItem(_Gallery.XChart)
				};
			
			theCategory.Image = toolImage;
			cats.Add(theCategory);
			return cats;
		}
		
		string[] IExtensionX.GetHiddenCategories()
		{
			return new string[]{
				"FIN3SERIES", 
				"FIN4SERIES",
				"BARS",
	   			"AREA",
				"BUBBLE",
				"COMBINATION",
				"CONES",
				"HBARS",
				"LINES",
				"PIEDOUGHNUT",
				"PYRAMID",
				"RADARPOLAR",
				"SCATTER",
				"SURFACECONTOUR",
				"FINANCIAL"};
		}
		#endregion
		#region CommandManagement
		bool AttachCommands(CommandCollection commands)
		{
			if (_Chart == null)
				return false;

			if (commands == _Commands)	//this prevents the commands from being added multiple times for the same collection
				return false;

			ICommandCollection commandCollection = commands;
			_Commands = commands;
			_Ids = commandCollection.ReserveCommands(1);
			Command command = new Command(_Ids);
			commands.Add(command);
			command.Text = this.GetString("legendbox");
			command.Style |= CommandStyles.New;
			using (Bitmap image = ResourceImages.LoadBitmap("Commands", -1))
			{
				command.ImageIndex = commands.AppendImage(image);
			}

			Command menu = commands[ParentMenuCommandId];
			menu.SubCommands.Add(_Ids);
			InstallCommands();
			UpdateCommands();
			_Gallery.UpdateGalleries();
			return false;
		}

		private void InstallCommands()
		{
			if (_Commands == null)
				return;

			bool fRestoreDirty = _Chart.ToolBar.InnerToolBar.Dirty;
			int index = _Chart.ToolBar.Length;
			_Chart.ToolBar.Insert(index, new ToolBarItem(_Ids));
			_Chart.ToolBar.InnerToolBar.Dirty = fRestoreDirty;
		}

		private void RemoveCommands()
		{
			if (_Commands == null)
				return;

			ICommandCollection commandCollection = _Commands;
			commandCollection.IgnoreDirty = true;
			Command menu = _Commands[ParentMenuCommandId];
			int index = menu.SubCommands.IndexOf(_Ids);
			if (index >= 0)
				menu.SubCommands.RemoveAt(index);

			bool fRestoreDirty = _Chart.ToolBar.InnerToolBar.Dirty;
			index = -1;
			for (int i = 0, max = _Chart.ToolBar.Length; i < max; i++)
			{
				if (_Chart.ToolBar[i].CommandId == _Ids)
				{
					index = i;
					break;
				}
			}
			if (index >= 0)
				_Chart.ToolBar.RemoveAt(index);

			_Chart.ToolBar.InnerToolBar.Dirty = fRestoreDirty;
			commandCollection.Remove(_Ids);
			commandCollection.IgnoreDirty = false;
			_Ids = 0;
		}

		internal void UpdateCommands()
		{
			if (_Commands == null)
				return;

			Command command = _Commands[_Ids];
			command.Enabled = (_StudyCollection != null && _StudyCollection.Count != 0);
			if (this.LegendBox != null)
				command.Checked = this.LegendBox.Visible;
		}

		internal void CommandUIEventHandler(object sender, CommandUIEventArgs cargs)
		{
			int index = cargs.CommandId - _Ids;
			StatisticsCommandId command = (StatisticsCommandId)index;
			if (command == StatisticsCommandId.LegendBox)
			{
				this.LegendBox.Visible = !this.LegendBox.Visible;
				UpdateCommands();
				return;
			}
			if (index > 0)
				this.Gallery.Current = (Galleries.Gallery)index;
		}
		#endregion

		#region IMouseX Members
		bool IMouseX.MouseDown(System.Windows.Forms.MouseEventArgs e)
		{
			if (_MouseHandler != null)
				return _MouseHandler.MouseDown(e);
			return false;
		}

		bool IMouseX.MouseUp(System.Windows.Forms.MouseEventArgs e)
		{
			if (_MouseHandler != null)
				return _MouseHandler.MouseUp(e);
			return false;
		}

		bool IMouseX.MouseMove(System.Windows.Forms.MouseEventArgs e)
		{
			if (_MouseHandler != null)
				return _MouseHandler.MouseMove(e);
			return false;
		}
		#endregion

		internal Axis Axis
		{
			get
			{
				return _Axis;
			}
			set
			{
				_Axis = value;
				if (_StudyCollection != null)
					_StudyCollection.ClearStudies();
			}
		}

		internal IAmbient Ambient
		{
			get
			{
				return _Ambient;
			}
		}

		internal IContainerX ContainerX
		{
			get
			{
				return _Host;
			}
		}

		internal IMouseX MouseHandler
		{
			get
			{
				return _MouseHandler;
			}
			set
			{
				_MouseHandler = value;
			}
		}
		
		private CultureInfo CultureResource
		{
			get
			{
				if (_Culture != null)
					return _Culture;
				return CultureInfo.CurrentUICulture;
			}
		}

		internal static string GetResName(string name)
		{
			return typeof(Statistics).Namespace + "." + name;
		}

		private static ResourceManager GetResourceManager(string name, Type tableType)
		{
			return new ResourceManager(GetResName(name), typeof(Statistics).Assembly, tableType);
		}

		ResourceSet GetResources(string name, Type tableType)
		{
			ResourceManager rm = GetResourceManager(name, tableType);

			return rm.GetResourceSet(this.CultureResource, true, true);
		}

		private void InitResources()
		{
			if (_ResourceSet == null)
				_ResourceSet = GetResources("StringTable", null);
		}

		internal string GetString(string resId)
		{
			if (_ResourceSet == null)
				this.InitResources();
			return _ResourceSet.GetString(resId);
		}

		internal void RefreshWizard()
		{
			if (_Ambient != null)
				_Ambient.Repaint(RepaintFlags.FullUpdate);
		}

		/// <summary>
		/// Occurs when data has changed.
		/// </summary>
		public event EventHandler DataChanged;

		/// <summary>
		/// Occurs when a study has changed.
		/// </summary>
		public event StudyChangedEventHandler StudyChanged;

		/// <summary>
		/// Raises the DataChanged event.
		/// </summary>
		/// <param name="e">Always EventArgs.Empty.</param>
		protected internal virtual void OnDataChanged(EventArgs e)
		{
			if (DataChanged != null)
				DataChanged(this, e);
		}

		/// <summary>
		/// Raises the StudyChanged event.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected internal virtual void OnStudyChanged(StudyChangedEventArgs e)
		{
			if (StudyChanged != null)
				StudyChanged(this, e);
		}

		internal int SeriesToIncludedSeries(int series)
		{
			int[] ignored = IgnoredSeries;
			int result = series;
			if (ignored != null)
			{
				for (int j = 0; j < ignored.Length; j++)
				{
					if (ignored[j] == series)
					{
						result = -1;
						break;
					}
					if (ignored[j] > series)
						break;
					result--;
				}
			}
			return result;
		}

		private bool UseR()
		{
			if (_Chart == null)
				return false;

			return _Chart.GalleryAttributes.GetType().Assembly == this.GetType().Assembly;
		}

		internal string GetComponentIDPrefix()
		{
			IContainerX container = _Chart;
			if (container != null)
			{
				return container.GetExtensionUIIdPrefix(this) + ",";
			}
			return string.Empty;
		}

		#region Property Get/Set/ShouldSerialize/Reset
		#region ChartId - HiddenAPI
		/// <document>Statistical\Reference\LinkedExtension\Properties\ChartId.htm</document>
		[Browsable(false)]
		[DefaultValue(null)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[HiddenAPI]
		private string ChartId
		{
			get
			{
				return _ChartId;
			}
			set
			{
				_ChartId = _PropertyManager.Set(value, 10);
			}
		}
		#endregion ChartId - HiddenAPI
		#region Chart
		/// <document>Statistical\Reference\LinkedExtension\Properties\Chart.htm</document>
		[Editor(typeof(System.Drawing.Design.UITypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[DefaultValue(null)]
		[TypeConverter(typeof(ChartReferenceConverter))]
		public Chart Chart
		{
			get
			{
				return _Chart;
			}
			set
			{
				if (_Chart == value)
					return;

				if (_Chart != null)
				{
					if (UseR())
						_Chart.Gallery = DravoTec.WinForms.Gallery.Bar;
					_Gallery.UninstallGalleries(_Chart.Extensions);
					_Chart.Extensions.Remove(this);
				}

				if (value != null)
				{
					value.Extensions.Add(this);
					_Gallery.InstallGalleries(value.Extensions);
					_Gallery.UpdateGalleries();
					if (value.DataSource == null && !((IData)((IDualData)value).RawData).Y.HasData)
						RecomputeCalculators();
				}

				System.ComponentModel.TypeDescriptor.Refresh(this);
			}
		}
		#endregion Chart
		#region Gallery
		/// <document>Statistical\Reference\LinkedExtension\Properties\Gallery.htm</document>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Galleries Gallery
		{
			get
			{
				return _Gallery;
			}
		}
		#endregion Gallery
		#region LegendBox
		/// <document>Statistical\Reference\LinkedExtension\Properties\LegendBox.htm</document>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public LegendBox LegendBox
		{
			get
			{
				if (_LegendBox == null)
				{
					_LegendBox = new LegendBox(this);
					if (_Host != null)
						_Host.AddBar(_LegendBox, false);
				}
				return _LegendBox;
			}
		}
		#endregion LegendBox
		#region SampleData
		/// <document>Statistical\Reference\LinkedExtension\Properties\SampleData.htm</document>
		[DefaultValue(true)]
		public bool SampleData
		{
			get
			{
				return _SampleData;
			}
			set
			{
				_SampleData = _PropertyManager.Set(value, 2);
				if (_CalculatorsRaw != null)
					_CalculatorsRaw.SampleData = _SampleData;
			}
		}
		#endregion SampleData
		#region Studies
		/// <document>Statistical\Reference\LinkedExtension\Properties\Studies.htm</document>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Editor("DravoTec.Designer.Statistical.StudiesCollectionEditor,DravoTec.Designer.Statistical, Version=8.0.2500.0, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(System.Drawing.Design.UITypeEditor))]
		public StudiesCollection Studies
		{
			get
			{
				if (_StudyCollection == null)
					_StudyCollection = new StudiesCollection(this);
				return _StudyCollection;
			}
		}
		#endregion Studies
		#region Confidence
		/// <document>Statistical\Reference\LinkedExtension\Properties\Confidence.htm</document>
		[DefaultValue(95)]
		public int Confidence
		{
			get
			{
				return _Confidence;
			}
			set
			{
				_Confidence = _PropertyManager.Set(value, 4);
				if (_StudyCollection != null)
					_StudyCollection.ClearStudies();
			}
		}
		#endregion Confidence
		#region SelectedSeries
		/// <document>Statistical\Reference\LinkedExtension\Properties\SelectedSeries.htm</document>
		[Browsable(false)]
		[DefaultValue(-1)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int SelectedSeries
		{
			get
			{
				return _SelectedSeries;
			}
			set
			{
				_SelectedSeries = _PropertyManager.Set(value, 5);
				if (_LegendBox != null)
					_LegendBox.RefreshItems(true);
			}
		}
		#endregion SelectedSeries
		#region Culture
		/// <document>Statistical\Reference\LinkedExtension\Properties\Culture.htm</document>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CultureInfo Culture
		{
			get
			{
				if (_Culture != null)
					return _Culture;
				if (_Chart != null)
					return _Chart.Culture;
				return System.Globalization.CultureInfo.CurrentCulture;
			}
			set
			{
				_Culture = value;
				_ResourceSet = null;
				if (_Commands == null)
					return;

				_Commands[_Ids].Text = this.GetString("legendbox");
				IGallery attr = _Chart.GalleryAttributes;
				if (attr.GetType().Assembly != this.GetType().Assembly)
					attr = null;
				else
					this._Chart.Gallery = DravoTec.WinForms.Gallery.Bar;

				_Gallery.UninstallGalleries(_Chart.Extensions);
				_Gallery.InstallGalleries(_Chart.Extensions);
				if (attr != null)
					_Chart.GalleryAttributes = attr;
			}
		}
		#endregion Culture
		#region Calculators
		/// <document>Statistical\Reference\LinkedExtension\Properties\Calculators.htm</document>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CalculatorMulti Calculators
		{
			get
			{
				return _Calculators;
			}
		}
		#endregion Calculators
		#region CalculatorsRaw
		/// <document>Statistical\Reference\LinkedExtension\Properties\CalculatorsRaw.htm</document>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CalculatorMulti CalculatorsRaw
		{
			get
			{
				return _CalculatorsRaw;
			}
		}
		#endregion CalculatorsRaw
		#region Freeze
		/// <document>Statistical\Reference\LinkedExtension\Properties\Freeze.htm</document>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool Freeze
		{
			get
			{
				return _Freeze;
			}
			set
			{
				_Freeze = _PropertyManager.Set(value, 8);
				RecomputeCalculators();
			}
		}
		#endregion Freeze
		#region IgnoredSeries
		/// <document>Statistical\Reference\LinkedExtension\Properties\IgnoredSeries.htm</document>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int[] IgnoredSeries
		{
			get
			{
				return _CalculatorsRaw.IgnoredSeries;
			}
			set
			{
				_CalculatorsRaw.IgnoredSeries = value;
				RecomputeCalculators();
			}
		}
		#endregion IgnoredSeries
		#region AutoSelectSeries
		/// <document>Statistical\Reference\LinkedExtension\Properties\AutoSelectSeries.htm</document>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DefaultValue(true)]
		[Browsable(false)]
		public bool AutoSelectSeries
		{
			get
			{
				return _AutoSelectSeries;
			}
			set
			{
				_AutoSelectSeries = _PropertyManager.Set(value, 9);
			}
		}
		#endregion AutoSelectSeries
		#endregion Property Get/Set/ShouldSerialize/Reset

		#region Load/Save Methods
		/// <document>Statistical\Reference\LinkedExtension\Methods\SaveState.htm</document>
		public void SaveState(System.IO.Stream stream)
		{
			SysaVo.WinForms.Internal.IPersistWriter writer = new SysaVo.WinForms.Internal.PersistBinaryWrite(stream);
			((IPersistable)_CalculatorsRaw).Save(writer);
		}
		/// <document>Statistical\Reference\LinkedExtension\Methods\LoadState.htm</document>
		public void LoadState(System.IO.Stream stream)
		{
			SysaVo.WinForms.Internal.IPersistReader reader = new SysaVo.WinForms.Internal.PersistBinaryRead(stream);
			
			((IPersistable)_CalculatorsRaw).Load(reader);
			_Freeze = true;

			RecomputeCalculators();
		}
		#endregion Load/Save Methods

		#region Other Methods
		/// <document>Statistical\Reference\LinkedExtension\Methods\GetCommandID.htm</document>
		public int GetCommandID(StatisticsCommandId id)
		{
			return ((int)id) + _Ids;
		}
		#region Serialization ShouldSerialize
		/// <document>Statistical\Reference\LinkedExtension\Methods\ShouldSerializeLegendBox.htm</document>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[HiddenAPI]
		public bool ShouldSerializeLegendBox()
		{
			return (_LegendBox != null);
		}
		#endregion Serialization ShouldSerialize
		#region Event Handlers
		private void CommandEventHandler(object sender, HighlightEventArgs e)
		{
			if (!_AutoSelectSeries)
				return;

			if ((e.Mode & HighlightModes.On) == 0)
			{
				SelectedSeries = -1;
				return;
			}

			SeriesPointInfo highlightedInfo = new SeriesPointInfo();
			if (e.Resolver.CanHighlight(HighlightType.SeriesOrPoint, highlightedInfo) == Highlightable.Yes)
				SelectedSeries = SeriesToIncludedSeries(highlightedInfo.Series);
			else
				SelectedSeries = -1;
		}
		#endregion Event Handlers
		#endregion Other Methods
		#region IPaintX Members

		bool IPaintX.PaintBackground(IGraphicsEx g, Rectangle rect,bool preview, int layerIndex, int displayPass)
		{
			return false;
		}

		bool IPaintX.PaintBefore(IGraphicsEx g,Rectangle rect,bool preview, int layerIndex, int displayPass)
		{
			bool rv = false;

			if (_StudyCollection != null)
			{
				foreach (IStudy st in _StudyCollection)
				{
					if (st.Visible)
						rv |= st.PaintBefore(g, rect,preview,layerIndex, displayPass);
				}
			}
			return rv;
		}

		bool IPaintX.PaintAfter(IGraphicsEx g,Rectangle rect, bool preview, int layerIndex, int displayPass)
		{
			bool rv = false;

			if (_StudyCollection != null)
			{
				foreach (IStudy st in _StudyCollection)
				{
					if (st.Visible)
						rv |= st.PaintAfter(g, rect,preview,layerIndex, displayPass);
				}
			}
			return rv;
		}

		bool IPaintX.PaintRecalc(IGraphicsEx g,Rectangle rect,bool preview)
		{
			return false;
		}

		#endregion

		bool IDataX.DataChanged()
		{
			RecomputeCalculators();
			return false;
		}

		private void ComputeCalculators(CalculatorMulti calculator, DravoTec.WinForms.Internal.IData onData)
		{
			if (_Chart != null)
			{
				object series = _Chart.Series;
			}
			calculator.Compute(onData, _SampleData, _Freeze);

			if (_StudyCollection != null)
				_StudyCollection.RefreshStudies(this);

			if (_LegendBox != null)
				_LegendBox.RefreshItems(true);

			RefreshWizard();
			OnDataChanged(EventArgs.Empty);
		}

		internal void RecomputeCalculators()
		{
			IData data = (_Host != null) ? (IData)((IDualData)_Host).RawData : null;
			ComputeCalculators(_CalculatorsRaw, data);
			_Calculators = _CalculatorsRaw;
		}

		internal void CalculatorsRecompute()
		{
			_Calculators = new CalculatorMulti();
			IData data = (_Host != null) ? (IData)((IDualData)_Host).Data : null;
			ComputeCalculators(_Calculators, data);
			int min = Math.Min(_Calculators.Count, _CalculatorsRaw.Count);
			for (int i = 0; i < min; i++)
			{
				_Calculators[i].Usl = _CalculatorsRaw[i].Usl;
				_Calculators[i].Lsl = _CalculatorsRaw[i].Lsl;
			}
		}

		internal void UpdateStudiesCollection()
		{
			_Calculators = _CalculatorsRaw;
			if (_StudyCollection != null)
				_StudyCollection.ClearStudies();
		}

		private static class PropertyIndex
		{
			public const int Gallery = 0;
			public const int LegendBox = 1;
			public const int SampleData = 2;
			public const int Studies = 3;
			public const int Confidence = 4;
			public const int SelectedSeries = 5;
			public const int Calculators = 6;
			public const int CalculatorsRaw = 7;
			public const int Freeze = 8;
			public const int AutoSelectSeries = 9;
			public const int ChartId = 10;
		}
	}
}

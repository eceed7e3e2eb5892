/*
 * Holds part of the chart control: checks that decide whether the X- and Y-axis field commands
 * show, resources and a default palette that are loaded once and shared, the default setup of the
 * chart's state objects, and drill-down through data analysis views. Drill-down reads the
 * data-source value behind a series and point and raises the drill-down event. It then makes sure
 * a default view exists, creates or refreshes a child view filtered to the clicked group, fills
 * the child's parameters and makes it current. ProcessCommand creates the default view for a fixed
 * set of data-analysis commands. Resource and palette loading share one lock.
 */
namespace DravoTec.WinForms
{
	public partial class Chart : global::System.Windows.Forms.Control, global::SysaVo.WinForms.Internal.IPropertyManagerContainer, global::DravoTec.WinForms.Internal.IFrameClient, global::DravoTec.WinForms.Adornments.Internal.IAdornmentHost, global::DravoTec.WinForms.Internal.IContainerX, global::DravoTec.WinForms.Internal.IDualData, global::DravoTec.WinForms.Internal.IDataAmbient, global::DravoTec.WinForms.Internal.IAmbient, global::DravoTec.WinForms.Internal.IFrameAmbient, global::DravoTec.WinForms.Internal.IDisplayAmbient, global::SysaVo.WinForms.Internal.IStringAmbient, global::SysaVo.WinForms.Internal.ILinkHost, global::SysaVo.WinForms.Internal.IPaintDCHost, global::SysaVo.WinForms.Internal.IPersistable, global::SysaVo.WinForms.Internal.IItemSelectionProvider, global::SysaVo.WinForms.Internal.IToolTipSelectionProvider, global::System.ComponentModel.IListSource, global::SysaVo.WinForms.Data.Internal.IDataFieldContainer, global::SysaVo.WinForms.Internal.IReversibleOperationProvider, global::System.Runtime.Serialization.ISerializable, global::System.ComponentModel.ISupportInitialize, global::DravoTec.WinForms.IHitTestHandler
	{
		/// <summary>
		/// True when at least one visible measure field exists. An empty field list is first filled
		/// from the schema, so reading this property can change DataFields.
		/// </summary>
		internal bool YAxisFieldsCommandVisible
		{
			get
			{
				if (this.DataSourceSettings.DataFields.Count == 0)
				{
					this.DataSourceSettings.FillFromSchema();
				}
				foreach (global::SysaVo.WinForms.Data.DataField dataField in this.DataSourceSettings.DataFields)
				{
					if (dataField.IsMeasure && dataField.Visible)
					{
						return true;
					}
				}
				return false;
			}
		}
		/// <summary>
		/// True when any visible field is not an image field; unlike the Y-axis check, measures
		/// count too. An empty list is filled from the schema in the same way.
		/// </summary>
		internal bool XAxisFieldsCommandVisible
		{
			get
			{
				if (this.DataSourceSettings.DataFields.Count == 0)
				{
					this.DataSourceSettings.FillFromSchema();
				}
				foreach (global::SysaVo.WinForms.Data.DataField dataField in this.DataSourceSettings.DataFields)
				{
					if (dataField.Visible && !(dataField is global::SysaVo.WinForms.Data.ImageDataField))
					{
						return true;
					}
				}
				return false;
			}
		}
		/// <summary>
		/// Every chart frame is a DockableFrame bound to the given client; InitializeDefaults
		/// passes the chart itself.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::DravoTec.WinForms.Internal.IFrame CreateFrame(global::DravoTec.WinForms.Internal.IFrameClient client)
		{
			return new global::DravoTec.WinForms.Internal.DockableFrame(client);
		}
		/// <summary>
		/// Double-checked locking: the outer null test skips the lock once loading is done, and the
		/// inner test stops a thread that waited on the lock from loading a second time.
		/// resourceManager is the field tested and is assigned last, so loading counts as done only
		/// after the set is stored.
		/// </summary>
		internal static void LoadResources()
		{
			if (resourceManager == null)
			{
				lock (resourceLock)
				{
					if (resourceManager == null)
					{
						string resourceNamespace;
						global::System.Resources.ResourceManager manager;
						global::System.Resources.ResourceSet set;
						// The base name is "Res." plus the namespace, giving
						// "Res.DravoTec.WinForms". The invariant-culture set is created if needed,
						// with fallback to parent cultures.
						resourceNamespace = typeof(global::DravoTec.WinForms.Chart).Namespace;
						manager = CreateResourceManager("Res." + resourceNamespace, null);
						set = manager.GetResourceSet(global::System.Globalization.CultureInfo.InvariantCulture, true, true);
						global::SysaVo.WinForms.Internal.LicenseHelper.SetResourceSet(set);
						resourceSet = set;
						resourceManager = manager;
					}
				}
			}
		}
		/// <summary>
		/// Loads resources if needed, then passes the shared set, the name and the flag to
		/// ColorTools.a and returns its result unchanged.
		/// </summary>
		internal static object GetResourceObject(string name, bool throwIfMissing)
		{
			LoadResources();
			return global::DravoTec.WinForms.ColorTools.a(resourceSet, name, throwIfMissing);
		}
		/// <summary>
		/// One palette named "Default" is shared by every chart and is created on first read under
		/// the resource lock.
		/// </summary>
		private static global::DravoTec.WinForms.Internal.Palette DefaultPalette
		{
			get
			{
				if (defaultPalette == null)
				{
					lock (resourceLock)
					{
						if (defaultPalette == null)
						{
							defaultPalette = new global::DravoTec.WinForms.Internal.Palette("Default");
						}
					}
				}
				return defaultPalette;
			}
		}
		/// <summary>
		/// Builds each state object bound to this chart. AttachRawData is called only once
		/// dataValues is set, and the reset calls at the end run after all the objects above exist.
		/// </summary>
		private void InitializeDefaults()
		{
			this.stateFlags = global::DravoTec.WinForms.LabelFlags.Center;
			this.margins = new global::DravoTec.WinForms.Margins(this);
			this.frame = global::DravoTec.WinForms.Chart.CreateFrame(this);
			this.attributes3D = new global::DravoTec.WinForms.Attributes3D(this);
			this.scaleLayout = new global::DravoTec.WinForms.ChartScaleLayout(this);
			this.chartArea = new global::DravoTec.WinForms.ChartAreaLayout(this);
			this.defaultFileContents = global::DravoTec.WinForms.FileContents.Default;
			this.binaryContents = global::DravoTec.WinForms.FileContents.Template;
			this.PaneCollection = new global::DravoTec.WinForms.PaneCollection(this);
			this.AxisXCollection = new global::DravoTec.WinForms.AxisXCollection(this);
			this.globalAttributes = new global::DravoTec.WinForms.GlobalAttributes(this);
			this.globalAttributes.RemoveGalleryAttribute();
			this.palette = global::DravoTec.WinForms.Chart.DefaultPalette;
			this.allowChanges = global::DravoTec.WinForms.AllowChanges.Default;
			// The same style value is stored in the chart and as the scale layout's style mask.
			this.chartStyles = (this.scaleLayout.m_chartStyleMask = (global::DravoTec.WinForms.ChartStyles)10372098);
			this.smoothFlags = (global::SysaVo.WinForms.Internal.SmoothFlags)35;
			// dataValues and dataValues2 start as the same object.
			this.dataValues2 = (this.dataValues = new global::DravoTec.WinForms.DataValues(this));
			this.scaleLayout.AttachRawData();
			this.axesStyle = global::DravoTec.WinForms.AxesStyle.XAxisOnly;
			this.chartFont = null;
			this.highlightAttributes = new global::DravoTec.WinForms.HighlightAttributes(this);
			this.personalizeAttributes = new global::DravoTec.WinForms.PersonalizeAttributes(this);
			this.selectionAttributes = new global::DravoTec.WinForms.SelectionAttributes(this);
			this.undoRedo = new global::DravoTec.WinForms.UndoRedo(this);
			this.backColor = global::System.Drawing.Color.Empty;
			this.backColorElement = global::DravoTec.WinForms.Internal.ElementColor.Background;
			this.backgroundColor = global::System.Drawing.Color.Empty;
			this.accentColor = global::System.Drawing.Color.Empty;
			this.pageColor = this.DefaultPageColor;
			this.UpdateState();
			this.ResetBorder();
			this.ResetBackground();
			this.LegendBox.ResetVisible();
			// Dirty state is reset after the resets above, so their changes are not left marked.
			this.propertyManager.ResetDirty();
			// Clears a single bit of stateFlags; all other bits are kept.
			this.stateFlags &= (global::DravoTec.WinForms.LabelFlags)(-65537);
		}
		/// <summary>
		/// Returns early when DrillDownType is Data, when no selected item is found, or when a
		/// DrillDown handler sets Handled. Otherwise it moves the current view to its drill-down
		/// view, if one exists or can be made from grouping. Undo history is then cleared on every
		/// path that gets this far.
		/// </summary>
		public void PerformDrillDown(int series, int point)
		{
			if (this.DrillDownType == global::DravoTec.WinForms.DrillDownType.Data)
			{
				return;
			}
			object value = this.GetDataSourceValueAt(series, point);
			// The raw value is mapped to the selected item through the data provider. A null
			// result stops here, before the event is raised.
			value = this.Selection.GetSelectedItem(value, this.DataSourceSettings.DataProvider, this.extensions);
			if (value == null)
			{
				return;
			}
			global::DravoTec.WinForms.DrillDownEventArgs args = new global::DravoTec.WinForms.DrillDownEventArgs(value, global::DravoTec.WinForms.DrillDownDirection.Down);
			this.OnDrillDown(args);
			if (args.Handled)
			{
				return;
			}
			global::DravoTec.WinForms.Chart.CreateDefaultView(this);
			// With grouping active and no child yet, a child view named after the current view's
			// ID is made: "Default View" gives "Default View > Child". The child keeps the
			// parent's EnableUI setting.
			if (this.DataSourceSettings.DataAnalysisTransformer.Grouping.Count > 0 && this.DataAnalysisViews.Current.DrillDownView == null)
			{
				global::DravoTec.WinForms.DataAnalysisView childView = new global::DravoTec.WinForms.DataAnalysisView
				{
					FromGroup = true
				};
				string childName = this.DataAnalysisViews.Current.ID + " > Child";
				childView.Name = childName;
				childView.ID = childName;
				childView.Transformer.EnableUI = this.DataAnalysisViews.Current.Transformer.EnableUI;
				this.DataAnalysisViews.Current.DrillDownView = childView;
			}
			global::DravoTec.WinForms.DataAnalysisView drillDownView = this.DataAnalysisViews.Current.DrillDownView;
			// A child built from grouping, or one without its own data source, gets the parent's
			// field properties and an items filter narrowed to the clicked group. A view with its
			// own source that is not from grouping is left unfiltered.
			if (drillDownView != null && (drillDownView.FromGroup || !drillDownView.HasOwnDataSource))
			{
				drillDownView.SyncFieldProperties(this.DataSourceSettings.DataFields);
				this.BuildItemsFilter(this.DataSourceSettings.DataAnalysisTransformer.ItemsFilter, drillDownView.Transformer, this.DataSourceSettings.DataAnalysisTransformer.Grouping, value);
			}
			if (this.DataAnalysisViews.Current.DrillDownView != null)
			{
				this.DataAnalysisViews.Current.SyncFieldProperties(this.DataSourceSettings.DataFields);
				// Parameters take values from the clicked item before the child becomes current.
				// Commands[29546] is then shown and the chart invalidated.
				this.ApplyParameterValues(this.DataAnalysisViews.Current.DrillDownView, value);
				this.DataAnalysisViews.Current = this.DataAnalysisViews.Current.DrillDownView;
				this.Commands[29546].Visible = true;
				this.RepaintChart(global::DravoTec.WinForms.Internal.RepaintFlags.Invalidate);
			}
			// Runs even when no child view exists.
			this.UndoRedo.ClearHistory();
		}
		/// <summary>
		/// Does nothing without a data-analysis transformer or without a command. For the listed
		/// IDs it only makes sure a default view exists; other IDs are ignored.
		/// </summary>
		internal void ProcessCommand(global::SysaVo.WinForms.Internal.ICommand command)
		{
			if (!this.DataSourceSettings.HasDataAnalysisTransformer)
			{
				return;
			}
			if (command == null)
			{
				return;
			}
			switch ((CommandId)command.ID)
			{
				case CommandId.Pivoting:
				case CommandId.Grouping:
				case CommandId.DataAnalysisViews:
				case CommandId.Axis:
				case CommandId.AxisX:
				case CommandId.Sorting:
				case CommandId.ItemFiltering:
				case CommandId.GroupFiltering:
					global::DravoTec.WinForms.Chart.CreateDefaultView(this);
					break;
			}
		}
		/// <summary>
		/// Does nothing when a current view exists. Otherwise it adds "Default View", which shares
		/// the chart's data source and field collection and wraps the chart's transformer.
		/// </summary>
		private static void CreateDefaultView(global::DravoTec.WinForms.Chart chart)
		{
			if (chart.DataAnalysisViews.Current != null)
			{
				return;
			}
			global::DravoTec.WinForms.DataAnalysisView view = new global::DravoTec.WinForms.DataAnalysisView();
			string viewName = "Default View";
			view.Name = viewName;
			view.ID = viewName;
			view.DataSource = chart.DataSourceSettings.DataSource;
			view.DataFields = chart.DataSourceSettings.DataFields;
			view.Transformer = view.WrapTransformer(chart.DataSourceSettings.DataAnalysisTransformer);
			chart.DataAnalysisViews.Add(view);
		}
		/// <summary>
		/// Builds an AND of one group-membership condition per grouping field, each comparing the
		/// field to its value in the clicked item. The first condition is ANDed onto the existing
		/// filter's tree when that filter is tree-based; otherwise it starts the tree alone. With
		/// groups Region and Product, an item with West and Tea, and an existing tree T, the result
		/// is And(And(T, Region=West), Product=Tea). With no group fields, the tree stays null.
		/// </summary>
		private void BuildItemsFilter(global::SysaVo.WinForms.Data.Expressions.IFilteringCondition itemsFilter, global::SysaVo.WinForms.Data.IDataAnalysisTransformer transformer, global::SysaVo.WinForms.Data.DataFieldCollection groupFields, object value)
		{
			global::SysaVo.WinForms.Data.Expressions.TreeFilteringCondition filter = new global::SysaVo.WinForms.Data.Expressions.TreeFilteringCondition();
			global::SysaVo.WinForms.Data.Expressions.ITreeFilteringCondition treeFilter = null;
			foreach (global::SysaVo.WinForms.Data.DataField field in groupFields)
			{
				global::SysaVo.WinForms.Data.Internal.IDataFieldEx fieldEx = field;
				global::SysaVo.WinForms.Data.Expressions.IOperand<bool> condition = ((global::SysaVo.WinForms.Data.Internal.IGroupMembershipEx)field.GroupMembership).CreateFilterCondition(fieldEx.CreateLeafOperand(), fieldEx.CreateLeafOperand(field.GetValue(value)));
				if (filter.Tree != null)
				{
					filter.Tree = new global::SysaVo.WinForms.Data.Expressions.And(filter.Tree, condition);
					continue;
				}
				treeFilter = itemsFilter as global::SysaVo.WinForms.Data.Expressions.ITreeFilteringCondition;
				if (treeFilter != null)
				{
					filter.Tree = new global::SysaVo.WinForms.Data.Expressions.And(treeFilter.Tree, condition);
				}
				else
				{
					filter.Tree = condition;
				}
			}
			// The new filter replaces the child's items filter rather than merging with it.
			transformer.ItemsFilter = filter;
		}
		/// <summary>
		/// Each parameter takes its own field's value from the clicked item, overwriting any
		/// earlier value.
		/// </summary>
		private void ApplyParameterValues(global::DravoTec.WinForms.DataAnalysisView view, object value)
		{
			foreach (global::DravoTec.WinForms.DataAnalysisViewParameter parameter in view.Parameters)
			{
				parameter.Value = parameter.DataField.GetValue(value);
			}
		}
	}
}

/*
 * Connects a chart's command collection to menu builders and command handlers, and keeps each
 * command's checked, enabled and visible state in step with the chart. InitializeCommands loads
 * the command resources, initializes the collection and installs submenu fill delegates that build
 * their items from the current data fields and transformer each time a menu opens. Attach
 * subscribes OnCommandEvent2, which passes a command through TryHandleCommand, the command's
 * context, DispatchCommand and HandleDefaultCommand, then records or cancels an undo operation.
 * RefreshCommandStates copies chart state back onto the commands, grouped by repaint flags.
 * Commands are reached either by CommandId or by index, where index = id - CommandIdBase, so the
 * two must stay aligned.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Resources;
using System.Security;
using SysaVo.WinForms;
using SysaVo.WinForms.Internal;
using SysaVo.WinForms.Data;
using SysaVo.WinForms.Data.Internal;
using DravoTec.WinForms.Internal;
using DravoTec.WinForms.Internal.UI;

namespace DravoTec.WinForms
{
	#region class ChartCommands
	/// <summary>
	/// Per-chart command handler. Attach stores the chart in mChart and ia and subscribes the event
	/// handler, and the instance members read both fields, so Attach must run before them. The
	/// static setup methods take the chart as a parameter instead.
	/// </summary>
	internal class ChartCommands
	{
		internal const CommandId ToolsMenuId = (CommandId)29951;
		internal const CommandId ToolsSubMenuId = (CommandId)29952;
		internal const string ToolsCommandsResource = "Tools.Commands";
		/// <summary>
		/// Number of tool commands passed to ICommandCollection.Init together with the id range
		/// below.
		/// </summary>
		internal const int ToolsCommandCount = 16;
		const int CommandsB2 = ToolsCommandCount - 1;
		/// <summary>
		/// First internal command id. getCommand, UpdateAxisCommands and UpdateBarCommand subtract
		/// it to get a collection index, so id 29441 maps to index 1. TryHandleCommand sends ids
		/// below it to OnUserCommand.
		/// </summary>
		const int CommandIdBase = 29440;
		/// <summary>
		/// Highest id TryHandleCommand dispatches. Anything above it returns false before any event
		/// args are built.
		/// </summary>
		const int LastCommandId = 30207;

		Chart mChart;
		/// <summary>
		/// Same object as mChart, held through IAmbient to reach GlobalAttributes, ScaleInfo and
		/// palette colors.
		/// </summary>
		IAmbient ia;
		/// <summary>
		/// When set, the next incoming command first calls UpdateHighlight(false) and then clears
		/// this flag.
		/// </summary>
		internal bool IsPendingUpdate;
		/// <summary>
		/// Date-compaction steps in days. Each is scaled by 8.64e+07, the number of milliseconds in
		/// a day. Entry i matches command index 96 + i in RefreshCommandStates and the parameter of
		/// CompactNone.
		/// </summary>
		double[] days = new double[]{0, 1, 7, 30, 90, 365};

		internal ChartCommands()
		{
		}

		/// <summary>
		/// Both fields point at the same chart. The handler added here is the entry point for every
		/// command raised by the chart's collection.
		/// </summary>
		internal void Attach(Chart chart)
		{
			mChart = chart;
			ia = chart;
			ICommandCollection commands = mChart.Commands;
			commands.CommandEvent += new CommandEventHandler(OnCommandEvent2);
		}

		/// <summary>
		/// CmdUI is a static shared by all charts. It is created on first use and reused
		/// afterwards.
		/// </summary>
		internal static void EnsureCommandUI()
		{
			if (CommandCollection.CmdUI == null)
				CommandCollection.CmdUI = new CommandUI();
		}

		/// <summary>
		/// EnsureCommandUI and Init must run before the setup calls, because those look commands up
		/// by id in the collection Init has just filled. Each setup method installs its delegate
		/// only if none is present, so a repeated call leaves the existing menus untouched.
		/// </summary>
		internal static void InitializeCommands(Chart chart, bool add, bool main)
		{
			EnsureCommandUI();
			ResourceSet resources = chart.LoadResourceSet(ToolsCommandsResource, null);
			chart.SetToolTipTracking(add);
			ICommandCollection cmds = chart.Commands;
			cmds.Init(resources, ToolsCommandCount, CommandIdBase, LastCommandId, (int)ToolsSubMenuId);
			chart.RepaintToolTip(RepaintFlags.CommandsAll);
			setupSortMenu(chart);
			setupAxisMenu(chart, CommandId.ItemFiltering, false);
			setupAxisMenu(chart, CommandId.GroupFiltering, true);
			setupFieldsMenu(chart);
			setupAxisFieldsMenu(chart);
			setupPivoting(chart);
			setupViewsMenu(chart);
		}

		/// <summary>
		/// Converts a CommandId to a collection index by subtracting CommandIdBase. Needs Attach to
		/// have set mChart.
		/// </summary>
		ICommand getCommand(CommandId id)
		{
			ICommandCollection commands = mChart.Commands;
			return commands.GetCommandFromIndex((int)id - CommandIdBase);
		}

		/// <summary>
		/// Installs the submenu builder for item filtering (allDataFields false) or group filtering
		/// (allDataFields true). Item filtering leaves out CountDataField columns. The delegate
		/// lists fields that already have active conditions first and all other filterable visible
		/// fields after them.
		/// </summary>
		static void setupAxisMenu(Chart chart, CommandId id, bool allDataFields)
		{
			Command cmd = chart.Commands[(int)id];
			if (cmd.FillMenuSubItemsDelegate != null)
				return;
			cmd.FillMenuSubItemsDelegate = delegate(FillCommandMenuSubItemsArgs args)
			{
				DataFieldCollection fields = chart.DataSourceSettings.DataFields;
				IDataAnalysisTransformer dat = chart.DataSourceSettings.DataAnalysisTransformer;
				// The collection is built from the transformer's current filter for the chosen
				// axis and matched against the current data fields.
				FilterConditionCollection fcc = FilterConditionCollection.Create(allDataFields ? dat.GroupsFilter : dat.ItemsFilter, fields);
				// This is a reference comparison. When Create returns a new collection, it is
				// written back to the transformer only once its conditions change, followed by a
				// data-bind repaint. Simply opening the menu leaves the transformer's filter as it
				// was.
				if (fcc != (allDataFields ? dat.GroupsFilter : dat.ItemsFilter))
					fcc.ConditionsChanged += delegate
					{
						if (allDataFields)
							dat.GroupsFilter = fcc;
						else
							dat.ItemsFilter = fcc;
						chart.RepaintChart(RepaintFlags.Invalidate | RepaintFlags.DataBind | RepaintFlags.ApplyToAll);
					};
				// All items built for this menu share one holder, which ties them to the chart,
				// the condition collection and the axis kind.
				FilteringContainer2.FilterConditionHolder holder = new FilteringContainer2.FilterConditionHolder(chart, fcc, allDataFields);
				List<FilteringContainer2> valueFields = new List<FilteringContainer2>();
				List<FilteringContainer2> otherFields = new List<FilteringContainer2>();
				for (int i = 0; i < fields.Count; i++)
				{
					DataField df = fields[i];
					if (!df.CanFilterBy || !df.Visible)
						continue;
					if (!allDataFields && df is CountDataField)
						continue;
					FilteringContainer2 item = new FilteringContainer2(df, i, holder);
					FieldFiltering vf = fcc[df];
					// A field counts as filtered only if it is enabled or switched on and has at
					// least one condition.
					if ((vf.Enabled || vf.FilterOn) && vf.Conditions.Count > 0)
						valueFields.Add(item);
					else
						otherFields.Add(item);
				}
				// With two filtered fields the menu reads FilteringBy, those two fields,
				// FilterAlsoBy, then the rest. With none it reads FilterBy followed by every other
				// field.
				if (valueFields.Count > 0)
				{
					args.MenuItems.Add(new ContextMenuItem(Chart.GetCoreString("FilteringBy"), false, -2, holder));
					foreach (FilteringContainer2 item in valueFields)
						args.MenuItems.Add(item);
					args.MenuItems.Add(new ContextMenuItem(Chart.GetCoreString("FilterAlsoBy"), true, -3, holder));
				}
				else
					args.MenuItems.Add(new ContextMenuItem(Chart.GetCoreString("FilterBy"), true, -4, holder));
				foreach (FilteringContainer2 item in otherFields)
					args.MenuItems.Add(item);
			};
		}

		/// <summary>
		/// Builds the views submenu. Before the standard items are produced, commands 29604 and
		/// 29568 are shown or hidden according to whether a current view exists and whether any
		/// views exist. After the standard items it appends an AvailableViews header and one item
		/// per view, keeping the view's position.
		/// </summary>
		static void setupViewsMenu(Chart chart)
		{
			Command cmd = chart.Commands[29547];
			if (cmd.FillMenuSubItemsDelegate != null)
				return;
			cmd.FillMenuSubItemsDelegate = delegate(FillCommandMenuSubItemsArgs args)
			{
				chart.Commands[29604].Visible = chart.DataAnalysisViews.Current != null;
				chart.Commands[29568].Visible = chart.DataAnalysisViews.Count > 0;
				// Fills the list from the command's own submenu, and every resulting entry is then
				// forced to list form.
				CommandMenuItem.GetItems(chart.Commands, cmd, args.MenuItems, null, false, null, null);
				foreach (IContextMenuItem ctx in args.MenuItems)
					ctx.ForceList = true;
				if (chart.DataAnalysisViews.Count != 0)
				{
					DataFieldMenuItem.ChartHolder itemsViews = new DataFieldMenuItem.ChartHolder(chart);
					args.MenuItems.Add(new ContextMenuItem(Chart.GetCoreString("AvailableViews"), true, -2, itemsViews));
					for (int i = 0; i < chart.DataAnalysisViews.Count; i++)
					{
						DataAnalysisView view = chart.DataAnalysisViews[i];
						args.MenuItems.Add(new DataAnalysisViewMenuItem(view, i, itemsViews));
					}
				}
			};
		}

		/// <summary>
		/// Builds the Y-axis fields submenu in two passes. First come visible measure fields that
		/// already have a series. Then come visible measures without a series, excluding any the
		/// transformer pivots by. Each item keeps the field's position in DataFields.
		/// </summary>
		static void setupFieldsMenu(Chart chart)
		{
			Command cmd = chart.Commands[29601];
			if (cmd.FillMenuSubItemsDelegate != null)
				return;
			cmd.FillMenuSubItemsDelegate = delegate(FillCommandMenuSubItemsArgs args)
			{
				DataFieldMenuItem.ChartHolder holder = new DataFieldMenuItem.ChartHolder(chart);
				DataFieldCollection fields = chart.DataSourceSettings.DataFields;
				for (int i = 0; i < fields.Count; i++)
				{
					DataField field = fields[i];
					if (chart.FindSeriesById(field.ID) != null && field.IsMeasure && field.Visible)
						args.MenuItems.Add(new YAxisItem(field, i, holder));
				}
				for (int i = 0; i < fields.Count; i++)
				{
					DataField field = fields[i];
					if (chart.FindSeriesById(field.ID) != null || !field.IsMeasure || !field.Visible)
						continue;
					if (chart.DataSourceSettings.HasDataAnalysisTransformer &&
						chart.DataSourceSettings.DataAnalysisTransformer.Pivoting.Contains(field))
						continue;
					args.MenuItems.Add(new YAxisItem(field, i, holder));
				}
				// Resets a selection that points past the end of the field list. For example, with
				// 5 fields a stored index of 6 becomes -1.
				if (cmd.SelectedItemIndex > fields.Count - 1)
					cmd.SelectedItemIndex = -1;
			};
		}

		/// <summary>
		/// Builds the X-axis fields submenu for the axis the menu was opened on. It lists fields
		/// bound to that axis first, then unbound fields whose usage is Label or KeyLabel. Image
		/// fields and hidden fields are skipped in both passes.
		/// </summary>
		static void setupAxisFieldsMenu(Chart chart)
		{
			Command cmd = chart.Commands[29602];
			if (cmd.FillMenuSubItemsDelegate != null)
				return;
			cmd.FillMenuSubItemsDelegate = delegate(FillCommandMenuSubItemsArgs args)
			{
				DataFieldMenuItem.ChartHolder holder = new DataFieldMenuItem.ChartHolder(chart);
				AxisX axis;
				// The context must be an AxisScale (its Axis is used) or an AxisX. Any other type
				// makes the cast throw InvalidCastException.
				if (args.Context is AxisScale)
					axis = (AxisX)((AxisScale)args.Context).Axis;
				else
					axis = (AxisX)args.Context;
				DataFieldCollection fields = chart.DataSourceSettings.DataFields;
				for (int i = 0; i < fields.Count; i++)
				{
					DataField field = fields[i];
					if (!field.Visible || field is ImageDataField)
						continue;
					if (chart.FindAxisById(field.ID) == axis)
						args.MenuItems.Add(new XAxisItem(field, i, holder));
				}
				for (int i = 0; i < fields.Count; i++)
				{
					DataField field = fields[i];
					DataFieldUsage usage = DataFieldChartExtensions.GetChartExtendedSettings(field).Usage;
					// Usage 0 means no explicit setting, so the usage is derived from the field's
					// type, with dates treated as labels.
					if (usage == 0)
						usage = DataFieldMappingCollection.FieldUsageFromType(field, DataSourceStyles.DatesAsLabels);
					if (!field.Visible || field is ImageDataField)
						continue;
					if (chart.FindAxisById(field.ID) != null)
						continue;
					if (usage == DataFieldUsage.Label || usage == DataFieldUsage.KeyLabel)
						args.MenuItems.Add(new XAxisItem(field, i, holder));
				}
				if (cmd.SelectedItemIndex > fields.Count - 1)
					cmd.SelectedItemIndex = -1;
			};
		}

		/// <summary>
		/// Builds the sort submenu, and only when a data analysis transformer exists. Current sort
		/// fields come first in sort order; hidden ones are omitted, and each keeps its index in
		/// DataFields from IndexOf. They are followed by sortable visible fields that are not
		/// sorted yet.
		/// </summary>
		static void setupSortMenu(Chart chart)
		{
			Command cmd = chart.Commands[29585];
			if (cmd.FillMenuSubItemsDelegate != null)
				return;
			cmd.FillMenuSubItemsDelegate = delegate(FillCommandMenuSubItemsArgs args)
			{
				if (!chart.DataSourceSettings.HasDataAnalysisTransformer)
					return;
				DataFieldMenuItem.ChartHolder holder = new DataFieldMenuItem.ChartHolder(chart);
				DataFieldCollection fields = chart.DataSourceSettings.DataFields;
				DataFieldCollection sorting = chart.DataSourceSettings.DataAnalysisTransformer.Sorting;
				if (sorting.Count > 0)
				{
					args.MenuItems.Add(new ContextMenuItem(Chart.GetCoreString("SortingBy"), false, -2, holder));
					for (int i = 0; i < sorting.Count; i++)
					{
						DataField field = sorting[i];
						if (field.Visible)
							args.MenuItems.Add(new SortingContainer2(field, fields.IndexOf(field), holder));
					}
					args.MenuItems.Add(new ContextMenuItem(Chart.GetCoreString("SortAlsoBy"), true, -3, holder));
				}
				else
					args.MenuItems.Add(new ContextMenuItem(Chart.GetCoreString("SortBy"), true, -4, holder));
				for (int i = 0; i < fields.Count; i++)
				{
					DataField field = fields[i];
					if (field.CanSortBy && field.Visible && !sorting.Contains(field))
						args.MenuItems.Add(new SortingContainer2(field, i, holder));
				}
				if (cmd.SelectedItemIndex > fields.Count - 1)
					cmd.SelectedItemIndex = -1;
			};
		}

		/// <summary>
		/// Installs two builders that mirror each other, one for pivoting (PivotingItem flag true)
		/// and one for grouping (flag false). A field that is grouped never appears in the pivot
		/// menu, and a field that is pivoted never appears in the group menu. The pivot menu also
		/// drops fields that already have a series.
		/// </summary>
		static void setupPivoting(Chart chart)
		{
			Command pivotCmd = chart.Commands[29543];
			if (pivotCmd.FillMenuSubItemsDelegate == null)
				pivotCmd.FillMenuSubItemsDelegate = delegate(FillCommandMenuSubItemsArgs args)
				{
					if (!chart.DataSourceSettings.HasDataAnalysisTransformer)
						return;
					DataFieldCollection fields = chart.DataSourceSettings.DataFields;
					DataFieldCollection pivoting = chart.DataSourceSettings.DataAnalysisTransformer.Pivoting;
					DataFieldCollection grouping = chart.DataSourceSettings.DataAnalysisTransformer.Grouping;
					DataFieldMenuItem.ChartHolder holder = new DataFieldMenuItem.ChartHolder(chart);
					for (int i = 0; i < pivoting.Count; i++)
					{
						DataField field = pivoting[i];
						if (!field.Visible || grouping.Contains(field) || chart.FindSeriesById(field.ID) != null)
							continue;
						// The header is added just before the first item. This relies on MenuItems
						// being empty when the delegate starts, so a non-empty count afterwards
						// means at least one pivot field was listed.
						if (args.MenuItems.Count == 0)
							args.MenuItems.Add(new ContextMenuItem(Chart.GetCoreString("PivotingBy"), false, -2, holder));
						args.MenuItems.Add(new PivotingItem(field, fields.IndexOf(field), holder, true));
					}
					// Unlike the filter and sort menus, here the trailing header takes -4 when
					// fields were listed and -3 when none were.
					if (args.MenuItems.Count != 0)
						args.MenuItems.Add(new ContextMenuItem(Chart.GetCoreString("PivotAlsoBy"), true, -4, holder));
					else
						args.MenuItems.Add(new ContextMenuItem(Chart.GetCoreString("PivotBy"), true, -3, holder));
					for (int r = 0; r < fields.Count; ++r)
					{
						DataField field = fields[r];
						if (field.CanPivotBy && field.Visible && !pivoting.Contains(field) &&
							!grouping.Contains(field) && chart.FindSeriesById(field.ID) == null)
							args.MenuItems.Add(new PivotingItem(field, r, holder, true));
					}
					if (pivotCmd.SelectedItemIndex > fields.Count - 1)
						pivotCmd.SelectedItemIndex = -1;
				};

			Command groupCmd = chart.Commands[29544];
			if (groupCmd.FillMenuSubItemsDelegate == null)
				groupCmd.FillMenuSubItemsDelegate = delegate(FillCommandMenuSubItemsArgs args)
				{
					if (!chart.DataSourceSettings.HasDataAnalysisTransformer)
						return;
					DataFieldCollection fields = chart.DataSourceSettings.DataFields;
					DataFieldCollection pivoting = chart.DataSourceSettings.DataAnalysisTransformer.Pivoting;
					DataFieldCollection grouping = chart.DataSourceSettings.DataAnalysisTransformer.Grouping;
					DataFieldMenuItem.ChartHolder holder = new DataFieldMenuItem.ChartHolder(chart);
					for (int i = 0; i < grouping.Count; i++)
					{
						DataField field = grouping[i];
						if (!field.Visible || pivoting.Contains(field))
							continue;
						// Same lazy header as the pivot builder. It depends on the list starting
						// empty.
						if (args.MenuItems.Count == 0)
							args.MenuItems.Add(new ContextMenuItem(Chart.GetCoreString("GroupingBy"), false, -2, holder));
						args.MenuItems.Add(new PivotingItem(field, fields.IndexOf(field), holder, false));
					}
					if (args.MenuItems.Count != 0)
						args.MenuItems.Add(new ContextMenuItem(Chart.GetCoreString("GroupAlsoBy"), true, -4, holder));
					else
						args.MenuItems.Add(new ContextMenuItem(Chart.GetCoreString("GroupBy"), true, -3, holder));
					for (int r = 0; r < fields.Count; ++r)
					{
						DataField field = fields[r];
						if (field.CanGroupBy && field.Visible && !grouping.Contains(field) && !pivoting.Contains(field))
							args.MenuItems.Add(new PivotingItem(field, r, holder, false));
					}
					if (groupCmd.SelectedItemIndex > fields.Count - 1)
						groupCmd.SelectedItemIndex = -1;
				};
		}

		/// <summary>
		/// Updates six consecutive commands starting at AxisGrid for the Y axis or AxisXGrid for
		/// the X axis. In order they are: major grid, interlaced, visible, labels shown, label
		/// angle non-zero, and two-level labels. The order must match the enum layout that
		/// DispatchCommand's case groups rely on. All six are enabled only when the gallery type
		/// has the Axis property.
		/// </summary>
		internal void UpdateAxisCommands(ICommandCollection commands, bool yAxis)
		{
			Axis axis;
			CommandId id;
			if (yAxis)
			{
				axis = mChart.AxisY;
				id = CommandId.AxisGrid;
			}
			else
			{
				axis = mChart.AxisX;
				id = CommandId.AxisXGrid;
			}
			bool enabled = (ia.GlobalAttributes.typeProp & GalleryProp.Axis) != 0;
			ICommand cmd = commands.GetCommandFromIndex((int)id - CommandIdBase);
			cmd.Checked = axis.Grids.Major.Visible;
			cmd.Enabled = enabled;
			id++;
			cmd = commands.GetCommandFromIndex((int)id - CommandIdBase);
			cmd.Checked = axis.Grids.Interlaced;
			cmd.Enabled = enabled;
			id++;
			cmd = commands.GetCommandFromIndex((int)id - CommandIdBase);
			cmd.Checked = axis.Visible;
			cmd.Enabled = enabled;
			id++;
			cmd = commands.GetCommandFromIndex((int)id - CommandIdBase);
			cmd.Checked = (axis.Style & AxisStyles.HideText) == 0;
			cmd.Enabled = enabled;
			id++;
			cmd = commands.GetCommandFromIndex((int)id - CommandIdBase);
			cmd.Checked = axis.LabelAngle != 0;
			cmd.Enabled = enabled;
			id++;
			cmd = commands.GetCommandFromIndex((int)id - CommandIdBase);
			cmd.Checked = (axis.Style & AxisStyles.Show2Levels) != 0;
			cmd.Enabled = enabled;
			id++;
			// Command index 132 is shown only when both AxisStep and LogarithmicScale changes are
			// allowed. It is refreshed on every call, whichever axis is passed.
			cmd = commands.GetCommandFromIndex(132);
			cmd.Visible = mChart.IsChangeAllowed(AllowChanges.AxisStep) && mChart.IsChangeAllowed(AllowChanges.LogarithmicScale);
		}

		/// <summary>
		/// Checks the bar's command when the bar is visible and returns that visibility.
		/// RefreshCommandStates passes null for bars that are not serialized.
		/// </summary>
		internal static bool UpdateBarCommand(ICommandCollection commands, IDockableBar bar, CommandId id)
		{
			ICommand cmd = commands.GetCommandFromIndex((int)id - CommandIdBase);
			bool visible = ToolBarHelper.IsBarVisible(bar);
			cmd.Checked = visible;
			return visible;
		}

		/// <summary>
		/// Refreshes command states in groups. CommandsOther covers clipboard, print, fonts,
		/// titles, bars, personalization and undo. CommandsAxis covers the axis and date-compaction
		/// commands, and Commands3D covers the 3D and rotation commands. The drill, filter, sort,
		/// group, pivot, gallery, 3D options, axis fields and views commands are refreshed on every
		/// call, whatever the flags. Nothing is done unless ShouldSerializeCommands is true.
		/// </summary>
		internal void RefreshCommandStates(RepaintFlags flags)
		{
			if (!mChart.ShouldSerializeCommands())
				return;
			ICommandCollection commands = mChart.Commands;
			ICommand cmd;
			bool axisEnabled = (ia.GlobalAttributes.typeProp & GalleryProp.Axis) != 0;

			if ((flags & RepaintFlags.CommandsOther) != 0)
			{
				cmd = commands.GetCommandFromIndex(25);
				cmd.Enabled = mChart.IsChangeAllowed(AllowChanges.Fonts);
				bool allowed = mChart.IsChangeAllowed(AllowChanges.Clipboard);
				cmd = commands.GetCommandFromIndex(17);
				cmd.Enabled = allowed;
				allowed = mChart.IsChangeAllowed(AllowChanges.Print);
				cmd = commands.GetCommandFromIndex(2);
				cmd.Enabled = allowed;
				cmd = commands.GetCommandFromIndex(3);
				cmd.Enabled = allowed;
				cmd = commands.GetCommandFromIndex(81);
				cmd.Enabled = allowed;
				cmd = commands.GetCommandFromIndex(4);
				cmd.Enabled = allowed;
				// Radio group by offset. AxesStyle value 2 checks index 43, and the fill mode
				// likewise checks index 45 plus its value.
				cmd = commands.GetCommandFromIndex(41 + (int)mChart.AxesStyle);
				cmd.Checked = true;
				cmd = commands.GetCommandFromIndex(45 + (int)ia.GlobalAttributes.fillMode);
				cmd.Checked = true;
				cmd = commands.GetCommandFromIndex(54);
				cmd.Checked = mChart.Antialiasing;
				cmd = commands.GetCommandFromIndex(59);
				cmd.Enabled = axisEnabled;
				cmd = commands.GetCommandFromIndex(72);
				cmd.Enabled = axisEnabled;
				cmd = commands.GetCommandFromIndex(26);
				cmd.Checked = ia.GlobalAttributes.pointLabels.visible;
				allowed = mChart.IsChangeAllowed(AllowChanges.Titles);
				cmd = commands.GetCommandFromIndex(158);
				cmd.Visible = allowed;
				cmd = commands.GetCommandFromIndex(75);
				cmd.Visible = allowed;
				cmd = commands.GetCommandFromIndex(74);
				cmd.Visible = allowed;
				cmd = commands.GetCommandFromIndex(135);
				cmd.Visible = allowed;
				cmd = commands.GetCommandFromIndex(36);
				cmd.Visible = allowed;
				cmd = commands.GetCommandFromIndex(10);
				cmd.Visible = allowed;
				UpdateBarCommand(commands, mChart.ShouldSerializeToolBar() ? mChart.ToolBar : null, CommandId.ToolBar);
				UpdateBarCommand(commands, mChart.ShouldSerializeMenuBar() ? mChart.MenuBar : null, CommandId.MenuBar);
				UpdateBarCommand(commands, mChart.ShouldSerializeDataGrid() ? mChart.DataGrid : null, CommandId.DataGrid);
				UpdateBarCommand(commands, mChart.ShouldSerializeLegendBox() ? mChart.LegendBox : null, CommandId.LegendBox);
				cmd = commands.GetCommandFromIndex(53);
				cmd.Enabled = mChart.Personalize.CanRestore;
				cmd = commands.GetCommandFromIndex(52);
				cmd.Enabled = mChart.Personalize.Enabled;
				cmd = commands.GetCommandFromIndex(51);
				cmd.Enabled = mChart.Personalize.Enabled;
				cmd = commands.GetCommandFromIndex(10);
				// Index 10 was already shown or hidden by Titles permission above. Here it is also
				// enabled only when there is no title or the first title is not rich text.
				cmd.Enabled = mChart.IsChangeAllowed(AllowChanges.Titles) && (mChart.Titles.Count == 0 || !mChart.Titles[0].RichText);
				cmd = commands.GetCommandFromIndex(74);
				cmd.State = (CommandStates)6;
				cmd = commands.GetCommandFromIndex(75);
				cmd.State = (CommandStates)6;
				cmd = commands.GetCommandFromIndex(141);
				cmd.Enabled = mChart.UndoRedo.CanUndo;
				cmd = commands.GetCommandFromIndex(142);
				cmd.Enabled = mChart.UndoRedo.CanRedo;
				cmd = commands.GetCommandFromIndex(88);
				cmd.Text = string.Empty;
				cmd = commands.GetCommandFromIndex(89);
				cmd.Text = string.Empty;
			}

			if ((flags & RepaintFlags.CommandsAxis) != 0)
			{
				UpdateAxisCommands(commands, true);
				UpdateAxisCommands(commands, false);
				// Checks the compaction entry that matches Data.CompactedBy, using the first days
				// step whose scaled length is at least that value. CompactedBy equal to 7 days
				// gives index 2, so index 98 is checked. Zero, or anything above 365 days, leaves
				// index 0, so index 96 is checked.
				if (mChart.AxisX.LabelsFormat.IsDate)
				{
					double compacted = (double)mChart.Data.CompactedBy;
					int index = 0;
					for (int i = 0; i < days.Length; i++)
					{
						if (days[i] * 8.64e+07 >= compacted)
						{
							index = i;
							break;
						}
					}
					cmd = commands.GetCommandFromIndex(96 + index);
					cmd.Checked = true;
					cmd = commands.GetCommandFromIndex(95);
					cmd.Checked = true;
				}
			}

			// 3D mode itself can be toggled only if the gallery allows 3D and View3D changes are
			// allowed. Rotation commands also need 3D on and Rotate allowed. Indexes 57 and 56
			// additionally need the view to be rotated already.
			if ((flags & RepaintFlags.Commands3D) != 0)
			{
				bool enabled3D = mChart.View3D.Enabled;
				cmd = commands.GetCommandFromIndex(5);
				cmd.Checked = enabled3D;
				cmd.Enabled = (ia.GlobalAttributes.typeProp & GalleryProp.No3D) == 0 && mChart.IsChangeAllowed(AllowChanges.View3D);
				bool canRotate = enabled3D && mChart.IsChangeAllowed(AllowChanges.Rotate) &&
					(ia.GlobalAttributes.typeProp & (GalleryProp.No3D | GalleryProp.No3DView)) == 0;
				cmd = commands.GetCommandFromIndex(58);
				cmd.Enabled = canRotate;
				cmd.Checked = mChart.View3D.Rotated;
				canRotate &= mChart.View3D.Rotated;
				cmd = commands.GetCommandFromIndex(57);
				cmd.Enabled = canRotate;
				cmd = commands.GetCommandFromIndex(56);
				cmd.Enabled = canRotate;
				cmd = commands.GetCommandFromIndex(7);
				cmd.Checked = mChart.View3D.Cluster;
				// Clustering is enabled only in 3D and only when the gallery neither forces nor
				// forbids clustering.
				cmd.Enabled = enabled3D && (ia.GlobalAttributes.typeProp & (GalleryProp.MustCluster | GalleryProp.NoCluster)) == 0;
			}

			if ((flags & (RepaintFlags.CommandsOther | RepaintFlags.Commands3D)) != 0)
			{
				cmd = commands.GetCommandFromIndex(8);
				// Zoom is offered when the gallery has axes or forces zoom, and never while the 3D
				// view is rotated.
				cmd.Enabled = (axisEnabled || (ia.GlobalAttributes.typeProp & GalleryProp.ForcesZoom) != 0) && !mChart.View3D.Rotated;
				cmd.Checked = mChart.Zoom;
			}

			cmd = getCommand(CommandId.DrillUp);
			cmd.Visible = mChart.DrillUpCommandVisible;
			cmd = getCommand(CommandId.DrillDown);
			cmd.Visible = mChart.DrillDownCommandVisible;
			cmd = getCommand(CommandId.GroupFiltering);
			cmd.Visible = mChart.GroupFilterCommandVisible;
			cmd.FixedMenuSize = 7;
			cmd = getCommand(CommandId.ItemFiltering);
			cmd.Visible = mChart.ItemFilterCommandVisible;
			cmd.FixedMenuSize = 7;
			cmd = getCommand(CommandId.Sorting);
			cmd.Visible = mChart.SortingCommandVisible;
			cmd.FixedMenuSize = 7;
			cmd = getCommand(CommandId.Grouping);
			cmd.Visible = mChart.GroupingCommandVisible;
			cmd.FixedMenuSize = 7;
			cmd = getCommand(CommandId.Pivoting);
			cmd.Visible = mChart.PivotingCommandVisible;
			cmd.FixedMenuSize = 7;

			// The Gallery command keeps its previous state when SeriesAttributes is null.
			// Otherwise it needs at least one series and GlobalGallery permission.
			if (mChart.SeriesAttributes != null)
			{
				cmd = getCommand(CommandId.Gallery);
				cmd.Enabled = mChart.SeriesAttributes.Count > 0 && mChart.IsChangeAllowed(AllowChanges.GlobalGallery);
			}

			cmd = getCommand(CommandId.Options3D);
			// The 3D options state is read from the gallery type's properties for
			// AllSeries.Gallery, not from GlobalAttributes as the 3D block above does.
			GalleryProp props = mChart.AllSeries.GalleryType.GetProperties((int)mChart.AllSeries.Gallery);
			cmd.Enabled = (props & GalleryProp.No3D) == 0 &&
				(mChart.IsChangeAllowed(AllowChanges.View3D) || mChart.IsChangeAllowed(AllowChanges.Rotate));
			cmd = getCommand(CommandId.YAxisFields);
			cmd.Visible = mChart.YAxisFieldsCommandVisible;
			cmd.FixedMenuSize = 7;
			cmd = getCommand(CommandId.XAxisFields);
			cmd.Visible = mChart.XAxisFieldsCommandVisible;
			cmd.FixedMenuSize = 7;
			cmd = getCommand(CommandId.DataAnalysisViews);
			// The views command is shown whenever there is a data source or any saved view.
			cmd.Visible = mChart.DataSourceSettings.HasDataSource || mChart.DataAnalysisViews.Count > 0;
			cmd.FixedMenuSize = 7;
			mChart.ActionBar.h();
		}

		/// <summary>
		/// Returns true when the command is fully handled here. bCancel starts true, and
		/// OnCommandEvent2 uses it afterwards to decide whether an undo entry is recorded.
		/// Notifications (non-zero nNotify) return false with bCancel false, so they fall through
		/// to normal dispatch. Ids below CommandIdBase, such as 29000, go to OnUserCommand and
		/// count as handled. Ids up to LastCommandId go to OnInternalCommand and count as handled
		/// only if it sets Handled.
		/// </summary>
		internal bool TryHandleCommand(CommandsEventArgs args, out bool bCancel)
		{
			bCancel = true;
			if (args.nNotify != 0)
			{
				bCancel = false;
				return false;
			}
			if (IsPendingUpdate)
			{
				mChart.UpdateHighlight(false);
				IsPendingUpdate = false;
			}
			ICommand cmd = mChart.Commands[args.nID];
			// Unless the command's Style has the 0x4000 bit set, TryRestore runs before the
			// command is processed.
			if (((int)cmd.Style & 0x4000) == 0)
				mChart.TryRestore();
			if (args.nID > LastCommandId)
				return false;
			CommandUIEventArgs e = new CommandUIEventArgs(args.nID, args.nID2, args.context as IHitTestElement);
			if (args.nID < CommandIdBase)
			{
				mChart.OnUserCommand(e);
				return true;
			}
			mChart.OnInternalCommand(e);
			return e.Handled;
		}

		/// <summary>
		/// Main event handler. If TryHandleCommand handled the command, nothing else runs,
		/// including the undo bookkeeping. Otherwise a context other than the chart area gets the
		/// command first and must set bContinue for DispatchCommand to run as well. A null context
		/// or the chart area goes straight to DispatchCommand.
		/// </summary>
		internal void OnCommandEvent2(object sender, CommandsEventArgs args)
		{
			ICommandContext c = args.context;
			bool bCancel;
			if (TryHandleCommand(args, out bCancel))
				return;
			if (c != null && (object)c != mChart.ChartArea)
			{
				args.bContinue = false;
				c.OnCommandEvent(sender, args, ref bCancel);
				if (args.bContinue)
					DispatchCommand(sender, args, ref bCancel);
			}
			else
				DispatchCommand(sender, args, ref bCancel);
			IReversibleOperationProvider undo = mChart;
			// An undo entry named after the command's Text is recorded only when bCancel is still
			// true and an Invalidate repaint is pending. Any handler that clears bCancel, such as
			// Undo, Redo, personalization or the default commands, therefore cancels the operation
			// instead.
			if (bCancel && (ia.ScaleInfo.m_pendingUpdates & RepaintFlags.Invalidate) != 0)
				undo.EndOperation(mChart.Commands[args.nID].Text);
			else
				undo.CancelOperation();
		}

		/// <summary>
		/// Runs the built-in commands, mostly by toggling chart properties. Unknown ids go to
		/// HandleDefaultCommand with bCancel already cleared. For grouped commands such as colors,
		/// axes style, fill mode and compaction, args.nID2 carries the chosen value.
		/// </summary>
		internal void DispatchCommand(object sender, CommandsEventArgs args, ref bool bCancel)
		{
			CommandId id = (CommandId)args.nID;
			int param = args.nID2;
			switch (id)
			{
				case CommandId.Show3D:
					mChart.View3D.Enabled = !mChart.View3D.Enabled;
					return;
				case CommandId.Cluster:
					mChart.View3D.Cluster = !mChart.View3D.Cluster;
					return;
				case CommandId.Zoom:
					mChart.Zoom = !mChart.Zoom;
					return;
				case CommandId.DataGrid:
					mChart.DataGrid.Visible = !mChart.DataGrid.Visible;
					return;
				case CommandId.ToolBar:
					mChart.ToolBar.Visible = !mChart.ToolBar.Visible;
					mChart.UndoRedo.CancelOperation();
					return;
				case CommandId.MenuBar:
					mChart.MenuBar.Visible = !mChart.MenuBar.Visible;
					return;
				case CommandId.LegendBox:
					mChart.LegendBox.Visible = !mChart.LegendBox.Visible;
					return;
				case CommandId.PointLabels:
					mChart.AllSeries.PointLabels.Visible = !mChart.AllSeries.PointLabels.Visible;
					return;
				case CommandId.Color:
					// A notification for the color command does not change the back color. Only a
					// real selection applies the palette entry at param.
					if (args.nNotify == 0)
						mChart.BackColor = ia.GetPaletteColor(param);
					return;
				case CommandId.AxesNone:
					mChart.AxesStyle = (AxesStyle)param;
					return;
				case CommandId.FillModeSolid:
					mChart.AllSeries.FillMode = (FillMode)param;
					return;
				case CommandId.LoadPersonalized:
					mChart.Personalize.RestoreState(true);
					mChart.Personalize.Load();
					mChart.RefreshDataAnalysisViews();
					// Personalization commands clear bCancel, so they never leave an undo entry.
					bCancel = false;
					return;
				case CommandId.SavePersonalized:
					mChart.Personalize.Save();
					bCancel = false;
					return;
				case CommandId.RestoreDefaults:
					mChart.Personalize.RestoreDefault();
					mChart.RefreshDataAnalysisViews();
					bCancel = false;
					return;
				case CommandId.Antialiasing:
					mChart.Antialiasing = !mChart.Antialiasing;
					return;
				case CommandId.RotateY:
				{
					int angle = mChart.View3D.AngleY;
					// Holding Shift (currentKeyDown) reverses the step. Y rotation moves by 15
					// degrees with no wrap or limit applied here.
					if (!currentKeyDown)
						angle += 15;
					else
						angle -= 15;
					mChart.View3D.AngleY = angle;
					return;
				}
				case CommandId.RotateX:
				{
					int angle = mChart.View3D.AngleX;
					// X rotation steps by 15 degrees but skips the range between 90 and 270. Going
					// forward, 75 becomes 90, then 270, then 285. Going backward, 270 becomes 90.
					if (!currentKeyDown)
					{
						if (angle != 90)
							angle += 15;
						else
							angle = 270;
					}
					else
					{
						if (angle != 270)
							angle -= 15;
						else
							angle = 90;
					}
					mChart.View3D.AngleX = angle;
					return;
				}
				case CommandId.View3D:
					mChart.View3D.Rotated = !mChart.View3D.Rotated;
					return;
				case CommandId.AxisGrid:
				case CommandId.AxisInterlaced:
				case CommandId.AxisVisible:
				case CommandId.AxisShowLabels:
				case CommandId.AxisVertical:
				case CommandId.Axis2Levels:
					((ICommandContext)mChart.AxisY).OnCommandEvent(sender, args, ref bCancel);
					return;
				case CommandId.AxisXGrid:
				case CommandId.AxisXInterlaced:
				case CommandId.AxisXVisible:
				case CommandId.AxisXShowLabels:
				case CommandId.AxisXVertical:
				case CommandId.AxisX2Levels:
					// The X-axis ids are shifted down by 6 so AxisX receives the same ids as the
					// Y-axis group. This assumes the X block starts 6 above the Y block. Because
					// args.nID is changed in place, the undo entry recorded later takes its name
					// from the shifted command.
					args.nID = (int)id - 29506 + 29500;
					((ICommandContext)mChart.AxisX).OnCommandEvent(sender, args, ref bCancel);
					return;
				case CommandId.Zoom100:
					mChart.Zoom = false;
					return;
				case CommandId.Zoom150:
					mChart.ZoomToPercentage(150);
					return;
				case CommandId.Zoom200:
					mChart.ZoomToPercentage(200);
					return;
				case CommandId.Zoom400:
					mChart.ZoomToPercentage(400);
					return;
				case CommandId.CompactNone:
					// Param 0 removes compaction. Any other value selects a days entry, so param 3
					// compacts by 30 days. Param must lie in 0..5, because days has six entries.
					if (param == 0)
						mChart.Data.UndoCompact();
					else
						mChart.Data.Compact((DataUnit)(days[param] * 8.64e+07));
					return;
				case CommandId.DrillDown:
					if (args.context != null)
						args.context.OnCommandEvent(sender, args, ref bCancel);
					return;
				case CommandId.DrillUp:
					bCancel = false;
					mChart.PerformDrillUp();
					return;
				case CommandId.Undo:
					mChart.UndoRedo.Undo();
					bCancel = false;
					return;
				case CommandId.Redo:
					mChart.UndoRedo.Redo();
					bCancel = false;
					return;
				// Sorting does its work through its submenu, so the click itself changes nothing
				// and bCancel stays true.
				case CommandId.Sorting:
					return;
				case CommandId.AddTitle:
					mChart.Titles.Add(new TitleDockable(Chart.GetCoreString("NewTitle")));
					return;
				default:
					bCancel = false;
					HandleDefaultCommand(args, ref bCancel);
					return;
			}
		}

		/// <summary>
		/// Makes newField a pivot field, first removing oldField from pivoting when one is given.
		/// If newField was a grouping field, it is removed from grouping along with the X axis
		/// whose label is bound to it. AllSeries and every series that used that axis are moved to
		/// the main X axis.
		/// </summary>
		internal void MoveDataField(DataField oldField, DataField newField)
		{
			IDataAnalysisTransformer dat = mChart.DataSourceSettings.DataAnalysisTransformer;
			if (oldField != null)
				dat.Pivoting.Remove(oldField);
			if (dat.Grouping.Contains(newField))
			{
				dat.Grouping.Remove(newField);
				AxisX axis = null;
				foreach (AxisX axisX in mChart.AxesX)
				{
					if (axisX.Bindings.Label == newField)
					{
						axis = axisX;
						break;
					}
				}
				mChart.AxesX.Remove(axis);
				AxisX mainAxis = mChart.AxisX;
				if (axis == mChart.AllSeries.Attributes.axisX)
					mChart.AllSeries.Attributes.axisX = mainAxis;
				foreach (SeriesAttributes sa in mChart.SeriesAttributes)
				{
					if (sa.AxisX == axis)
						sa.AxisX = mainAxis;
				}
			}
			dat.Pivoting.Add(newField);
		}

		/// <summary>
		/// Moves field into grouping, either replacing target at its position or appending when
		/// target is null or not grouped. It returns false if field is already grouped, if a target
		/// was replaced, or if field was inserted. Example: empty grouping, null target and no
		/// Grouping preference binds the axis label, clears pivoting and returns true.
		/// </summary>
		internal bool MoveToGrouping(DataField target, DataField field)
		{
			IDataAnalysisTransformer dat = mChart.DataSourceSettings.DataAnalysisTransformer;
			if (dat.Grouping.Contains(field))
				return false;
			bool result = true;
			int index = dat.Grouping.IndexOf(target);
			if (target == null || index == -1)
				index = dat.Grouping.Count;
			else
			{
				dat.Grouping.Remove(target);
				result = false;
			}
			// Before the grouping decision, the object returned by ActionBar.z() is cast to AxisX
			// and has its label bound to field.
			AxisX axis = (AxisX)mChart.ActionBar.z();
			axis.Bindings.AssignLabel(field);
			// A field enters grouping only if it can be grouped and either grouping is already
			// non-empty or its X-axis preference is Grouping. Otherwise all pivoting is cleared
			// instead.
			if (field.CanGroupBy &&
				(dat.Grouping.Count > 0 ||
				 DataFieldChartExtensions.GetChartExtendedSettings(field).XAxisPreference == XAxisPreference.Grouping))
			{
				dat.Pivoting.Remove(field);
				dat.Grouping.Insert(index, field);
				result = false;
			}
			else
				dat.Pivoting.Clear();
			return result;
		}

		/// <summary>
		/// True while Shift is held. The rotate commands use it to turn in the opposite direction.
		/// </summary>
		bool currentKeyDown
		{
			get { return (System.Windows.Forms.Control.ModifierKeys & System.Windows.Forms.Keys.Shift) != 0; }
		}

		/// <summary>
		/// Handles file, title, print and export commands. The caller has already cleared bCancel,
		/// so none of these records an undo entry. Printer and permission exceptions are shown as
		/// messages rather than rethrown.
		/// </summary>
		void HandleDefaultCommand(CommandsEventArgs args, ref bool bCancel)
		{
			CommandId id = (CommandId)args.nID;
			switch (id)
			{
				case CommandId.FirstPredefined:
					ImportFile();
					return;
				case CommandId.EditTitle:
					bCancel = false;
					// Editing with no titles first adds an empty title, so Titles[0] always exists
					// here.
					if (mChart.Titles.Count == 0)
						mChart.Titles.Add(new TitleDockable());
					mChart.Titles[0].Edit();
					break;
				case CommandId.ExportFile:
					bCancel = false;
					ExportFile();
					return;
				case CommandId.PageSetup:
					// Only InvalidPrinterException is caught for page setup. A SecurityException
					// from it propagates to the caller.
					try
					{
						mChart.Printer.PageSetup();
					}
					catch (System.Drawing.Printing.InvalidPrinterException ex)
					{
						mChart.ShowMessage(ex.Message, null);
					}
					break;
				case CommandId.Print:
					bCancel = false;
					try
					{
						mChart.Printer.Print();
					}
					catch (SecurityException ex)
					{
						ShowPermissionError(ex);
					}
					catch (System.Drawing.Printing.InvalidPrinterException ex)
					{
						mChart.ShowMessage(ex.Message, null);
					}
					break;
				case CommandId.PrintDialog:
					bCancel = false;
					try
					{
						mChart.Printer.PrintDialog();
					}
					catch (SecurityException ex)
					{
						ShowPermissionError(ex);
					}
					break;
				case CommandId.PrintPreview:
					bCancel = false;
					try
					{
						mChart.Printer.PrintPreview();
					}
					catch (System.Drawing.Printing.InvalidPrinterException ex)
					{
						mChart.ShowMessage(ex.Message, null);
					}
					break;
				case CommandId.ExportBitmap:
					bCancel = false;
					try
					{
						mChart.Export(FileFormat.Bitmap);
					}
					catch (SecurityException ex)
					{
						ShowPermissionError(ex);
					}
					break;
				case CommandId.ExportMetafile:
					bCancel = false;
					try
					{
						mChart.Export(FileFormat.Metafile);
					}
					catch (SecurityException)
					{
						// If a metafile export is refused for permissions, the command falls back
						// to the bitmap case and retries as a bitmap. If that also fails for
						// permissions, it shows the permission message.
						goto case CommandId.ExportBitmap;
					}
					break;
				case CommandId.ExportData:
					bCancel = false;
					try
					{
						mChart.Export(FileFormat.Text);
					}
					catch (SecurityException ex)
					{
						ShowPermissionError(ex);
					}
					break;
			}
		}

		/// <summary>
		/// Shows the localized NoPermission text. The exception's own message is not displayed.
		/// </summary>
		internal void ShowPermissionError(Exception ex)
		{
			mChart.ShowMessage(((IStringAmbient)ia).GetStringFromTable("NoPermission"), null);
		}

		/// <summary>
		/// Lets the user pick a file and imports it in the format chosen in the dialog. FilterIndex
		/// is 1-based, so it is reduced by 1 to index values. The entries of the ImportFilter
		/// string must follow the same order, with the first meaning the default format. Read
		/// failures show ErrRead with the exception message, and the stream is closed afterwards.
		/// </summary>
		internal void ImportFile()
		{
			System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
			openFileDialog.Filter = ((IStringAmbient)ia).GetStringFromTable("ImportFilter");
			if (openFileDialog.ShowDialog(mChart) != System.Windows.Forms.DialogResult.OK)
				return;
			FileFormat[] values = new FileFormat[] { default(FileFormat), FileFormat.Text, FileFormat.Xml };
			Stream stream = openFileDialog.OpenFile();
			try
			{
				mChart.Import(values[openFileDialog.FilterIndex - 1], stream);
			}
			catch (Exception ex)
			{
				mChart.ShowMessage(((IStringAmbient)ia).GetStringFromTable("ErrRead"), ex.Message);
			}
			stream.Close();
		}

		/// <summary>
		/// Export counterpart of ImportFile with five formats in filter order: default, text, XML,
		/// bitmap and metafile. Write failures show ErrWrite with the exception message before the
		/// stream is closed.
		/// </summary>
		internal void ExportFile()
		{
			System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			saveFileDialog.Filter = ((IStringAmbient)ia).GetStringFromTable("ExportFilter");
			if (saveFileDialog.ShowDialog(mChart) != System.Windows.Forms.DialogResult.OK)
				return;
			FileFormat[] values = new FileFormat[] { default(FileFormat), FileFormat.Text, FileFormat.Xml, FileFormat.Bitmap, FileFormat.Metafile };
			Stream stream = saveFileDialog.OpenFile();
			try
			{
				mChart.Export(values[saveFileDialog.FilterIndex - 1], stream);
			}
			catch (Exception ex)
			{
				mChart.ShowMessage(((IStringAmbient)ia).GetStringFromTable("ErrWrite"), ex.Message);
			}
			stream.Close();
		}
	}
	#endregion
}

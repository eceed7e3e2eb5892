/*
 * Adds members to the Chart class that expose its internal collections and decide whether the
 * drill-down, drill-up, filter, sort, grouping and pivot commands are shown. Each decision reads
 * DataSourceSettings, the data analysis transformer's grouping and pivoting, or the current
 * analysis view. The item filter, sorting and grouping checks call FillFromSchema when DataFields
 * is empty, so reading them can fill the field list. The group filter and pivot checks first
 * require at least one grouping.
 */
namespace DravoTec.WinForms
{
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;

	using DravoTec.WinForms.Adornments.Internal;
	using DravoTec.WinForms.Internal;
	using SysaVo.WinForms.Data;
	using SysaVo.WinForms.Data.Internal;
	using SysaVo.WinForms.Internal;
	
	public partial class Chart
	{
		internal PointAttributesCollection PointAttributes
		{
			get { return this.pointAttributes; }
			private set { this.pointAttributes = value; }
		}

		internal TitleCollection TitleCollection
		{
			get { return this.titleCollection; }
			private set { this.titleCollection = value; }
		}

		internal PaneCollection PaneCollection
		{
			get { return this.paneCollection; }
			private set { this.paneCollection = value; }
		}

		private Dictionary<string, string> StringTable
		{
			get { return this.settingsMap; }
			set { this.settingsMap = value; }
		}

		internal ConditionalAttributesCollection ConditionalAttributesCollection
		{
			get { return this.conditionalAttributes; }
			private set { this.conditionalAttributes = value; }
		}

		#region Commands
		internal bool DrillDownCommandVisible
		{
			get
			{ 
				// Drill-down applies only to the in-place type; any other type hides it whatever
				// the grouping or view.
				if (this.DrillDownType != DrillDownType.InPlace)
					return false;
				// Any active grouping is enough to show drill-down, even with no current view; the
				// null check keeps Grouping from being read on a missing transformer.
				if (this.DataSourceSettings.DataAnalysisTransformer != null
					&& this.DataSourceSettings.DataAnalysisTransformer.Grouping.Count > 0)
					return true;
				// With no grouping, visibility depends only on whether the current analysis view
				// offers a drill-down view.
				if (DataAnalysisViews.Current == null)
					return false;
				return DataAnalysisViews.Current.DrillDownView != null;
			}
		}

		internal bool DrillUpCommandVisible
		{
			get
			{
				// Shown only when a current view exists and has a parent; unlike drill-down,
				// DrillDownType is not checked here.
				return DataAnalysisViews.Current != null && DataAnalysisViews.Current.Parent != null;
			}
		}
		internal bool ItemFilterCommandVisible
		{
			get
			{
				bool item_commands = false;
				if (this.DataSourceSettings.ShowDataAnalysisTransformerUI)
				{
					// An empty field list is filled from the schema before the scan, so this
					// getter can change DataFields.
					if (this.DataSourceSettings.DataFields.Count == 0)
						this.DataSourceSettings.FillFromSchema();
					foreach (DataField dataField in this.DataSourceSettings.DataFields)
					{
						// Count fields never enable item filtering, even when they are visible and
						// filterable.
						if (dataField is CountDataField)
							continue;
						if (dataField.Visible && dataField.CanFilterBy)
						{							
							item_commands = true;
							break;
						}
					}
				}
				return item_commands;
			}
		}
		internal bool GroupFilterCommandVisible
		{
			get
			{
				bool group_commands = false;
				// Unlike item filtering, count fields are not skipped and the list is not refilled
				// from the schema, so an empty DataFields yields false.
				if (this.DataSourceSettings.ShowDataAnalysisTransformerUI
					&& this.DataSourceSettings.DataAnalysisTransformer.Grouping.Count > 0)
				{
					foreach (DataField dataField in this.DataSourceSettings.DataFields)
					{
						if (dataField.Visible && dataField.CanFilterBy)
						{
							group_commands = true;
							break;
						}
					}
				}
				return group_commands;
			}
		}
		internal bool SortingCommandVisible
		{
			get
			{
				// this function returns true if there is at least one
				// field that can be sorted by:
				bool sort_commands = false;
				if (this.DataSourceSettings.ShowDataAnalysisTransformerUI)
				{
					if (this.DataSourceSettings.DataFields.Count == 0)
						this.DataSourceSettings.FillFromSchema();
					foreach (DataField dataField in this.DataSourceSettings.DataFields)
					{
						if (dataField.Visible && dataField.CanSortBy)
						{
							sort_commands = true;
							break;
						}
					}
				}
				return sort_commands;
			}
		}

		internal bool GroupingCommandVisible
		{
			get
			{
				// This function returns true if there is at least one non-hidden field
				// that can be grouped by and is not pivoted:
				bool field_commands = false;
				if (this.DataSourceSettings.ShowDataAnalysisTransformerUI)
				{
					if (this.DataSourceSettings.DataFields.Count == 0)
						this.DataSourceSettings.FillFromSchema();
					// Pivoted fields are skipped below, so a field that is only pivoted cannot
					// enable the grouping command.
					OrderedDictionary<string, DataField> pivoted_fields = this.DataSourceSettings.DataAnalysisTransformer.Pivoting;
					foreach (DataField dataField in this.DataSourceSettings.DataFields)
					{
						if (pivoted_fields.Contains(dataField))
							continue;
						if (dataField.Visible && dataField.CanGroupBy)
						{
							field_commands = true;
							break;
						}
					}
				}
				return field_commands;
			}
		}

		internal bool PivotingCommandVisible
		{
			get
			{
				// This function returns true if there is at least one non-hidden field
				// that can be grouped by, has no series of its own
				// and is not already grouped by
				bool pivot_commands = false;
				if (this.DataSourceSettings.ShowDataAnalysisTransformerUI
					&& this.DataSourceSettings.DataAnalysisTransformer.Grouping.Count > 0)
				{
					foreach (DataField dataField in this.DataSourceSettings.DataFields)
					{	
						// A field whose ID matches an existing series is skipped, whatever its
						// visibility or grouping flags.
						if (this.FindSeriesById(dataField.ID) != null )
							continue;
						if (dataField.Visible)
						{
							if (dataField.CanGroupBy)
							{
								OrderedDictionary<string, DataField> grouped_fields = this.DataSourceSettings.DataAnalysisTransformer.Grouping;	
								// A field that is already grouped cannot be pivoted; the first
								// visible, groupable, ungrouped field without a series makes the
								// result true.
								if (grouped_fields.Contains(dataField))
									continue;
								pivot_commands = true;
								break;
							}
						}
					}
				}
				return pivot_commands;
			}
		}
		#endregion
	}
}

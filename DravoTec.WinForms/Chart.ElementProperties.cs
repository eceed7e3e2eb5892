using System;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Drawing.Design;
using System.Collections.ObjectModel;
using System.ComponentModel.Design;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Xml.Serialization;
using System.Security.Permissions;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.ComponentModel.Design.Serialization;
using System.Xml.Schema;
using DravoTec.WinForms;
using DravoTec.WinForms.Adornments;
using DravoTec.WinForms.Adornments.Internal;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms;
using SysaVo.WinForms.Data;
using SysaVo.WinForms.Data.Internal;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
	public partial class Chart : Control, IPropertyManagerContainer, IFrameClient, IAdornmentHost, IContainerX, IDualData, IDataAmbient, IAmbient, IFrameAmbient, IDisplayAmbient, IStringAmbient, ILinkHost, IPaintDCHost, IPersistable, IItemSelectionProvider, IToolTipSelectionProvider, IListSource, IDataFieldContainer, IReversibleOperationProvider, ISerializable, ISupportInitialize, IHitTestHandler
	{
		/// <summary>Gets a collection of points which can be condition formated.</summary>

		[Category("Attributes")]
		[Editor("DravoTec.Designer.CfxCollectionEditor,DravoTec.Designer.8, Version=8.0.6359.22087, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(CollectionTypeConverter))]
		[XmlDocDescription("Chart.ConditionalAttributes")]
		public IConditionalAttributesCollection ConditionalAttributes
		{
			get
			{
				// Created lazily on first read and bound to the current Points, so later reads
				// return this same instance.
				if (ConditionalAttributesCollection == null)
				{
					ConditionalAttributesCollection = new ConditionalAttributesCollection(this, Points);
				}

				return ConditionalAttributesCollection;
			}
		}

		/// <summary>Gets a collection of Pane objects.</summary>
		/// <remarks>
		/// <para>Note: adding an extra items in the Panes collection will not automatically create extra sets of axes, you may use the AxisX and AxisY properties in the Pane class for this purpose.</para>
		/// </remarks>
		[Category("Axes And Titles")]
		[Editor("DravoTec.Designer.CfxCollectionEditor,DravoTec.Designer.8, Version=8.0.6359.22087, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(CollectionTypeConverter))]
		[XmlDocDescription("Chart.Panes")]
		public Collection<Pane> Panes
		{
			get
			{
				return PaneCollection;
			}
		}

		/// <summary>Gets the first pane in the Panes collection.</summary>
		/// <remarks>
		/// <para>This property returns the first Pane object in the Panes collection which is useful when there is only one pane in your chart.</para>
		/// <para>Setting and maintaining properties in a newly created pane within the Panes collection will not affect/copy the properties of the first pane in the Panes collection.</para>
		/// </remarks>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Pane MainPane
		{
			get
			{
				// Assumes Panes holds at least one pane; with an empty collection the indexer
				// throws instead of returning null.
				return this.Panes[0];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Collection<AxisY> AxesY
		{
			get
			{
				// The Y axes belong to the first pane, so AxesY, AxisY and AxisY2 all work on
				// MainPane's axes and never on those of other panes.
				return this.Panes[0].Axes;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Collection<AxisX> AxesX
		{
			get
			{
				return this.AxisXCollection;
			}
		}

		[Category("Axes And Titles")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[XmlDocDescription("Chart.AxisX")]
		public AxisX AxisX
		{
			get
			{
				// Assumes AxisXCollection holds at least one axis; an empty collection makes the
				// indexer throw.
				return this.AxisXCollection[0];
			}
		}

		/// <summary>Gets a Y axis of this chart.</summary>
		/// <remarks>
		/// <para>This property returns the first/primary Y axis of the chart.</para>
		/// </remarks>
		[Category("Axes And Titles")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[XmlDocDescription("Chart.AxisY")]
		public AxisY AxisY
		{
			get
			{
				return this.AxesY[0];
			}
		}

		/// <summary>Gets the secondary Y axis of the chart.</summary>
		/// <remarks>
		/// <para>This property returns the second Y axis, if available. If no second Y axis exists, a new AxisY instance is automatically added to the AxesY collection and returned.</para>
		/// </remarks>
		[Category("Axes And Titles")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[XmlDocDescription("Chart.AxisY2")]
		public AxisY AxisY2
		{
			get
			{
				// Reading AxisY2 changes the chart: when fewer than two Y axes exist, one new
				// AxisY is appended, so AxesY.Count becomes at least 2 after any read of this
				// getter.
				if (this.AxesY.Count < 2)
				{
					AxesY.Add(new AxisY());
				}

				// Index 1 is present here, because the branch above adds an axis whenever the
				// count is below two.
				return this.AxesY[1];
			}
		}

		/// <summary>Gets or sets the axes style rendering.</summary>
		[Category("Axes And Titles")]
		[DefaultValue(AxesStyle.XAxisOnly)]
		[XmlDocDescription("Chart.AxesStyle")]
		public AxesStyle AxesStyle
		{
			get
			{
				return axesStyle;
			}
			set
			{
				// The number passed to propertyManager.Set identifies which property is being
				// recorded; each property here uses its own id, so reusing one would mix up their
				// stored state.
				axesStyle = propertyManager.Set<AxesStyle>(value, 4);
				// Repaints the chart so that a new axes style shows up right away.
				RepaintChart(RepaintFlags.Invalidate);
			}
		}

		/// <summary>Gets the commands collection.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CommandCollection Commands
		{
			get
			{
				// Every read calls InitializeCommands before returning the field, so commands is
				// prepared before any caller, including the toolbar getters, uses it.
				InitializeCommands(false, false, false);
				return commands;
			}
		}

		/// <summary>If true, then drag and drop feature is permitted.</summary>
		[Category("User Interaction")]
		[DefaultValue(false)]
		[XmlDocDescription("Chart.AllowDrag")]
		public bool AllowDrag
		{
			get
			{
				return ((this.allowChanges & AllowChanges.AllowDrag) != 0);
			}
			set
			{
				// Starts from the current AllowChanges mask so that only the AllowDrag bit changes
				// and every other permission bit is kept.
				var chartAllowChanges = this.AllowChanges;

				// The value returned by Set, rather than the incoming argument, decides whether
				// the bit is set or cleared.
				if (propertyManager.Set<bool>(value, 7))
				{
					chartAllowChanges |= AllowChanges.AllowDrag;
				}
				else
				{
					chartAllowChanges &= ~AllowChanges.AllowDrag;
				}

				// The merged mask is recorded under its own id and also copied into ChartSettings,
				// so both hold the same AllowChanges value after this setter runs.
				this.allowChanges = propertyManager.Set<AllowChanges>(chartAllowChanges, 5);
				ChartSettings.m_chartAllowChanges = this.allowChanges;
			}
		}

		/// <summary>If true, then crosshair cursors are displayed when the mouse is moved over the plot area.</summary>
		/// <remarks>
		/// This produces clearly visible cross-hairs cursors when the mouse is moved over the plot area.
		/// </remarks>
		/// <seealso cref="ToolTips"/>
		/// <seealso cref="ContextMenus"/>
		/// <seealso cref="Monochrome"/>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool Crosshairs
		{
			get
			{
				return ((this.chartStyles & ChartStyles.Crosshairs) != 0);
			}
			set
			{
				// The value goes into the property manager and then ApplyChartStyle switches the
				// Crosshairs flag in chartStyles, which the getter reads.
				propertyManager.Set<bool>(value, 9);
				ApplyChartStyle(ChartStyles.Crosshairs, value);
			}
		}

		/// <summary>If monochrome mode is on (true), no colors are used.</summary>
		/// <remarks>
		/// This property is only useful when printing to a monochrome printer, and it might be worth using the Monochrome property to
		/// create a user defined setting to use when printing.
		/// </remarks>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool Monochrome
		{
			get
			{
				return ((this.chartStyles & ChartStyles.Monochrome) != 0);
			}
			set
			{
				// Same pattern as Crosshairs, using the Monochrome style flag.
				propertyManager.Set<bool>(value, 11);
				ApplyChartStyle(ChartStyles.Monochrome, value);
			}
		}

		/// <summary>Enables/disables ToolTips.</summary>
		/// <remarks>
		/// <para>The format of the ToolTip can be changed by setting the ToolTipFormat property.</para>
		/// </remarks>
		/// <seealso cref="ToolTipFormat"/>
		[Category("User Interaction")]
		[DefaultValue(true)]
		[XmlDocDescription("Chart.ToolTips")]
		public bool ToolTips
		{
			get
			{
				return ((this.chartStyles & ChartStyles.ToolTips) != 0);
			}
			set
			{
				// Same pattern as Crosshairs, using the ToolTips style flag.
				propertyManager.Set<bool>(value, 10);
				ApplyChartStyle(ChartStyles.ToolTips, value);
			}
		}
		
		/// <summary>Gets or sets the ToolTip format string.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string ToolTipFormat
		{
			get
			{
				return customToolTipFormat;
			}
			set
			{
				customToolTipFormat = propertyManager.Set<string>(value, 12);

				// A format containing fields sets the Aligned flag and returns at once; a format
				// without fields clears the flag only when it was already set.
				if (FormatStringExpander.ContainsFields(customToolTipFormat))
				{
					stateFlags |= LabelFlags.Aligned;
					return;
				}
				else if ((stateFlags & LabelFlags.Aligned) != 0)
				{
					stateFlags &= ~LabelFlags.Aligned;
				}

			}
		}

		/// <summary>If true, context menus are enabled to displayed and user defined by right clicking the chart.</summary>
		[Category("User Interaction")]
		[DefaultValue(true)]
		[XmlDocDescription("Chart.ContextMenus")]
		public bool ContextMenus
		{
			get
			{
				return ((this.chartStyles & ChartStyles.MenusOnDemand) != 0);
			}
			set
			{
				// ContextMenus is stored as the MenusOnDemand style flag, so the getter and setter
				// both use that bit.
				propertyManager.Set<bool>(value, 8);
				ApplyChartStyle(ChartStyles.MenusOnDemand, value);
			}
		}

		[Category("User Interaction")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[XmlDocDescription("Chart.Highlight")]
		public HighlightAttributes Highlight
		{
			get
			{
				return highlightAttributes;
			}
		}

		/// <summary>Gets the personalization attributes of the chart.</summary>
		[Category("User Interaction")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[XmlDocDescription("Chart.Personalize")]
		public PersonalizeAttributes Personalize
		{
			get
			{
				return personalizeAttributes;
			}
		}

		[XmlDocDescription("Chart.ToolBar")]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
		[Category("User Interaction")]
		public DockableToolBar ToolBar
		{
			get
			{
				if (toolBar == null)
				{
					// The bar is created on first read, registered with the property manager,
					// added to the frame and then filled from Commands. A later read finds toolBar
					// non-null and skips all of these steps.
					toolBar = propertyManager.Set<DockableToolBar>(new DockableToolBar(this as IFrameAmbient), 38);
					AddBarToFrame(toolBar);

					ToolBarHelper.InitToolBar(Commands, toolBar.InnerToolBar, false, IsRichClient);
				}

				return toolBar;
			}
		}

		[Obsolete("Use ToolBar")]
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DockableBar MenuBar
		{
			get
			{
				if (secondaryToolBar == null)
				{
					// Same lazy setup as ToolBar under a separate property id. Images are turned
					// off before the bar is added, and InitToolBar receives true where the main
					// toolbar passes false.
					secondaryToolBar = propertyManager.Set<DockableToolBar>(new DockableToolBar(this as IFrameAmbient), 39);
					secondaryToolBar.ShowImages = false;

					AddBarToFrame(secondaryToolBar);
					ToolBarHelper.InitToolBar(Commands, secondaryToolBar.InnerToolBar, true, IsRichClient);
				}

				return secondaryToolBar;
			}
		}

		[Category("Attributes")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[XmlDocDescription("Chart.LegendBox")]
		public LegendBox LegendBox
		{
			get
			{
				if (legendBox == null)
				{
					// Created on first read and then added to the frame once; later reads return
					// the stored instance.
					legendBox = propertyManager.Set<LegendBox>(new LegendBox(this), 40);
					AddBarToFrame(legendBox);
				}

				return legendBox;
			}
		}

		[Category("Attributes")]
		[XmlDocDescription("Chart.DataEditor")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public DataGrid DataGrid
		{
			get
			{
				if (dataGrid == null)
				{
					// Created on first read and added to the frame once, like LegendBox.
					dataGrid = propertyManager.Set<DataGrid>(new DataGrid(this), 41);
					AddBarToFrame(dataGrid);
				}
				return dataGrid;
			}
		}

		/// <summary>Gets the *undocumented experimental* extensions related to the chart.</summary>
		/// <remarks>
		/// <para>This feature is experimental, and may not be supported in future releases.</para>
		/// </remarks>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ExtensionCollection Extensions
		{
			get
			{
				if (extensions == null)
				{
					// Created on first read without registering with the property manager, unlike
					// the bars above.
					extensions = new ExtensionCollection(this);
				}
				return extensions;
			}
		}
	}

}

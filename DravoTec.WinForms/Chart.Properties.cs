/*
 * Exposes the chart control's configuration as properties. Most setters pass the new value and an
 * integer key to propertyManager.Set, store what it returns, and then call RepaintChart with flags
 * sized to how much of the control the change touches. The color getters go through
 * AmbientUtils.GetColor, passing the stored field, the same key and an element color. Several
 * settings objects and collections are created on first access, cached in fields, and usually
 * handed this chart as owner. Dirty has no field of its own; it is one bit of stateFlags.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.Serialization;
using System.Windows.Forms;
using DravoTec.WinForms.Adornments.Internal;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Data.Internal;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
	public partial class Chart : Control, IPropertyManagerContainer, IFrameClient, IAdornmentHost, IContainerX, IDualData, IDataAmbient, IAmbient, IFrameAmbient, IDisplayAmbient, IStringAmbient, ILinkHost, IPaintDCHost, IPersistable, IItemSelectionProvider, IToolTipSelectionProvider, IListSource, IDataFieldContainer, IReversibleOperationProvider, ISerializable, ISupportInitialize, IHitTestHandler
	{
		[DefaultValue(AllowChanges.Default)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public AllowChanges AllowChanges
		{
			get
			{
				return this.allowChanges;
			}
			set
			{
				// The field keeps the result of propertyManager.Set under key 5, not the raw
				// argument.
				this.allowChanges = this.propertyManager.Set<AllowChanges>(value, 5);
				// Every bit of AllowChanges.All widens the mask to int.MaxValue, so every change
				// flag, including ones not named here, reads as allowed.
				if ((value & AllowChanges.All) == AllowChanges.All)
				{
					this.allowChanges = (AllowChanges)int.MaxValue;
				}
				// Beyond invalidation, the flags also cover sizing and the command groups, so
				// toolbar and menu commands see the new permissions.
				this.RepaintChart(RepaintFlags.SizeChanged | RepaintFlags.Invalidate | RepaintFlags.CommandsOther | RepaintFlags.CommandsGallery | RepaintFlags.Commands3D | RepaintFlags.CommandsAxis | RepaintFlags.ApplyToAll);
			}
		}

		[Category("Attributes")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[XmlDocDescription("Chart.Attributes3D")]
		public Attributes3D View3D
		{
			get
			{
				return this.attributes3D;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[XmlDocDescription("Chart.PlotAreaMargin")]
		[Category("Layout")]
		public Margins PlotAreaMargin
		{
			get
			{
				return this.margins;
			}
		}

		[Browsable(false)]
		public override Color BackColor
		{
			get
			{
				// The element color passed here comes from backColorElement, unlike ForeColor,
				// which always passes ElementColor.TitlesFore.
				return AmbientUtils.GetColor(this.propertyManager, this, this.backColor, 18, this.backColorElement);
			}
			set
			{
				// The base Control is given the color first. The value is then recorded under key
				// 18, the same key the getter reads through GetColor.
				base.BackColor = value;
				this.backColor = this.propertyManager.Set<Color>(value, 18);
				this.RepaintChart(RepaintFlags.Invalidate | RepaintFlags.ToolBar | RepaintFlags.MenuBar | RepaintFlags.InvalidateFrame | RepaintFlags.ApplyToAll);
			}
		}

		[Category("Appearance")]
		[XmlDocDescription("Chart.ForeColor")]
		public override Color ForeColor
		{
			get
			{
				return AmbientUtils.GetColor(this.propertyManager, this, this.accentColor, 20, ElementColor.TitlesFore);
			}
			set
			{
				base.ForeColor = value;
				this.accentColor = this.propertyManager.Set<Color>(value, 20);
				this.RepaintChart(RepaintFlags.Invalidate | RepaintFlags.ToolBar | RepaintFlags.MenuBar | RepaintFlags.InvalidateFrame | RepaintFlags.ApplyToAll);
			}
		}

		[Category("Appearance")]
		[XmlDocDescription("Chart.PlotAreaColor")]
		public Color PlotAreaColor
		{
			get
			{
				// Which element color is passed depends on the Show3D attribute: PlotArea3D when
				// it is set, PlotArea otherwise.
				return AmbientUtils.GetColor(this.propertyManager, this, this.backgroundColor, 19, (this.globalAttributes.Attributes.IsFlag(AttributesFlags.Show3D) ? ElementColor.PlotArea3D : ElementColor.PlotArea));
			}
			set
			{
				this.backgroundColor = this.propertyManager.Set<Color>(value, 19);
				// Only the chart is invalidated, a narrower repaint than BackColor and ForeColor,
				// which also refresh the toolbar, menu bar and frame.
				this.RepaintChart(RepaintFlags.Invalidate);
			}
		}

		[Category("Appearance")]
		[XmlDocDescription("Chart.Palette")]
		[Editor("DravoTec.Designer.ExternalEditor,DravoTec.Designer.8, Version=8.0.6359.22087, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(UITypeEditor))]
		[DefaultValue("Default")]
		public string Palette
		{
			get
			{
				return this.palette.Name;
			}
			set
			{
				// A new Palette is built from the given name on every set. The getter returns that
				// palette's Name, not the string that was assigned.
				this.palette = this.propertyManager.Set<Palette>(new Palette(value), 35);
				this.RepaintChart(RepaintFlags.Invalidate | RepaintFlags.ToolBar | RepaintFlags.MenuBar | RepaintFlags.InvalidateFrame | RepaintFlags.ApplyToAll);
				// With no frame the setter stops after the repaint; otherwise the frame also
				// receives BarEvent.ChangeColors.
				if (this.frame == null)
				{
					return;
				}
				this.frame.SendBarEvent(BarEvent.ChangeColors, null);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool Dirty
		{
			get
			{
				// Dirty is stored as the LabelFlags.Shadow bit of stateFlags.
				return (this.stateFlags & LabelFlags.Shadow) != 0;
			}
			set
			{
				if (value)
				{
					// Setting true only raises the bit. Setting false clears the bit first and
					// then calls ResetDirty.
					this.stateFlags |= LabelFlags.Shadow;
					return;
				}
				this.stateFlags &= ~LabelFlags.Shadow;
				ResetDirty();
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public FileContents FileContents
		{
			get
			{
				return this.defaultFileContents;
			}
			set
			{
				// Unlike TemplateContents, this value goes straight to the field without passing
				// through the property manager.
				this.defaultFileContents = value;
			}
		}

		[DefaultValue(FileContents.Template)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public FileContents TemplateContents
		{
			get
			{
				return this.binaryContents;
			}
			set
			{
				this.binaryContents = this.propertyManager.Set<FileContents>(value, 1);
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[Browsable(false)]
		[NotifyParentProperty(true)]
		public DataSourceSettings DataSourceSettings
		{
			get
			{
				// The settings object is created on first read and owned by this chart. Later
				// reads return the same instance.
				if (this.dataSourceSettings == null)
				{
					this.dataSourceSettings = new DataSourceSettings(this);
				}
				return this.dataSourceSettings;
			}
		}

		public DataAnalysisViewCollection DataAnalysisViews
		{
			get
			{
				if (this.dataAnalysisViews == null)
				{
					this.dataAnalysisViews = new DataAnalysisViewCollection(this);
				}
				return this.dataAnalysisViews;
			}
		}

		[DefaultValue(DrillDownType.None)]
		public DrillDownType DrillDownType
		{
			get
			{
				return this.drillDownType;
			}
			set
			{
				// An unchanged value returns early, so the property manager is not called for it.
				if (value == this.drillDownType)
				{
					return;
				}
				this.drillDownType = this.propertyManager.Set<DrillDownType>(value, 45);
			}
		}

		[DefaultValue((string)null)]
		[TypeConverter("System.Windows.Forms.Design.DataSourceConverter")]
		[AttributeProvider(typeof(IListSource))]
		[Category("Data")]
		[RefreshProperties(RefreshProperties.Repaint)]
		[XmlDocDescription("Chart.DataSource")]
		public object DataSource
		{
			get
			{
				// Reading never creates the settings object: it returns null until the settings
				// exist. Writing goes through the DataSourceSettings property, which creates them
				// if needed.
				if (this.dataSourceSettings == null)
				{
					return null;
				}
				return this.dataSourceSettings.DataSource;
			}
			set
			{
				DataSourceSettings.DataSource = value;
			}
		}

		[Category("Data")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[XmlDocDescription("Chart.RandomData")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public RandomData RandomData
		{
			get
			{
				if (this.randomData == null)
				{
					// RandomData is built over the same dataValues object that the Data property
					// returns.
					this.randomData = new RandomData(this.dataValues);
				}
				return this.randomData;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public DataValues Data
		{
			get
			{
				return this.dataValues;
			}
		}

		[XmlDocDescription("Chart.AllSeries")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Category("Attributes")]
		public GlobalAttributes AllSeries
		{
			get
			{
				return this.globalAttributes;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Editor("DravoTec.Designer.CfxCollectionEditor,DravoTec.Designer.8, Version=8.0.6359.22087, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(UITypeEditor))]
		[Category("Attributes")]
		[XmlDocDescription("Chart.Series")]
		[TypeConverter(typeof(CollectionTypeConverter))]
		public Collection<SeriesAttributes> Series
		{
			get
			{
				// The series attributes are refreshed on every read, before the collection is
				// handed out.
				UpdateSeriesAttributes();
				return this.SeriesAttributes;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public PointAttributesCollection Points
		{
			get
			{
				if (this.PointAttributes == null)
				{
					// Like DataSourceSettings, the point collection is created once with this
					// chart as owner.
					this.PointAttributes = new PointAttributesCollection(this);
				}
				return this.PointAttributes;
			}
		}

		[Category("Axes And Titles")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Editor("DravoTec.Designer.CfxCollectionEditor,DravoTec.Designer.8, Version=8.0.6359.22087, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(UITypeEditor))]
		[XmlDocDescription("Chart.Titles")]
		[TypeConverter(typeof(CollectionTypeConverter))]
		public Collection<TitleDockable> Titles
		{
			get
			{
				if (this.TitleCollection == null)
				{
					this.TitleCollection = new TitleCollection();
					// The new title collection is linked to this chart through
					// AmbientUtils.SetAmbient only when it is first created.
					AmbientUtils.SetAmbient(this.TitleCollection, this);
				}
				return this.TitleCollection;
			}
		}
	}
}

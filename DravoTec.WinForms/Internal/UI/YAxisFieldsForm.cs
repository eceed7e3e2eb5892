/*
 * The form edits one data field taken from a Y-axis menu item: its display name, aggregation
 * method, usage and related field. It can also add a copy of the field to the chart. LoadState
 * fills the drop-downs from m_dataField and then attaches the handlers. Each handler writes the
 * user's choice back into the DataField or its extended chart settings. Changes to usage or to the
 * related field then rebuild the chart series through UpdateChart. The copy button adds a new
 * field to the chart's data source, binds it, and inserts a matching YAxisItem into the menu.
 */
namespace DravoTec.WinForms.Internal.UI
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.Windows.Forms;
	using DravoTec.WinForms;
	using SysaVo.WinForms.Data;
	using SysaVo.WinForms.Data.Internal;
	using SysaVo.WinForms.Internal;
	using SysaVo.WinForms.Internal.UI;
	using DravoTec.WinForms.Adornments;
	using SysaVo.WinForms.Data;
	using SysaVo.WinForms.Data.Internal;
	using SysaVo.WinForms.Internal.UI;

	partial class YAxisFieldsForm : DropDownMenuForm
	{
		/// <summary>
		/// Every handler reads or writes this field; LoadState sets it from m_item.
		/// </summary>
		private DataField m_dataField;
		private YAxisItem m_item;

		public YAxisFieldsForm():base()
		{
		}
		/// <summary>
		/// The controls are created here rather than in the constructor, so they stay null until
		/// InitializeForm has run.
		/// </summary>
		public override void InitializeForm()
		{
			InitializeComponent();
		}
		private void RegisterHandlers()
		{
			m_buttonCopy.Click += new EventHandler(m_buttonCopy_Click);
			m_textBoxDisplayName.TextChanged+=new EventHandler(m_textBoxDisplayName_TextChanged);
			m_dropDownUsage.SelectedValueChanged += new EventHandler(m_dropDownUsage_SelectedValueChanged);
			m_dropDownRelatedField.SelectedValueChanged += new EventHandler(m_dropDownRelatedField_SelectedValueChanged);
			m_dropDownAggregationMethod.SelectedValueChanged += new System.EventHandler(this.m_dropDownAggregationMethod_SelectedValueChanged);			
		}

		/// <summary>
		/// Removing with a new delegate works because delegates compare by target and method.
		/// RegisterHandlers should follow this call, since each RegisterHandlers call adds another
		/// subscription.
		/// </summary>
		private void UnRegisterHandlers()
		{	
			m_buttonCopy.Click -= new EventHandler(m_buttonCopy_Click);
			m_textBoxDisplayName.TextChanged -= new EventHandler(m_textBoxDisplayName_TextChanged);
			m_dropDownUsage.SelectedValueChanged -= new EventHandler(m_dropDownUsage_SelectedValueChanged);
			m_dropDownRelatedField.SelectedValueChanged -= new EventHandler(m_dropDownRelatedField_SelectedValueChanged);
			m_dropDownAggregationMethod.SelectedValueChanged -= new System.EventHandler(this.m_dropDownAggregationMethod_SelectedValueChanged);
		}

		private void AddDataField(DataField dataField)
		{
			IList<IContextMenuItem> items=m_item.GetMenu().MenuItems;
			// Count-1 is the index of the copied field, because m_buttonCopy_Click adds that field
			// to DataFields before calling this method. For example, 4 fields become 5 after the
			// copy, so the index passed is 4.
			IContextMenuItem insertItem=new YAxisItem(dataField,(m_item.GetChart().DataSourceSettings.DataFields.Count-1),m_item.GetChartHolder());
			insertItem.Menu=m_item.GetMenu();
			// The new item goes just before the first item marked AfterSeparator. If no item has
			// that mark, the Contains check below appends it at the end.
			for(int a=0;a<items.Count;a++)
			{
				if(items[a].AfterSeparator)
				{
					items.Insert(a,insertItem);
					break;
				}
			}
			if(!items.Contains(insertItem))
			{
				items.Add(insertItem);
			}
			// Item positions are recalculated after the list changes so the inserted item gets a
			// place in the menu.
			m_item.GetMenu().RecalcItemLocation();
		}

		void m_buttonCopy_Click(object sender, EventArgs e)
		{
			Chart chart=m_item.GetChart();
			try
			{
				//create a new datafield and add it to the datasource
				DataField dataField=DataFieldChartExtensions.AddCopyToCollection(m_dataField,chart.DataSourceSettings.DataFields);
				// The field must be in DataFields before AddDataField runs, because AddDataField
				// derives the new item's index from the collection's count.
				chart.DataSourceSettings.DataFields.Add(dataField);
				DataFieldChartExtensions.BindFieldToChart(dataField,chart);
				AddDataField(dataField);
			}
			catch(Exception error)
			{
				// Any exception from copying, binding or inserting the menu item is shown in an
				// error box. Steps already done before the failure are not undone.
				chart.ErrorMessageBox(((IStringAmbient)chart).GetStringFromTable("ErrRead"),error.Message);
			}
		}

		void m_textBoxDisplayName_TextChanged(object sender , EventArgs e)
		{
			// Empty text is ignored, so clearing the box keeps the last non-empty name. Text equal
			// to the current name causes no assignment.
			if(!String.IsNullOrEmpty(m_textBoxDisplayName.Text) && m_textBoxDisplayName.Text!=m_dataField.DisplayName)
			{
				m_dataField.DisplayName=m_textBoxDisplayName.Text;
			}
		}
		
		void m_dropDownUsage_SelectedValueChanged(object sender, EventArgs e)
		{
			if(m_dropDownUsage.SelectedValue!=null)
			{
				ExtendedDataFieldChartSettings settings=m_dataField.GetChartExtendedSettings();
				settings.Usage=(DataFieldUsage)m_dropDownUsage.SelectedValue;
				// The related-field list is refilled before UpdateChart so that its row shows or
				// hides to match the new usage.
				fillDataFieldList();
				UpdateChart(settings);
			}
		}
		
		void m_dropDownRelatedField_SelectedValueChanged(object sender, EventArgs e)
		{
			if(m_dropDownRelatedField.SelectedValue!=null)
			{
				ExtendedDataFieldChartSettings settings=m_dataField.GetChartExtendedSettings();
				settings.RelatedFieldId=((DataField)m_dropDownRelatedField.SelectedValue).ID;
				UpdateChart(settings);
			}
		}
		
		void m_dropDownAggregationMethod_SelectedValueChanged(object sender, EventArgs e)
		{
			if(m_dropDownAggregationMethod.SelectedValue!=null)
			{
				//change the aggregation method
				if(m_dataField.AggregationMethod!=(DataField.IAggregationMethod)m_dropDownAggregationMethod.SelectedValue)
				{
					m_dataField.AggregationMethod=((DataField.IAggregationMethod)m_dropDownAggregationMethod.SelectedValue);
				}
			}
		}		
		
		void fillAggregationMethods()
		{
			//add to aggregation method drop down
			m_dropDownAggregationMethod.Items.Clear();
			m_dropDownAggregationMethod.SelectedValue=null;
			foreach(DataField.IAggregationMethod aggregationMethod in m_dataField.AggregationMethodList)
			{
				m_dropDownAggregationMethod.Items.Add(new DropDownButtonOption
				{
					Value=aggregationMethod,
					Text=aggregationMethod!=null?aggregationMethod.DisplayName:String.Empty
				});
				// The current method is matched by Key, not by reference. A null entry gets empty
				// text and is never preselected.
				if(aggregationMethod!=null && aggregationMethod.Key.Equals(m_dataField.AggregationMethod.Key))
				{
					m_dropDownAggregationMethod.SelectedValue=aggregationMethod;
				}
			}
		}

		void fillDataFieldList()
		{
			m_dropDownRelatedField.Items.Clear();
			m_dropDownRelatedField.SelectedValue=null;
			ExtendedDataFieldChartSettings settings=m_dataField.GetChartExtendedSettings();
			// The related-field row appears only when the usage row is visible and the usage is
			// FromValue.
			m_panelRelatedField.Visible=m_panel3.Visible && settings.Usage==DataFieldUsage.FromValue;
			if(m_panelRelatedField.Visible)
			{
				IDataFieldContainer container=((IDataFieldEx)m_dataField).Container;
				foreach(DataField dataField in container.DataFields)
				{
					// The field being edited and any invisible fields are left out of the
					// candidate list.
					if(dataField.Equals(m_dataField))
						continue;
					if(dataField.Visible)
					{
						m_dropDownRelatedField.Items.Add(new DropDownButtonOption
						{
							Value=dataField,
							Text=dataField.DisplayName
						});
						if(dataField.ID.Equals(settings.RelatedFieldId))
						{
							m_dropDownRelatedField.SelectedValue=dataField;
						}
					}
				}
			}
		}

		void fillUsage()
		{
			m_dropDownUsage.Items.Clear();
			m_dropDownUsage.SelectedValue=null;
			Chart chart=m_item.GetChart();
			IGalleryType galleryType=(IGalleryType)chart.GalleryAttributes;
			GalleryProp properties=galleryType.GetProperties((int)chart.Gallery);
			// The usage row is shown only when the chart's gallery reports the UseIniValues flag;
			// otherwise it is hidden and its list stays empty.
			if((properties & GalleryProp.UseIniValues) == GalleryProp.UseIniValues)
			{
				m_panel3.Visible = true;
				ExtendedDataFieldChartSettings settings=m_dataField.GetChartExtendedSettings();
				DataFieldUsage[] dataFieldUsages = new DataFieldUsage[] { DataFieldUsage.YValue, DataFieldUsage.FromValue };
				for (int i = 0; i < dataFieldUsages.Length; i++)
				{
					//add the item
					m_dropDownUsage.Items.Add(new DropDownButtonOption()
					{
						Value = dataFieldUsages[i],
						Text = ((DataFieldUsage)dataFieldUsages[i]).ToString()
					});
					// Nothing is preselected if the current usage is neither YValue nor FromValue.
					if (settings.Usage.Equals(dataFieldUsages[i]))
						m_dropDownUsage.SelectedValue = dataFieldUsages[i];
				}
			}
			else
			{
				m_panel3.Visible = false;
			}
		}
		
		void UpdateChart(ExtendedDataFieldChartSettings settings)
		{
			// The related field's series is rebuilt first by removing it and rebinding that field.
			SeriesAttributes series=Chart.GetSeriesAttributesBelonging(settings.RelatedFieldId);
			if(series!=null)
			{
				//remove the related series
				Chart.Data.RemoveSeries(Chart.SeriesAttributes.IndexOf(series));
				DataField dataField=(DataField)((IDataFieldEx)m_dataField).Container.DataFields[settings.RelatedFieldId];
				DataFieldChartExtensions.BindFieldToChart(dataField,Chart);
			}
			//get the data field info and recreate the series
			series=Chart.GetSeriesAttributesBelonging(m_dataField.ID);
			if(series!=null)
			{
				Chart.Data.RemoveSeries(Chart.SeriesAttributes.IndexOf(series));
				// If this field was the YFrom of its series, the Y field is rebound so it keeps a
				// series of its own. Last, this field is bound again under its new settings.
				if(series.Bindings.YFrom==m_dataField && series.Bindings.Y!=null)
				{
					DataFieldChartExtensions.BindFieldToChart(series.Bindings.Y,Chart);
				}
			}
			DataFieldChartExtensions.BindFieldToChart(m_dataField,Chart);
		}
	}
}

/*
 * Edits one chart data field from a drop-down panel belonging to an X-axis menu item. LoadState
 * finds the axis and takes the owning XAxisItem and its data field. It then refills the
 * display-name box and three drop-downs with event handlers detached, so the refill never writes
 * back into the field. After that, each handler writes user changes straight into the field's
 * display name or its extended chart settings. The copy button adds the field returned by
 * AddCopyToCollection to the chart's data fields and puts a matching menu item in the owner's
 * menu.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using SysaVo.WinForms.Data;
using SysaVo.WinForms.Data.Internal;
using SysaVo.WinForms.Internal;
using SysaVo.WinForms.Internal.UI;

namespace DravoTec.WinForms.Internal.UI
{
	/// <summary>
	/// Summary description for XAxisFieldsForm.
	/// </summary>
	internal class XAxisFieldsForm : DropDownMenuForm
	{
		private System.ComponentModel.IContainer components;
		private Panel panel1;
		private Label label4;
		private Panel panel2;
		private Label label1;
		private DropDownImageButton dropDownImageButton3;
		private Panel panel3;
		private Label label2;
		private DropDownImageButton dropDownUsage;
		private Panel m_panelRelatedField;
		private Label label3;
		private DropDownImageButton m_dropDownRelatedField;
		private Panel panel5;
		private Button m_buttonCopy;
		private TextBox m_textBoxDisplayName;
		/// <summary>
		/// Field being edited, set only in LoadState; every handler and Update method reads it, so
		/// none of them may run before LoadState.
		/// </summary>
		private DataField m_dataField;
		private XAxisItem m_owner;
		private AxisX m_axisX;

		public XAxisFieldsForm()
		{
		} // XAxisFieldsForm

		/// <summary>
		/// The constructor builds nothing, so every control field stays null until this runs.
		/// </summary>
		public override void InitializeForm ()
		{
			this.InitializeComponent();
		} // InitializeForm

		/// <summary>
		/// Must mirror UninstallEventHandlers exactly. Removing a delegate that was never added
		/// does nothing, so the first LoadState can uninstall before anything was installed.
		/// </summary>
		private void InstallEventHandlers()
		{
			this.dropDownImageButton3.SelectedValueChanged +=new EventHandler(this.XAxisPreferenceDropDown_SelectedValueChanged);
			this.m_dropDownRelatedField.SelectedValueChanged +=new EventHandler(RelatedFieldDropDown_SelectedValueChanged);
			this.dropDownUsage.SelectedValueChanged +=new EventHandler(UsageDropDown_SelectedValueChanged);
			this.m_textBoxDisplayName.TextChanged +=new EventHandler(m_textBoxDisplayName_TextChanged);
			this.m_buttonCopy.Click +=new EventHandler(M_buttonCopy_Click);
		}

		private void UninstallEventHandlers()
		{
			this.dropDownImageButton3.SelectedValueChanged -=new EventHandler(this.XAxisPreferenceDropDown_SelectedValueChanged);
			this.m_dropDownRelatedField.SelectedValueChanged -=new EventHandler(RelatedFieldDropDown_SelectedValueChanged);
			this.dropDownUsage.SelectedValueChanged -=new EventHandler(UsageDropDown_SelectedValueChanged);
			this.m_textBoxDisplayName.TextChanged -=new EventHandler(m_textBoxDisplayName_TextChanged);
			this.m_buttonCopy.Click -=new EventHandler(M_buttonCopy_Click);
		}

		/// <summary>
		/// XAxisItem is given the field's index in the chart's DataFields, so the field must
		/// already be in that collection or IndexOf yields -1.
		/// </summary>
		private void AddItem (DataField df)
		{
			IList<IContextMenuItem> items = this.m_owner.MenuItem.MenuItems;
			XAxisItem item = 
				new XAxisItem (df, this.m_owner.GetChart().DataSourceSettings.DataFields.IndexOf(df),
				this.m_owner.GetChartHolder()
				);
			item.Menu = this.m_owner.MenuItem;
			// The new item goes before the first item flagged AfterSeparator. For example, with
			// [A, B, C(after separator)] it is inserted at index 2, before C.
			for (int i = 0; i < items.Count; ++i)
			{
				if (items[i].AfterSeparator)
				{
					items.Insert (i, item);
					break;
				}
			}

			// No separator-flagged item was found, so the item is appended at the end.
			if (!items.Contains(item))
			{
				items.Add (item);
			}
			this.m_owner.MenuItem.RecalcItemLocation();
		} // AddItem

		/// <summary>
		/// Rebuilds the related-field list. It shows the list only for XValue usage and offers
		/// every other visible field in the same container, preselecting the one whose ID equals
		/// RelatedFieldId. If no ID matches, the selection stays null.
		/// </summary>
		private void UpdateField ()
		{
			this.m_dropDownRelatedField.Items.Clear();
			this.m_dropDownRelatedField.SelectedValue = null;
			ExtendedDataFieldChartSettings set = DataFieldChartExtensions.GetChartExtendedSettings(this.m_dataField);
			this.m_panelRelatedField.Visible = (set.Usage == DataFieldUsage.XValue);
			switch (set.Usage)
			{
				default: return;

				case DataFieldUsage.XValue:
					foreach (DataField df in ((IDataFieldEx)m_dataField).Container.DataFields)
					{
						if (df.Equals(m_dataField) == false)
						{
							if (df.Visible)
							{
								this.m_dropDownRelatedField.Items.Add(new DropDownButtonOption { Value = df, Text = df.DisplayName });
								if (df.ID.Equals(set.RelatedFieldId))
								{
									m_dropDownRelatedField.SelectedValue = df;
								}
							}
						}
					}
					return;
			}
		} // UpdateField

		/// <summary>
		/// The usage row appears only when the chart's current gallery has the XY property bit.
		/// Only XValue and Label are offered, so any other stored usage leaves nothing selected.
		/// </summary>
		private void UpdateUsage()
		{
			this.dropDownUsage.Items.Clear();
			this.dropDownUsage.SelectedValue = null;
			IGalleryType galleryType = (IGalleryType)this.m_owner.GetChart().GalleryAttributes;
			GalleryProp gallery = galleryType.GetProperties((int)this.m_owner.GetChart().Gallery);
			if ((gallery & GalleryProp.XY) != 0)
			{
				this.panel3.Visible = true;
				ExtendedDataFieldChartSettings set = DataFieldChartExtensions.GetChartExtendedSettings(this.m_dataField);
				DataFieldUsage[] usages = new DataFieldUsage[] { DataFieldUsage.XValue, DataFieldUsage.Label };
				foreach (DataFieldUsage du in usages)
				{
					this.dropDownUsage.Items.Add(new DropDownButtonOption { Value = du, Text = du.ToString() });
					if (du.Equals(set.Usage))
					{
						this.dropDownUsage.SelectedValue = du;
					}
				}
			}
			else
			{
				this.panel3.Visible = false;
			}
		} // UpdateUsage

		private void UpdateXAxisPreferenceDropDown ()
		{
			this.dropDownImageButton3.Items.Clear();
			this.dropDownImageButton3.SelectedValue = null;
			// Offers every XAxisPreference value in enum order and preselects the one stored in
			// the field's settings.
			foreach (XAxisPreference xap in Enum.GetValues(typeof(XAxisPreference)))
			{
				this.dropDownImageButton3.Items.Add(new DropDownButtonOption { Value = xap, Text = xap.ToString() });
				if (xap.Equals(DataFieldChartExtensions.GetChartExtendedSettings(this.m_dataField).XAxisPreference))
				{
					this.dropDownImageButton3.SelectedValue = xap;
				}
			}
		} // UpdateXAxisPreferenceDropDown

		private void M_buttonCopy_Click (Object sender, System.EventArgs e)
		{
			// Any exception from copying, adding or building the menu item is shown in an error
			// box built from the "ErrRead" string and the exception message.
			try
			{
				DataField df = DataFieldChartExtensions.AddCopyToCollection(this.m_dataField, this.m_owner.GetChart().DataSourceSettings.DataFields);
				// Adding the field before AddItem is required, because AddItem looks up the
				// field's index in this collection.
				this.m_owner.GetChart().DataSourceSettings.DataFields.Add(df);
				this.AddItem(df);
			}
			catch (Exception ex)
			{
				this.m_owner.GetChart().ErrorMessageBox (((IStringAmbient)this.m_owner.GetChart()).GetStringFromTable("ErrRead"), ex.Message);
			} 
		} // M_buttonCopy_Click

		private void m_textBoxDisplayName_TextChanged(Object sender, EventArgs e)
		{
			// An empty box is ignored, so clearing the text never blanks the field's name. The
			// second test skips assigning an unchanged name.
			if (string.IsNullOrEmpty(this.m_textBoxDisplayName.Text) == false)
			{
				if (this.m_textBoxDisplayName.Text != this.m_dataField.DisplayName)
				{
					this.m_dataField.DisplayName = this.m_textBoxDisplayName.Text;
				}
			}
		} // m_textBoxDisplayName_TextChanged

		private void UsageDropDown_SelectedValueChanged (Object sender, System.EventArgs e)
		{
			if (this.dropDownUsage.SelectedValue != null)
			{
				// Storing the usage first matters, because UpdateField reads usage from the
				// settings, not from this drop-down. The menu then recalculates item positions.
				DataFieldChartExtensions.GetChartExtendedSettings(m_dataField).Usage = (DataFieldUsage)this.dropDownUsage.SelectedValue;
				this.UpdateField();
				this.m_owner.MenuItem.RecalcItemLocation();
			}
		} // UsageDropDown_SelectedValueChanged

		private void RelatedFieldDropDown_SelectedValueChanged (Object sender, System.EventArgs e)
		{
			// A null selection, such as the reset UpdateField performs, leaves the stored
			// RelatedFieldId unchanged.
			if (this.m_dropDownRelatedField.SelectedValue != null)
			{
				DataFieldChartExtensions.GetChartExtendedSettings(this.m_dataField).RelatedFieldId
					= ((DataField)m_dropDownRelatedField.SelectedValue).ID;
			}
		} // RelatedFieldDropDown_SelectedValueChanged

		private void XAxisPreferenceDropDown_SelectedValueChanged (Object sender, System.EventArgs e)
		{
			if (this.dropDownImageButton3.SelectedValue != null)
			{
				DataFieldChartExtensions.GetChartExtendedSettings(this.m_dataField).XAxisPreference =
					(XAxisPreference)this.dropDownImageButton3.SelectedValue;
			}
			return;
		} // XAxisPreferenceDropDown_SelectedValueChanged

		public override Size DefaultFormSize
		{
			get
			{
				// Matches the size set in InitializeComponent: five top-docked panels of 34 pixels
				// stack to 170 pixels.
				return new Size(273,171);
			}
		} // GetDefaultSize

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (this.components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		} // Dispose

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new Panel ();
			this.m_textBoxDisplayName = new TextBox ();
			this.label4 = new Label ();
			this.panel2 = new Panel ();
			this.label1 = new Label ();
			this.dropDownImageButton3 = new DropDownImageButton ();
			this.panel3 = new Panel ();
			this.label2 = new Label ();
			this.dropDownUsage = new DropDownImageButton ();
			this.m_panelRelatedField = new Panel ();
			this.label3 = new Label ();
			this.m_dropDownRelatedField = new DropDownImageButton ();
			this.panel5 = new Panel ();
			this.m_buttonCopy = new Button ();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.m_panelRelatedField.SuspendLayout();
			this.panel5.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add (this.m_textBoxDisplayName);
			this.panel1.Controls.Add (this.label4);
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(273, 34);
			this.panel1.TabIndex = 27;
			// 
			// m_textBoxDisplayName
			// 
			this.m_textBoxDisplayName.Location = new System.Drawing.Point(119, 10);
			this.m_textBoxDisplayName.Name = "m_textBoxDisplayName";
			this.m_textBoxDisplayName.Size = new System.Drawing.Size(146, 20);
			this.m_textBoxDisplayName.TabIndex = 23;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(9, 13);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(75, 13);
			this.label4.TabIndex = 22;
			// 
			// panel2
			// 
			this.panel2.Controls.Add (this.label1);
			this.panel2.Controls.Add (this.dropDownImageButton3);
			this.panel2.Dock = DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 34);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(273, 34);
			this.panel2.TabIndex = 28;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(9, 13);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(94, 13);
			this.label1.TabIndex = 22;
			// 
			// dropDownImageButton3
			// 
			this.dropDownImageButton3.AlwaysPaintBorderAndArrow = true;
			this.dropDownImageButton3.BackColor = System.Drawing.SystemColors.Control;
			this.dropDownImageButton3.ButtonImage = null;
			this.dropDownImageButton3.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
			this.dropDownImageButton3.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(203, 217, 240);
			this.dropDownImageButton3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(203, 217, 240);
			this.dropDownImageButton3.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
			this.dropDownImageButton3.FlatStyle = FlatStyle.Flat;
			this.dropDownImageButton3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.dropDownImageButton3.ItemsPerRow = 1;
			this.dropDownImageButton3.Location = new System.Drawing.Point(119, 8);
			this.dropDownImageButton3.Name = "m_dropDownXAxisPreference";
			this.dropDownImageButton3.RespectImageSize = false;
			this.dropDownImageButton3.SelectedIndex = -1;
			this.dropDownImageButton3.SelectedValue = null;
			this.dropDownImageButton3.Size = new System.Drawing.Size(146, 23);
			this.dropDownImageButton3.TabIndex = 23;
			this.dropDownImageButton3.UseVisualStyleBackColor = false;
			// 
			// panel3
			// 
			this.panel3.Controls.Add (this.label2);
			this.panel3.Controls.Add (this.dropDownUsage);
			this.panel3.Dock = DockStyle.Top;
			this.panel3.Location = new System.Drawing.Point(0, 68);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(273, 34);
			this.panel3.TabIndex = 29;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(9, 13);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(41, 13);
			this.label2.TabIndex = 22;
			// 
			// dropDownUsage
			// 
			this.dropDownUsage.AlwaysPaintBorderAndArrow = true;
			this.dropDownUsage.BackColor = System.Drawing.SystemColors.Control;
			this.dropDownUsage.ButtonImage = null;
			this.dropDownUsage.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
			this.dropDownUsage.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(203, 217, 240);
			this.dropDownUsage.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(203, 217, 240);
			this.dropDownUsage.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
			this.dropDownUsage.FlatStyle = FlatStyle.Flat;
			this.dropDownUsage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.dropDownUsage.ItemsPerRow = 1;
			this.dropDownUsage.Location = new System.Drawing.Point(119, 8);
			this.dropDownUsage.Name = "m_dropDownUsage";
			this.dropDownUsage.RespectImageSize = false;
			this.dropDownUsage.SelectedIndex = -1;
			this.dropDownUsage.SelectedValue = null;
			this.dropDownUsage.Size = new System.Drawing.Size(146, 23);
			this.dropDownUsage.TabIndex = 23;
			this.dropDownUsage.UseVisualStyleBackColor = false;
			// 
			// m_panelRelatedField
			// 
			this.m_panelRelatedField.Controls.Add (this.label3);
			this.m_panelRelatedField.Controls.Add (this.m_dropDownRelatedField);
			this.m_panelRelatedField.Dock = DockStyle.Top;
			this.m_panelRelatedField.Location = new System.Drawing.Point(0, 102);
			this.m_panelRelatedField.Name = "m_panelRelatedField";
			this.m_panelRelatedField.Size = new System.Drawing.Size(273, 34);
			this.m_panelRelatedField.TabIndex = 30;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(9, 13);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(98, 13);
			this.label3.TabIndex = 22;
			// 
			// m_dropDownRelatedField
			// 
			this.m_dropDownRelatedField.AlwaysPaintBorderAndArrow = true;
			this.m_dropDownRelatedField.BackColor = System.Drawing.SystemColors.Control;
			this.m_dropDownRelatedField.ButtonImage = null;
			this.m_dropDownRelatedField.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
			this.m_dropDownRelatedField.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(203, 217, 240);
			this.m_dropDownRelatedField.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(203, 217, 240);
			this.m_dropDownRelatedField.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
			this.m_dropDownRelatedField.FlatStyle = FlatStyle.Flat;
			this.m_dropDownRelatedField.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.m_dropDownRelatedField.ItemsPerRow = 1;
			this.m_dropDownRelatedField.Location = new System.Drawing.Point(119, 8);
			this.m_dropDownRelatedField.Name = "m_dropDownRelatedField";
			this.m_dropDownRelatedField.RespectImageSize = false;
			this.m_dropDownRelatedField.SelectedIndex = -1;
			this.m_dropDownRelatedField.SelectedValue = null;
			this.m_dropDownRelatedField.Size = new System.Drawing.Size(146, 23);
			this.m_dropDownRelatedField.TabIndex = 23;
			this.m_dropDownRelatedField.UseVisualStyleBackColor = false;
			// 
			// panel5
			// 
			this.panel5.Controls.Add (this.m_buttonCopy);
			this.panel5.Dock = DockStyle.Top;
			this.panel5.Location = new System.Drawing.Point(0, 136);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(273, 34);
			this.panel5.TabIndex = 31;
			// 
			// m_buttonCopy
			// 
			this.m_buttonCopy.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.m_buttonCopy.Location = new System.Drawing.Point(119, 6);
			this.m_buttonCopy.Name = "m_buttonCopy";
			this.m_buttonCopy.Size = new System.Drawing.Size(146, 23);
			this.m_buttonCopy.TabIndex = 24;
			this.m_buttonCopy.UseVisualStyleBackColor = true;
			// 
			// XAxisFieldsForm
			//
			this.Controls.Add( this.panel5 );
			this.Controls.Add( this.m_panelRelatedField );
			this.Controls.Add( this.panel3 );
			this.Controls.Add( this.panel2 );
			this.Controls.Add( this.panel1 );
			this.Name = "XAxisFieldsForm";
			this.Size = new System.Drawing.Size(273, 171);
			this.Controls.SetChildIndex( this.panel1, 0 );
			this.Controls.SetChildIndex( this.panel2, 0 );
			this.Controls.SetChildIndex( this.panel3, 0 );
			this.Controls.SetChildIndex( this.m_panelRelatedField, 0 );
			this.Controls.SetChildIndex( this.panel5, 0 );
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.m_panelRelatedField.ResumeLayout(false);
			this.m_panelRelatedField.PerformLayout();
			this.panel5.ResumeLayout(false);
			this.ResumeLayout( false );
		} // InitializeComponent
		#endregion

		/// <summary>
		/// The source must be an AxisX or an AxisScale. Any other type fails the cast to AxisScale.
		/// </summary>
		public override void LoadState (Object source)
		{
			Object item;
			if (source is AxisX)
			{
				item = source;
			}
			else
			{
				item = ((AxisScale)source).Axis;
			}

			base.LoadState(item);
			this.m_axisX = (AxisX)item;

			// ItemContainer.MenuItem must be an XAxisItem. Its data field becomes the field every
			// control edits.
			this.m_owner = (XAxisItem)ItemContainer.MenuItem;
			this.m_dataField = this.m_owner.GetDataField();
			// Handlers are detached while UpdateFields sets the controls, so loading values does
			// not write them back into the field's settings.
			this.UninstallEventHandlers();
			this.UpdateFields();
			this.InstallEventHandlers();
		} // LoadState


		private void UpdateFields()
		{
			this.m_textBoxDisplayName.Text = this.m_dataField.DisplayName;
			this.UpdateXAxisPreferenceDropDown();
			this.UpdateUsage();
			this.UpdateField();
		} // UpdateFields

		/// <summary>
		/// Each caption is looked up by key in the ambient's string table.
		/// </summary>
		protected override void LoadStrings (IAmbient a_ambient)
		{
			this.m_buttonCopy.Text = ((IStringAmbient)a_ambient).GetStringFromTable("CreateACopy");
			this.label1.Text = ((IStringAmbient)a_ambient).GetStringFromTable("XAxisPreference");
			this.label2.Text = ((IStringAmbient)a_ambient).GetStringFromTable("Usage");
			this.label3.Text = ((IStringAmbient)a_ambient).GetStringFromTable("RelatedDataField");
			this.label4.Text = ((IStringAmbient)a_ambient).GetStringFromTable("DisplayName");
		} // LoadStrings
	} // XAxisFieldsForm
} // DravoTec.WinForms.Internal.UI

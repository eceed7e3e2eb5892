/*
 * A drop-down panel that edits the background color of one chart element, either an axis section
 * or a custom grid line. LoadState loads the picker with that element's current color and with the
 * chart's default color for that kind of element. A user's pick is written back through
 * ApplySelectedColor. The picker's change event is unhooked whenever code sets or applies the
 * color.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DravoTec.WinForms.Internal.UI
{

	internal class BackgroundOptionPanel : DropDownMenuForm
	{
		private IContainer panelComponents;

		private System.Windows.Forms.Label backgroundColorLabel;

		private ColorPickerButton backgroundColorPicker;

		/// <summary>
		/// Axis sections and custom grid lines are returned as they are, a hit-test element yields
		/// its Context, and anything else gives null.
		/// </summary>
		private object SelectedElement
		{
			get
			{
				if (this.LoadedState is AxisSection || this.LoadedState is CustomGridLine)
				{
					return this.LoadedState;
				}
				if (this.LoadedState is IHitTestElement)
				{
					return ((IHitTestElement)this.LoadedState).Context;
				}
				return null;
			}
		}

		protected override void LoadStrings(IAmbient ambient)
		{
			base.Title = ((SysaVo.WinForms.Internal.IStringAmbient)ambient).GetStringFromTable("Background");
			this.backgroundColorLabel.Text = ((SysaVo.WinForms.Internal.IStringAmbient)ambient).GetStringFromTable("BackgroundColor");
		}

		private void LoadColors()
		{
			// Anything that is not an AxisSection is read as a CustomGridLine.
			if (!(this.SelectedElement is AxisSection))
			{
				CustomGridLine customGridLine = this.SelectedElement as CustomGridLine;
				this.backgroundColorPicker.SelectedColor = customGridLine.Color;
				this.backgroundColorPicker.DefaultColor = ((IDisplayAmbient)this.Chart).GetElementColor(ElementColor.CustomGridLines);
				return;
			}
			AxisSection axisSection = this.SelectedElement as AxisSection;
			this.backgroundColorPicker.SelectedColor = axisSection.BackColor;
			this.backgroundColorPicker.DefaultColor = ((IDisplayAmbient)this.Chart).GetElementColor(ElementColor.AxisSections);
		}

		/// <summary>
		/// A DockableBarHitElement is first swapped for its command context; the color is only
		/// assigned when it differs, so picking the same color writes nothing.
		/// </summary>
		internal static void ApplySelectedColor(object element, Color color)
		{
			if (element is DockableBarHitElement)
			{
				element = ((DockableBarHitElement)element).GetCommandContext();
			}
			if (element is AxisSection)
			{
				AxisSection axisSection = element as AxisSection;
				if (axisSection.BackColor != color)
				{
					axisSection.BackColor = color;
				}
			}
			else
			{
				CustomGridLine customGridLine = element as CustomGridLine;
				if (customGridLine.Color != color)
				{
					customGridLine.Color = color;
				}
			}
		}

		public BackgroundOptionPanel()
		{
		}

		public override void LoadState(object state)
		{
			base.LoadState(state);
			// Unhooked before LoadColors so that setting SelectedColor does not run
			// OnBackgroundColorChanged and write the loaded color straight back.
			this.DetachEvents();
			this.LoadColors();
			this.AttachEvents();
		}

		private void AttachEvents()
		{
			this.backgroundColorPicker.SelectedColorChanged += new EventHandler(this.OnBackgroundColorChanged);
		}

		private void DetachEvents()
		{
			this.backgroundColorPicker.SelectedColorChanged -= new EventHandler(this.OnBackgroundColorChanged);
		}

		private void OnBackgroundColorChanged(object sender, EventArgs e)
		{
			this.DetachEvents();
			Color selectedColor = this.backgroundColorPicker.SelectedColor;
			BackgroundOptionPanel.ApplySelectedColor(this.SelectedElement, selectedColor);
			this.AttachEvents();
		}

		public override Size DefaultSize
		{
			get
			{
				return new Size(210, 35);
			}
		}

		/// <summary>
		/// The label and picker only exist after this runs, so LoadStrings and LoadColors depend on
		/// it.
		/// </summary>
		public override void InitializeForm()
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.panelComponents != null)
			{
				this.panelComponents.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(BackgroundOptionPanel));
			this.backgroundColorLabel = new System.Windows.Forms.Label();
			this.backgroundColorPicker = new ColorPickerButton();
			base.SuspendLayout();
			componentResourceManager.ApplyResources(this.backgroundColorLabel, "label1");
			this.backgroundColorLabel.Name = "label1";
			componentResourceManager.ApplyResources(this.backgroundColorPicker, "m_backgroundColorPicker");
			this.backgroundColorPicker.Name = "m_backgroundColorPicker";
			this.backgroundColorPicker.SelectedColor = Color.Empty;
			this.backgroundColorPicker.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this, "$this");
			base.Controls.Add(this.backgroundColorPicker);
			base.Controls.Add(this.backgroundColorLabel);
			base.Name = "SectionGridLineLayout";
			base.Controls.SetChildIndex(this.backgroundColorLabel, 0);
			base.Controls.SetChildIndex(this.backgroundColorPicker, 0);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}

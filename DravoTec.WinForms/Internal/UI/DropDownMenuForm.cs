using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SysaVo.WinForms;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms;

namespace DravoTec.WinForms.Internal.UI
{
	/// <summary>
	/// Base class for all controls that are to be used as a drop down content of a DropDownMenu control.
	/// Used by UI for user menu. 
	/// </summary>
	[ToolboxItem(false)]
	public class DropDownMenuForm : UserControl
	{
		#region Fields and Initialization

		protected object LoadedState;
		private string m_title;
		protected object HostObject;
		private SysaVo.WinForms.Data.IDataAnalysisTransformer m_analysisTransformer;

		/// <summary>
		/// The items container being edited and displayed in associated UserControls
		/// </summary>
		private SysaVo.WinForms.Internal.IMenuControl m_itemContainer;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel m_dottedLinePanel;
		private bool m_hasDependantWindows;

		/// <summary>
		/// The analysis transformer associated with provided chart data
		/// </summary>
		protected SysaVo.WinForms.Data.IDataAnalysisTransformer ChartAnalysisTransformer
		{
			get 
			{ 
				// Fetched from the chart once and cached. HostObject must be a Chart by then, and
				// later changes to the chart's transformer are not picked up.
				if (m_analysisTransformer == null)
					 m_analysisTransformer = Chart.DataSourceSettings.DataAnalysisTransformer;
					 
				return m_analysisTransformer; 
			}
		}

		/// <summary>
		/// Gets the chart assigned to this attribute editor form
		/// </summary>
		protected DravoTec.WinForms.Chart Chart
		{
			// Null when HostObject is not a Chart.
			get { return HostObject as DravoTec.WinForms.Chart; }
		}
		internal DravoTec.WinForms.Internal.IAmbient Ambient
		{
			get { return HostObject as DravoTec.WinForms.Internal.IAmbient; }
		}

		/// <summary>
		/// Gets the currently editable menu item container
		/// </summary>
		public SysaVo.WinForms.Internal.IMenuControl ItemContainer
		{
			get { return m_itemContainer; }
			set { m_itemContainer = value; }
		}
		/// <summary>
		/// The Owner. The control to which this instance belongs and is displayed.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object Owner
		{
			// The getter reads the owner from ItemContainer, which must be assigned first, while
			// the setter only stores HostObject. A value set here is not what the getter returns.
			get { return m_itemContainer.Owner; }
			set { HostObject = value; }
		}

		/// <summary>
		/// Sets the location of the instance of this object.
		/// </summary>
		public virtual void SetLocation(Point location)
		{
		}
		/// <summary>
		/// Loads the state of the UI to display the provided item container.
		/// </summary>
		public virtual void LoadState(object state)
		{
			LoadedState = state;
			// LoadedState is stored before the strings load, so an override of LoadStrings can
			// read it. Ambient is null when HostObject is not an IAmbient.
			LoadStrings(Ambient);
		}
		/// <summary>
		/// Loads the UI strings using the provided ambient
		/// </summary>
		protected virtual void LoadStrings(IAmbient ambient)
		{
		}
		public DropDownMenuForm()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// The dotted line is hidden by default
			m_dottedLinePanel.Visible = false;
			// The back color
			BackColor = MenuColors.MenuBackSelected;
			// AllPaintingInWmPaint only takes effect together with UserPaint, so both are set in
			// the same call.
			SetStyle(ControlStyles.UserPaint | ControlStyles.UserMouse | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
		}
		/// <summary>
		/// Indicates whether the top dotted line should be drawn or not.
		/// </summary>
		[DefaultValue(false)]
		[NotifyParentProperty(true)]
		public bool DrawTopDottedLine
		{
			// Control.Visible reads false while this form or any parent is hidden, so this can
			// return false even after true was assigned.
			get { return m_dottedLinePanel.Visible; }
			set 
			{
				m_dottedLinePanel.Visible = value;
				Invalidate();
			}
		}
		/// <summary>
		/// Gets or sets the title of the menu form.
		/// </summary>
		[DefaultValue("Section Title")]
		[NotifyParentProperty(true)]
		public string Title
		{
			get { return m_title; }
			set 
			{
				m_title = value;
				Invalidate();
			}
		}
		/// <summary>
		/// Initializes the UI
		/// </summary>
		public virtual void InitializeForm()
		{
		}
		#endregion

		#region Display

		protected override void OnPaint(PaintEventArgs e)
		{
			if(DrawTopDottedLine) // draw the dotted line
			{
				using (Pen pen = new Pen(SystemBrushes.ControlLight))
				{
					
					pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

					//0.2f stands for 20% of pixel size
					pen.DashOffset = 0.2f;
					pen.Width = 1.5f;
					// The line sits at the top of the control and is inset 4 pixels at each end.
					e.Graphics.DrawLine(pen,new Point(ClientRectangle.X + 4, ClientRectangle.Y),
						new Point(ClientRectangle.X + ClientRectangle.Width - 4, ClientRectangle.Y));
				}
			}
			// The base runs after the line is drawn, so Paint event handlers draw over it.
			base.OnPaint (e);
		}

		/// <summary>
		/// Called when the form is closed.
		/// </summary>
		public virtual void OnClosed(EventArgs e)
		{
		}

		#endregion

		public virtual bool HasDependantWindows
		{
			get { return IsDropDownOpen(); }
			set { ApplyDependantWindows(value); 
			}
		}

		/// <summary>Whether a window that belongs to this form (a drop-down of it) is open.</summary>
		public virtual bool IsDropDownOpen()
		{
			return m_hasDependantWindows;
		}

		/// <summary>Records whether a window that belongs to this form is open.</summary>
		public virtual void ApplyDependantWindows(bool value)
		{
			m_hasDependantWindows = value;
		}

		#region Size

		/// <summary>
		/// Size.Empty means this form asks for no particular size. Subclasses override it to report
		/// one.
		/// </summary>
		public virtual Size RequiredSize
		{
			get { return DefaultSize; }
		}

		/// <summary>
		/// The size the form is laid out with; forms report it here or in one of
		/// <see cref="DefaultFormSize"/>, <see cref="InitialFormSize"/> and <see cref="GetDefaultSize"/>.
		/// </summary>
		public new virtual Size DefaultSize
		{
			get { return DefaultFormSize; }
		}

		/// <summary>See <see cref="DefaultSize"/>.</summary>
		public virtual Size DefaultFormSize
		{
			get { return InitialFormSize; }
		}

		/// <summary>The size the form is laid out with when it first shows.</summary>
		public virtual Size InitialFormSize
		{
			get { return GetDefaultSize(); }
		}

		/// <summary>The size the form is laid out with; Size.Empty for none.</summary>
		public virtual Size GetDefaultSize()
		{
			return Size.Empty;
		}

		#endregion

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		void InitializeComponent()
		{
			this.m_dottedLinePanel = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// m_dottedLinePanel
			// 
			this.m_dottedLinePanel.BackColor = System.Drawing.SystemColors.ScrollBar;
			this.m_dottedLinePanel.Location = new System.Drawing.Point(4, 0);
			this.m_dottedLinePanel.Name = "m_dottedLinePanel";
			this.m_dottedLinePanel.Size = new System.Drawing.Size(1, 1);
			this.m_dottedLinePanel.TabIndex = 1;
			// 
			// DropDownMenuForm
			// 
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.Controls.Add(this.m_dottedLinePanel);
			this.Name = "DropDownMenuForm";
			this.Size = new System.Drawing.Size(1, 1);
			this.ResumeLayout(false);

		}
		#endregion
	}
}

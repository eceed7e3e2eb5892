using System.ComponentModel;
using System.Windows.Forms;
using DravoTec.WinForms;
using DravoTec.WinForms.Adornments;
using SysaVo.WinForms.Internal;

using g = System.Drawing.Graphics;
using size = System.Drawing.Size;
using point = System.Drawing.Point;
using sd = System.Drawing;

namespace DravoTec.WinForms.Internal.UI
{
	/// <summary>
	/// series pane
	/// </summary>
	class SeriesPaneOptionForm : DropDownMenuForm
	{
		System.ComponentModel.IContainer components = null;
		PanesPanel mPaneDisplayControl;
		System.Windows.Forms.Label label1;

		public SeriesPaneOptionForm()
		{
		}

		public override void LoadState(object state)
		{
			base.LoadState (state);
			// OwnerChart is set before SeriesSettings because the panel reads panes from the chart
			// when showing the target series.
			mPaneDisplayControl.OwnerChart = Chart;
			mPaneDisplayControl.SeriesSettings = GetTargetSeries ();
			// Repaint after both properties change, since the panel does not redraw on its own
			// when state is reloaded.
			mPaneDisplayControl.Invalidate ();
		}

		private SeriesAttributes GetTargetSeries()
		{
			// target can come as a result of one of the following:
			//	1. right-click on a point 
			// HitTestuiobj - ctx: {SeriesPointIndex}:
			//	2. right-click on a series line
			// HitTestObj - ctx: series index
			//	3. selected point from series pane
			// PointAttributesUIObject ctx: PointAttributes
			//
			// understand if hittestuiobj or selected point
			SeriesPointIndex spoint = null;
			// A selected point resolves directly through its Series index, with no range check;
			// only a hit-test context is bounds-checked below.
			if (this.LoadedState is PointAttributesUIObject)
				return Chart.Series[((PointAttributesUIObject)this.LoadedState).Series];
			else if (this.LoadedState is IHitTestElement)
				spoint = ((IHitTestElement)this.LoadedState).Context as SeriesPointIndex;

			if (spoint != null)
			{
				// A stale or out-of-range series index yields null rather than throwing, so the
				// panel gets no series.
				if (spoint.series >= Chart.Series.Count || spoint.series < 0)
					return null;
				else
					return Chart.Series[spoint.series];
			}
			else
				return null;
		}

		protected override void LoadStrings(IAmbient ambient)
		{
			// Caption text comes from the ambient string table under the "MoveSeriesTo" key.
			label1.Text = ((IStringAmbient)ambient).GetStringFromTable ("MoveSeriesTo");
		}

		/// <summary>
		/// Matches the Size set in InitializeComponent, 276 by 300.
		/// </summary>
		public override System.Drawing.Size InitialFormSize
		{
			get { return new System.Drawing.Size (276, 300); }
		}

		public override void InitializeForm()
		{
			InitializeComponent ();
		}

		#region Designer generated code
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
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.mPaneDisplayControl = new PanesPanel();
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// mPaneDisplayControl
			// 
			this.mPaneDisplayControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.mPaneDisplayControl.Location = new System.Drawing.Point(16, 30);
			this.mPaneDisplayControl.Name = "m_paneDisplayControl";
			this.mPaneDisplayControl.Size = new System.Drawing.Size(246, 257);
			this.mPaneDisplayControl.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(7, 7);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(79, 13);
			this.label1.TabIndex = 2;
			// 
			// SeriesPaneOption
			// 
			this.Controls.Add(this.label1);
			this.Controls.Add (this.mPaneDisplayControl);
			this.Name = "SeriesPaneOption";
			this.Size = new System.Drawing.Size(276, 300);
			this.Controls.SetChildIndex (this.mPaneDisplayControl, 0);
			this.Controls.SetChildIndex (this.label1, 0);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		#endregion
	}
}

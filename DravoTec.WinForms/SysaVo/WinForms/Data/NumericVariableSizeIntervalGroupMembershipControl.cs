/*
 * A WinForms user control for editing a numeric field's variable-size interval grouping. The
 * embedded interval editor shows the intervals. Below it, an origin spinner, a title box and a
 * size spinner edit the grouping origin, the title of the selected interval or outer group, and
 * the interval's size. SetGroupMembership wires all handlers and loads the values, and the other
 * handlers rely on it having stored m_groupMembership. Two flags record whether the lower or upper
 * outer group is selected, and they decide where title edits go. Handlers are detached while the
 * control fills its own fields, so loading values does not write them back into the grouping.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;

#endregion

namespace SysaVo.WinForms.Data
{
	#region NumericVariableSizeIntervalGroupMembershipControl

	internal class NumericVariableSizeIntervalGroupMembershipControl : UserControl
	{
		#region Group Membership

		public DataField.IGroupMembership GetGroupMembership()
		{
			return ( m_groupMembership );
		}

		public void SetGroupMembership( DataField.IGroupMembership groupMembership )
		{
			m_groupMembership = groupMembership;

			// The cast throws InvalidCastException if the membership is any other kind of
			// grouping.
			NumericDataField.VariableSizeIntervalGrouping
				variableSizeIntervalGrouping =
				(NumericDataField.VariableSizeIntervalGrouping)groupMembership;

			m_userControlIntervalEdit.AddLowerGroupClicked(
				new EventHandler( m_userControlIntervalEdit_OnLowerGroupClicked ) );

			m_userControlIntervalEdit.AddUpperGroupClicked(
				new EventHandler( m_userControlIntervalEdit_OnUpperGroupClicked ) );

			m_userControlIntervalEdit.AddIntervalsChanged(
				new EventHandler( m_userControlIntervalEdit_OnIntervalsChanged ) );

			m_userControlIntervalEdit.SetDataGrouping( variableSizeIntervalGrouping );
			m_labelOrigin.Text = Resources.UIGroupingOrigin;
			m_labelGroupTitle.Text = Resources.UIGroupingGroupTitle;
			m_labelGroupSize.Text = Resources.UIGroupingSize;

			// Converting double to decimal throws OverflowException for NaN or values outside the
			// decimal range.
			m_numericUpDownOrigin.Value = (decimal)variableSizeIntervalGrouping.Origin;

			// The delegate captures the grouping directly and copies every origin change into it.
			// It is attached after the initial Value assignment, so loading the origin does not
			// write it back.
			m_numericUpDownOrigin.ValueChanged += new EventHandler( delegate( object s, EventArgs args )
			{ variableSizeIntervalGrouping.Origin = (Double)m_numericUpDownOrigin.Value; } );

			m_numericUpDownSize.ValueChanged += new EventHandler( m_numericUpDownSize_ValueChanged );
			m_textBoxGroupTitle.TextChanged += new EventHandler( m_textBoxGroupTitle_TextChanged );

			// In FirstRecord origin mode the range label is taken off the control, although
			// handlers still assign its Text.
			if( variableSizeIntervalGrouping.OriginMode == IntervalOriginMode.FirstRecord )
			{
				Controls.Remove( m_labelIntervalRange );
			}

			NumericDataField numericDataField = (NumericDataField)variableSizeIntervalGrouping.DataField;
			// Both spinners use the field's precision, so sizes and origin show as many decimals
			// as formatted values.
			m_numericUpDownSize.DecimalPlaces = numericDataField.Precision;
			m_numericUpDownOrigin.DecimalPlaces = numericDataField.Precision;
		}

		protected override void Dispose( Boolean disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}

			base.Dispose( disposing );
		}

		#endregion

		#region Event Handlers

		/// <summary>
		/// Selecting the lower outer group routes title edits to LowerGroupTitle. Size and delete
		/// are disabled for it.
		/// </summary>
		void m_userControlIntervalEdit_OnLowerGroupClicked( object sender, EventArgs e )
		{
			m_labelIntervalRange.Text = String.Empty;

			m_useUpperLabel = false;
			m_useLowerLabel = true;

			m_textBoxGroupTitle.Enabled = true;
			m_numericUpDownSize.Enabled = false;
			m_buttonDelete.Enabled = false;

			// The handler is detached while the stored title is loaded, so the load does not fire
			// a write back into the grouping.
			m_textBoxGroupTitle.TextChanged -= new EventHandler( m_textBoxGroupTitle_TextChanged );
			m_textBoxGroupTitle.Text =
				( (NumericDataField.VariableSizeIntervalGrouping)m_groupMembership ).LowerGroupTitle;
			m_textBoxGroupTitle.TextChanged += new EventHandler( m_textBoxGroupTitle_TextChanged );
		}

		/// <summary>
		/// This mirrors the lower-group handler, but routes title edits to UpperGroupTitle.
		/// </summary>
		void m_userControlIntervalEdit_OnUpperGroupClicked( object sender, EventArgs e )
		{
			m_labelIntervalRange.Text = String.Empty;

			m_useUpperLabel = true;
			m_useLowerLabel = false;

			m_textBoxGroupTitle.Enabled = true;
			m_numericUpDownSize.Enabled = false;
			m_buttonDelete.Enabled = false;

			m_textBoxGroupTitle.TextChanged -= new EventHandler( m_textBoxGroupTitle_TextChanged );
			m_textBoxGroupTitle.Text =
				( (NumericDataField.VariableSizeIntervalGrouping)m_groupMembership ).UpperGroupTitle;
			m_textBoxGroupTitle.TextChanged += new EventHandler( m_textBoxGroupTitle_TextChanged );
		}

		/// <summary>
		/// Title edits go to the lower group first, then the upper group, then the selected
		/// interval. With no flag set and nothing selected, the text is dropped.
		/// </summary>
		void m_textBoxGroupTitle_TextChanged( object sender, EventArgs e )
		{
			if( m_useLowerLabel )
			{
				( (NumericDataField.VariableSizeIntervalGrouping)m_groupMembership ).LowerGroupTitle =
					m_textBoxGroupTitle.Text;

				return;
			}

			if( m_useUpperLabel )
			{
				( (NumericDataField.VariableSizeIntervalGrouping)m_groupMembership ).UpperGroupTitle =
					m_textBoxGroupTitle.Text;

				return;
			}

			// Change interval title for actual interval when interval title is changed.
			if( m_userControlIntervalEdit.SelectedInterval != null )
			{
				m_userControlIntervalEdit.SelectedInterval.Title =
					m_textBoxGroupTitle.Text;

				// The editor's rectangles are rebuilt so the new title is drawn.
				m_userControlIntervalEdit.ResetRectangles();
			}
		}

		/// <summary>
		/// Changing the size also shifts the range of every later interval. After the redraw, the
		/// range label is recomputed.
		/// </summary>
		void m_numericUpDownSize_ValueChanged( object sender, EventArgs e )
		{
			// change size of associated interval when size box is changed
			if( m_userControlIntervalEdit.SelectedInterval != null )
			{
				m_userControlIntervalEdit.SelectedInterval.Size = (Double)m_numericUpDownSize.Value;
				m_userControlIntervalEdit.ResetRectangles();
				m_labelIntervalRange.Text = RangeText();
			}
		}

		/// <summary>
		/// Both branches clear the outer-group flags, so a new interval selection takes over title
		/// routing. Handlers are detached first and reattached at the end, so these assignments do
		/// not modify the grouping.
		/// </summary>
		void m_userControlIntervalEdit_OnIntervalsChanged( object sender, EventArgs e )
		{
			if( m_userControlIntervalEdit.SelectedInterval == null )
			{
				// Programatic update of centralized UI objects
				m_numericUpDownSize.ValueChanged -= new EventHandler( m_numericUpDownSize_ValueChanged );
				m_textBoxGroupTitle.TextChanged -= new EventHandler( m_textBoxGroupTitle_TextChanged );
				m_useLowerLabel = false;
				m_useUpperLabel = false;

				// Zero is the spinner's default Minimum, so this stays in range.
				m_numericUpDownSize.Value = 0;
				m_textBoxGroupTitle.Text = String.Empty;
				m_labelIntervalRange.Text = String.Empty;

				m_numericUpDownSize.Enabled = false;
				m_textBoxGroupTitle.Enabled = false;
				m_buttonDelete.Enabled = false;
			}
			else
			{
				// Programatic update of centralized UI objects
				m_numericUpDownSize.ValueChanged -= new EventHandler( m_numericUpDownSize_ValueChanged );
				m_textBoxGroupTitle.TextChanged -= new EventHandler( m_textBoxGroupTitle_TextChanged );
				m_useLowerLabel = false;
				m_useUpperLabel = false;

				m_numericUpDownSize.Value = (decimal)m_userControlIntervalEdit.SelectedInterval.Size;
				m_textBoxGroupTitle.Text = m_userControlIntervalEdit.SelectedInterval.Title;
				m_labelIntervalRange.Text = RangeText();

				m_numericUpDownSize.Enabled = true;
				m_textBoxGroupTitle.Enabled = true;
				m_buttonDelete.Enabled = true;
			}

			m_numericUpDownSize.ValueChanged += new EventHandler( m_numericUpDownSize_ValueChanged );
			m_textBoxGroupTitle.TextChanged += new EventHandler( m_textBoxGroupTitle_TextChanged );
		}

		/// <summary>
		/// The selected interval's bounds are found by adding sizes from the origin. For example,
		/// with origin 10 and sizes 5, 3 and 4, selecting the second interval gives "15 - 18". If
		/// the selected interval is not in the list, the upper bound stays 0 and the lower bound is
		/// the origin plus every size.
		/// </summary>
		String RangeText()
		{
			Double currentLowerBoundary = m_userControlIntervalEdit.DataGrouping.Origin;
			Double currentUpperBoundary = 0.0;
			foreach(
				var interval in m_userControlIntervalEdit.DataGrouping.Intervals )
			{
				if( interval == m_userControlIntervalEdit.SelectedInterval )
				{
					currentUpperBoundary = currentLowerBoundary + interval.Size;
					break;
				}

				currentLowerBoundary += interval.Size;
			}

			return String.Format(
				"{0} - {1}",
				m_userControlIntervalEdit.DataGrouping.DataField.FormatValue( currentLowerBoundary ),
				m_userControlIntervalEdit.DataGrouping.DataField.FormatValue( currentUpperBoundary ) );
		}

		private void m_buttonDelete_Click( object sender, EventArgs e )
		{
			m_userControlIntervalEdit.DeleteSelected();
		}

		#endregion

		#region Construction

		/// <summary>
		/// The control fills its parent and sizes itself to its content.
		/// </summary>
		public NumericVariableSizeIntervalGroupMembershipControl()
		{
			InitializeComponent();

			AutoSize = true;
			Dock = DockStyle.Fill;
		}

		#endregion

		#region Fields

		private DataField.IGroupMembership m_groupMembership = null;
		/// <summary>
		/// At most one of the two flags is true. Both are false while an interval or nothing is
		/// selected.
		/// </summary>
		private Boolean m_useUpperLabel = false;
		private Boolean m_useLowerLabel = false;
		#endregion

		#region Generated Code

		private IContainer components = null;
		private Label m_labelOrigin;
		private Label m_labelGroupSize;
		private NumericUpDown m_numericUpDownOrigin;
		private TextBox m_textBoxGroupTitle;
		private Label m_labelGroupTitle;
		private NumericUpDown m_numericUpDownSize;
		private Button m_buttonDelete;
		private Label m_labelIntervalRange;
		private IntervalEditControl<Double, Double> m_userControlIntervalEdit;

		private void InitializeComponent()
		{
			m_labelOrigin = new Label();
			m_labelGroupSize = new Label();
			m_numericUpDownOrigin = new NumericUpDown();
			m_textBoxGroupTitle = new TextBox();
			m_labelGroupTitle = new Label();
			m_numericUpDownSize = new NumericUpDown();
			m_buttonDelete = new Button();
			m_labelIntervalRange = new Label();
			m_userControlIntervalEdit = new IntervalEditControl<Double, Double>();
			( (ISupportInitialize)( m_numericUpDownOrigin ) ).BeginInit();
			( (ISupportInitialize)( m_numericUpDownSize ) ).BeginInit();
			SuspendLayout();

			m_labelOrigin.AutoSize = true;
			m_labelOrigin.Location = new Point( 4, 5 );
			m_labelOrigin.Name = "m_labelOrigin";
			m_labelOrigin.Size = new Size( 35, 13 );
			m_labelOrigin.TabIndex = 2;
			m_labelOrigin.Text = "label1";

			m_labelGroupSize.AutoSize = true;
			m_labelGroupSize.Location = new Point( 4, 102 );
			m_labelGroupSize.Name = "m_labelGroupSize";
			m_labelGroupSize.Size = new Size( 35, 13 );
			m_labelGroupSize.TabIndex = 3;
			m_labelGroupSize.Text = "label1";

			m_numericUpDownOrigin.Location = new Point( 106, 3 );
			m_numericUpDownOrigin.Name = "m_numericUpDownOrigin";
			m_numericUpDownOrigin.Maximum = new decimal( new Int32[]{-1,-1,-1,0} );
			m_numericUpDownOrigin.Minimum = decimal.MinValue;
			m_numericUpDownOrigin.Size = new Size( 160, 20 );
			m_numericUpDownOrigin.TabIndex = 8;

			m_textBoxGroupTitle.Enabled = false;
			m_textBoxGroupTitle.Location = new Point( 105, 74 );
			m_textBoxGroupTitle.Name = "m_textBoxGroupTitle";
			m_textBoxGroupTitle.Size = new Size( 161, 20 );
			m_textBoxGroupTitle.TabIndex = 10;

			m_labelGroupTitle.AutoSize = true;
			m_labelGroupTitle.Location = new Point( 4, 77 );
			m_labelGroupTitle.Name = "m_labelGroupTitle";
			m_labelGroupTitle.Size = new Size( 29, 13 );
			m_labelGroupTitle.TabIndex = 9;
			m_labelGroupTitle.Text = "label";

			m_numericUpDownSize.Enabled = false;
			m_numericUpDownSize.Location = new Point( 106, 100 );
			m_numericUpDownSize.Name = "m_numericUpDownSize";
			m_numericUpDownSize.Maximum = new decimal( new Int32[]{-1,-1,-1,0} );
			m_numericUpDownSize.Size = new Size( 160, 20 );
			m_numericUpDownSize.TabIndex = 13;

			m_userControlIntervalEdit.SetDataGrouping( null );
			m_userControlIntervalEdit.Location = new System.Drawing.Point( 7, 29);
			m_userControlIntervalEdit.Margin = new System.Windows.Forms.Padding( 0 );
			m_userControlIntervalEdit.Name = "m_intervalEditUserControl";
			m_userControlIntervalEdit.Size = new System.Drawing.Size(259, 40);
			m_userControlIntervalEdit.TabIndex = 11;

			m_buttonDelete.Location = new Point( 104, 151 );
			m_buttonDelete.Name = "m_buttonDelete";
			m_buttonDelete.Size = new Size( 160, 23 );
			m_buttonDelete.TabIndex = 22;
			m_buttonDelete.Text = "Delete interval";
			m_buttonDelete.UseVisualStyleBackColor = true;
			m_buttonDelete.Click += new EventHandler( m_buttonDelete_Click );

			m_labelIntervalRange.AutoSize = false;
			m_labelIntervalRange.Location = new Point( 104, 131 );
			m_labelIntervalRange.Name = "m_labelIntervalRange";
			m_labelIntervalRange.Size = new Size(160, 13);
			m_labelIntervalRange.TextAlign = ContentAlignment.MiddleCenter;
			m_labelIntervalRange.TabIndex = 23;

			Controls.Add( m_labelIntervalRange );
			Controls.Add( m_numericUpDownSize );
			Controls.Add( m_textBoxGroupTitle );
			Controls.Add( m_labelGroupTitle );
			Controls.Add( m_numericUpDownOrigin );
			Controls.Add( m_labelOrigin );
			Controls.Add( m_labelGroupSize );
			Controls.Add( m_userControlIntervalEdit );
			Controls.Add( m_buttonDelete );

			Name = "NumericVariableSizeIntervalGroupMembershipUserControl";
			Size = new Size(1276, 643);
			((System.ComponentModel.ISupportInitialize)(m_numericUpDownOrigin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(m_numericUpDownSize)).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion
	}

	#endregion
}

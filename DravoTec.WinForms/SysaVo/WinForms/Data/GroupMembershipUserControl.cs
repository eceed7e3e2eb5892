using System;
using System.Windows.Forms;

namespace SysaVo.WinForms.Data
{
	/// <summary>
	/// Represents a user control that allows you to edit grouping parameters.
	/// </summary>
	public class GroupMembershipUserControl : UserControl
	{
		#region Private constants

		/// <summary>
		/// A <see cref= "MacroEditUserControl"/> text changed timeout in milliseconds
		/// after which the grouping title is applied.</summary>
		private const int MacroEditUserControlTextChangeTimeout = 1000;

		#endregion

		#region Private fields

		/// <summary>
		/// The grouping this user control is managing.
		/// </summary>
		private DataField.IGroupMembership m_groupMembership;

		/// <summary>
		/// Timer that queues grouping applying upon editing the macro string.
		/// </summary>
		private Timer m_macroEditUserControlTextChangeTimer;
		
		#endregion

		#region Constructors

		/// <summary>
		/// Default constructor.
		/// </summary>
		public GroupMembershipUserControl()
		{
			// The derived constructors call their own InitializeComponent after this one has run,
			// so the title row exists before their rows are added.
			InitializeComponent();

			AutoSize = true;
			Dock = DockStyle.Fill;

			// A WinForms timer raises Tick on the UI thread, so ApplyGroupMembership may touch the
			// controls and the grouping without marshalling.
			m_macroEditUserControlTextChangeTimer = new Timer();
			// Each keystroke restarts the countdown, so the title is written only after one second
			// without further typing.
			m_macroEditUserControlTextChangeTimer.Interval =
				MacroEditUserControlTextChangeTimeout;
			m_macroEditUserControlTextChangeTimer.Tick +=
				ApplyGroupMembership;
		}

		#endregion

		#region Public properties

		/// <summary>
		/// The underlying grouping.
		/// </summary>
		public virtual DataField.IGroupMembership GroupMembership
		{
			set
			{
				// No null check is made here; a null value fails at the Title read below.
				m_groupMembership = value;

				m_labelTitle.Text = Resources.UIGroupingTitle;

				// We have to unsubscribe the control from the event because there is no way to change
				// the value of the macro without firing the event and we dont'want to mess with
				// grouping title, it should always be in sync.
				m_macroEditUserControlTitle.TextChanged -= StartTimer;
				// Setting the text while StartTimer is detached keeps this load from queuing a
				// write back to the grouping it was just read from.
				m_macroEditUserControlTitle.Text = m_groupMembership.Title;
				m_macroEditUserControlTitle.TextChanged += StartTimer;

				// Macros are assigned after the text, so the macro list in the editor always
				// belongs to the grouping just set.
				m_macroEditUserControlTitle.Macros = m_groupMembership.GetAvailableMacros();
			}
			get
			{
				return m_groupMembership;
			}
		}

		/// <summary>
		/// Gets macro text input control so the user can subscribe to tectual events of this control.
		/// </summary>
		public MacroEditUserControl MacroEdit
		{
			get
			{
				return m_macroEditUserControlTitle;
			}
		}

		#endregion

		#region Event handling

		/// <summary>
		/// Handles macro text change events.
		/// </summary>
		/// <param name="sender">Event sender.</param>
		/// <param name="args">The <see cref="EventArgs"/>.</param>
		protected void StartTimer(object sender, EventArgs args)
		{
			// Stopping before a possible restart is what resets the one-second countdown on every
			// change.
			if (m_macroEditUserControlTextChangeTimer.Enabled)
			{
				m_macroEditUserControlTextChangeTimer.Stop();
			}

			// MacroEdit user control's change is got initiated by GroupingParameters
			// and vice versa, we should prevent calls cycling.
			// Also since this function gets called upon macro edit user control's text changed
			// we should make sure there was an actual change or we'll be indefinitely
			// looping.
			if (m_groupMembership.Title != m_macroEditUserControlTitle.Text ||
				sender != m_macroEditUserControlTitle)
			{
				m_macroEditUserControlTextChangeTimer.Start();
			}
		}

		/// <summary>
		/// Queues grouping applying upon editing the macro string.
		/// </summary>
		/// <param name="sender">Event sender.</param>
		/// <param name="args">The <see cref="EventArgs"/>.</param>
		protected virtual void ApplyGroupMembership(object sender, EventArgs args)
		{
			// Stopping first makes each pause in typing apply the title once, not once per second.
			m_macroEditUserControlTextChangeTimer.Stop();

			// Writing only on a real difference avoids a redundant assignment to the grouping when
			// the text was edited back to its old value.
			if (m_groupMembership.Title != m_macroEditUserControlTitle.Text)
			{
				m_groupMembership.Title = m_macroEditUserControlTitle.Text;
			}
		}

		#endregion

		#region IDisposable

		/// <summary>
		/// Releases resources allocated by the object.
		/// </summary>
		/// <param name="disposing">If disposing is true then we should dispose managed resources.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		#endregion

		#region Component designer helpersd

		/// <summary>
		/// Initializes this user control components.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupMembershipUserControl));
			m_labelTitle = new System.Windows.Forms.Label();
			m_macroEditUserControlTitle = new SysaVo.WinForms.Data.MacroEditUserControl();
			SuspendLayout();
			// 
			// m_labelTitle
			// 
			m_labelTitle.AutoSize = true;
			m_labelTitle.Location = new System.Drawing.Point(4, 6);
			m_labelTitle.Name = "m_labelTitle";
			m_labelTitle.Size = new System.Drawing.Size(29, 13);
			m_labelTitle.TabIndex = 0;
			m_labelTitle.Text = "label";
			// 
			// m_macroEditUserControlTitle
			// 
			m_macroEditUserControlTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			m_macroEditUserControlTitle.KeyFont = null;
			m_macroEditUserControlTitle.Location = new System.Drawing.Point(106, 4);
			m_macroEditUserControlTitle.Name = "m_macroEditUserControlTitle";
			m_macroEditUserControlTitle.Size = new System.Drawing.Size(160, 20);
			m_macroEditUserControlTitle.TabIndex = 2;
			// 
			// GroupMembershipUserControl
			// 
			AutoSize = true;
			AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			Controls.Add(m_macroEditUserControlTitle);
			Controls.Add(m_labelTitle);
			Name = "GroupMembershipUserControl";
			Size = new System.Drawing.Size(269, 27);
			ResumeLayout(false);
			PerformLayout();

		}

		/// <summary>
		/// Component designer container.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// UI representation for the grouping title.
		/// </summary>
		private System.Windows.Forms.Label m_labelTitle;

		/// <summary>
		/// Control that allows entering and editing of a macro string and displays
		/// the resulting string.
		/// </summary>
		private MacroEditUserControl m_macroEditUserControlTitle;
		#endregion
	}
}

using System;
using System.Drawing;
using System.Windows.Forms;

namespace IxleRia.SolreLin
{
	/// <summary>
	/// Erweitert <see cref="ctrlDateTimePickerAutoSize"/> um ein EndEdit-Event, das die Options der Differenzwerte und Inaktiv bietet.
	/// </summary>
	public class ctrlDateTimePickerAutoSizeEndEdit : ctrlDateTimePickerAutoSize
	{
		/// <summary>constant for WndProc message: WM_PAINT</summary>
		private const int WM_PAINT = 0xF;

		/// <summary>Vorwert zur Bestimmung von Änderungen des Controls. </summary>
		private DateTime originalValue;

		/// <summary>
		/// Private Feldvariable für die Property IsEdit
		/// </summary>
		private bool _isEdit;

		/// <summary>
		/// Gets or sets a value indicating whether IsEdit - is in edit mode. The edit mode begins if the value of the control is changed by calling the <see cref="M:System.Windows.Forms.DateTimePicker.OnValueChanged(System.EventArgs)"/> method.
		/// </summary>
		private bool isEdit
		{
			get { return this._isEdit; }
			set
			{
				if (this._isEdit != value)
				{
					this._isEdit = value;

					// The outside-click handler is not armed while the calendar drop-down is open.
					// OnDropDown also clears it, so clicks in the calendar popup do not end the
					// edit.
					if (this._isEdit && !this.isDropDown)
					{
						// The watched area is the control's screen rectangle grown by 10 pixels on
						// each side.
						var rec = this.RectangleToScreen(this.ClientRectangle);
						rec.Inflate(10, 10);
						IdleHook.OutsideRectangle = rec;
						IdleHook.OutsideClick = OnOutsideClick;
					}
					else
					{
						IdleHook.OutsideClick = null;
					}
				}
			}
		}

		private void OnOutsideClick()
		{
			// The insideOnEditEnd check stops an outside click from starting a second OnEditEnd
			// while one is running. ObjectDisposedException is swallowed because the click may
			// arrive after the control is gone.
			if (this.isEdit && !insideOnEditEnd)
			{
				try
				{
					this.OnEditEnd(new System.ComponentModel.CancelEventArgs());
				}
				catch (System.ObjectDisposedException) { }
			}
		}

		/// <summary>
		/// Gets whether control is in edit mode.
		/// </summary>
		public bool IsEdit
		{
			get { return this.isEdit; }
		}

		private Color backColorHighlite = SystemColors.ControlDarkDark;
		/// <summary>
		/// Gets or sets the color to differ editmode.
		/// </summary>
		public Color BackColorHighlite
		{
			get { return this.backColorHighlite; }
			set
			{
				this.backColorHighlite = value;
				if (this.isEdit)
				{
					this.BackColor = value;
				}
			}
		}

		private Color backColorNormal = SystemColors.Window;
		/// <summary>
		/// Gets or sets the normal controlcolor.
		/// </summary>
		public Color BackColorNormal
		{
			get { return this.backColorNormal; }
			set
			{
				this.backColorNormal = value;

				if (this.isEdit == false)
				{
					this.BackColor = value;
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="E:System.Windows.Forms.Control.GotFocus"></see> event.
		/// </summary>
		/// <param name="e">An <see cref="T:System.EventArgs"></see> that contains the event data.</param>
		protected override void OnGotFocus(EventArgs e)
		{
			// The applied value is captured only when no edit is pending. Refocusing during an
			// edit keeps the value to restore on Escape.
			if (this.isEdit == false)
			{
				this.originalValue = this.Value;
			}

			base.OnGotFocus(e);
		}

		/// <summary>
		/// Raises the <see cref="E:System.Windows.Forms.Control.LostFocus"></see> event.
		/// </summary>
		/// <param name="e">An <see cref="T:System.EventArgs"></see> that contains the event data.</param>
		protected override void OnLostFocus(EventArgs e)
		{
			if (this.isEdit)
			{
				this.OnEditEnd(new System.ComponentModel.CancelEventArgs());
			}

			base.OnLostFocus(e);
		}

		#region Public Methods

		/// <summary>
		/// Setting a value from code counts as applied, so the edit state and the highlight are
		/// cleared and the new value becomes the restore point.
		/// </summary>
		public override bool SetValueBetweenMinMax(DateTime value, bool RiseChangeEvent)
		{
			bool retval = base.SetValueBetweenMinMax(value, RiseChangeEvent);

			this.isEdit = false;
			this.originalValue = this.Value;
			this.BackColor = this.backColorNormal;

			return retval;
		}

		#endregion

		#region Protected Methods

		/// <summary>
		/// Any value change starts edit mode, including changes made by the Value setter in code.
		/// SetValueBetweenMinMax clears it afterwards.
		/// </summary>
		protected override void OnValueChanged(EventArgs eventargs)
		{
			if (this.isEdit == false)
			{
				this.isEdit = true;
				this.BackColor = this.backColorHighlite;
			}

			base.OnValueChanged(eventargs);
		}

		/// <summary>
		/// Raises the <see cref="E:System.Windows.Forms.Control.KeyPress"></see> event.
		/// </summary>
		/// <param name="e">A <see cref="T:System.Windows.Forms.KeyPressEventArgs"></see> that contains the event data.</param>
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			// ESC
			if (e.KeyChar == (char)27)
			{
				if (this.isEdit)
				{
					// Escape restores the value captured on focus. Restoring it triggers
					// OnValueChanged, which starts edit mode again, so the following lines must
					// then clear it.
					this.Value = this.originalValue;

					this.isEdit = false;
					this.BackColor = this.backColorNormal;
					this.OnExitEdit();
				}
			}
			// EINGABE
			else if (e.KeyChar == 13)
			{
				if (this.isEdit)
				{
					this.OnEditEnd(new System.ComponentModel.CancelEventArgs());
				}
			}
			else
			{
				base.OnKeyPress(e);
			}
		}

		/// <summary>
		/// Cancels editmode. Sets the controls value to applied value and fires the ExitEdit event.
		/// </summary>
		public void CancelEdit()
		{
			if (this.isEdit)
			{
				this.Value = this.originalValue;

				this.isEdit = false;
				this.BackColor = this.backColorNormal;
				this.OnExitEdit();
			}
		}

		/// <summary>
		/// Accepts editmode. Fires the EditEnd event.
		/// </summary>
		public void AcceptEdit()
		{
			if (this.isEdit)
			{
				this.OnEditEnd(new System.ComponentModel.CancelEventArgs());
			}
		}

		private bool insideOnEditEnd = false;

		/// <summary>
		/// Triggers the <see cref="EditEnd"/> event.
		/// </summary>
		/// <param name="e"><c>CancelEventArgs</c> that contains the event data.</param>
		protected virtual void OnEditEnd(System.ComponentModel.CancelEventArgs e)
		{
			this.insideOnEditEnd = true;

			// Comparing RealValue means that a placeholder state whose hidden value is unchanged
			// ends without raising EditEnd.
			if (this.originalValue == this.RealValue)
			{
				this.isEdit = false;
				this.BackColor = this.backColorNormal;
				this.OnExitEdit();
			}
			else
			{
				// Assigning Value leaves any placeholder state and commits the hidden base date as
				// a real value.
				this.Value = this.RealValue;

				if (this.isEdit)
				{
					if (this.EditEnd != null)
					{
						this.EditEnd(this, e);
					}
				}

				// A handler can cancel to keep edit mode and the highlight. The restore point then
				// stays at the old value.
				if (!e.Cancel)
				{
					this.isEdit = false;
					this.originalValue = this.Value;
					this.BackColor = this.backColorNormal;
				}
			}

			this.insideOnEditEnd = false;
		}

		/// <summary>
		/// Triggers the <see cref="ExitEdit"/> event.
		/// </summary>
		protected virtual void OnExitEdit()
		{
			if (this.ExitEdit != null)
			{
				this.ExitEdit(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Raises the <see cref="E:System.Windows.Forms.DateTimePicker.DropDown"></see> event.
		/// </summary>
		/// <param name="eventargs">An <see cref="T:System.EventArgs"></see> that contains the event data.</param>
		protected override void OnDropDown(EventArgs eventargs)
		{
			base.OnDropDown(eventargs);

			IdleHook.OutsideClick = null;
			this.isDropDown = true;
		}

		/// <summary>
		/// Raises the <see cref="E:System.Windows.Forms.DateTimePicker.CloseUp"></see> event.
		/// </summary>
		/// <param name="eventargs">An <see cref="T:System.EventArgs"></see> that contains the event data.</param>
		protected override void OnCloseUp(EventArgs eventargs)
		{
			base.OnCloseUp(eventargs);

			this.isDropDown = false;
			if (this.isEdit)
			{
				this.OnEditEnd(new System.ComponentModel.CancelEventArgs());
			}
		}

		/// <summary>Defines that control is opened in dropdown mode. </summary>
		private bool isDropDown = false;

		/// <summary>
		/// Processes Windows messages.
		/// </summary>
		/// <param name="m">The Windows <see cref="T:System.Windows.Forms.Message"></see> to process.</param>
		protected override void WndProc(ref Message m)
		{
			base.WndProc(ref m);

			// While editing, a dotted border in the current back colour is drawn one pixel inside
			// the client area after the base painting.
			if (this.isEdit &&
				(
					m.Msg == WM_PAINT
				)
			   )
			{
				using (Graphics g = Graphics.FromHwnd(m.HWnd))
				{
					// draw border
					using (Pen p = new Pen(this.BackColor, 2))
					{
						p.DashCap = System.Drawing.Drawing2D.DashCap.Round;
						p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

						Rectangle box = this.ClientRectangle;
						box.Inflate(-1, -1);
						g.DrawRectangle(p, box);
					}
				}
			}
		}

		#endregion

		#region Events

		/// <summary>
		/// Occurs when control edit finished.
		/// </summary>
		public event System.ComponentModel.CancelEventHandler EditEnd;

		/// <summary>
		/// Occurs when edit mode is quit and the controls value is set back to the last applied value (user canceled edit with ESC).
		/// </summary>
		public event EventHandler ExitEdit;

		#endregion
	}
}

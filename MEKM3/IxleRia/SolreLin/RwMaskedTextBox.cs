/*
 * Runs an edit mode on top of MaskedTextBox. The first text change made by the user switches to
 * the highlight colour and registers an outside-click callback with IdleHook. Enter, completing
 * the mask with the caret at the end, or an outside click calls OnEditEnd. OnEditEnd raises
 * EditEnd and, unless that is cancelled, takes the text as the new value to restore. Validating
 * also ends the edit, and Escape puts originalText back. A paste of clipboard text first raises
 * CancleInsert, whose handlers can drop it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IxleRia.SolreLin
{
	/// <summary>
	/// Change the back color when the Text property of a TextBox control is edited.
	/// </summary>
	public class RwMaskedTextBox : MaskedTextBox
	{
		private Color backColorHighlite;
		private Color backColorNormal;
		private string originalText;
		private bool _isEdit = false;
		private bool editendRunning = false;
		private const int WM_PASTE = 0x0302;
		public event EventHandler EditStart;
		public event System.ComponentModel.CancelEventHandler EditEnd;
		public event EventHandler ExitEdit;
		public event System.ComponentModel.CancelEventHandler CancleInsert;

		public RwMaskedTextBox()
		{
			backColorNormal = BackColor;
			backColorHighlite = Color.FromArgb(255, 255, 160);
			// initFlag stays true until Text or InitText is first assigned, so until then neither
			// typing nor StartEdit enters edit mode.
			initFlag = true;
		}

		#region IsEdit

		private bool isEdit
		{
			get { return _isEdit; }
			set
			{
				// Work runs only on a real change, so EditStart is raised once for each edit.
				if (_isEdit != value)
				{
					_isEdit = value;
					if (_isEdit)
					{
						// The client area in screen coordinates, grown by 10 pixels on every side,
						// is the area IdleHook receives together with OnOutsideClick.
						Rectangle controlRectangle = this.RectangleToScreen(this.ClientRectangle);
						controlRectangle.Inflate(10, 10);
						IdleHook.OutsideRectangle = controlRectangle;
						IdleHook.OutsideClick = OnOutsideClick;
						OnEditStart();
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
			ProcessEnter();
		}
		#endregion // IsEdit

		#region InterfaceImplementation

		public bool IsEdit
		{
			get { return isEdit; }
		}

		/// <summary>
		/// Hintergrundfarbe während der Textbearbeitung.
		/// </summary>
		public Color BackColorHighlite
		{
			get { return backColorHighlite; }
			set
			{
				backColorHighlite = value;
				if (isEdit)
				{
					BackColor = value;
				}
			}
		}

		/// <summary>
		/// Hintergrundfarbe wenn nichts bearbeitet wird.
		/// </summary>
		public Color BackColorNormal
		{
			get { return backColorNormal; }
			set
			{
				backColorNormal = value;
				if (!isEdit)
				{
					BackColor = value;
				}
			}
		}

		private bool initFlag = true;

		/// <summary>
		/// Sets the text as a fresh baseline: it leaves edit mode without raising EditEnd or
		/// ExitEdit and restores the normal colour.
		/// </summary>
		public string InitText
		{
			get { return Text; }
			set
			{
				initFlag = true;
				base.Text = value;
				isEdit = false;
				originalText = Text;
				BackColor = backColorNormal;
				initFlag = false;
			}
		}

		/// <summary>
		/// Programmatic assignment raises TextChanged with initFlag set, so it does not switch to
		/// edit mode; outside edit mode the new text becomes the value Escape restores.
		/// </summary>
		public override string Text
		{
			get { return base.Text; }
			set
			{
				if (!isEdit)
					originalText = value;
				initFlag = true;
				base.Text = value;
				initFlag = false;
			}
		}

		#endregion // InterfaceImplementation

		#region Overrideable

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			// Das ursprüngliche Verhalten wird beibehalten
			bool wasMaskCompleted = MaskCompleted;
			base.OnKeyPress(e);
			// Completing the mask ends the edit as if Enter was pressed, but only on the keystroke
			// that completes it, with the caret at the end and no selection; with mask "000",
			// typing the third digit at the end commits.
			if (!wasMaskCompleted && MaskCompleted && SelectionLength == 0 && SelectionStart == Text.Length)
			{
				ProcessEnter();
			}
		}

		protected override void OnGotFocus(EventArgs e)
		{
			// Outside edit mode, the text at focus time is what Escape will restore.
			if (!isEdit)
				originalText = Text;
			base.OnGotFocus(e);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			if (!isEdit && !initFlag)
			{
				isEdit = true;
				BackColor = backColorHighlite;
			}
			base.OnTextChanged(e);
		}

		/// <summary>
		/// Textbearbeitung beginnen, ohne den Text des Controls zu ändern.
		/// </summary>
		public void StartEdit()
		{
			if (!isEdit && !initFlag)
			{
				isEdit = true;
				BackColor = backColorHighlite;
			}
		}

		#endregion // Overrideable

		public override bool PreProcessMessage(ref Message msg)
		{
			const int WM_KEYDOWN = 0x0100;
			const int VK_RETURN = 0x0D;
			const int VK_ESCAPE = 0x1B;
			// Only key-down messages for this control's own window are handled; Return is left
			// alone in multiline mode. Returning true marks the key as processed.
			if (msg.HWnd == Handle && msg.Msg == WM_KEYDOWN)
			{
				if ((int)msg.WParam == VK_ESCAPE)
				{
					if (ProcessEscape())
						return true;
				}
				else if ((int)msg.WParam == VK_RETURN && !Multiline)
				{
					if (ProcessEnter())
						return true;
				}
			}
			return base.PreProcessMessage(ref msg);
		}

		public virtual bool ProcessEscape()
		{
			if (isEdit)
			{
				// This runs while isEdit is still true, so the Text setter does not overwrite
				// originalText; initFlag in the setter keeps the change from starting a new edit.
				Text = originalText;
				Select(Text.Length, 0);
				isEdit = false;
				BackColor = backColorNormal;
				OnExitEdit();
				return true;
			}
			return false;
		}

		public virtual bool ProcessEnter()
		{
			if (isEdit)
			{
				OnEditEnd(new System.ComponentModel.CancelEventArgs());
				return true;
			}
			return false;
		}

		protected virtual void OnEditStart()
		{
			if (EditStart != null)
			{
				EditStart(this, EventArgs.Empty);
			}
		}

		protected virtual void OnEditEnd(System.ComponentModel.CancelEventArgs e)
		{
			// A nested call made while EditEnd handlers are still running, for example from
			// Validating, returns without doing anything.
			if (!editendRunning)
			{
				try
				{
					editendRunning = true;
					if (EditEnd != null)
					{
						EditEnd(this, e);
					}
					// When a handler cancels, the control stays in edit mode with the highlight
					// colour.
					if (!e.Cancel)
					{
						isEdit = false;
						originalText = Text;
						BackColor = backColorNormal;
					}
				}
				finally
				{
					editendRunning = false;
				}
			}
		}

		protected virtual void OnExitEdit()
		{
			if (ExitEdit != null)
			{
				ExitEdit(this, EventArgs.Empty);
			}
		}

		protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
		{
			if (isEdit)
			{
				OnEditEnd(e);
			}
			// If EditEnd was cancelled, e.Cancel stays set and base validation is skipped, so
			// focus stays in the control.
			if (!e.Cancel)
			{
				base.OnValidating(e);
			}
		}

		protected virtual bool OnCancleInsert()
		{
			if (CancleInsert != null)
			{
				System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs(false);
				CancleInsert(this, e);
				return e.Cancel;
			}
			else
				return false;
		}

		protected override void WndProc(ref Message m)
		{
			// Returning without calling base.WndProc drops the paste; without CancleInsert
			// handlers it always goes through.
			if (m.Msg == WM_PASTE && Clipboard.ContainsText())
			{
				if (OnCancleInsert())
					return;
			}

			base.WndProc(ref m);
		}
	}
}

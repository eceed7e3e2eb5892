using System;

using System.Drawing;
using System.Windows.Forms;

namespace IxleRia.SolreLin
{
	/// <summary>
	/// Combobox for Groupsort (auch Doppelausdrucke?!) mit der Möglichkeit der Grundfarbefestlegung auf Änderung und EditEnde-Ereignis.
	/// </summary>
	public class RwComboGroupBoxEndEdit : RwComboGroupBox
	{
		private Color backColorHighlite = Color.FromArgb(255, 255, 160);
		private Color backColorNormal;

		/// <summary>editmode bei Init außer acht lassen. </summary>
		private bool initFlag = true;

		/// <summary>
		/// Initializes a new instance of the RwComboGroupBoxEndEdit class.
		/// </summary>
		public RwComboGroupBoxEndEdit()
		{
			// The initFlag stays set during construction, so base constructor text changes do not
			// start edit mode.
			this.backColorNormal = this.BackColor;
			this.initFlag = false;
		}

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

		/// <summary>
		/// Gets or sets the normal controlcolor.
		/// </summary>
		public Color BackColorNormal
		{
			get { return this.backColorNormal; }
			set
			{
				this.backColorNormal = value;
				if (!this.isEdit)
				{
					this.BackColor = value;
				}
			}
		}

		/// <summary>
		/// Privates
		/// </summary>
		private string originalText;

		/// <summary>
		/// Gets or sets Text.
		/// </summary>
		public override string Text
		{
			get { return base.Text; }
			set
			{
				// The restore point is taken before the new text is applied, but only while no
				// edit is pending.
				if (!this.isEdit)
				{
					this.originalText = base.Text;
				}

				// editmode bei Init außer acht lassen
				this.initFlag = true;
				base.Text = value;
				this.initFlag = false;
			}
		}

		/// <summary>
		/// Raises the <see cref="E:System.Windows.Forms.Control.GotFocus"></see> event.
		/// </summary>
		/// <param name="e">An <see cref="System.EventArgs"/> that contains the event data.</param>
		protected override void OnGotFocus(EventArgs e)
		{
			if (!this.isEdit)
			{
				this.originalText = base.Text;
			}

			base.OnGotFocus(e);
		}

		/// <summary>
		/// Raises the <see cref="E:System.Windows.Forms.Control.TextChanged"></see> event.
		/// </summary>
		/// <param name="e">An <see cref="System.EventArgs"/> that contains the event data.</param>
		protected override void OnTextChanged(EventArgs e)
		{
			if (!this.isEdit && !this.initFlag)
			{
				this.isEdit = true;
				this.BackColor = this.backColorHighlite;
			}

			base.OnTextChanged(e);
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
					// Escape restores the text captured on focus and puts the caret at the end.
					// Handled stops the base from processing the key.
					this.Text = this.originalText;
					this.Select(this.Text.Length, 0);

					this.isEdit = false;
					this.BackColor = this.backColorNormal;
					this.OnExitEdit();
					e.Handled = true;
				}
			}
			// EINGABE
			else if (e.KeyChar == 13)
			{
				if (this.isEdit)
				{
					this.OnEditEnd(new System.ComponentModel.CancelEventArgs());
					e.Handled = true;
				}
			}
			else
			{
				base.OnKeyPress(e);
			}
		}

		/// <summary>
		/// Raises the <see cref="E:System.Windows.Forms.ComboBox.DropDown"></see> event.
		/// </summary>
		/// <param name="e">Unused.</param>
		protected override void OnDropDown(EventArgs e)
		{
			// A pending edit is committed before OnDropDown in the base class rebuilds the items
			// from the current text.
			if (this.isEdit)
			{
				this.OnEditEnd(new System.ComponentModel.CancelEventArgs());
			}

			base.OnDropDown(e);
		}

		/// <summary>
		/// Raises the <see cref="E:System.Windows.Forms.ComboBox.SelectedIndexChanged"></see> event.
		/// </summary>
		/// <param name="e">Unused.</param>
		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			// Every selection change commits, including the combined text selected by the base
			// class after a ">> " or "<< " pick.
			this.OnEditEnd(new System.ComponentModel.CancelEventArgs());
		}

		/// <summary>
		/// Gets whether control is in edit mode.
		/// </summary>
		public bool IsEdit
		{
			get { return this.isEdit; }
		}

		/// <summary>edit mode begins in the first ChangeText initiated by <c>OnChange</c>. </summary>
		private bool _isEdit;

		/// <summary>
		/// Gets or sets a value indicating whether IsEdit.
		/// </summary>
		private bool isEdit
		{
			get { return this._isEdit; }
			set
			{
				if (this._isEdit != value)
				{
					this._isEdit = value;

					if (this._isEdit)
					{
						// The handler watches the screen rectangle grown by 10 pixels. Leaving
						// edit mode clears the handler.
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
			if (this.isEdit)
			{
				this.OnEditEnd(new System.ComponentModel.CancelEventArgs());
			}
		}

		/// <summary>
		/// Triggers the <see cref="EditEnd"/> event.
		/// </summary>
		/// <param name="e"><c>CancelEventArgs</c> that contains the event data.</param>
		protected virtual void OnEditEnd(System.ComponentModel.CancelEventArgs e)
		{
			// Unlike the date picker, EditEnd is raised even when the text equals the original
			// text.
			if (this.EditEnd != null)
			{
				this.EditEnd(this, e);
			}

			// A cancelling handler keeps edit mode, the highlight and the old restore point.
			if (!e.Cancel)
			{
				this.isEdit = false;
				this.originalText = base.Text;
				this.BackColor = this.backColorNormal;
			}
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
		/// Occurs when control edit finished.
		/// </summary>
		public event System.ComponentModel.CancelEventHandler EditEnd;

		/// <summary>
		/// Occurs when edit mode is quit and the controls value is set back to the last applied value (user canceled edit with ESC).
		/// </summary>
		public event EventHandler ExitEdit;

		/// <summary>
		/// Raises the <see cref="E:System.Windows.Forms.Control.Validating"></see> event.
		/// </summary>
		/// <param name="e">A <see cref="System.ComponentModel.CancelEventArgs"/> that contains the event data.</param>
		protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
		{
			if (this.isEdit)
			{
				// The Validating arguments are passed through, so cancelling EditEnd also cancels
				// validation and skips the base handler.
				this.OnEditEnd(e);
			}

			if (!e.Cancel)
			{
				base.OnValidating(e);
			}
		}
	}
}

/*
 * Turns a text box into an edit session with commit and revert. The first user change of text
 * starts editing: the background switches to the highlight colour, IdleHook is given the box's
 * screen area and a callback, and EditStart fires. Escape restores the text held since the last
 * commit and raises ExitEdit. Enter in a single-line box, the IdleHook callback or validation
 * raise EditEnd, whose handlers may cancel to stay in edit; otherwise the text is committed.
 * Setting Text from code does not start editing, and CancleInsert handlers can refuse a text
 * paste.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace IxleRia.SolreLin
{
	[ToolboxBitmap(typeof(RwTextBox), "RwTextBox.bmp")]
	public class RwTextBox : TextBox
	{
		public event EventHandler EditStart;
		public event CancelEventHandler EditEnd;
		public event EventHandler ExitEdit;
		public event CancelEventHandler CancleInsert;
		public event EventHandler InnerBackColorChanged;

		/// <summary>
		/// The field initializer sets initFlag before the base constructor runs, so text changes
		/// raised during construction do not start editing; clearing it here allows editing from
		/// now on.
		/// </summary>
		public RwTextBox()
		{
			this.backColorNormal = base.BackColor;
			this.backColorHighlite = Color.FromArgb(255, 255, 160);
			this.initFlag = false;
		}

		private Color backColorHighlite;
		private Color backColorNormal;

		private string originalText;
		private bool _isEdit;
		/// <summary>
		/// Acts only on a real change. Entering edit hands IdleHook the client area in screen
		/// coordinates, grown by 10 pixels on each side (100×20 becomes 120×40), together with
		/// OnOutsideClick; leaving edit clears the callback.
		/// </summary>
		private bool isEdit
		{
			get 
			{
				return this._isEdit;
			}
			set
			{
				if (this._isEdit != value)
				{
					this._isEdit = value;
					if (this._isEdit)
					{
						Rectangle r = this.RectangleToScreen(this.ClientRectangle);
						r.Inflate(10, 10);
						IdleHook.OutsideRectangle = r;
						IdleHook.OutsideClick = new IdleHook.OutsideClickDelegate(this.OnOutsideClick);
						OnEditStart();
					}
					else
						IdleHook.OutsideClick = null;
				}
			}
		}

		private void OnOutsideClick()
		{
			ProcessEnter();
		}

		public bool IsEdit
		{
			get{ return this.isEdit; }
		}

		public Color BackColorHighlite
		{
			get { return this.backColorHighlite; }
			set
			{
				this.backColorHighlite = value;
				if (this.isEdit)
				{
					this.BackColor = value;
					OnInnerBackColorChanged();
				}
			}
		}

		public Color BackColorNormal
		{
			get { return this.backColorNormal; }
			set
			{
				this.backColorNormal = value;
				if (!this.isEdit)
				{
					this.BackColor = value;
					OnInnerBackColorChanged();
				}
			}
		}

		public Color InnerBackColor
		{
			get { return this.BackColor; }
		}

		private bool initFlag = true;
		public override string Text
		{
			set
			{
				// While editing, originalText is kept so that Escape still reverts to the text
				// from before the edit; otherwise a value set from code becomes the revert point.
				if (!this.isEdit)
					originalText = value;
				// initFlag keeps OnTextChanged from treating this assignment as user editing.
				this.initFlag = true;
				base.Text = value;
				this.initFlag = false;
			}
			get
			{
				return base.Text;
			}
		}

		protected override void OnGotFocus(EventArgs e)
		{
			// Takes the revert point on focus, unless an edit is already open.
			if (!this.isEdit)
				originalText = Text;
			base.OnGotFocus(e);
		}

		protected void OnInnerBackColorChanged()
		{
			if (this.InnerBackColorChanged != null)
				this.InnerBackColorChanged(this, new EventArgs());
		}

		protected override void OnTextChanged(EventArgs e)
		{
			if (!this.isEdit && !this.initFlag)
			{
				this.isEdit = true;
				this.BackColor = this.backColorHighlite;
				OnInnerBackColorChanged();
			}
			base.OnTextChanged(e);
		}

		public void StartEdit()
		{
			if (!this.isEdit && !this.initFlag)
			{
				this.isEdit = true;
				this.BackColor = this.backColorHighlite;
				OnInnerBackColorChanged();
			}
		}

		public override bool PreProcessMessage(ref Message msg)
		{
			// Handles WM_KEYDOWN (256) for this window: Escape (27) reverts and Enter (13)
			// commits. Returning true consumes the key so the form does not also act on it, and
			// Enter is left alone in multiline boxes so it still inserts lines.
			if (msg.HWnd == this.Handle && msg.Msg == 256)
			{
				if (msg.WParam.ToInt32() == 27)
				{
					if (ProcessEscape())
						return true;
				}
				else if (msg.WParam.ToInt32() == 13 && !this.Multiline)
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
				// Assigning through Text while isEdit is still true keeps originalText and,
				// through initFlag, does not re-enter edit; the caret then moves to the end.
				Text = originalText;
				this.Select(Text.Length, 0);
				isEdit = false;
				this.BackColor = backColorNormal;
				OnExitEdit();
				OnInnerBackColorChanged();
				return true;
			}
			return false;
		}

		public virtual bool ProcessEnter()
		{
			if (isEdit)
			{
				// Returns true even when a handler cancels, so Enter is consumed either way.
				OnEditEnd(new CancelEventArgs());
				return true;
			}
			return false;
		}

		protected virtual void OnEditStart()
		{
			if (EditStart != null)
			{
				EditStart(this, new EventArgs());
			}
		}

		private bool editendRunning = false;
		protected virtual void OnEditEnd(CancelEventArgs e)
		{
			// The flag makes nested calls do nothing until the outer call finishes, e.g. a handler
			// that moves focus and so triggers validation.
			if (!this.editendRunning)
			{
				try
				{
					this.editendRunning = true;
					if (EditEnd != null)
					{
						EditEnd(this, e);
					}
					// Only an end that was not cancelled commits the text as the new revert point.
					if (!e.Cancel)
					{
						isEdit = false;
						originalText = Text;
						this.BackColor = backColorNormal;
						OnInnerBackColorChanged();
					}
				}
				catch
				{
					throw;
				}
				finally
				{
					this.editendRunning = false;
				}
			}
		}

		protected virtual void OnExitEdit()
		{
			if (ExitEdit != null)
			{
				ExitEdit(this, new EventArgs());
			}
		}

		protected override void OnValidating(CancelEventArgs e)
		{
			// A cancelled EditEnd cancels validation, which keeps focus in the box, and the base
			// Validating event is skipped.
			if (isEdit)
				OnEditEnd(e);
			if (!e.Cancel)
				base.OnValidating(e);
		}

		private const int WM_PASTE = 0x0302;
		protected virtual bool OnCancleInsert()
		{
			if (this.CancleInsert != null)
			{
				CancelEventArgs e = new CancelEventArgs(false);
				this.CancleInsert(this, e);
				return e.Cancel;
			}
			return false;
		}

		protected override void WndProc(ref Message m)
		{
			// Only pastes made while the clipboard holds text are offered to CancleInsert; the
			// message is dropped when a handler sets Cancel.
			if (m.Msg == WM_PASTE && Clipboard.ContainsText()) 
			{
				if (!OnCancleInsert())
				{
					base.WndProc(ref m);
				}
			}
			else
			{
				base.WndProc(ref m);
			}
		}

	}
}

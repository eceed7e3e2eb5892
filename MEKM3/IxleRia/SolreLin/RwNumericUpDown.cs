using System;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics.CodeAnalysis;

namespace IxleRia.SolreLin
{
	/// <summary>
	/// Change the back color when the Value property of a NumericUpDown control is edited.
	/// </summary>
	public class RwNumericUpDown : System.Windows.Forms.NumericUpDown, System.ComponentModel.ISupportInitialize
	{
		private Color backColorHighlite = SystemColors.Highlight;
		private Color backColorNormal;
		private decimal originalValue;
		/// <summary>
		/// True between ISupportInitialize BeginInit and EndInit, so values set by the designer do
		/// not start edit mode.
		/// </summary>
		private bool baseInitFlag = false;
		private Label lblUnit;
		private bool roundToIncrement = false; // Value wird auf ein Vielfaches vom Increment gerundet
		private bool _isEdit = false;
		private bool cancelling = false;
		private bool spinRound = false;
		private bool hideUnit = false;

		#region IsEdit

		/// <summary>
		/// initFlag stays true until the constructor finishes, so setting properties there does not
		/// start edit mode.
		/// </summary>
		private bool initFlag = true;
		public event EventHandler EditStart;
		public event System.ComponentModel.CancelEventHandler EditEnd;
		public event EventHandler EditCanceled;
		public event EventHandler ValueSet;

		private bool isEdit
		{
			get { return _isEdit; }
			set
			{
				if (_isEdit != value)
				{
					_isEdit = value;
					if (_isEdit)
					{
						// Under Mono RectangleToScreen made the window while its page had none; Mono keeps it in a
						// foster window then and the box never shows. Mono has no hook that reads the rectangle.
						Rectangle controlRectangle = Type.GetType("Mono.Runtime") != null && !IsHandleCreated ? Rectangle.Empty : RectangleToScreen(this.ClientRectangle);
						controlRectangle.Inflate(10, 10);
						IdleHook.OutsideRectangle = controlRectangle;
						IdleHook.OutsideClick = new IdleHook.OutsideClickDelegate(OnOutsideClick);
						OnEditStart(EventArgs.Empty);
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
			if (isEdit)
			{
				OnEditEnd(new System.ComponentModel.CancelEventArgs());
			}
		}
		#endregion // IsEdit

		public RwNumericUpDown()
		{
			AutoScaleMode = AutoScaleMode.None;
			backColorNormal = BackColor;
			backColorHighlite = Color.FromArgb(255, 255, 160);
			lblUnit = new Label();
			lblUnit.Name = "lblUnit";
			lblUnit.Margin = new Padding(0);
			lblUnit.AutoSize = true;
			lblUnit.Visible = false;
			lblUnit.MouseClick += lblUnit_MouseClick;
			this.Controls.Add(lblUnit);
			lblUnit.BringToFront();
			// Mono dockt das Textfeld (Fill) vor den Spin-Buttons (Controls[1]), so liegt es unter ihnen
			// und rechtsbündiger Text ist verdeckt: under Mono the buttons are docked first.
			if (Type.GetType("Mono.Runtime") != null)
				Controls[1].SendToBack();
			initFlag = false;
		}
		protected override void Dispose(bool disposing)
		{
			// Ends edit mode so the outside-click hook no longer points at a disposed control.
			isEdit = false;
			base.Dispose(disposing);
		}

		#region ISupportInitialize Members

		void System.ComponentModel.ISupportInitialize.BeginInit()
		{
			baseInitFlag = true;
			this.BeginInit();
		}

		void System.ComponentModel.ISupportInitialize.EndInit()
		{
			this.EndInit();
			baseInitFlag = false;
		}


		#endregion

		#region InterfaceImplementation

		/// <summary>
		/// Value wird nachdem die Eingabe abgeschlossen ist auf ein Vielfaches von Increment gerundet.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public bool RoundToIncrement
		{
			get { return roundToIncrement; }
			set
			{
				roundToIncrement = value;
				if (roundToIncrement)
				{
					// Rounds half up to the nearest multiple of Increment, e.g. Value 7, Increment
					// 5: (7 + 2.5) / 5 = 1.9, truncated to 1, giving 5; Value 8 gives 2.1, so 10.
					// The cast to long truncates toward zero, so negative values are not rounded
					// symmetrically.
					decimal v = (Value + Increment / 2) / Increment;
					Value = (long)v * Increment;
				}
			}
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public new AutoSizeMode AutoSizeMode
		{
			get { return GetAutoSizeMode(); }
			set
			{
				SetAutoSizeMode(value);
				// Toggling AutoSize forces the size to be recalculated with the new mode.
				if (AutoSize)
				{
					AutoSize = false;
					AutoSize = true;
				}
			}
		}

		private void lblUnit_MouseClick(object sender, MouseEventArgs e)
		{
			Select();
			Select(0, Text.Length);
		}

		/// <summary>
		/// Setzt neuen Wert und führt nach Beendigung der Eingabe einen Refresh aus.
		/// Liefert false bei MinMax-Fehler.
		/// </summary>
		/// <param name="NewValue">Neuer Wert.</param>
		public bool SaveSetValueBetweenMinMax(long NewValue)
		{
			return SaveSetValueBetweenMinMax((decimal)NewValue);
		}
		/// <summary>
		/// Setzt neuen Wert und führt nach Beendigung der Eingabe einen Refresh aus.
		/// Liefert false bei MinMax-Fehler.
		/// </summary>
		/// <param name="NewValue">Neuer Wert.</param>
		public bool SaveSetValueBetweenMinMax(double NewValue)
		{
			return SaveSetValueBetweenMinMax((decimal)NewValue);
		}

		/// <summary>
		/// Setzt neuen Wert und führt nach Beendigung der Eingabe einen Refresh aus.
		/// Liefert false bei MinMax-Fehler.
		/// </summary>
		/// <param name="NewValue">Neuer Wert.</param>
		public bool SaveSetValueBetweenMinMax(decimal NewValue)
		{
			if (NewValue > Maximum)
			{
				SetValue(Maximum);
				AcceptEdit();
				return false;
			}
			else if (NewValue < Minimum)
			{
				SetValue(Minimum);
				AcceptEdit();
				return false;
			}
			else
			{
				SetValue(NewValue);
				AcceptEdit();
				return true;
			}
		}

		/// <summary>
		/// Setzt neuen Wert und führt nach Beendigung der Eingabe einen Refresh aus.
		/// Liefert false bei Maximum von &lt; Value.
		/// </summary>
		/// <param name="NewMaximum">Neuer Wert.</param>
		public bool SaveSetMaximum(long NewMaximum)
		{
			return SaveSetMaximum((decimal)NewMaximum);
		}
		/// <summary>
		/// Setzt neuen Wert und führt nach Beendigung der Eingabe einen Refresh aus.
		/// Liefert false bei Maximum von &lt; Value.
		/// </summary>
		/// <param name="NewMaximum">Neuer Wert.</param>
		public bool SaveSetMaximum(double NewMaximum)
		{
			return SaveSetMaximum((decimal)NewMaximum);
		}

		/// <summary>
		/// Setzt neuen Wert und führt nach Beendigung der Eingabe einen Refresh aus.
		/// Liefert false bei Maximum von &lt; Value.
		/// </summary>
		/// <param name="NewMaximum">Neuer Wert.</param>
		public bool SaveSetMaximum(decimal NewMaximum)
		{
			// When the new maximum is below the current value, the value is lowered first, because
			// the base class adjusts the value when Maximum falls below it; the lowered value is
			// committed at once.
			if (NewMaximum < Value)
			{
				Value = NewMaximum;
				AcceptEdit();
				Maximum = NewMaximum;
				return false;
			}
			else
			{
				Maximum = NewMaximum;
				return true;
			}
		}

		/// <summary>
		/// Textbearbeitung liegt vor (true/false).
		/// </summary>
		public bool IsEdit
		{
			get { return isEdit; }
			// The assigned value is ignored: any assignment ends edit mode and commits the current
			// value.
			set
			{
				isEdit = false;
				originalValue = Value;
				BackColor = backColorNormal;
				if (lblUnit != null)
					lblUnit.BackColor = backColorNormal;
			}
		}
		/// <summary>
		/// Setzt das Control auf Edit
		/// </summary>
		protected void SetEdit()
		{
			isEdit = true;
			BackColor = backColorHighlite;
			if (lblUnit != null)
				lblUnit.BackColor = backColorHighlite;
		}

		/// <summary>
		/// Bisher geändertes Value verwerfen und Controlwert auf Value setzen. Ereignis wird nicht erzeugt.
		/// </summary>
		public void CancelEdit()
		{
			// ParseEditText first takes over typed text so the following Value assignment is the
			// last change; cancelling suppresses ValueSet while reverting.
			if (isEdit)
			{
				cancelling = true;
				ParseEditText();
				Value = originalValue;
				Select(this.Text.Length, 0);
				isEdit = false;
				BackColor = backColorNormal;
				if (lblUnit != null)
					lblUnit.BackColor = backColorNormal;
				cancelling = false;
			}
		}

		/// <summary>
		/// Geänderten Wert akzeptieren. Ereignis wird nicht erzeugt.
		/// </summary>
		public void AcceptEdit()
		{
			if (isEdit)
			{
				isEdit = false;
				originalValue = Value;
				BackColor = backColorNormal;
				if (lblUnit != null)
					lblUnit.BackColor = backColorNormal;
			}
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			base.OnEnabledChanged(e);
			lblUnit.BackColor = Color.Transparent;
		}

		/// <summary>
		/// Hintergrundfarbe während Wertbearbeitung.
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
					if (lblUnit != null)
						lblUnit.BackColor = value;
				}
			}
		}

		/// <summary>
		/// Hintergrundfarbe von Werten.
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
					if (lblUnit != null)
						lblUnit.BackColor = value;
				}
			}
		}

		/// <summary>
		/// Value springt beim überschreiten von Minimum oder Maximum wieder auf den jeweils anderen Wert (Runddrehung).
		/// </summary>
		public bool SpinRound
		{
			get { return spinRound; }
			set { spinRound = value; }
		}

		/// <summary>
		/// Einheit, die nach dem Wert ausgegeben wird.
		/// </summary>
		public string Unit
		{
			get { return lblUnit.Text; }
			set
			{
				lblUnit.Text = value;
				DrawUnit();
			}
		}

		/// <summary>
		/// Setzt neuen Wert ohne EditModus.
		/// </summary>
		/// <param name="newValue"></param>
		public void SetValue(decimal newValue)
		{
			if (!isEdit)
			{
				originalValue = newValue;
			}
			initFlag = true;
			base.Value = newValue;
			initFlag = false;
			OnValueSet(EventArgs.Empty);
		}
		protected virtual void OnValueSet(EventArgs e)
		{
			if (ValueSet != null)
			{
				ValueSet(this, e);
			}
		}

		protected virtual void OnEditCancel(EventArgs e)
		{
			CancelEdit();
			if (EditCanceled != null)
			{
				EditCanceled(this, e);
			}
		}

		public override void UpButton()
		{
			// With SpinRound, stepping past Maximum wraps to Minimum instead of stopping.
			if (Value == Maximum && spinRound)
			{
				Value = Minimum;
				return;
			}
			// Drops the remainder to the lower multiple before stepping, e.g. Value 7, Increment
			// 5: 7 becomes 5 and the step then gives 10.
			if (roundToIncrement)
			{
				long r;
				long low = Math.DivRem(LValue, (long)Increment, out r);
				if (r != 0)
				{
					base.Value -= (decimal)r;
				}
			}

			base.UpButton();
		}
		public override void DownButton()
		{
			if (Value == Minimum && spinRound)
			{
				Value = Maximum;
				return;
			}
			if (roundToIncrement)
			{
				long r;
				long low = Math.DivRem(LValue, (long)Increment, out r);
				if (r != 0)
				{
					// Raises to the next multiple before stepping down, e.g. Value 7, Increment 5:
					// 7 becomes 10 and the step then gives 5.
					if (Value + Increment - (decimal)r > Maximum)
					{
						base.Value -= (decimal)r;
						return;
					}
					base.Value += Increment - (decimal)r;
				}
			}

			base.DownButton();
		}

		/// <summary>
		/// Every assignment from outside outside edit mode starts an edit and remembers the
		/// previous value for Escape.
		/// </summary>
		public new decimal Value
		{
			get { return base.Value; }
			set
			{
				if (!isEdit && !initFlag && !baseInitFlag)
				{
					originalValue = base.Value;
					isEdit = true;
					BackColor = backColorHighlite;
					if (lblUnit != null)
						lblUnit.BackColor = backColorHighlite;
				}
				base.Value = value;
				if (!cancelling)
				{
					OnValueSet(EventArgs.Empty);
				}
			}
		}

		public new HorizontalAlignment TextAlign
		{
			get { return base.TextAlign; }
			set
			{
				base.TextAlign = value;
				OnTextAlignChanged(EventArgs.Empty);
			}
		}

		/// <summary>
		/// Hängt das Alignment vom NUD-Control und vom Textfeld ab.
		/// </summary>
		/// <param name="e"></param>
		protected virtual void OnTextAlignChanged(EventArgs e)
		{
		}

		public long LValue
		{
			get { return (long)base.Value; }
		}


		/// <summary>
		/// The unit label is moved after every text refresh so it follows the end of the number.
		/// </summary>
		protected override void UpdateEditText()
		{
			base.UpdateEditText();
			DrawUnit();
		}

		protected bool HideUnit
		{
			get { return hideUnit; }
			set
			{
				hideUnit = value;
				DrawUnit();
			}
		}

		public void DrawUnit()
		{
			if (lblUnit == null)
				return;

			if (lblUnit.Text == "" || hideUnit)
			{
				lblUnit.Visible = false;
			}
			else
			{
				// The label is placed just after the measured width of the number text, 2 pixels
				// from the top.
				Size s = TextRenderer.MeasureText(Text, Font);
				int w = s.Width;
				if (w > 4)
					w -= 3; // Zahl enthält am Ende etwas Platz rechts
				lblUnit.Location = new Point(w, 2);
				lblUnit.Visible = true;
			}
		}

		public override Font Font
		{
			get
			{
				return base.Font;
			}
			set
			{
				base.Font = value;
				lblUnit.Font = value;
				DrawUnit();
			}
		}

		public override Size GetPreferredSize(Size proposedSize)
		{
			// Den kalkulierten Wert vergrößern wenn Unit gesetzt ist
			Size s = base.GetPreferredSize(proposedSize);
			// Mono's UpDownBase misst nur Rahmen und angedockte Kinder: das Textfeld (Fill, ohne AutoSize)
			// zählt nicht, so kamen nur Rahmen und Spin-Buttons heraus (20x4) und das Feld wurde zur Linie.
			// Under Mono the size is taken as .NET takes it: the text of Maximum plus border and spin
			// buttons wide, PreferredHeight high.
			if (Type.GetType("Mono.Runtime") != null)
				s = new Size(SizeFromClientSize(TextRenderer.MeasureText(Maximum.ToString((ThousandsSeparator ? "N" : "F") + DecimalPlaces), Font)).Width + SystemInformation.VerticalScrollBarWidth, PreferredHeight) + Padding.Size;
			// The width of the unit text is added so the unit is not clipped when AutoSize is
			// used.
			if (lblUnit.Text != "")
			{
				Size ssu = TextRenderer.MeasureText(lblUnit.Text, Font);
				int wu = ssu.Width;
				s = new Size(s.Width + wu, s.Height);
			}
			return s;
		}
		#endregion // InterfaceImplementation

		#region Overrideable

		protected override void OnTextBoxTextChanged(object source, EventArgs e)
		{
			if (!isEdit && !initFlag && !baseInitFlag)
			{
				isEdit = true;
				BackColor = backColorHighlite;
				if (lblUnit != null)
					lblUnit.BackColor = backColorHighlite;
			}
			base.OnTextBoxTextChanged(source, e);
			DrawUnit();
		}

		/// <summary>
		/// Selects all text on focus, so typing replaces the number.
		/// </summary>
		protected override void OnGotFocus(EventArgs e)
		{
			Select(0, int.MaxValue);
			base.OnGotFocus(e);
		}

		/// <summary>
		/// Prozessiert Tastatureingabe bevor KeyPress oder KeyUp/KeyDown ausgelöst wird.
		/// </summary>
		/// <param name="keyData">Eingabenachricht.</param>
		protected override bool ProcessDialogKey(Keys keyData)
		{
			// While editing, Escape and Enter are not passed to the form as dialog keys, so they
			// arrive in OnKeyPress.
			if (isEdit)
			{
				if (keyData == Keys.Escape || keyData == Keys.Enter)
				{
					// bei Escape und Enter wird die Methode von der Basisklasse nicht aufgerufen
					return false;
				}
			}
			return base.ProcessDialogKey(keyData);
		}
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			switch ((int)e.KeyChar)
			{
				case 27: // esc
					if (isEdit)
					{
						OnEditCancel(EventArgs.Empty);
						// The key is cleared and marked handled so the box does not beep or insert
						// the character.
						e.KeyChar = (char)0;
						e.Handled = true;
					}
					else
						base.OnKeyPress(e);
					break;
				case 13: // enter
					if (isEdit)
					{
						OnEditEnd(new System.ComponentModel.CancelEventArgs());
						e.KeyChar = (char)0;
						e.Handled = true;
					}
					else
						base.OnKeyPress(e);
					break;
				default:
					base.OnKeyPress(e);
					break;
			}
		}

		protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
		{
			if (isEdit)
			{
				OnEditEnd(e);
			}
			if (!e.Cancel)
			{
				base.OnValidating(e);
			}
		}

		protected virtual void OnEditStart(EventArgs e)
		{
			if (EditStart != null)
			{
				EditStart(this, e);
			}
		}

		/// <summary>
		/// Rounding runs before EditEnd, so handlers see the rounded value; a Cancel keeps edit
		/// mode and the highlight.
		/// </summary>
		protected virtual void OnEditEnd(System.ComponentModel.CancelEventArgs e)
		{
			if (roundToIncrement)
			{
				decimal v = (Value + Increment / 2) / Increment;
				Value = (long)v * Increment;
			}
			if (EditEnd != null)
			{
				EditEnd(this, e);
			}
			if (!e.Cancel)
			{
				isEdit = false;
				originalValue = Value;
				BackColor = backColorNormal;
				if (lblUnit != null)
					lblUnit.BackColor = backColorNormal;
			}
		}
		#endregion // Overrideable
	}
}

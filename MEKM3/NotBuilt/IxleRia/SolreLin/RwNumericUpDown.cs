/*
 * Extends the numeric spinner with an edit state and a unit caption. A Value assignment through
 * this class or typed text starts an edit: the old value goes to originalValue, the background
 * takes the highlight color, and an outside-click callback is handed to IdleHook. Enter, losing
 * focus or that callback run OnEditEnd, which may round, raises the cancellable EditEnd and then
 * commits; Escape restores originalValue. SetValue changes the value without starting an edit.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IxleRia.SolreLin
    {
    /// <summary>
    /// This control will appear highlighted until its value is accepted.
    /// Value acceptance happens when the control loses focus or if Accept() is called.  
    /// Alternately, CancelEdit() will set the value to the last accepted value and restore the unhighlighted state.
    /// </summary>
    public class RwNumericUpDown : NumericUpDown
        {
        /// <summary>
        /// Raised before an edit is committed; a handler that sets Cancel keeps the edit open and
        /// highlighted.
        /// </summary>
        public event CancelEventHandler EditEnd;
        public event EventHandler EditCanceled;
        /// <summary>
        /// Raised after SetValue and after each Value assignment, except while CancelEdit restores
        /// the old value.
        /// </summary>
        public event EventHandler ValueSet;

        /* locals */
        Label lblUnit = null;
        /// <summary>
        /// initFlag marks a SetValue in progress so the Value setter and text handler don't start
        /// an edit; cancelling suppresses ValueSet during CancelEdit.
        /// </summary>
        bool initFlag = false,
            roundToIncrement = false,
            cancelling = false,
            spinRound = false,
            hideUnit = false;

        public RwNumericUpDown()
            : base()
            {
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            backColorNormal = base.BackColor;
            backColorHighlite = Color.FromArgb(0xFF, 0xFF, 0xA0);

            // The unit label is a child of the control itself and stays hidden until DrawUnit
            // gives it a position; a click on it selects the number.
            lblUnit = new Label();
            lblUnit.Name = "lblUnit";
            lblUnit.Margin = new Padding(0);
            lblUnit.AutoSize = true;
            lblUnit.Visible = false;
            lblUnit.MouseClick += new MouseEventHandler(LblUnit_MouseClick);
            Controls.Add(lblUnit);
            lblUnit.BringToFront();
            }

        [
        Browsable(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)
        ]
        public bool RoundToIncrement
            {
            get { return (this.roundToIncrement); }
            set
                {
                roundToIncrement = value;
                if (roundToIncrement)
                    {
                    // Rounds half up to the nearest multiple. Example: Value 8 and Increment 5
                    // give (8 + 2.5) / 5 = 2.1, truncated to 2, so 10; Value 7 gives 1.9, so 5.
                    // Assigning through Value starts an edit and raises ValueSet.
                    decimal newVal = (Value + (Increment / (decimal)2)) / Increment;
                    Value = (long)newVal * Increment;
                    }
                }
            }

        /// <summary>
        /// Gets or sets C# Bug AutoSizeMode.
        /// Designer doesn't update until property is placed in InitializeComponent( ).
        /// Workaround is to manually retype "AutoSizeMode = System.Windows.Forms.AutoSizeMode." before typing rest to force insertion of "this.UpDownX.AutoSizeMode = System.Windows.Forms.Auto
        /// The setter will then reset AutoSize if it is on.
        /// </summary>
        [
        Browsable(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)
        ]
        public AutoSizeMode AutoSizeMode
            {
            get { return GetAutoSizeMode(); }
            set
                {
                SetAutoSizeMode(value);
                if (AutoSize)
                    {
                    AutoSize = false;
                    AutoSize = true;
                    }
                }
            }

        void LblUnit_MouseClick(object sender, MouseEventArgs e)
            {
            // Focuses the control and selects all of its text, so a click on the unit acts like a
            // click into the number.
            Select();
            Select(0, this.Text.Length);
            }



        public bool SaveSetValueBetweenMinMax(long NewValue) //   raw
            {
            return SaveSetValueBetweenMinMax((decimal)NewValue);
            }
        /// <summary>
        /// Converting a double that is NaN, infinite or beyond decimal's range throws
        /// OverflowException before any clamping.
        /// </summary>
        public bool SaveSetValueBetweenMinMax(double NewValue) //   raw
            {
            return SaveSetValueBetweenMinMax((decimal)NewValue);
            }
        /// <summary>
        /// Clamps to Minimum..Maximum and returns true only when no clamping was needed. The Value
        /// setter starts an edit and raises ValueSet, and AcceptEdit commits at once, so the
        /// control ends unhighlighted with originalValue equal to the new value. Example: with
        /// Maximum 100, an input of 150 sets 100 and returns false.
        /// </summary>
        public bool SaveSetValueBetweenMinMax(decimal NewValue) // raw
            {
            if (NewValue > this.Maximum)
                {
                this.Value = this.Maximum;
                this.AcceptEdit();
                return false;
                }
            else if (NewValue < this.Minimum)
                {
                this.Value = this.Minimum;
                this.AcceptEdit();
                return false;
                }
            else
                {
                this.Value = NewValue;
                this.AcceptEdit();
                return true;
                }
            }
        public bool SaveSetMaximum(long NewMaximum)
            {
            return SaveSetMaximum((decimal)NewMaximum);
            }
        public bool SaveSetMaximum(double NewMaximum)
            {
            return SaveSetMaximum((decimal)NewMaximum);
            }
        /// <summary>
        /// When the new maximum is below the current value, the value is lowered first through
        /// Value and committed, raising ValueSet and leaving no edit open; only then does Maximum
        /// change, and the method returns false. A maximum equal to Value returns true.
        /// </summary>
        public bool SaveSetMaximum(decimal NewMaximum)
            {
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


        #region edit
        bool _isEdit = false;
        bool isEdit
            {
            get
                {
                return (_isEdit);
                }
            set
                {
                if (_isEdit != value)
                    {
                    _isEdit = value;
                    if (_isEdit)
                        {
                        // Hands IdleHook the control's screen rectangle, grown by 10 pixels on
                        // each side, with OnOutsideClick as the callback; leaving edit mode clears
                        // the callback.
                        Rectangle thisR = RectangleToScreen(this.ClientRectangle);
                        thisR.Inflate(10, 10);
                        IdleHook.OutsideRectangle = thisR;
                        IdleHook.OutsideClick = new IdleHook.OutsideClickDelegate(OnOutsideClick);
                        }
                    else
                        IdleHook.OutsideClick = null;
                    }
                }
            }
        void OnOutsideClick()
            {
            // Ends the edit with new event arguments; an EditEnd handler's Cancel only keeps the
            // edit open.
            if (isEdit)
                OnEditEnd(new CancelEventArgs());
            }
        public bool IsEdit
            {
            get
                {
                return (isEdit);
                }
            set
                {
                // Assigning true or false ends editing and commits the current Value, like
                // AcceptEdit but without first checking isEdit.
                isEdit = false;
                originalValue = Value;
                BackColor = backColorNormal;
                if (lblUnit != null)
                    lblUnit.BackColor = backColorNormal;
                }
            }
        protected void SetEdit()
            {
            isEdit = true;
            BackColor = backColorHighlite;
            if (lblUnit != null)
                lblUnit.BackColor = backColorHighlite;
            }
        public void CancelEdit()
            {
            if (isEdit)
                {
                // Pending typed text is parsed first. Then originalValue is restored through Value
                // with cancelling set, so no ValueSet is raised, and the caret moves to the end.
                // The highlight stays until the lines below because isEdit is still true during
                // the assignment.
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

        /// <summary>
        /// The value CancelEdit returns to. It is updated when the Value setter starts an edit, on
        /// every commit, and by SetValue outside an edit.
        /// </summary>
        decimal originalValue = 0;

        #region sonderfall textbox.backcolor --> BackColorHighLite && BackColorNormal
        protected override void OnEnabledChanged(EventArgs e)
            {
            base.OnEnabledChanged(e);
            // The unit label becomes transparent on every Enabled change, replacing the highlight
            // or normal color it had.
            lblUnit.BackColor = System.Drawing.Color.Transparent;
            }

        Color backColorHighlite;
        public Color BackColorHighlite
            {
            get
                {
                return (this.backColorHighlite);
                }
            // Applied at once only while editing; otherwise it takes effect at the next edit
            // start.
            set
                {
                backColorHighlite = value;
                if (isEdit)
                    {
                    this.BackColor = value;
                    if (lblUnit != null)
                        lblUnit.BackColor = value;
                    }
                }
            }
        Color backColorNormal;
        public Color BackColorNormal
            {
            get
                {
                return (this.backColorNormal);
                }
            set
                {
                // Applied at once only while not editing; otherwise it takes effect at the next
                // commit or cancel.
                backColorNormal = value;
                if (!isEdit)
                    {
                    this.BackColor = value;
                    if (lblUnit != null)
                        lblUnit.BackColor = value;
                    }
                }
            }
        #endregion sonderfall textbox.backcolor --> BackColorHighLite && BackColorNormal
        #endregion edit
        #region Value, increment, spinRound

        /// <summary>
        /// gets/sets behavior on overrun.  If true, value will rollover from max to min or vice versa.  Otherwise it will "click" to stop at limit.
        /// </summary>
        public bool SpinRound
            {
            get { return spinRound; }
            set
                {
                spinRound = value;
                }
            }

        #endregion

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
        /// sets the value without triggering any edit events
        /// </summary>
        /// <param name="newValue"></param>
        public void SetValue(decimal newValue)
            {
            // Outside an edit, originalValue takes the value from before this change. initFlag
            // keeps the text handler and the Value setter from starting an edit while base.Value
            // changes, and ValueSet is then raised once.
            if (!isEdit)
                originalValue = Value;
            initFlag = true;
            base.Value = newValue;
            initFlag = false;
            OnValueSet(EventArgs.Empty);
            }


        #region event raiser
        protected virtual void OnValueSet(EventArgs e)
            {
            ValueSet?.Invoke(this, e);
            }
        /// <summary>
        /// CancelEdit restores the committed value before EditCanceled is raised, so handlers see
        /// the restored Value.
        /// </summary>
        protected virtual void OnEditCancel(EventArgs e)
            {
            CancelEdit();
            if (EditCanceled != null)
                EditCanceled(this, e);
            }
        #endregion

        #region rounding
        /// <summary>
        /// if spinRound is true, value wraps to min when needed. Otherwise it stays at Max.
        /// </summary>
        public override void UpButton()
            {
            // At Maximum with SpinRound set, wraps to Minimum through Value, which starts an edit
            // and raises ValueSet.
            if (this.Value == this.Maximum && spinRound)
                this.Value = this.Minimum;
            else
                {
                // An off-grid value is first snapped down through base.Value, then the base step
                // runs. Example: 7 with Increment 5 drops to 5 and steps to 10. The remainder is
                // taken on whole numbers, since LValue and Increment are both truncated to long.
                if (roundToIncrement)
                    {
                    long extra;
                    if ((extra = LValue % (long)Increment) != 0)
                        base.Value -= extra;
                    }
                base.UpButton();
                }
            }
        /// <summary>
        /// if spinRound is true, value wraps to max when needed. Otherwise it stays at Min.
        /// </summary>
        public override void DownButton()
            {
            if (this.Value == this.Minimum && spinRound)
                this.Value = this.Maximum;
            else
                {
                // An off-grid value is first raised to the next multiple and then stepped down,
                // ending on the multiple below. Example: 7 with Increment 5 goes to 10, then to 5.
                // If the next multiple would pass Maximum, the value is snapped down instead and
                // no step follows: 7 with Maximum 8 becomes 5.
                if (roundToIncrement)
                    {
                    long extra;
                    if ((extra = LValue % (long)Increment) != 0)
                        {
                        if (Value + Increment - extra > Maximum)
                            {
                            base.Value -= extra;
                            return;
                            }
                        base.Value += Increment - extra;
                        }
                    }
                base.DownButton();
                }
            }
        #endregion

        /// <summary>
        /// returns value as decimal
        /// </summary>
        public new decimal Value
            {
            get
                {
                return base.Value;
                }
            // Outside an edit and outside SetValue, the first assignment saves the old value and
            // highlights. This property hides NumericUpDown.Value rather than overriding it, so
            // assignments through a NumericUpDown reference skip this logic and ValueSet.
            set
                {
                if (!isEdit && !initFlag)
                    {
                    originalValue = base.Value;
                    isEdit = true;
                    BackColor = backColorHighlite;
                    if (lblUnit != null)
                        lblUnit.BackColor = backColorHighlite;
                    }
                base.Value = value;
                if (!cancelling)
                    OnValueSet(EventArgs.Empty);
                }
            }
        /// <summary>
        /// Hides the base property so that a change can raise OnTextAlignChanged for subclasses;
        /// setting it through a base reference raises nothing.
        /// </summary>
        public new HorizontalAlignment TextAlign
            {
            get
                {
                return base.TextAlign;
                }
            set
                {
                base.TextAlign = value;
                OnTextAlignChanged(EventArgs.Empty);
                }
            }
        protected virtual void OnTextAlignChanged(EventArgs e)
            {
            
            }

        /// <summary>
        /// returns value as Long
        /// </summary>
        public long LValue
            {
            get
                {
                return (long)base.Value;
                }
            }

        protected override void UpdateEditText()
            {
            // The base rewrites the text from Value, so the unit label has to follow the new text
            // width.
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
                return;
                }
            // Places the label just past the measured width of the current text, 3 pixels back
            // when that width exceeds 4, at y 2. Example: text 40 pixels wide puts it at (37, 2).
            Size SizeInd = TextRenderer.MeasureText(this.Text, this.Font);
            int x = SizeInd.Width;
            if (x > 4)
                x -= 3;
            lblUnit.Location = new Point(x, 2);
            lblUnit.Visible = true;
            }
        public override System.Drawing.Font Font
            {
            get
                {
                return base.Font;
                }
            set
                {
                base.Font = value;
                // set font also for unit label
                lblUnit.Font = value;
                DrawUnit();
                }
            }

        #region size ermitteln mit Unit Beachtung bei  AutoSize

        public override Size GetPreferredSize(Size proposedSize)
            {
            Size Ergebnis = base.GetPreferredSize(proposedSize);


            // Ergänzung Unit
            if (lblUnit.Text != "")
                {
                Size SizeInd = TextRenderer.MeasureText(lblUnit.Text, this.Font);
                int x = SizeInd.Width;
                Ergebnis = new Size(Ergebnis.Width + x, Ergebnis.Height);
                }



            return Ergebnis;
            }
        #endregion

        #region Tastatur KeyEdit
        /// <summary>
        /// highlites control when edit starts
        /// </summary>
        protected override void OnTextBoxTextChanged(object source, EventArgs e)
            {
            if (!isEdit && !initFlag)
                {
                isEdit = true;
                BackColor = backColorHighlite;
                if (lblUnit != null)
                    lblUnit.BackColor = backColorHighlite;
                }
            base.OnTextBoxTextChanged(source, e);
            DrawUnit();
            }

        protected override bool ProcessDialogKey(Keys keyData)
            {
            if (isEdit)
                {
                // While editing, returning false without the base call keeps Escape and Enter out
                // of the form's dialog key handling, so they reach OnKeyPress.
                if (keyData == Keys.Escape || keyData == Keys.Enter)
                    return false;
                }
            return base.ProcessDialogKey(keyData);
            }

        /// <summary>
        /// handles Escape and Return
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
            {
            // 0x1B is the Escape character. While editing, Escape cancels and Enter ends the edit,
            // and clearing the key and marking it handled keeps the base handler from seeing it.
            // Outside an edit, both keys pass through.
            if (e.KeyChar == 0x1B)
                {
                if (isEdit)
                    {
                    OnEditCancel(EventArgs.Empty);
                    e.KeyChar = '\0';
                    e.Handled = true;
                    }
                }
            else if (e.KeyChar == '\r')
                {
                if (isEdit)
                    {
                    OnEditEnd(new CancelEventArgs());
                    e.KeyChar = '\0';
                    e.Handled = true;
                    }
                }
            if (!e.Handled)
                base.OnKeyPress(e);
            }
        #endregion
        #region Mouse and Focus events

        /// <summary>
        /// accepts value when focus is lost unless original event is cancelled
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
            {
            // An EditEnd handler that cancels also cancels validation, which keeps focus in the
            // control and skips the base Validating event.
            if (isEdit)
                OnEditEnd(e);
            if (!e.Cancel)
                base.OnValidating(e);
            }
        #endregion

        /// <summary>
        /// rounds value or calls base.OnValidating
        /// </summary>
        protected virtual void OnEditEnd(CancelEventArgs e)
            {
            // Rounding runs before EditEnd, so handlers see the rounded Value. The assignment
            // raises ValueSet but doesn't restart the highlight, because isEdit is still true.
            if (roundToIncrement)
                {
                decimal newVal = (Value + (Increment / (decimal)2)) / Increment;
                Value = (long)newVal * Increment;
                }

            if (EditEnd != null) EditEnd(this, e);
            // Only an uncancelled end commits; a cancelled one stays highlighted and keeps
            // originalValue unchanged.
            if (!e.Cancel)
                {
                isEdit = false;
                originalValue = Value;
                BackColor = backColorNormal;
                if (lblUnit != null)
                    lblUnit.BackColor = backColorNormal;
                }
            }



        }
    }

/*
 * Implements a TextBox holding decimal digits within MinValue..MaxValue. OnKeyPress rejects
 * non-digit keys and sets validKeyPressed when a key can still add a character. OnTextChanged then
 * strips non-digits and clamps values above MaxValue through the Value setter. When that key
 * filled the box to MaxLength, it also moves focus to the next tab stop. OnEnter and OnClick share
 * justEntered to keep the text selected on entry, and DoAutoSize fits the width to MaxLength
 * digits.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Media;
using System.ComponentModel.Design;
using System.ComponentModel;

namespace IxleRia.RwHexBoxes
{
    public class RwNumBox : TextBox
    {
        private bool myAutosize = true;
        private int maxValue = 999;
        private int minValue = 0;
        /// <summary>
        /// Set by OnKeyPress and cleared at the end of OnTextChanged, so focus advances only when
        /// the change follows a key accepted while the box was not yet full.
        /// </summary>
        private bool validKeyPressed = false;
        /// <summary>
        /// True from OnEnter until the next click or leave, so the click that gave focus selects
        /// all text again instead of leaving a caret.
        /// </summary>
        private bool justEntered = false;

        public RwNumBox()
        {
            this.MaxLength = 3;
        }

        public int Value
        {
            get 
            {
                // Empty text reads as minValue. A digit string too long for Int32 reads as
                // Int32.MaxValue.
                if (this.Text.Length > 0)
                {
                    try
                    {
                        return Int32.Parse(this.Text);
                    }
                    catch (OverflowException)
                    {
                        return Int32.MaxValue;
                    }
                }
                else
                {
                    return this.minValue;
                }
            }
            set
            {
                // Clamps to the range: with MinValue 0 and MaxValue 999, 1500 is shown as "999"
                // and -5 as "0".
                if (value < this.minValue)
                {
                    this.Text = this.minValue.ToString();
                }
                else if (value > this.maxValue)
                {
                    this.Text = this.maxValue.ToString();
                }
                else
                {
                    this.Text = value.ToString();
                }
            }


        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // Digits and control characters (31 and below) pass. Other printable keys beep and are
            // swallowed.
            if (((e.KeyChar > 31) && (e.KeyChar < '0'))||
                (e.KeyChar > '9'))
            {
                System.Media.SystemSounds.Beep.Play();
                e.Handled = true;
            }
            else if (this.Text.Length < this.MaxLength)
            {
                this.validKeyPressed = true;
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            this.SelectAll();
            this.justEntered = true;
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            // Empty text reads as minValue, so it is left empty; only a number below MinValue is
            // replaced.
            if (this.Value < this.minValue)
            {
                this.Value = this.minValue;
            }
            this.justEntered = false;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (this.justEntered)
            {
                this.SelectAll();
            }
            this.justEntered = false;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            StringBuilder s = new StringBuilder();
            bool bDisplayError = false, bRealError = false;

            for (int i = 0; i < this.Text.Length; i++)
            {
                if ((Text[i] >= '0') && (Text[i] <= '9'))
                {
                    s.Append(Text[i]);
                }
                else
                {
                    bDisplayError = true;
                    bRealError = true;
                }
            }
            // Rewriting Text raises OnTextChanged again on the digit-only string before this call
            // continues.
            if (bDisplayError)
            {
                this.Text = s.ToString();
            }
            int i1 = this.Value;   // there may be errors
            // Example: with MaxValue 255 and typed "300", the text becomes "255", is selected for
            // overwrite and beeps. validKeyPressed is cleared so focus stays.
            if (i1 > this.maxValue)
            {
                bRealError = true;
                this.Value = i1;    // put back within range, generating a new textChanged
                this.SelectAll();
                this.validKeyPressed = false;
            }
            if (bRealError)
            {
                System.Media.SystemSounds.Beep.Play();
            }
            base.OnTextChanged(e);
            // With MaxLength 3, typing the third digit of "123" moves focus to the next control in
            // the parent's tab order, skipping controls whose TabStop is false.
            if (this.validKeyPressed && (this.Text.Length == this.MaxLength))
            {
                Control c = this.Parent.GetNextControl(this, true);
                while ((c != null) && (!c.TabStop))
                {
                    c = this.Parent.GetNextControl(c, true);
                }
                if (c != null)
                {
                    try
                    {
                        c.Focus();
                    }
                    catch { }
                }
            }
            this.validKeyPressed = false;
        }

        /// <summary>
        /// Browsable shows this AutoSize in the designer's property grid; setting it resizes at
        /// once through DoAutoSize.
        /// </summary>
        [Browsable(true)]
        public override bool AutoSize
        {
            get
            {
                return this.myAutosize;
            }
            set
            {
                this.myAutosize = value;
                this.DoAutoSize();
            }
        }

        public override int MaxLength
        {
            get
            {
                // The setter allows only 1..100, so a stored 100 reads back as 4.
                if (base.MaxLength >= 100)
	            {
                    return 4;	 
	            }
                return base.MaxLength;
            }
            set
            {
                if ((value <= 0) || (value > 100))
                {
                    throw new ArgumentOutOfRangeException("MaxLength", "Is not between 1 and 100");
                }
                base.MaxLength = value;
                this.DoAutoSize();
            }
        }
        
        public int MaxValue
        {
            get
            {
                return this.maxValue;
            }
            set
            {
                this.maxValue = value;
            }
        }

        public int MinValue
        {
            get
            {
                return this.minValue;
            }
            set
            {
                this.minValue = value;
            }
        }

        public void DoAutoSize()
        {
            if (this.myAutosize)
            {
                if ((this.MaxLength > 0)&&(this.MaxLength <= 100))
                {
                    Graphics g = this.CreateGraphics();
                    SizeF sz = g.MeasureString("0000000000", this.Font);
                    // Width per digit is a tenth of the width of ten zeros: if "0000000000"
                    // measures 70 pixels and MaxLength is 3, w is 21.
                    int w = (int)(sz.Width * this.MaxLength / 10f);
                    sz = g.MeasureString("0000000000", this.Font);
                    int h = (int)sz.Height;
                    g.Dispose();
                    // When the control is taller than the text, the height difference is added as
                    // padding: height 20 and text height 15 give width 26.
                    if (h < this.Height)
                    {
                        this.Width = w + (this.Height - h);
                    }
                    else
                    {
                        this.Width = w;
                    }
                }
            }
        }
    }
}

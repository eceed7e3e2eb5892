using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace MEKM3
{
    /// <summary>
    /// Editor and preview of one departure control question as the module display shows it: the
    /// question text of Lines lines with Chars characters each, in TextColor on BackColor, and the
    /// positive and negative answer buttons below, in the order ButtonOrder gives. Language names
    /// the language above the display; ShowSpace shows spaces as a dot. Changed fires on every edit.
    /// </summary>
    [DefaultEvent("Changed")]
    public class ctrlModularDisplay : UserControl
    {
        /// <summary>Lines of the module display.</summary>
        public const int Lines = 4;
        /// <summary>Characters a line of the module display.</summary>
        public const int Chars = 20;
        /// <summary>Characters of an answer button.</summary>
        public const int MaxAnswerLength = 8;

        private const char SpaceMark = '\u00B7';

        /// <summary>Order of the answer buttons on the display.</summary>
        public enum ButtonOrderEnum
        {
            NegativLeft = 0,
            PositivLeft = 1,
            Random = 2
        }

        private readonly Label lblLanguage;
        private readonly TextBox txtDisplay;
        private readonly TextBox txtPositiv;
        private readonly TextBox txtNegativ;
        private readonly Label lblSwap;
        private readonly FlowLayoutPanel panelButtons;
        private ButtonOrderEnum buttonOrder = ButtonOrderEnum.Random;
        private bool showSpace;
        private bool updating;
        private Color textColor = Color.Yellow;

        public event EventHandler Changed;

        public ctrlModularDisplay()
        {
            Font monospace = new Font(FontFamily.GenericMonospace, 11f, FontStyle.Bold);
            lblLanguage = new Label { AutoSize = true, ForeColor = Color.White, Dock = DockStyle.Top, Padding = new Padding(0, 0, 0, 3) };
            txtDisplay = new TextBox
            {
                Multiline = true,
                WordWrap = false,
                AcceptsReturn = true,
                BorderStyle = BorderStyle.None,
                Font = monospace,
                MaxLength = Lines * (Chars + 2),
                Dock = DockStyle.Top
            };
            txtDisplay.Height = TextRenderer.MeasureText("X", monospace).Height * Lines + 4;
            txtDisplay.Width = TextRenderer.MeasureText(new string('X', Chars), monospace).Width + 4;
            txtPositiv = new TextBox { Font = monospace, MaxLength = MaxAnswerLength, Width = TextRenderer.MeasureText(new string('X', MaxAnswerLength), monospace).Width + 6, TextAlign = HorizontalAlignment.Center };
            txtNegativ = new TextBox { Font = monospace, MaxLength = MaxAnswerLength, Width = txtPositiv.Width, TextAlign = HorizontalAlignment.Center };
            lblSwap = new Label { AutoSize = true, Text = "\u2194", ForeColor = Color.White, Font = monospace, Margin = new Padding(3, 6, 3, 0) };
            panelButtons = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Dock = DockStyle.Top, WrapContents = false, Padding = new Padding(0, 4, 0, 0) };

            txtDisplay.TextChanged += OnPartChanged;
            txtPositiv.TextChanged += OnPartChanged;
            txtNegativ.TextChanged += OnPartChanged;

            // Docked to the top in reverse order: language, display, buttons.
            Controls.Add(panelButtons);
            Controls.Add(txtDisplay);
            Controls.Add(lblLanguage);
            ArrangeButtons();
            ApplyColors();
        }

        #region Properties

        /// <summary>The question text; lines are separated by "\n".</summary>
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return FromDisplay(txtDisplay.Text); }
            set
            {
                updating = true;
                try { txtDisplay.Text = ToDisplay(value ?? ""); }
                finally { updating = false; }
            }
        }

        [DefaultValue("")]
        public string Positiv
        {
            get { return txtPositiv.Text; }
            set
            {
                updating = true;
                try { txtPositiv.Text = value ?? ""; }
                finally { updating = false; }
            }
        }

        [DefaultValue("")]
        public string Negativ
        {
            get { return txtNegativ.Text; }
            set
            {
                updating = true;
                try { txtNegativ.Text = value ?? ""; }
                finally { updating = false; }
            }
        }

        [DefaultValue("")]
        public string Language
        {
            get { return lblLanguage.Text; }
            set { lblLanguage.Text = value ?? ""; }
        }

        [DefaultValue(ButtonOrderEnum.Random)]
        public ButtonOrderEnum ButtonOrder
        {
            get { return buttonOrder; }
            set
            {
                buttonOrder = value;
                ArrangeButtons();
            }
        }

        [DefaultValue(false)]
        public bool ShowSpace
        {
            get { return showSpace; }
            set
            {
                if (showSpace == value) return;
                string text = Text;
                showSpace = value;
                Text = text;
            }
        }

        public Color TextColor
        {
            get { return textColor; }
            set
            {
                textColor = value;
                ApplyColors();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The text as the display shows it: at most Lines lines of at most Chars characters, or
        /// null for a text with nothing to show.
        /// </summary>
        public static string FormatString(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            string[] lines = text.Replace("\r\n", "\n").Split('\n');
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < lines.Length && i < Lines; i++)
            {
                if (i > 0) sb.Append('\n');
                sb.Append(lines[i].Length > Chars ? lines[i].Substring(0, Chars) : lines[i]);
            }
            return sb.ToString();
        }

        private string ToDisplay(string text)
        {
            text = text.Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
            return showSpace ? text.Replace(' ', SpaceMark) : text;
        }

        private string FromDisplay(string text)
        {
            text = text.Replace("\r\n", "\n");
            return showSpace ? text.Replace(SpaceMark, ' ') : text;
        }

        private void ArrangeButtons()
        {
            panelButtons.SuspendLayout();
            panelButtons.Controls.Clear();
            if (buttonOrder == ButtonOrderEnum.NegativLeft)
            {
                panelButtons.Controls.Add(txtNegativ);
                panelButtons.Controls.Add(txtPositiv);
            }
            else if (buttonOrder == ButtonOrderEnum.PositivLeft)
            {
                panelButtons.Controls.Add(txtPositiv);
                panelButtons.Controls.Add(txtNegativ);
            }
            else
            {
                // The module chooses the side at random; the preview marks the answers as swappable.
                panelButtons.Controls.Add(txtPositiv);
                panelButtons.Controls.Add(lblSwap);
                panelButtons.Controls.Add(txtNegativ);
            }
            panelButtons.ResumeLayout();
        }

        private void ApplyColors()
        {
            foreach (TextBox txt in new[] { txtDisplay, txtPositiv, txtNegativ })
            {
                txt.BackColor = BackColor;
                txt.ForeColor = textColor;
            }
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            ApplyColors();
        }

        private void OnPartChanged(object sender, EventArgs e)
        {
            if (updating) return;
            Changed?.Invoke(this, EventArgs.Empty);
        }

        #endregion
    }
}

/*
 * A Windows Forms editor for a TimeSpan, built from a text box and a small spinner. Format is
 * parsed into numeric segments, each holding its unit and its character span in the text, and the
 * text is rebuilt from Value whenever Value or Format changes. Key, mouse and spinner handlers
 * find the segment under the caret through those spans, turn digits, arrows and spinner steps into
 * a change of Value, and then move the caret or selection within or between segments. Value is
 * clamped into MinValue..MaxValue on every set, and typed characters never reach the text box
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

namespace SysaVo.WinForms.Internal.UI
{
	/// <summary>
	/// TimeSpan control, provides custom formatting for the display, default is "d 'days' h:m:s"
	/// </summary>
	[DefaultEvent("ValueChanged")]
	public class TimeSpanEditUserControl : UserControl
	{
		#region Constructor

		/// <summary>
		/// Value and Format must be set before CreateFormatTokens, which reads both to build the
		/// segments and the initial text, here "000 days 00:00:00".
		/// </summary>
		public TimeSpanEditUserControl()
		{
			InitializeComponent();
			m_tsValue = new TimeSpan(0, 0, 0);
			m_tsMinValue = new TimeSpan(0, 0, 0);
			m_tsMaxValue = TimeSpan.MaxValue;
			m_strFormat = "d 'days' h:m:s";

			//uses format strings
			CreateFormatTokens();

			//events use for tracking focus state
			m_txtDisplay.GotFocus += new EventHandler(m_txtDisplay_GotFocus);
			// The text box's focus events stand in for the control's own GotFocus and LostFocus,
			// since OnGotFocus moves focus straight into the text box and OnLostFocus is empty.
			m_txtDisplay.LostFocus += new EventHandler(m_txtDisplay_LostFocus);
		}

		#endregion Constructor

		#region Private variables

		private const int m_nButtonWidth = 18;
		private const string m_strSpecialChars = ".': ";

		/// <summary>
		/// Segments in text order, rebuilt on every change of Value or Format; their offsets index
		/// into m_txtDisplay.Text and match only the current text.
		/// </summary>
		private SegmentCollection m_fmtTokens;

		private TimeSpan m_tsValue;
		private TimeSpan m_tsMinValue;
		private TimeSpan m_tsMaxValue;
		private string m_strFormat;

		private EventHandler m_eventValueChanged;

		private IContainer components;
		private NumericUpDown m_nud;
		private FlowLayoutPanel flowLayoutPanel1;
		private TextBox m_txtDisplay;

		#endregion Private variables

		#region Event handlers
		
		#region Controls

		private void m_txtDisplay_LostFocus(Object sender, EventArgs e)
		{
			// Raised only when the control itself holds no focus, through the base method because
			// the override below is empty.
			if(!(Focused))
			{
				base.OnLostFocus(e);
			}
		}

		private void m_txtDisplay_GotFocus(Object sender, EventArgs e)
		{
			// Calls the base method, because the override would only move focus into the text box
			// again.
			base.OnGotFocus(e);
		}

		#endregion Controls

		#region Helper methods

		private void RaiseValueChanged()
		{
			if(m_eventValueChanged != null)
			{
				m_eventValueChanged(this, new EventArgs());
			}
		}

		#endregion Helper methods

		#endregion Event handlers

		#region Private methods

		#region Initialization

		/// <summary>
		/// Walks Format one character at a time: characters other than . ' : and space build up a
		/// command, a separator flushes the pending command as a number and is copied, and text
		/// between single quotes is copied as is. Commands need a separator between them, since
		/// "hm" is read as one command and rejected. With the default format and zero Value the
		/// segments span 0-3, 9-11, 12-14 and 15-17 of "000 days 00:00:00".
		/// </summary>
		private void CreateFormatTokens()
		{
			// An empty Format leaves the previous segments and text in place.
			if(string.IsNullOrEmpty(Format))
			{
				return;
			}

			m_fmtTokens = new SegmentCollection();

			StringBuilder output = new StringBuilder();
			bool quoted = false;
			string command = string.Empty;
			string look = Format;
			int pos = 0;

			while(pos < look.Length)
			{
				char chr = look[pos];

				//Quoted strings go directly to output.
				if(quoted)
				{
					if(chr == '\'')
					{
						quoted = !quoted;
					}
					else
					{
						output.Append(chr);
					}
				}

				//Commands.
				else if(".': ".IndexOf(chr) == -1)
				{
					command = command + chr;
				}

				//Separators.
				else
				{
					if(!string.IsNullOrEmpty(command))
					{
						AppendDisplayTextToken(command, output);
						command = string.Empty;
					}

					//Quoted string start.
					if(chr == '\'')
					{
						quoted = !quoted;
					}
					else
					{
						output.Append(chr);
					}
				}

				++pos;
			}

			// A command at the very end of Format has no separator after it, so it is flushed
			// here.
			if(!(string.IsNullOrEmpty(command)))
			{
				AppendDisplayTextToken(command, output);
			}

			//display it back
			m_txtDisplay.Text = output.ToString();
		}
		
		/// <summary>
		/// Formats the current component of Value for one command and records where it lands in
		/// output. SetLength receives the end offset, start plus text width, and the rest of the
		/// class reads GetLength as that end.
		/// </summary>
		private void AppendDisplayTextToken(string command, StringBuilder output)
		{
			DisplaySegment segment = CreateDisplaySegment(command);
			int value = 0;

			switch(segment.GetKind())
			{
				case SegmentKind.Days:
				value = Value.Days;
				break;

				case SegmentKind.Hours:
				value = Value.Hours;
				break;

				case SegmentKind.Minutes:
				value = Value.Minutes;
				break;

				case SegmentKind.Seconds:
				value = Value.Seconds;
				break;

				case SegmentKind.Milliseconds:
				value = Value.Milliseconds;
				break;
			}

			// The format sets only a minimum width: 1234 days shows as "1234", widening the
			// segment and shifting every later one.
			string value_disp = value.ToString(segment.GetFormat());

			segment.SetStart(output.Length);
			output.Append(value_disp);
			segment.SetLength(segment.GetStart() + value_disp.Length);
			m_fmtTokens.Add(segment);
		}

		/// <summary>
		/// Maps a command to its unit and zero-padded format; repeated letters up to the listed
		/// counts mean the same unit, and any other command throws NotSupportedException.
		/// </summary>
		private DisplaySegment CreateDisplaySegment(string command)
		{
			DisplaySegment segment = new DisplaySegment();
			segment.SetToken(command);

			switch(command)
			{
				case "d":
				case "dd":
				case "ddd":
				segment.SetKind(SegmentKind.Days);
				segment.SetFormat("000");
				break;

				case "h":
				case "hh":
				segment.SetKind(SegmentKind.Hours);
				segment.SetFormat("00");
				break;

				case "m":
				case "mm":
				segment.SetKind(SegmentKind.Minutes);
				segment.SetFormat("00");
				break;

				case "s":
				case "ss":
				segment.SetKind(SegmentKind.Seconds);
				segment.SetFormat("00");
				break;

				case "f":
				case "ff":
				case "fff":
				segment.SetKind(SegmentKind.Milliseconds);
				segment.SetFormat("000");
				break;

				default:
				throw new NotSupportedException(string.Format("Command not found '{0}'", command));
			}

			return segment;
		}

		#endregion Initialization

		#region Value manipulation

		/// <summary>
		/// Overwrites the digit at offset inside its segment, zeroing the rest of any selection
		/// first, then turns the new number into a delta against the current component and adds it
		/// through AddValue. With zero Value, typing 5 at offset 10 gives "05", a delta of 5 hours,
		/// and because the caret then reaches the segment end 11 it jumps to 12, the minutes.
		/// </summary>
		private void AddToManual(char input, int offset)
		{
			DisplaySegment token = m_fmtTokens.FindSegment(offset);

			if(token != null)
			{
				int finish;

				if(m_txtDisplay.SelectionLength != 0)
				{
					// A selection is clamped to the segment's last character; the typed digit goes
					// at its last selected position and the earlier selected positions become '0'.
					finish = System.Math.Min(offset + m_txtDisplay.SelectionLength - 1, token.GetLength() - 1);
				}
				else
				{
					finish = offset;
				}

				string output = string.Empty;

				for(int pos = token.GetStart(); pos < token.GetLength(); ++pos)
				{
					//selected characters are cleared
					if((pos >= offset) && (pos < finish))
					{
						output = output + '0';
					}
					else if(pos == finish)
					{
						output = output + input;
					}
					else
					{
						output = output + m_txtDisplay.Text[pos];
					}
				}

				// The delta is added instead of replacing the component, so a number past its
				// unit's range carries over: typing 5 at offset 9 gives 50 hours, which becomes 2
				// days and 2 hours.
				int value = int.Parse(output);

				switch(token.GetKind())
				{
					case SegmentKind.Days:
					value = value - m_tsValue.Days;
					break;

					case SegmentKind.Hours:
					value = value - m_tsValue.Hours;
					break;

					case SegmentKind.Minutes:
					value = value - m_tsValue.Minutes;
					break;

					case SegmentKind.Seconds:
					value = value - m_tsValue.Seconds;
					break;

					case SegmentKind.Milliseconds:
					value = value - m_tsValue.Milliseconds;
					break;
				}

				//add value
				++finish;
				// Without autoadvance, AddValue leaves the caret just after the typed digit with
				// no selection.
				AddValue(value, finish, 0, false);

				//end of the token reached, move on to the next one
				if(finish == token.GetLength())
				{
					// Value's setter rebuilt m_fmtTokens if the delta was not zero, so IndexOf
					// finds the matching segment through the value-based Equals; if the layout
					// shifted it returns -1 and the caret goes to the first segment.
					int index = m_fmtTokens.IndexOf(token) + 1;

					if(index < m_fmtTokens.Count)
					{
						m_txtDisplay.SelectionStart = m_fmtTokens[index].GetStart();
					}
				}
			}
		}

		/// <summary>
		/// Uses the caret to pick the segment and selects the whole segment after the change.
		/// </summary>
		private void AddValue(int v) { int current_position = m_txtDisplay.SelectionStart; int next_position = m_txtDisplay.SelectionLength; AddValue(v, current_position, next_position, true); }
		/// <summary>
		/// Adds v units of the segment kind at current_position; the Value setter clamps the sum,
		/// so stepping seconds down from zero with the default MinValue leaves zero. Without
		/// autoadvance the selection is restored, with next_position used as its length.
		/// </summary>
		private void AddValue(int v, int current_position, int next_position, bool autoadvance)
		{
			DisplaySegment token = m_fmtTokens.FindSegment(current_position);

			if(token == null)
			{
				return;
			}

			switch(token.GetKind())
			{
			    case SegmentKind.Days:
				Value = m_tsValue.Add(new TimeSpan(v, 0, 0, 0));
				break;

				case SegmentKind.Hours:
				Value = m_tsValue.Add(new TimeSpan(0, v, 0, 0));
				break;

				case SegmentKind.Minutes:
				Value = m_tsValue.Add(new TimeSpan(0, 0, v, 0));
				break;

				case SegmentKind.Seconds:
				Value = m_tsValue.Add(new TimeSpan(0, 0, 0, v));
				break;

				case SegmentKind.Milliseconds:
				Value = m_tsValue.Add(new TimeSpan(0, 0, 0, 0, v));
				break;
			}

			if(autoadvance)
			{
				//select the underlying
				m_txtDisplay.SelectionStart = token.GetStart();
				m_txtDisplay.SelectionLength = token.GetLength() - token.GetStart();
			}

			else
			{
				m_txtDisplay.SelectionStart = current_position;
				m_txtDisplay.SelectionLength = next_position;
			}
		}

		/// <summary>
		/// Moves the caret one place left while skipping separator text: a position in a gap snaps
		/// to the end of the segment before it, and nothing goes before the first segment's start.
		/// From 9, the hours start, the caret lands on 3, the end of the days.
		/// </summary>
		private void SnapNumericBackwards(int p)
		{
			//disallow scroll back past first char
			if(p == 0)
			{
				return;
			}

			--p;

			// Reversed so the first match is the nearest segment at or before p.
			List<DisplaySegment> tokens = new List<DisplaySegment>(m_fmtTokens);
			tokens.Reverse();

			foreach(DisplaySegment current in tokens)
			{
				if(p < current.GetLength())
				{
					if(p < current.GetStart())
					{
						continue;
					}
				}
				else
				{
					p = current.GetLength();
				}

				break;
			}

			DisplaySegment first = m_fmtTokens[0];

			if(p < first.GetStart())
			{
				p = first.GetStart();
			}

			m_txtDisplay.SelectionStart = p;
			m_txtDisplay.SelectionLength = 0;
		}

		/// <summary>
		/// Moves the caret one place right, jumping from a gap to the next segment's start and
		/// stopping at the last segment's end. From 3, the end of the days, the caret lands on 9.
		/// </summary>
		private void SnapNumericForwards(int p)
		{
			++p;

			foreach(DisplaySegment current in m_fmtTokens)
			{
				if(p <= current.GetStart())
				{
					p = current.GetStart();
					break;
				}

				if(p <= current.GetLength())
				{
					break;
				}
			}

			DisplaySegment last = m_fmtTokens[m_fmtTokens.Count - 1];

			if(p > last.GetLength())
			{
				p = last.GetLength();
			}

			m_txtDisplay.SelectionStart = p;
			m_txtDisplay.SelectionLength = 0;
		}

		/// <summary>
		/// The spinner's value is used as a step count in the unit of the segment at the caret.
		/// </summary>
		private void UpdateAdvancing_NumericUpDown(object sender, EventArgs e)
		{
			int value = (int) m_nud.Value;

			if(value != 0)
			{
				AddValue(value);

				// Resetting re-enters this handler with zero, which skips AddValue, and lets the
				// next click change the spinner again.
				m_nud.Value = 0;
			}

			// Focusing the text box again runs m_txtDisplay_Enter, which clears the selection, so
			// the selection is saved and restored around the call.
			if(m_nud.Focused)
			{
				int pos = m_txtDisplay.SelectionStart;
				int len = m_txtDisplay.SelectionLength;

				m_txtDisplay.Focus();
				m_txtDisplay.SelectionStart = pos;
				m_txtDisplay.SelectionLength = len;
			}
		}

		#endregion Value manipulation

		#region Events

		/// <summary>
		/// Handles navigation and stepping keys and sets SuppressKeyPress so they raise no
		/// KeyPress. Up and Down step the segment at the caret by one unit; Back writes '0' before
		/// the caret or over the selection, and Delete writes '0' at the caret.
		/// </summary>
		private void TimeSpanEditor_KeyDown(object sender, KeyEventArgs e)
		{
			int selection;

			if(e.Handled)
			{
				return;
			}

			switch(e.KeyCode)
			{
				case Keys.Right:
				SnapNumericForwards(m_txtDisplay.SelectionStart + m_txtDisplay.SelectionLength);
				e.Handled = true;
				e.SuppressKeyPress = true;
				break;

				case Keys.Down:
				AddValue(-1);
				e.Handled = true;
				e.SuppressKeyPress = true;

				break;

				case Keys.Left:
				SnapNumericBackwards(m_txtDisplay.SelectionStart);
				e.Handled = true;
				e.SuppressKeyPress = true;
				break;

				case Keys.Up:
				AddValue(1);
				e.Handled = true;
				e.SuppressKeyPress = true;
				break;

				case Keys.Back:
				selection = m_txtDisplay.SelectionStart;
				if(m_txtDisplay.SelectionLength == 0)
				{
					// At position 0 this gives -1, which matches no segment, so nothing changes
					// and the caret is clamped back to 0.
					selection--;
				}
				AddToManual('0', selection);
				m_txtDisplay.SelectionStart = System.Math.Max(0, selection);
				e.Handled = true;
				e.SuppressKeyPress = true;
				break;

				case Keys.Delete:
				int position = m_txtDisplay.SelectionStart;
				AddToManual('0', position);
				m_txtDisplay.SelectionStart = position;

				e.Handled = true;
				e.SuppressKeyPress = true;
				break;

				default:
				break;
			}
		}

		/// <summary>
		/// Every character is marked handled so none is inserted; only digits are applied, through
		/// AddToManual at the caret.
		/// </summary>
		private void TimeSpanEditor_KeyPress(object sender, KeyPressEventArgs e)
		{
			char key_char = '\0';

			if(!(e.Handled))
			{
				key_char = e.KeyChar;

				if(char.IsNumber(key_char))
				{
					AddToManual(key_char, m_txtDisplay.SelectionStart);
				}

				e.Handled = true;
			}
		}

		/// <summary>
		/// Widens a mouse selection to the whole segment at its start, or, from separator text, to
		/// the nearest segment after it and failing that before it; a plain click keeps the caret.
		/// </summary>
		private void TimeSpanEditor_MouseUp(object sender, MouseEventArgs e)
		{
			int p;
			DisplaySegment token;

			if(m_txtDisplay.SelectionLength > 0)
			{
				p = m_txtDisplay.SelectionStart;
				token = m_fmtTokens.FindSegment(p);

				//look for the next token
				while((token == null) && (p < m_txtDisplay.Text.Length))
				{
					token = m_fmtTokens.FindSegment(++p);
				}

				//look for the previous token
				if(token == null)
				{
					p = m_txtDisplay.SelectionStart;

					while((token == null) && (p >= 0))
					{
						token = m_fmtTokens.FindSegment(--p);
					}
				}

				if(token != null)
				{
					m_txtDisplay.SelectionStart = token.GetStart();
					m_txtDisplay.SelectionLength = token.GetLength() - token.GetStart();
				}
			}
		}

		/// <summary>
		/// Entering or leaving clears any selection, so the caret starts unselected.
		/// </summary>
		private void m_txtDisplay_Enter(object sender, EventArgs e)
		{
			m_txtDisplay.SelectionLength = 0;
		}

		private void m_txtDisplay_Leave(object sender, EventArgs e)
		{
			m_txtDisplay.SelectionLength = 0;
		}
		
		/// <summary>
		/// Keeps the control's TextChanged in step with every rebuild of the display.
		/// </summary>
		private void m_txtDisplay_TextChanged(object sender, EventArgs e)
		{
			//sync the text with the control's text if possible
			OnTextChanged(e);
		}

		#endregion Events

		#endregion Private methods

		#region Protected methods

		#region Inherited events

		/// <summary>
		/// The control never keeps focus itself; its GotFocus is raised from the text box's
		/// handler.
		/// </summary>
		protected override void OnGotFocus(EventArgs e)
		{
			//redirect the focus to the text edit within the control
			m_txtDisplay.Focus();
		}

		/// <summary>
		/// Left empty so LostFocus is raised only from m_txtDisplay_LostFocus.
		/// </summary>
		protected override void OnLostFocus(EventArgs e)
		{
		}

		#endregion Inherited events

		#endregion Protected methods

		#region Public properties

		///<summary>
		///Formatted field
		///Commands: 
		///d = Day
		///h = Hour
		///m = Minute
		///s = Second
		///f = Fraction</summary>
		public override string Text
		{
			get
			{
				return m_txtDisplay.Text;
			}

			// Assignments are discarded; the text comes only from CreateFormatTokens.
			set
			{
			}
		}

		/// <summary>
		/// Declared without override, so it hides Control.Height and applies only through this
		/// type; the text box and spinner take the same height.
		/// </summary>
		public int Height
		{
			get
			{
				return base.Height;
			}

			set
			{
				m_txtDisplay.Height = value;
				m_nud.Height = value;
				base.Height = value;
			}
		}

		public int Width
		{
			get
			{
				return base.Width;
			}

			// Also hides Control.Width. The spinner keeps m_nButtonWidth and the text box the
			// rest, so 160 gives 142 and 18 as in the designer layout; at 18 or less the spinner
			// takes the full width.
			set
			{
				if(value > m_nButtonWidth)
				{
					m_nud.Width = m_nButtonWidth;
					m_txtDisplay.Width = value - m_nButtonWidth;
				}
				else
				{
					m_nud.Width = value;
					m_txtDisplay.Width = 0;
				}

				base.Width = value;
			}
		}

		///<summary>
		///TimeSpan content display of the control
		///</summary>
		public TimeSpan Value
		{
			get
			{
				return m_tsValue;
			}

			// Clamps into MinValue..MaxValue, then only on a real change stores, raises
			// ValueChanged and rebuilds the text, so handlers still read the old Text.
			set
			{
				if(!(value < m_tsMinValue))
				{
					if(value > m_tsMaxValue)
					{
						value = m_tsMaxValue;
					}
				}
				else
				{
					value = m_tsMinValue;
				}

				if(m_tsValue != value)
				{
					m_tsValue = value;

					RaiseValueChanged();
					CreateFormatTokens();
				}
			}
		}

		/// <summary>
		/// Min value to display
		/// </summary>
		public TimeSpan MinValue
		{
			get
			{
				return m_tsMinValue;
			}

			// A minimum above the current Value pulls Value up to it; a minimum above MaxValue
			// throws ArgumentException.
			set
			{
				if(value <= m_tsMaxValue)
				{
					m_tsMinValue = value;

					if (Value < value)
					{
						Value = value;
					}
				}
				else
				{
					throw new ArgumentException();
				}
			}
		}

		/// <summary>
		/// Max value to display
		/// </summary>
		public TimeSpan MaxValue
		{
			get
			{
				return m_tsMaxValue;
			}

			set
			{
				// Value is lowered before the new maximum is stored; the lower value is within the
				// old maximum, so the setter's clamp keeps it.
				if(value >= m_tsMinValue)
				{
					if(Value > value)
					{
						Value = value;
					}

					m_tsMaxValue = value;
				}
				else
				{
					throw new ArgumentException();
				}
			}
		}

		/// <summary>
		/// Custom output format of the timespan, explained in Text
		/// </summary>
		public string Format
		{
			get
			{
				return m_strFormat;
			}

			// "G" and "g" are shortcuts for fixed formats; other strings are parsed as given, and
			// an unknown command throws after the new format is stored.
			set
			{
				if(value == "G")
				{
					m_strFormat = "d h:m:s.f";
				}
				else if(value == "g")
				{
					m_strFormat = "h:m:s";
				}
				else
				{
					m_strFormat = value;
				}

				CreateFormatTokens();
			}
		}

		#endregion Public properties

		#region Public events

		public event EventHandler ValueChanged
		{
			add
			{
				m_eventValueChanged += value;
			}
			remove
			{
				m_eventValueChanged -= value;
			}
		}

		#endregion Public events

		#region Dispose

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}

			base.Dispose( disposing );
		}

		#endregion Dispose

		#region Component Designer generated code

		/// <summary>
		/// The text box and spinner sit side by side in a flow panel filling the control; the
		/// spinner has no tab stop, and the text box keeps its selection shown while unfocused so
		/// the chosen segment stays highlighted.
		/// </summary>
		private void InitializeComponent()
		{
			this.m_nud = new System.Windows.Forms.NumericUpDown();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.m_txtDisplay = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.m_nud)).BeginInit();
			this.flowLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_nud
			// 
			this.m_nud.Location = new System.Drawing.Point(142, 3);
			this.m_nud.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.m_nud.Maximum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.m_nud.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			-2147483648});
			this.m_nud.Name = "m_nudTimeSpan";
			this.m_nud.Size = new System.Drawing.Size(18, 20);
			this.m_nud.TabIndex = 1;
			this.m_nud.TabStop = false;
			this.m_nud.ValueChanged += new System.EventHandler(this.UpdateAdvancing_NumericUpDown);
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Controls.Add(this.m_txtDisplay);
			this.flowLayoutPanel1.Controls.Add(this.m_nud);
			this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(160, 26);
			this.flowLayoutPanel1.TabIndex = 8;
			// 
			// m_txtDisplay
			// 
			this.m_txtDisplay.BackColor = System.Drawing.SystemColors.Window;
			this.m_txtDisplay.HideSelection = false;
			this.m_txtDisplay.Location = new System.Drawing.Point(0, 3);
			this.m_txtDisplay.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.m_txtDisplay.Name = "m_txtDisplay";
			this.m_txtDisplay.Size = new System.Drawing.Size(142, 20);
			this.m_txtDisplay.TabIndex = 11;
			this.m_txtDisplay.TextChanged += new System.EventHandler(this.m_txtDisplay_TextChanged);
			this.m_txtDisplay.Enter += new System.EventHandler(this.m_txtDisplay_Enter);
			this.m_txtDisplay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TimeSpanEditor_KeyDown);
			this.m_txtDisplay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TimeSpanEditor_KeyPress);
			this.m_txtDisplay.Leave += new System.EventHandler(this.m_txtDisplay_Leave);
			this.m_txtDisplay.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TimeSpanEditor_MouseUp);
			// 
			// TimeSpanEditUserControl
			// 
			this.Controls.Add(this.flowLayoutPanel1);
			this.Name = "TimeSpanEditUserControl";
			this.Size = new System.Drawing.Size(160, 26);
			((System.ComponentModel.ISupportInitialize)(this.m_nud)).EndInit();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion Component Designer generated code

		#region Nested types

		/// <summary>
		/// One numeric field of the display: its command text, unit, number format and its span in
		/// the text as start and end offsets.
		/// </summary>
		private class DisplaySegment
		{
			private string m_strToken;
			private SegmentKind m_kind;
			private string m_strDisplayFormat;
			private int m_nStart;
			private int m_nLength;

			public string GetToken()
			{
				return m_strToken;
			}

			public void SetToken(string token)
			{
				m_strToken = token;
			}

			public SegmentKind GetKind()
			{
				return m_kind;
			}

			public void SetKind(SegmentKind kind)
			{
				m_kind = kind;
			}

			public string GetFormat()
			{
				return m_strDisplayFormat;
			}

			public void SetFormat(string format)
			{
				m_strDisplayFormat = format;
			}

			public int GetStart()
			{
				return m_nStart;
			}

			public void SetStart(int start)
			{
				m_nStart = start;
			}

			public int GetLength()
			{
				return m_nLength;
			}

			public void SetLength(int length)
			{
				m_nLength = length;
			}

			/// <summary>
			/// Compares every field, so a segment from one build equals the one at the same place
			/// in the next; AddToManual relies on this through IndexOf.
			/// </summary>
			public override bool Equals(object obj)
			{
				DisplaySegment other = obj as DisplaySegment;

				if(other == null)
				{
					return false;
				}

				if(!(GetToken() == other.GetToken()))
				{
					return false;
				}

				if(GetKind() != other.GetKind())
				{
					return false;
				}

				if(!(GetFormat() == other.GetFormat()))
				{
					return false;
				}

				if(GetStart() != other.GetStart())
				{
					return false;
				}

				return GetLength() == other.GetLength();
			}

			public override int GetHashCode()
			{
				return base.GetHashCode();
			}
		}

		private class SegmentCollection : Collection<DisplaySegment>
		{
			/// <summary>
			/// Returns the first segment whose span holds position, counting both ends, so a caret
			/// just after a segment's last digit still belongs to it; null inside separator text.
			/// </summary>
			public DisplaySegment FindSegment(int position)
			{
				foreach(DisplaySegment segment in this)
				{
					if((segment.GetStart() <= position) && (segment.GetLength() >= position))
					{
						return segment;
					}
				}

				return null;
			}
		}

		private enum SegmentKind : int
		{
			Days = 0,
			Hours = 1,
			Minutes = 2,
			Seconds = 3,
			Milliseconds = 4,
		}

		#endregion Nested types
	}
}

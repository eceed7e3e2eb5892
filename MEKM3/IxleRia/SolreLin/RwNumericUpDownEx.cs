/*
 * RwStatisticValue carries a minimum, maximum and average. RwNumericUpDownEx shows such a value as
 * a range: when Min and Max differ, an italic label over the edit field shows "Min .. Max" plus
 * the unit, and the control's Value is set to Avg. Any value set through SetValue or Value clears
 * StatValue through OnValueSet. Spinning, clicking the label or an accepted edit hides the
 * overlay, while a cancelled edit shows it again.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics.CodeAnalysis;
using System;

namespace IxleRia.SolreLin
{
	public class RwStatisticValue
	{
		/// <summary>
		/// A single value gives Min = Max = Avg, which IsStatValue treats as no range.
		/// </summary>
		public RwStatisticValue(long Value) : this(Value, Value, Value)
		{
		}

		public RwStatisticValue(long Min, long Max, long Avg)
		{
			this.Min = Min;
			this.Max = Max;
			this.Avg = Avg;
		}

		public readonly long Min;
		public readonly long Max;
		public readonly long Avg;
	}

	public class RwNumericUpDownEx : RwNumericUpDown
	{
		/// <summary>
		/// Das breite des Up or Down Buttons
		/// </summary>
		private int xWidth;

		private Label lblMultiText;
		private RwStatisticValue statValue = null;
		private string trennzeichen = " .. ";

		public RwNumericUpDownEx()
		{
			lblMultiText = new Label();
			lblMultiText.Name = "lblUnit";
			lblMultiText.Margin = new Padding(0);
			switch (TextAlign)
			{
				case HorizontalAlignment.Left:
					lblMultiText.TextAlign = ContentAlignment.MiddleLeft;
					break;
				case HorizontalAlignment.Right:
					lblMultiText.TextAlign = ContentAlignment.MiddleRight;
					break;
				case HorizontalAlignment.Center:
					lblMultiText.TextAlign = ContentAlignment.MiddleCenter;
					break;
				default:
					lblMultiText.TextAlign = ContentAlignment.MiddleLeft;
					break;
			}
			lblMultiText.Visible = false;
			// The overlay uses the control's font, italic and 2 points smaller; OnFontChanged
			// rebuilds it the same way.
			lblMultiText.Font = new Font(Font.FontFamily, Font.SizeInPoints - 2, FontStyle.Italic);
			lblMultiText.Dock = DockStyle.Fill;
			lblMultiText.MouseClick += LblMultiText_MouseClick;

			// The inner edit field is found by its type name. xWidth is the control's width minus
			// the field's width, and the label is docked to fill the field. If no child matches,
			// xWidth stays 0 and the label is never shown inside the control.
			foreach (Control c in Controls)
			{
				// Der Controlname ist in der Basisform falsch
				if (c.GetType().ToString().Contains("UpDownEdit"))
				{
					xWidth = Width - c.Width;
					c.Controls.Add(lblMultiText);
					break;
				}
			}
			lblMultiText.BringToFront();
		}


		/// <summary>
		/// Clicking the range enters edit mode with the average. The value set clears StatValue,
		/// and SaveSetValueBetweenMinMax accepts the edit before SetEdit starts a new one.
		/// </summary>
		private void LblMultiText_MouseClick(object sender, MouseEventArgs e)
		{
			lblMultiText.Visible = false;
			HideUnit = false;
			Select();
			Select(0, Text.Length);
			SaveSetValueBetweenMinMax(statValue.Avg);
			SetEdit();
		}

		public override Size GetPreferredSize(Size proposedSize)
		{
			// Den kalkulierten Wert vergrößern wenn Unit gesetzt ist
			Size s = base.GetPreferredSize(proposedSize);
			Size ssm;
			if (String.IsNullOrEmpty(Unit))
			{
				// The width is enough for the longest range text, for example "100 .. 100" when
				// Maximum is 100, plus xWidth. The base size is kept if it is already wider.
				ssm = TextRenderer.MeasureText(Maximum.ToString() + trennzeichen + Maximum.ToString(), lblMultiText.Font);
				int wm = ssm.Width + xWidth; // pixel werden innnerhalb vom  MeasureText gerechnet und dort nicht hinzugefügt
				if (wm > s.Width)
					return new Size(wm, s.Height);
			}
			else
			{
				ssm = TextRenderer.MeasureText(Maximum.ToString() + trennzeichen + Maximum.ToString() + " " + Unit, lblMultiText.Font);
				int wm = ssm.Width + xWidth; // pixel werden innnerhalb vom  MeasureText gerechnet und dort nicht hinzugefügt
				if (wm > s.Width)
					return new Size(wm, s.Height);
			}
			return s;
		}

		public override void UpButton()
		{
			lblMultiText.Visible = false;
			HideUnit = false;

			base.UpButton();
		}
		public override void DownButton()
		{
			lblMultiText.Visible = false;
			HideUnit = false;

			base.DownButton();
		}

		protected override void OnTextAlignChanged(EventArgs e)
		{
			base.OnTextAlignChanged(e);
			switch (TextAlign)
			{
				case HorizontalAlignment.Left:
					lblMultiText.TextAlign = ContentAlignment.MiddleLeft;
					break;
				case HorizontalAlignment.Right:
					lblMultiText.TextAlign = ContentAlignment.MiddleRight;
					break;
				case HorizontalAlignment.Center:
					lblMultiText.TextAlign = ContentAlignment.MiddleCenter;
					break;
				default:
					lblMultiText.TextAlign = ContentAlignment.MiddleLeft;
					break;
			}
		}

		protected override void OnFontChanged(EventArgs e)
		{
			base.OnFontChanged(e);
			lblMultiText.Font = new Font(Font.FontFamily, Font.SizeInPoints - 2, FontStyle.Italic);
		}

		/// <summary>
		/// Every value set, by code or by spinning, discards the statistic and hides the overlay.
		/// </summary>
		protected override void OnValueSet(EventArgs e)
		{
			StatValue = null;
			base.OnValueSet(e);
		}

		protected override void OnEditCancel(EventArgs e)
		{
			// CancelEdit restores the value with OnValueSet suppressed, so StatValue survives and
			// the range is drawn again.
			base.OnEditCancel(e);
			DrawMultiText();
		}

		protected override void OnEditEnd(System.ComponentModel.CancelEventArgs e)
		{
			base.OnEditEnd(e);
			// A cancelled EditEnd keeps the range on display. An accepted one drops the statistic.
			if (e.Cancel)
			{
				DrawMultiText();
			}
			else
			{
				statValue = null;
				lblMultiText.Visible = false;
				HideUnit = false;
			}
		}


		/// <summary>
		/// Der statistische Wert, der bei der mehrwertigen Ausgabe benutzt wird
		/// </summary>
		public RwStatisticValue StatValue
		{
			get { return statValue; }
			set
			{
				// Avg is applied before the field is stored, because that value set runs
				// OnValueSet and clears StatValue; storing afterwards keeps the new statistic.
				if (value != null)
				{
					SaveSetValueBetweenMinMax(value.Avg);
				}
				statValue = value;
				DrawMultiText();
			}
		}

		public bool IsStatValue
		{
			get
			{
				if (statValue == null)
					return false;
				return statValue.Min != statValue.Max;
			}
		}

		private void DrawMultiText()
		{
			if (IsStatValue)
			{
				if (String.IsNullOrEmpty(Unit))
				{
					lblMultiText.Text = statValue.Min.ToString() + trennzeichen + statValue.Max.ToString();
				}
				else
				{
					lblMultiText.Text = statValue.Min.ToString() + trennzeichen + statValue.Max.ToString() + " " + Unit;
				}
				// The base unit label is hidden, because the unit is already part of the overlay
				// text.
				HideUnit = true;
				lblMultiText.Visible = true;
			}
			else
			{
				lblMultiText.Visible = false;
				HideUnit = false;
			}
		}
	}
}

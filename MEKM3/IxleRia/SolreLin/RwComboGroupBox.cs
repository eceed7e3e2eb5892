using System;
using System.Collections.Generic;

using System.Windows.Forms;

namespace IxleRia.SolreLin
{
	/// <summary>
	/// Combobox for Groupsort (auch Doppelausdrucke?!)
	/// </summary>
	public class RwComboGroupBox : ComboBox
	{
		#region Private Fields

		/// <summary>Split-character to divide the groups. </summary>
		private char splitChar = ';';

		/// <summary>Split-string used to create. </summary>
		private string splitString = ";";

		/// <summary>temporary stored itemparts. </summary>
		private SortedDictionary<string, string> itemParts = new SortedDictionary<string, string>();

		/// <summary>Stores the text before the drawn</summary>
		private string oldText = "";

		/// <summary>
		/// Initializes a new instance of the RwComboGroupBox class.
		/// </summary>
		public RwComboGroupBox()
		{
			this.tmrSelectNewText.Interval = 1;
			this.tmrSelectNewText.Tick += this.tmrSelectNewText_Tick;
		}

		/// <summary>
		/// Gets or sets the split-character to be used.
		/// </summary>
		public char SplitChar
		{
			get { return this.splitChar; }
			set
			{
				this.splitChar = value;
				this.splitString = value.ToString();
			}
		}

		/// <summary>
		/// Calculate faster access to combobox entries by temporary storing.
		/// </summary>
		private void CalcItemParts()
		{
			// calulcate current text as
			if (this.Text.Trim() != "")
			{
				// The parts of the current text are merged into the cache first. The cache is
				// never cleared, so groups typed earlier stay as suggestions.
				var currentGroups = this.Text.Split(this.splitChar);

				foreach (var part in currentGroups)
				{
					var newPart = part.Trim();
					if (newPart != "")
					{
						if (!this.itemParts.ContainsKey(
							newPart))
						{
							this.itemParts.Add(
								newPart, newPart);
						}
					}
				}
			}

			foreach (var item in this.Items)
			{
				var parts = item.ToString().Split(this.splitChar);

				foreach (var part in parts)
				{
					var newPart = part.Trim();

					// The ">> " and "<< " prefixes are the markers added in OnDropDown. They are
					// stripped so a marked item is not cached as a separate group.
					if (newPart.StartsWith(">> ") ||
						newPart.StartsWith("<< "))
					{
						newPart = newPart.Substring(3);
					}

					if (newPart != "")
					{
						if (
							!this.itemParts.ContainsKey(
							newPart))
						{
							this.itemParts.Add(
								newPart,
								newPart);
						}
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets the calculated entries of the combobox-lines. Calculate faster access to combobox entries by temporary storing.
		/// </summary>
		/// <value>The combobox entries.</value>
		public SortedDictionary<string, string> ItemParts
		{
			get
			{
				this.CalcItemParts();
				return this.itemParts;
			}
			set
			{
				this.itemParts = value;
			}
		}

		/// <summary>
		/// Recreates combobox entries:
		/// either all entries are added (no text)
		/// or current text is added as killable group and current entries added as possible group choices
		/// </summary>
		/// <param name="e">An EventArgs that are unused.</param>
		protected override void OnDropDown(EventArgs e)
		{
			// The trimmed text is saved before the list is rebuilt. OnSelectedIndexChanged
			// combines the chosen entry with this saved text.
			this.oldText = this.Text.Trim();
			var breakText = this.ItemParts;
			this.Items.Clear();

			if (this.Text != "")
			{
				var textParts = this.Text.Split(this.splitChar);
				// The list is sorted only for the "<< " removal entries. The ">> " suggestions
				// follow the key order of the SortedDictionary.
				Array.Sort(textParts);
				var partsList = new List<string>(Array.ConvertAll(textParts, p => p.Trim()));

				// Vorschläge zur zusatz-Zuordnung
				foreach (var item in breakText)
				{
					// Trimmed parts are compared here, so a part with spaces around it still
					// hides its suggestion.
					if (!partsList.Contains(item.Key))
					{
						this.Items.Add(
							">> " + item.Key);
					}
				}

				if (this.Text.Trim() != "")
				{
					// An empty item separates the add suggestions from the remove entries.
					this.Items.Add("");
				}

				// Vorhandene, schon zugeordnete Punkte nunmehr löschbar machen
				foreach (var part in textParts)
				{
					if (part.Trim() != "")
					{
						this.Items.Add("<< " + part.Trim());
					}
				}
			}
			else
			{
				// Alle vorhandenen, zugeordeten Punkte ausgeben als Auswahl-Vorschlag
				foreach (var item in breakText)
				{
					this.Items.Add(item.Key);
				}
			}

			base.OnDropDown(e);
		}

		/// <summary>
		/// Raises the <see cref="E:System.Windows.Forms.Control.PreviewKeyDown"></see> event.
		/// </summary>
		/// <param name="e">A <see cref="T:System.Windows.Forms.PreviewKeyDownEventArgs"></see> that contains the event data.</param>
		protected override void OnPreviewKeyDown(PreviewKeyDownEventArgs e)
		{
			base.OnPreviewKeyDown(e);
		}

		/// <summary>
		/// Raises the <see cref="E:System.Windows.Forms.Control.KeyDown"></see> event.
		/// </summary>
		/// <param name="e">A <see cref="T:System.Windows.Forms.KeyEventArgs"></see> that contains the event data.</param>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Up ||
				e.KeyCode == Keys.Down ||
				e.KeyCode == Keys.Prior ||
				e.KeyCode == Keys.Next)
			{
				// Arrow and page keys are swallowed so they cannot step through the rebuilt marker
				// items and apply them by accident.
				e.SuppressKeyPress = true;
			}
			else
			{
				base.OnKeyDown(e);
			}
		}

		/// <summary>
		/// Calculate new text for edit if <c>Item.StartsWith("&gt;&gt; ")</c> it's an added group or if <c>Item.StartsWith("&lt;&lt; ")</c> it's removed group.
		/// </summary>
		/// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);

			if (this.SelectedIndex >= 0)
			{
				var text = this.SelectedItem.ToString().Trim();

				if (text.StartsWith(">> "))
				{
					text = text.Substring(3);
					if (this.oldText != "" &&
						text != "")
					{
						// Adding appends the group after a separator. Example: saved text "a;b"
						// plus ">> c" gives "a;b;c", and the last 1 character is selected.
						selectLastChars = text.Length;

						text = this.oldText + this.splitString + text;

						// When MaxLength is exceeded, the text is cut and the selection shrinks to
						// match. Example: MaxLength 4 with "a;b;c" gives "a;b;", which is trimmed
						// to "a;b" with 4 - 3 - 1 = 0 characters selected.
						if (MaxLength > 0 &&
							text.Length > MaxLength)
						{
							text = text.Substring(0, MaxLength);
							selectLastChars = MaxLength - this.oldText.Length - 1;

							if (selectLastChars < 0)
							{
								selectLastChars = 0;
							}

							this.OnMaxLengthOverride(EventArgs.Empty);
						}

						this.oldText = "";
						// The new text is added as an item and selected so the combo box shows it.
						// Clearing oldText first stops the nested index change from combining
						// again.
						this.SelectedIndex = this.Items.Add(text.Trim(this.splitChar));
						// Selection is delayed to a timer tick because the selected text is only
						// in place after the current selection change finishes.
						this.tmrSelectNewText.Start();
					}
				}
				else if (text.StartsWith("<< "))
				{
					text = text.Substring(3);
					this.oldText = string.Join(this.splitString, Array.ConvertAll(this.oldText.Split(this.splitChar), p => p.Trim()));
					if (this.oldText != "" &&
						text != "")
					{
						// Removal handles the first, last, middle and only group separately.
						// Example: "a;b;c" minus "b" replaces ";b;" with ";" to give "a;c". Minus
						// "a", it drops the "a;" prefix to give "b;c".
						if (this.oldText == text)
						{
							text = "";
						}
						else if (this.oldText.StartsWith(text + this.splitString))
						{
							text = this.oldText.Substring(text.Length + 1);
						}
						else if (this.oldText.EndsWith(this.splitString + text))
						{
							text = this.oldText.Substring(
								0,
								this.oldText.Length - text.Length - 1);
						}
						else
						{
							text = this.oldText.Replace(
								this.splitString + text + this.splitString,
								this.splitString);
						}

						this.oldText = "";
						this.SelectedIndex = this.Items.Add(text.Trim(this.splitChar));
					}
				}
			}
		}

		/// <summary>areader count for character end of string to select after edit is complete. </summary>
		private int selectLastChars = 0;

		/// <summary>
		/// Timer to select edit text after edit is finished.
		/// </summary>
		private System.Windows.Forms.Timer tmrSelectNewText = new System.Windows.Forms.Timer();

		/// <summary>
		/// Handles the Tick event of the tmrSelectNewText control. Select appended text on edit.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An EventArgs that contains the event data.</param>
		private void tmrSelectNewText_Tick(object sender, EventArgs e)
		{
			this.tmrSelectNewText.Stop();
			if (this.selectLastChars > 0)
			{
				this.SelectionStart = this.Text.Length - this.selectLastChars;
				this.SelectionLength = this.selectLastChars;
				this.selectLastChars = 0;
			}
		}

		/// <summary>
		/// Raises the <see cref="E:System.Windows.Forms.Control.Leave"></see> event.
		/// </summary>
		/// <param name="e">An <see cref="T:System.EventArgs"></see> that contains the event data.</param>
		protected override void OnLeave(EventArgs e)
		{
			this.CalcItemParts();
			base.OnLeave(e);
		}

		public event EventHandler MaxLengthOverride;
		protected virtual void OnMaxLengthOverride(EventArgs e)
		{
			if (this.MaxLengthOverride != null)
			{
				this.MaxLengthOverride(this, e);
			}
		}
		#endregion
	}
}

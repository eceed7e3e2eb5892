/*
 * Lets the user pick which of five named user counters to set for the selected modules, each row
 * pairing a checkbox with a Btr value and an Eff value. The constructor labels the rows from the
 * database counter names and hides rows whose name is empty. It hides the whole group when the
 * auto sums are not valid or when every name is empty. The checkbox handlers unlock a row's two
 * fields and keep OK enabled only while some row is checked. After the dialog closes, the caller
 * reads SetUserBtr and the two value getters, which return -1 for unchecked rows.
 */
namespace MEKM3
{
	using System;
	using System.Windows.Forms;
	using ValsaRa;
	using MEKM3.DbIcons;
	using MEKM3;
	using MEKM3;

	using MekmTranslator;

	using IxleRia.SolreLin;

	public partial class frmCreateSetUserBtr : TransForm
	{
		/// <summary>
		/// Form height with the checkbox height of each hidden row subtracted; when the whole group
		/// is hidden it keeps the full height.
		/// </summary>
		public int autoHeight;

		/// <summary>
		/// Only builds and translates the layout; rows keep their placeholder texts, and nothing is
		/// hidden.
		/// </summary>
		public frmCreateSetUserBtr()
		{
			this.InitializeComponent();
			this.Translate();
			this.Translate("CrashPassword", "Bitte Crash-Passwort eingeben");
		}

		/// <summary>
		/// SelectedModulesCount is only shown in the count label; AutoSums decides whether any
		/// counter rows appear.
		/// </summary>
		public frmCreateSetUserBtr(int SelectedModulesCount, MekmAutoSums AutoSums)
			{
			this.InitializeComponent();
			this.Translate();

			this.btnBack.Image = NorbeVex.ToolIcons.Prev.ToBitmap();
			this.btnOK.Image = NorbeVex.ToolIcons.AcceptChanges.ToBitmap();
			this.lblModulCount.Text = SelectedModulesCount.ToString();

			this.pchkSetBtr1.Image = MekmManagerIcons.OrderSetUserBtr.ToBitmap();
			this.pchkSetBtr2.Image = MekmManagerIcons.OrderSetUserBtr.ToBitmap();
			this.pchkSetBtr3.Image = MekmManagerIcons.OrderSetUserBtr.ToBitmap();
			this.pchkSetBtr4.Image = MekmManagerIcons.OrderSetUserBtr.ToBitmap();
			this.pchkSetBtr5.Image = MekmManagerIcons.OrderSetUserBtr.ToBitmap();

			// Large icons make the checkboxes taller, so their top and bottom margins are removed
			// to keep the rows compact.
			if (MekmUserSettings.UserSettings.IconHeight >= 32)
				{
				this.pchkSetBtr1.Margin = new Padding(3, 0, 3, 0);
				this.pchkSetBtr2.Margin = new Padding(3, 0, 3, 0);
				this.pchkSetBtr3.Margin = new Padding(3, 0, 3, 0);
				this.pchkSetBtr4.Margin = new Padding(3, 0, 3, 0);
				this.pchkSetBtr5.Margin = new Padding(3, 0, 3, 0);
				}

			// Name indexes 0 to 4 map to rows 1 to 5; this replaces the designer placeholder
			// texts.
			this.pchkSetBtr1.Text = MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[0];
			this.pchkSetBtr2.Text = MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[1];
			this.pchkSetBtr3.Text = MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[2];
			this.pchkSetBtr4.Text = MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[3];
			this.pchkSetBtr5.Text = MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[4];
			// Taken after the names are set and before any row is hidden, so the subtractions
			// below start from the full height.
			this.autoHeight = this.Height;

			// In this case no checkbox can be checked, so the designer-disabled OK button stays
			// disabled and only Back or Cancel can close the form.
			if (AutoSums.UserBtr.Valid == false ||
				(MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[0] == "" &&
				 MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[1] == "" &&
				 MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[2] == "" &&
				 MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[3] == "" &&
				 MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[4] == ""))
				{
				this.grpContent.Visible = false;
				}
				else
				{
				// A hidden checkbox stays unchecked, so both getters return -1 for its row. For
				// example, if only names 2 and 4 are empty, autoHeight ends two checkbox heights
				// below Height.
				if (MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[0] == "")
					{
					this.autoHeight -= this.pchkSetBtr1.Height;
					this.pchkSetBtr1.Visible = false;
					this.numBtr1.Visible = false;
					this.numEff1.Visible = false;
					}

				if (MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[1] == "")
					{
					this.autoHeight -= this.pchkSetBtr2.Height;
					this.pchkSetBtr2.Visible = false;
					this.numBtr2.Visible = false;
					this.numEff2.Visible = false;
					}

				if (MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[2] == "")
					{
					this.autoHeight -= this.pchkSetBtr3.Height;
					this.pchkSetBtr3.Visible = false;
					this.numBtr3.Visible = false;
					this.numEff3.Visible = false;
					}

				if (MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[3] == "")
					{
					this.autoHeight -= this.pchkSetBtr4.Height;
					this.pchkSetBtr4.Visible = false;
					this.numBtr4.Visible = false;
					this.numEff4.Visible = false;
					}

				if (MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[4] == "")
					{
					this.autoHeight -= this.pchkSetBtr5.Height;
					this.pchkSetBtr5.Visible = false;
					this.numBtr5.Visible = false;
					this.numEff5.Visible = false;
					}
				}

			// Recomputes the auto-sized panels and the form after rows or the group were hidden.
			this.tableLayoutPanel5.PerformLayout();
			this.tableLayoutPanel6.PerformLayout();

			this.PerformLayout();
			}

		/// <summary>
		/// True when any row is checked, the same condition that enables OK.
		/// </summary>
		public bool SetUserBtr
			{
			get
				{
				return this.pchkSetBtr1.Checked || this.pchkSetBtr2.Checked || this.pchkSetBtr3.Checked || this.pchkSetBtr4.Checked || this.pchkSetBtr5.Checked;
				}
			}

		/// <summary>
		/// Returns row nr's Btr value as int when its checkbox is checked, otherwise -1. Any nr
		/// outside 1 to 5 falls back to row 1, so nr 0 with row 1 checked and numBtr1 at 120 gives
		/// 120. The designer limits the fields to 0..999999, so -1 never collides with a real
		/// value.
		/// </summary>
		public int GetSetUserBtrValue(int nr)
			{
			switch (nr)
				{
				case 1:
					if (this.pchkSetBtr1.Checked)
						{
						return (int)this.numBtr1.Value;
						}

					break;

				case 2:
					if (this.pchkSetBtr2.Checked)
						{
						return (int)this.numBtr2.Value;
						}

					break;

				case 3:
					if (this.pchkSetBtr3.Checked)
						{
						return (int)this.numBtr3.Value;
						}

					break;

				case 4:
					if (this.pchkSetBtr4.Checked)
						{
						return (int)this.numBtr4.Value;
						}

					break;

				case 5:
					if (this.pchkSetBtr5.Checked)
						{
						return (int)this.numBtr5.Value;
						}

					break;

				default:
					if (this.pchkSetBtr1.Checked)
						{
						return (int)this.numBtr1.Value;
						}

					break;
				}

			return -1;
			}

		/// <summary>
		/// Same row mapping, fallback to row 1 and -1 result as GetSetUserBtrValue, but it reads
		/// the Eff fields.
		/// </summary>
		public int GetSetUserEffValue(int nr)
			{
			switch (nr)
				{
				case 1:
					if (this.pchkSetBtr1.Checked)
						{
						return (int)this.numEff1.Value;
						}

					break;

				case 2:
					if (this.pchkSetBtr2.Checked)
						{
						return (int)this.numEff2.Value;
						}

					break;

				case 3:
					if (this.pchkSetBtr3.Checked)
						{
						return (int)this.numEff3.Value;
						}

					break;

				case 4:
					if (this.pchkSetBtr4.Checked)
						{
						return (int)this.numEff4.Value;
						}

					break;

				case 5:
					if (this.pchkSetBtr5.Checked)
						{
						return (int)this.numEff5.Value;
						}

					break;

				default:
					if (this.pchkSetBtr1.Checked)
						{
						return (int)this.numEff1.Value;
						}

					break;
				}

			return -1;
			}

		/// <summary>
		/// Each row handler unlocks only its own pair of fields, but recomputes OK from all five
		/// checkboxes so that unchecking one row leaves OK enabled while another row is still
		/// checked.
		/// </summary>
		private void pchkSetBtr1_CheckedChanged(object sender, EventArgs e)
		{
			this.numBtr1.Enabled = this.pchkSetBtr1.Checked;
			this.numEff1.Enabled = this.pchkSetBtr1.Checked;
			this.btnOK.Enabled = this.pchkSetBtr1.Checked || this.pchkSetBtr2.Checked || this.pchkSetBtr3.Checked || this.pchkSetBtr4.Checked || this.pchkSetBtr5.Checked;
		}

		private void pchkSetBtr2_CheckedChanged(object sender, EventArgs e)
		{
			this.numBtr2.Enabled = this.pchkSetBtr2.Checked;
			this.numEff2.Enabled = this.pchkSetBtr2.Checked;
			this.btnOK.Enabled = this.pchkSetBtr1.Checked || this.pchkSetBtr2.Checked || this.pchkSetBtr3.Checked || this.pchkSetBtr4.Checked || this.pchkSetBtr5.Checked;
		}

		private void pchkSetBtr3_CheckedChanged(object sender, EventArgs e)
		{
			this.numBtr3.Enabled = this.pchkSetBtr3.Checked;
			this.numEff3.Enabled = this.pchkSetBtr3.Checked;
			this.btnOK.Enabled = this.pchkSetBtr1.Checked || this.pchkSetBtr2.Checked || this.pchkSetBtr3.Checked || this.pchkSetBtr4.Checked || this.pchkSetBtr5.Checked;
		}

		private void pchkSetBtr4_CheckedChanged(object sender, EventArgs e)
		{
			this.numBtr4.Enabled = this.pchkSetBtr4.Checked;
			this.numEff4.Enabled = this.pchkSetBtr4.Checked;
			this.btnOK.Enabled = this.pchkSetBtr1.Checked || this.pchkSetBtr2.Checked || this.pchkSetBtr3.Checked || this.pchkSetBtr4.Checked || this.pchkSetBtr5.Checked;
		}

		/// <summary>
		/// Last of the five identical row handlers; a new row needs its own handler following the
		/// same pattern.
		/// </summary>
		private void pchkSetBtr5_CheckedChanged(object sender, EventArgs e)
		{
			this.numBtr5.Enabled = this.pchkSetBtr5.Checked;
			this.numEff5.Enabled = this.pchkSetBtr5.Checked;
			this.btnOK.Enabled = this.pchkSetBtr1.Checked || this.pchkSetBtr2.Checked || this.pchkSetBtr3.Checked || this.pchkSetBtr4.Checked || this.pchkSetBtr5.Checked;
		}
	}
}

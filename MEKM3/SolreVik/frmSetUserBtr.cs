/*
 * Shows a dialog where, for up to five user-defined counters, the user chooses whether to set each
 * one and enters two whole-hour values for it, shown in the Btr and Eff columns. The constructor
 * hides every row when the database settings are null, and otherwise hides each row whose counter
 * name is empty. Each check box enables or disables its own row's two inputs and re-evaluates
 * whether OK is enabled. The caller reads the ConfigSetUserBtr property, and each read copies the
 * current control state into one held instance.
 */
using System;
using System.Windows.Forms;

namespace SolreVik
    {
    public partial class frmSetUserBtr : MekmTranslator.TransForm
        {
        /// <summary>
        /// The same instance is returned on every read of the property, and its five slots are
        /// overwritten on each read, so earlier references to it see the new values.
        /// </summary>
        ValsaRa.ConfigSetUserBtr configSetUserBtr = new ValsaRa.ConfigSetUserBtr();
        public frmSetUserBtr ()
            {
            InitializeComponent();
            Translate();

            btnOK.Image = MEKM3.DbIcons.MekmManagerIcons.SetUserBtr.ToBitmap();

            // Rows are unchecked as well as hidden because SetConfigSetUserBtr reads Checked, not
            // Visible. The designer sets every check box to Checked, so a row that was only hidden
            // would still report UseBtr as true.
            if ( ValsaRa.MekmDatabaseSettings.DatabaseSettins == null )
                {
                pchkSetBtr1.Visible = false;
                pchkSetBtr1.Checked = false;
                numBtr1.Visible = false;
                numEff1.Visible = false;

                pchkSetBtr2.Visible = false;
                pchkSetBtr2.Checked = false;
                numBtr2.Visible = false;
                numEff2.Visible = false;

                pchkSetBtr3.Visible = false;
                pchkSetBtr3.Checked = false;
                numBtr3.Visible = false;
                numEff3.Visible = false;

                pchkSetBtr4.Visible = false;
                pchkSetBtr4.Checked = false;
                numBtr4.Visible = false;
                numEff4.Visible = false;

                pchkSetBtr5.Visible = false;
                pchkSetBtr5.Checked = false;
                numBtr5.Visible = false;
                numEff5.Visible = false;

                // Returning here skips the icon, margin and name setup below, which all need the
                // database settings.
                return;
                }
            else
                {
                pchkSetBtr1.Image = MEKM3.DbIcons.MekmManagerIcons.OrderSetUserBtr.ToBitmap();
                pchkSetBtr2.Image = MEKM3.DbIcons.MekmManagerIcons.OrderSetUserBtr.ToBitmap();
                pchkSetBtr3.Image = MEKM3.DbIcons.MekmManagerIcons.OrderSetUserBtr.ToBitmap();
                pchkSetBtr4.Image = MEKM3.DbIcons.MekmManagerIcons.OrderSetUserBtr.ToBitmap();
                pchkSetBtr5.Image = MEKM3.DbIcons.MekmManagerIcons.OrderSetUserBtr.ToBitmap();

                // With icons 32 pixels or taller, the check boxes lose their top and bottom
                // margins so the five rows keep their spacing tight.
                if ( MEKM3.MekmUserSettings.UserSettings.IconHeight >= 32 )
                    {
                    pchkSetBtr1.Margin =
                        new System.Windows.Forms.Padding( 3, 0, 3, 0 );
                    pchkSetBtr2.Margin =
                        new System.Windows.Forms.Padding( 3, 0, 3, 0 );
                    pchkSetBtr3.Margin =
                        new System.Windows.Forms.Padding( 3, 0, 3, 0 );
                    pchkSetBtr4.Margin =
                        new System.Windows.Forms.Padding( 3, 0, 3, 0 );
                    pchkSetBtr5.Margin =
                        new System.Windows.Forms.Padding( 3, 0, 3, 0 );
                    }

                // Name entries 0 to 4 map to rows 1 to 5, so Name must hold at least five entries
                // or these reads throw.
                pchkSetBtr1.Text = ValsaRa.MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[0];
                pchkSetBtr2.Text = ValsaRa.MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[1];
                pchkSetBtr3.Text = ValsaRa.MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[2];
                pchkSetBtr4.Text = ValsaRa.MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[3];
                pchkSetBtr5.Text = ValsaRa.MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[4];

                // An empty name marks an unused counter. Its row is hidden and unchecked for the
                // same reason as when the settings are null.
                if ( ValsaRa.MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[0] == "" )
                    {
                    pchkSetBtr1.Visible = false;
                    pchkSetBtr1.Checked = false;
                    numBtr1.Visible = false;
                    numEff1.Visible = false;
                    }

                if ( ValsaRa.MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[1] == "" )
                    {
                    pchkSetBtr2.Visible = false;
                    pchkSetBtr2.Checked = false;
                    numBtr2.Visible = false;
                    numEff2.Visible = false;
                    }

                if ( ValsaRa.MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[2] == "" )
                    {
                    pchkSetBtr3.Visible = false;
                    pchkSetBtr3.Checked = false;
                    numBtr3.Visible = false;
                    numEff3.Visible = false;
                    }

                if ( ValsaRa.MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[3] == "" )
                    {
                    pchkSetBtr4.Visible = false;
                    pchkSetBtr4.Checked = false;
                    numBtr4.Visible = false;
                    numEff4.Visible = false;
                    }

                if ( ValsaRa.MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[4] == "" )
                    {
                    pchkSetBtr5.Visible = false;
                    pchkSetBtr5.Checked = false;
                    numBtr5.Visible = false;
                    numEff5.Visible = false;
                    }
                }
            }
        /// <summary>
        /// The getter copies state on every read, not only after OK, so reading it while the dialog
        /// is open returns the values as they are at that moment.
        /// </summary>
        public ValsaRa.ConfigSetUserBtr ConfigSetUserBtr
            {
            get
                {
                SetConfigSetUserBtr();
                return configSetUserBtr;
                }
            }
        private void pchkSetBtr1_CheckedChanged (object sender, EventArgs e)
            {
            // Disabling the inputs does not stop their values from being copied.
            // SetConfigSetUserBtr still stores BtrValue and EffValue for an unchecked row, and
            // only UseBtr tells them apart.
            numBtr1.Enabled = pchkSetBtr1.Checked;
            numEff1.Enabled = pchkSetBtr1.Checked;
            EnableOK();
            }
        private void pchkSetBtr2_CheckedChanged (object sender, EventArgs e)
            {
            numBtr2.Enabled = pchkSetBtr2.Checked;
            numEff2.Enabled = pchkSetBtr2.Checked;
            EnableOK();
            }
        private void pchkSetBtr3_CheckedChanged (object sender, EventArgs e)
            {
            numBtr3.Enabled = pchkSetBtr3.Checked;
            numEff3.Enabled = pchkSetBtr3.Checked;
            EnableOK();
            }
        private void pchkSetBtr4_CheckedChanged (object sender, EventArgs e)
            {
            numBtr4.Enabled = pchkSetBtr4.Checked;
            numEff4.Enabled = pchkSetBtr4.Checked;
            EnableOK();
            }
        private void pchkSetBtr5_CheckedChanged (object sender, EventArgs e)
            {
            numBtr5.Enabled = pchkSetBtr5.Checked;
            numEff5.Enabled = pchkSetBtr5.Checked;
            EnableOK();
            }
        /// <summary>
        /// Row n fills slot n-1 of all three arrays. The values come from NumericUpDown controls
        /// with a designer Maximum of 999999, so each stored decimal lies in the range 0 to 999999.
        /// </summary>
        private void SetConfigSetUserBtr ()
            {
            configSetUserBtr.UseBtr[0] = pchkSetBtr1.Checked;
            configSetUserBtr.BtrValue[0] = numBtr1.Value;
            configSetUserBtr.EffValue[0] = numEff1.Value;

            configSetUserBtr.UseBtr[1] = pchkSetBtr2.Checked;
            configSetUserBtr.BtrValue[1] = numBtr2.Value;
            configSetUserBtr.EffValue[1] = numEff2.Value;

            configSetUserBtr.UseBtr[2] = pchkSetBtr3.Checked;
            configSetUserBtr.BtrValue[2] = numBtr3.Value;
            configSetUserBtr.EffValue[2] = numEff3.Value;

            configSetUserBtr.UseBtr[3] = pchkSetBtr4.Checked;
            configSetUserBtr.BtrValue[3] = numBtr4.Value;
            configSetUserBtr.EffValue[3] = numEff4.Value;

            configSetUserBtr.UseBtr[4] = pchkSetBtr5.Checked;
            configSetUserBtr.BtrValue[4] = numBtr5.Value;
            configSetUserBtr.EffValue[4] = numEff5.Value;
            }
        /// <summary>
        /// OK stays enabled while at least one row is checked. Hidden rows are always unchecked, so
        /// only visible rows count. For example, if only row 3 is checked and the user unchecks it,
        /// this evaluates to false and OK is disabled.
        /// </summary>
        private void EnableOK()
            {
            btnOK.Enabled =
                pchkSetBtr1.Checked ||
                pchkSetBtr2.Checked ||
                pchkSetBtr3.Checked ||
                pchkSetBtr4.Checked ||
                pchkSetBtr5.Checked;
            }
        }
    }

/*
 * Shows a profile's VDISeat value as one of three radio buttons and writes the chosen button back
 * into the selected profile row. RefreshData copies the row into the buttons while the Updating
 * flag is set, so the CheckedChanged handler, which stores the choice and marks the control
 * changed, ignores those programmatic checks. The controls are built either in the constructor
 * (pre-translation or designer) or later in Init.
 */
using ValsaRa;
using MekmGlobalException;
using IxleRia.SolreLin;
using System;

namespace MEKM3
{
    public partial class ctrlProfileVDI : InitTransProfile
    {
        protected override void PreTranslate() { }

        public ctrlProfileVDI()
        {
            // Outside design mode and without pre-translation, the controls are created later in
            // Init instead.
            if (MekmTranslator.MekmLanguages.PreTranslateAll || IsDesignMode )
            {
                InitializeComponent();
                if (MekmTranslator.MekmLanguages.PreTranslateAll )
                {
                    Translate();
                }
            }
        }

        protected override void Init(Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser)
        {
            InitializeComponent();
            Translate(true);
            // Button texts are set after Translate so the shared translations replace the designer
            // texts.
            optInput.Text = MekmTranslator.CommonTranslations.VDISeat_0;
            optDP_VDI.Text = MekmTranslator.CommonTranslations.VDISeat_1;
            optDP_JH_VDIPlus.Text = MekmTranslator.CommonTranslations.VDISeat_2;

            try
            {
                base.Init(Database, softwareUser);
            }
            finally
            {
                // Kept in finally so layout resumes even if base.Init throws.
                ResumeAllLayout();
            }
        }

        private bool Updating = false;
        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            if (Updating) return;
            if (!Activated) return;

            try
            {
                Updating = true;
                if (SelectedProfileRow != null)
                {
                    // Any value other than 1 or 2, for example 0 or 7, selects optInput.
                    switch (SelectedProfileRow.VDISeat)
                    {
                        case 1:
                            optDP_VDI.Checked = true;
                            break;
                        case 2:
                            optDP_JH_VDIPlus.Checked = true;
                            break;
                        default:
                            optInput.Checked = true;
                            break;
                    }
                }
            }
            finally
            {
                Updating = false;
            }
        }

        private void opt_CheckedChanged(object sender, EventArgs e)
        {
            if (Updating) return;
            // A change of choice raises CheckedChanged on both the old and the new button, and
            // both calls store whichever button is now checked.
            if (optInput.Checked) SelectedProfileRow.VDISeat = (byte)VDISeatEnum.KonventioneleEingabe;
            else if (optDP_VDI.Checked) SelectedProfileRow.VDISeat = (byte)VDISeatEnum.DataPaq_VDI;
            else if (optDP_JH_VDIPlus.Checked) SelectedProfileRow.VDISeat = (byte)VDISeatEnum.DataPaq_JH_VDI;
            else SelectedProfileRow.VDISeat = (byte)VDISeatEnum.KonventioneleEingabe;

            SetChanged(true);
        }
    }
}

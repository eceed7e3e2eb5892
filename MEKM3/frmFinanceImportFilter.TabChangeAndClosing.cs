/*
 * Handles the finance import filter dialog's page switching, closing and final validation. On
 * every tab change the handler runs that page's init method, marks its label as selected and
 * arranges the split container that shows the CSV preview grid beside the page, then re-checks the
 * next-page button. EnableOK chains the validators of all pages and stores the combined result in
 * row.IsValid, changing the OK button's icon only when that state flips. The OK handler validates
 * the current page first and, if the filter is incomplete, asks for confirmation before closing
 * with OK.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using MekmTranslator;
using MEKM3;
using static ValsaRa.DataSetDsys;
using ValsaRa;

namespace MEKM3
{
    public partial class frmFinanceImportFilter : TransForm
    {
        #region Init, Dispose, Tabs

        protected override void Dispose(bool disposing)
        {
            // Releases the designer-created components only on an explicit dispose, not from the
            // finalizer path, before handing on to the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void TabControlMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Layout is suspended so the many visibility and splitter changes below cause one
                // relayout; the finally block resumes it even if a page init method throws.
                tableLayoutPanel1.SuspendLayout();

                // Back navigation is allowed by default; only the first page turns it off again.
                btnPrev.Enabled = true;
                // Pages are matched by control name, so a tab whose name has no case keeps the
                // previous splitter settings, though EnableNextPage still runs.
                switch (TabControlMain.SelectedTab.Name)
                {
                    case "tabPageProperties":
                        SetSelectedTabLabel(lblTabProperties);
                        btnPrev.Enabled = false;
                        dgvCsvFile.Visible = false;
                        splitContainer1.Panel1Collapsed = true;
                        break;

                    case "tabPageFile":
                        TabFileInit();
                        SetSelectedTabLabel(lblTabFile);
                        dgvCsvFile.Visible = false;
                        splitContainer1.Panel1Collapsed = true;
                        break;

                    case "tabPageFormat":
                        TabFormatInit();
                        SetSelectedTabLabel(lblTabFormat);
                        dgvCsvFile.Visible = true;
                        // The preview panel stays collapsed while no file is chosen, i.e. the
                        // filename label is empty or only whitespace.
                        splitContainer1.Panel1Collapsed = lblFilename.Text.Trim() == "";
                        // The right panel is sized to fit page2 plus a 12 pixel margin, e.g. width
                        // 1000 and page2 width 300 give a splitter at 688; fixing Panel2 makes
                        // later resizing grow only the preview.
                        splitContainer1.SplitterDistance = splitContainer1.Width - page2.Width - 12;
                        splitContainer1.FixedPanel = FixedPanel.Panel2;
                        page2.Dock = DockStyle.Fill;
                        break;

                    case "tabPageID":
                        TabIdentityInit();
                        SetSelectedTabLabel(lblTabID);
                        dgvCsvFile.Visible = true;
                        splitContainer1.Panel1Collapsed = lblFilename.Text.Trim() == "";
                        // The identity page splits evenly, e.g. width 900 puts the splitter at
                        // 450, and neither panel is fixed so both scale.
                        splitContainer1.SplitterDistance = splitContainer1.Width / 2;
                        splitContainer1.FixedPanel = FixedPanel.None;
                        tableLayoutPanel18.PerformLayout();
                        break;

                    case "tabPageColumns":
                        TabColumnsInit();
                        SetSelectedTabLabel(lblTabColumns);
                        dgvCsvFile.Visible = true;
                        splitContainer1.Panel1Collapsed = lblFilename.Text.Trim() == "";
                        // The mapping pages give the preview a quarter of the width, e.g. 800
                        // gives a splitter at 200.
                        splitContainer1.SplitterDistance = splitContainer1.Width / 4;
                        splitContainer1.FixedPanel = FixedPanel.None;
                        break;

                    case "tabPageSupplyMapping":
                        TabSupplyInit();
                        SetSelectedTabLabel(lblTabSupply);
                        dgvCsvFile.Visible = true;
                        splitContainer1.Panel1Collapsed = lblFilename.Text.Trim() == "";
                        splitContainer1.SplitterDistance = splitContainer1.Width / 4;
                        splitContainer1.FixedPanel = FixedPanel.None;
                        break;

                    case "tabPageCostTypeMapping":
                        TabCostTypeInit();
                        SetSelectedTabLabel(lblTabCostTypes);
                        dgvCsvFile.Visible = true;
                        splitContainer1.Panel1Collapsed = lblFilename.Text.Trim() == "";
                        splitContainer1.SplitterDistance = splitContainer1.Width / 4;
                        splitContainer1.FixedPanel = FixedPanel.None;
                        break;

                    case "tabPageDoNotInvoiceMapping":
                        TabDoNotInvoiceInit();
                        SetSelectedTabLabel(lblTabDoNotInvoice);
                        dgvCsvFile.Visible = true;
                        splitContainer1.Panel1Collapsed = lblFilename.Text.Trim() == "";
                        splitContainer1.SplitterDistance = splitContainer1.Width / 4;
                        splitContainer1.FixedPanel = FixedPanel.None;
                        break;
                }

                // Runs after the page is set up, so the next-page state reflects the freshly
                // initialised controls.
                EnableNextPage();
            }
            finally
            {
                tableLayoutPanel1.ResumeLayout(true);
            }
        }
        #endregion
        #region Dialog-Buttons

        /// <summary>
        /// Schließt den Dialog mit "Cancel".
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The result is set before closing so the caller reads Cancel.
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion
        #region Hilfsmethoden

        /// <summary>
        /// Prüft, ob die OK-Taste aktiviert werden kann.
        /// </summary>
        private bool EnableOK()
        {
            // While loading, it reports false without touching row.IsValid or the button image.
            if (loading) return false;

            // The && chain stops at the first failing validator, so later validators are not
            // called.
            var ok = TabPropertiesValid()
                && TabFileValid()
                && TabFormatValid()
                && TabIdentityValid()
                && TabColumnMappingValid()
                && TabSupplyMappingValid()
                && TabCostTypeMappingValid()
                && TabDoNotInvoiceMappingValid();
            // Writing only on change avoids reassigning the row value and the icon on every check.
            if (row.IsValid != ok)
            {
                row.IsValid = ok;

                btnOK.Image = ok ? Properties.Resources.AlertOK32 : Properties.Resources.AlertNotOK32;
            }

            return ok;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The current page is validated first so its latest input counts in EnableOK.
            ValidateTab();
            // A valid filter closes without prompting; an invalid one closes only if the user
            // confirms the warning with OK, otherwise the dialog stays open.
            if (!EnableOK() && frmQuestionBoxRtf.ShowOKCancelDialog(this, Translate("FilterNotComplete", "Die Einstellungen sind nicht vollständig!"),
                Translate("FilterNotValid", "Die Einstellungen werden gespeichert, der Import-Filter\r\nist jedoch <b>nicht gültig</b> und kann erst verwendet werden,\r\nwenn die Einstellungen vervollständigt wurden."),
                frmQuestionBoxRtf.QuestionPictures.Warning) != DialogResult.OK)
                return;

            // A confirmed but invalid filter also closes with OK, with row.IsValid left false by
            // EnableOK.
            DialogResult = DialogResult.OK;
            Close();
        }
        #endregion
    }
}

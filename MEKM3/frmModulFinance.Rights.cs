/*
 * Works out which invoice, split, credit and document actions the current user may take for a
 * finance invoice row, and releases the form's components on disposal. SetRights writes all ten
 * permission flags on every call, choosing one of three branches by whether a row is given and
 * whether the user is absent or an admin. Of those flags, only the credit one is pushed to
 * controls here, so the credit button and its lock icon follow whichever row was last passed in.
 */
using ElviLix;
using ValsaRa;
using MEKM3;
using MekmTranslator;
using MEKM3;
using IxleRia.RwDataGridView;
using IxleRia.RwTreeViews;
using System.Windows.Forms;

namespace MEKM3
{
    public partial class frmModulFinance : TransForm
    {
        /// <summary>
        /// Call again whenever the selected invoice row or the current user changes, because the
        /// flags keep their last values until then.
        /// </summary>
        private void SetRights(DataSetDfinance.FiInvoiceRow financeRow)
        {
            // With no row there is no module to check scope rights against, so all invoice, split
            // and credit actions are allowed, while document actions stay limited to admins or to
            // sessions with no user.
            if (financeRow == null)
            {
                this.mayInvoiceAddEdit = true;
                this.mayInvoiceDelete = true;

                this.maySplitAddEdit = true;
                this.maySplitDelete = true;

                this.mayCreditAddEdit = true;
                this.mayCreditDelete = true;

                // For example, a signed-in non-admin gets false for all four document flags here,
                // even though the six edit flags above are true.
                this.mayDocumentsView = (this.actualSoftwareUser is null) || (this.actualSoftwareUser.IsAdmin);
                this.mayDocumentsOpen = (this.actualSoftwareUser is null) || (this.actualSoftwareUser.IsAdmin);
                this.mayDocumentsAddEdit = (this.actualSoftwareUser is null) || (this.actualSoftwareUser.IsAdmin);
                this.mayDocumentsDelete = (this.actualSoftwareUser is null) || (this.actualSoftwareUser.IsAdmin);
            }
            else if ((this.actualSoftwareUser is null) || (this.actualSoftwareUser.IsAdmin))
            {
                // A missing user is treated like an admin, so every action is allowed without any
                // scope lookup.
                this.mayInvoiceAddEdit = true;
                this.mayInvoiceDelete = true;

                this.maySplitAddEdit = true;
                this.maySplitDelete = true;

                this.mayCreditAddEdit = true;
                this.mayCreditDelete = true;

                this.mayDocumentsView = true;
                this.mayDocumentsOpen = true;
                this.mayDocumentsAddEdit = true;
                this.mayDocumentsDelete = true;
            }
            else
            {
                // Each right is granted if the user holds it either for a single scope or for the
                // whole module, both looked up by the row's ModulID; a user holding InvoiceDelete
                // only module-wide still gets mayInvoiceDelete true.
                this.mayInvoiceAddEdit = actualSoftwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.InvoiceAddEdit, financeRow.ModulID) || (actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.InvoiceAddEdit, financeRow.ModulID));
                this.mayInvoiceDelete = actualSoftwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.InvoiceDelete, financeRow.ModulID) || (actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.InvoiceDelete, financeRow.ModulID));

                this.maySplitAddEdit = actualSoftwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.InvoiceSplit, financeRow.ModulID) || (actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.InvoiceSplit, financeRow.ModulID));
                this.maySplitDelete = actualSoftwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.InvoiceSplitDelete, financeRow.ModulID) || (actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.InvoiceSplitDelete, financeRow.ModulID));

                this.mayCreditAddEdit = actualSoftwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.InvoiceCreditAddEdit, financeRow.ModulID) || (actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.InvoiceCreditAddEdit, financeRow.ModulID));
                this.mayCreditDelete = actualSoftwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.InvoiceCreditDelete, financeRow.ModulID) || (actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.InvoiceCreditDelete, financeRow.ModulID));

                this.mayDocumentsView = actualSoftwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.InvoiceDocumentsView, financeRow.ModulID) || (actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.InvoiceDocumentsView, financeRow.ModulID));
                this.mayDocumentsOpen = actualSoftwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.InvoiceDocumentsOpen, financeRow.ModulID) || (actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.InvoiceDocumentsOpen, financeRow.ModulID));
                this.mayDocumentsAddEdit = actualSoftwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.InvoiceDocumentsAddEdit, financeRow.ModulID) || (actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.InvoiceDocumentsAddEdit, financeRow.ModulID));
                this.mayDocumentsDelete = actualSoftwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.InvoiceDocumentsDelete, financeRow.ModulID) || (actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.InvoiceDocumentsDelete, financeRow.ModulID));
            }

            // The button and the lock icon always show opposite states, so exactly one of them
            // signals whether crediting is allowed.
            this.btnCredit.Enabled = this.mayCreditAddEdit;
            this.picCreditLocked.Visible = !this.mayCreditAddEdit;
        }

        protected override void Dispose(bool disposing)
        {
            // The components container can be null when nothing was added to it, hence the check;
            // base.Dispose runs in every case.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}

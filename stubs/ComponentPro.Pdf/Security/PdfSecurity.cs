// Stand-in for ComponentPro.Pdf: ComponentPro.Pdf.Security, the permissions a saved document
// grants; any restriction encrypts the file with an owner password (none is needed to open it).
using System;
using PdfSharp.Pdf.Security;

namespace ComponentPro.Pdf.Security
{
    /// <summary>Permission bits of the PDF standard security handler.</summary>
    [Flags]
    public enum PdfDocumentPermissions
    {
        None = 0,
        /// <summary>Printing (in degraded quality unless FullQualityPrintingAccess is also granted).</summary>
        DegradedPrintingAccess = 1 << 2,
        ModifyAccess = 1 << 3,
        ExtractAccess = 1 << 4,
        ModifyAnnotationsAccess = 1 << 5,
        FillFormFieldsAccess = 1 << 8,
        AccessibilityExtractAccess = 1 << 9,
        AssembleAccess = 1 << 10,
        FullQualityPrintingAccess = 1 << 11,
        All = DegradedPrintingAccess | ModifyAccess | ExtractAccess | ModifyAnnotationsAccess | FillFormFieldsAccess
              | AccessibilityExtractAccess | AssembleAccess | FullQualityPrintingAccess,
    }

    public class PdfSecurity
    {
        public PdfDocumentPermissions Permissions { get; set; } = PdfDocumentPermissions.All;

        internal void Apply(PdfSecuritySettings settings)
        {
            if (Permissions == PdfDocumentPermissions.All)
                return;
            // The restrictions bind only with an owner password; the owner here is the program, which keeps none.
            settings.OwnerPassword = Guid.NewGuid().ToString("N");
            settings.PermitPrint = Has(PdfDocumentPermissions.DegradedPrintingAccess);
            settings.PermitModifyDocument = Has(PdfDocumentPermissions.ModifyAccess);
            settings.PermitExtractContent = Has(PdfDocumentPermissions.ExtractAccess);
            settings.PermitAnnotations = Has(PdfDocumentPermissions.ModifyAnnotationsAccess);
            settings.PermitFormsFill = Has(PdfDocumentPermissions.FillFormFieldsAccess);
            settings.PermitAssembleDocument = Has(PdfDocumentPermissions.AssembleAccess);
            settings.PermitFullQualityPrint = Has(PdfDocumentPermissions.FullQualityPrintingAccess);
        }

        private bool Has(PdfDocumentPermissions permission) => (Permissions & permission) == permission;
    }
}

using System;
using System.ComponentModel;
using System.Diagnostics;
using DravoTec.WinForms;

namespace SysaVo.WinForms.Internal
{
    /// <summary>
    /// The licence of a chart. The licence key holds the licence text and its signature,
    /// separated by a line break; the signature is checked against the public key of the
    /// assembly's licence resource. Until a key passes that check the chart counts as an
    /// evaluation copy: it draws its notice line and the evaluation logo.
    /// </summary>
    internal sealed class ChartLicense : License, ILicense
    {
        /// <summary>Status of a licence whose signature was verified.</summary>
        private const ChartPart LicensedStatus = ChartPart.Left;

        private static bool checkEnabled = true;
        private static int changeCount;

        private readonly Type type;
        private string licenseKey;
        private ChartPart status;
        private RenderOptions options;
        private bool validated;
        private bool designMode;
        private int lockCount;

        internal ChartLicense(Type type)
        {
            this.type = type;
        }

        internal ChartLicense(Type type, string licenseKey, bool validate, ChartPart status) : this(type)
        {
            this.licenseKey = licenseKey;
            this.status = status;
            // A key saved by the designer is validated on first use instead of now.
            validated = !validate;
        }

        #region Key

        public override string LicenseKey
        {
            get { return licenseKey; }
        }

        internal void LoadKey(string key)
        {
            licenseKey = key;
            validated = false;
        }

        internal void SetLicenseKey(string key)
        {
            LoadKey(key);
        }

        internal bool HasKey()
        {
            return !string.IsNullOrEmpty(licenseKey);
        }

        #endregion

        #region Validation

        internal bool IsValidationRequired()
        {
            return !validated;
        }

        /// <summary>
        /// Verifies the signature of the key. A key without a signature, or one that does not
        /// match the licence resource, leaves the licence invalid.
        /// </summary>
        internal void Validate()
        {
            validated = true;
            if (!HasKey())
            {
                status |= ChartPart.Top;
                return;
            }
            string text = licenseKey;
            string signature = null;
            int separator = licenseKey.IndexOf('\n');
            if (separator >= 0)
            {
                text = licenseKey.Substring(0, separator).TrimEnd('\r');
                signature = licenseKey.Substring(separator + 1).Trim();
            }
            ChartPart parts = status;
            bool alternate;
            bool valid = !string.IsNullOrEmpty(signature) && LicenseHelper.TryValidateLicense(type, text, signature, out alternate, ref parts);
            status = valid ? LicensedStatus : (parts == LicensedStatus ? ChartPart.Border : parts | ChartPart.Border);
        }

        internal bool IsValid()
        {
            if (!validated)
                Validate();
            return status == LicensedStatus;
        }

        internal bool IsValid(bool checkOnly)
        {
            if (checkOnly && !validated)
                return status == LicensedStatus;
            return IsValid();
        }

        internal bool IsLicensed(bool checkOnly)
        {
            return IsValid(checkOnly);
        }

        internal bool IsEvaluation()
        {
            return !IsValid();
        }

        internal ChartLicense Revalidate(bool force, bool allowReset)
        {
            if (force || !validated)
            {
                if (allowReset && !HasKey())
                    status = 0;
                Validate();
            }
            return this;
        }

        internal void Refresh()
        {
            changeCount++;
        }

        internal void ReportInvalid()
        {
            Trace.WriteLine("The licence key of " + (type != null ? type.FullName : "the chart") + " is not valid.");
        }

        internal ChartPart GetStatus()
        {
            if (!validated && HasKey())
                Validate();
            return status;
        }

        internal void SetStatus(ChartPart value)
        {
            status = value;
        }

        internal ChartPart GetParts()
        {
            return status;
        }

        internal void SetParts(ChartPart value)
        {
            status = value;
        }

        internal ChartPart GetEdition()
        {
            return IsValid() ? LicensedStatus : 0;
        }

        internal static bool CheckEnabled()
        {
            return checkEnabled;
        }

        internal static void SetCheckEnabled(bool value)
        {
            checkEnabled = value;
        }

        /// <summary>Records that a licence changed, so charts check their licence again.</summary>
        internal static void LicenseChanged(bool changed)
        {
            if (changed)
                changeCount++;
        }

        #endregion

        #region Options

        internal RenderOptions GetOptions()
        {
            return options;
        }

        internal RenderOptions GetRenderOptions()
        {
            // An evaluation copy paints the evaluation watermark.
            return IsValid(true) ? options : options | RenderOptions.Emboss;
        }

        internal RenderOptions o()
        {
            return options;
        }

        internal void a(RenderOptions value)
        {
            options = value;
        }

        /// <summary>Gets the licence as it is after a renewed check.</summary>
        internal ChartLicense a(bool force, bool allowReset)
        {
            return Revalidate(force, allowReset);
        }

        /// <summary>Records the type the licence was granted for.</summary>
        internal void a(Type licensedType)
        {
        }

        internal void EnableDesignMode()
        {
            designMode = true;
        }

        internal void Lock()
        {
            lockCount++;
        }

        internal void Unlock()
        {
            if (lockCount > 0)
                lockCount--;
        }

        internal void OpenContextPage()
        {
        }

        #endregion

        #region Texts

        /// <summary>Gets the notice line an evaluation copy draws under the chart, null when licensed.</summary>
        internal string GetNoticeText()
        {
            if (IsValid(true))
                return null;
            object text = LicenseHelper.GetResourceObject("EvaluationNotice");
            return text as string ?? "Evaluation version";
        }

        /// <summary>Gets the message an evaluation copy shows in its nag strip, null when licensed.</summary>
        internal string GetNagMessage()
        {
            return GetNoticeText();
        }

        /// <summary>Gets whether the status message (such as "no data") is hidden.</summary>
        internal bool HidesStatusMessage()
        {
            return false;
        }

        /// <summary>Gets a value stored with the licence; an evaluation licence has none.</summary>
        internal string GetExtraValue(string key)
        {
            return null;
        }

        #endregion

        #region ILicense Members

        public string Serial
        {
            get { return IsValid(true) ? licenseKey : null; }
        }

        public string Message
        {
            get { return GetNoticeText(); }
        }

        public bool Expires
        {
            // Only an evaluation licence runs out.
            get { return !IsValid(true); }
        }

        public bool Expired
        {
            get { return false; }
        }

        public int DaysRemaining
        {
            get { return IsValid(true) ? int.MaxValue : 0; }
        }

        #endregion

        public override void Dispose()
        {
        }
    }
}

using System;

namespace SELRONIA.Easykey.Hybrid.Firmware
{
    /// <summary>
    /// Base of the firmware flashers: takes the firmware bundle, flashes, and reports the upload
    /// progress.
    /// </summary>
    public abstract class HybridFirmwareFlasher
    {
        public FirmwareBundle FirmwareBundle { get; set; }

        public event EventHandler<ProgressEventArgs> Progress;

        public abstract void Flash();

        protected void HandleProgress(object sender, ProgressEventArgs e)
        {
            Progress?.Invoke(this, e);
        }
    }
}

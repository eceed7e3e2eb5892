namespace SELRONIA.Easykey.Hybrid.Firmware
{
    /// <summary>
    /// Flasher of the hybrid's text firmware images: FlashTypeF selects the F image, otherwise the
    /// DNew image is flashed.
    /// </summary>
    public abstract class GalnetorHybridFlasher : HybridFirmwareFlasher
    {
        public bool FlashTypeF { get; set; }
    }
}

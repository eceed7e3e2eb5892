/*
 * Decodes an integer of bit flags into nine read-only booleans, reading bits 0 through 8 only.
 */
namespace RzDrivers
{
    public class ModuleStatus
    {
        public bool IsSeated { get; private set; }
        public bool IsLoggedOn { get; private set; }
        public bool IsEffectiveOnOn { get; private set; }
        public bool IsCrash { get; private set; }
        public bool IsFlash { get; private set; }
        public bool IsCrashPassive { get; private set; }
        public bool IsCrashActive { get; private set; }
        public bool IsEvent1 { get; private set; }
        public bool IsEvent2 { get; private set; }

        /// <summary>
        /// Each property is true when its bit is set; for example 10 (binary 1010) sets IsLoggedOn
        /// and IsEffectiveOnOn, leaving the rest false.
        /// </summary>
        public ModuleStatus(int HybridStateFlags)
        {
            this.IsSeated = (HybridStateFlags & (1 << 0)) > 0;
            this.IsLoggedOn = (HybridStateFlags & (1 << 1)) > 0;
            // Bit 2 maps to IsCrash and bit 3 to IsEffectiveOnOn, unlike the order in which the
            // properties are declared.
            this.IsCrash = (HybridStateFlags & (1 << 2)) > 0;
            this.IsEffectiveOnOn = (HybridStateFlags & (1 << 3)) > 0;
            this.IsFlash = (HybridStateFlags & (1 << 4)) > 0;
            this.IsCrashPassive = (HybridStateFlags & (1 << 5)) > 0;
            this.IsCrashActive = (HybridStateFlags & (1 << 6)) > 0;
            this.IsEvent1 = (HybridStateFlags & (1 << 7)) > 0;
            this.IsEvent2 = (HybridStateFlags & (1 << 8)) > 0;
        }
    }
}

/*
 * Extension predicates sort BootloaderType values into families: three SmartLock versions, two MEK
 * hybrid versions, and IsAtMega for either family. Any other value makes all three return false.
 */
namespace SELRONIA.Easykey.Hybrid
{
    public static class BootloaderTypeEnumExtensions
    {
        public static bool IsSmartLock(this BootloaderType type)
        {
            bool result = type == BootloaderType.SMARTLOCK_V1 ||
                          type == BootloaderType.SMARTLOCK_V2 ||
                          type == BootloaderType.SMARTLOCK_V3;
            return result;
        }

        public static bool IsMekHybrid(this BootloaderType type)
        {
            bool result = type == BootloaderType.MEK_HYBRID ||
                          type == BootloaderType.MEK_HYBRID_V2;
            return result;
        }

        public static bool IsAtMega(this BootloaderType type)
        {
            // Adding a type to either family list also makes it count as AtMega here.
            bool result = IsSmartLock(type) || IsMekHybrid(type);
            return result;
        }
    }
}

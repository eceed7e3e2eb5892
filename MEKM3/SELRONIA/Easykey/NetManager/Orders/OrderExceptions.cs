using SELRONIA.Easykey.Hybrid;

namespace SELRONIA.Easykey.NetManager.Orders
{
    /// <summary>
    /// A module was flashed whose state names no module (hybrid ID and database ID 0).
    /// </summary>
    public class UnknownModuleFlashedException : ModuleErrorException
    {
        public UnknownModuleFlashedException()
            : base("Flashed module is unknown")
        {
        }
    }

    /// <summary>
    /// The flashed module is not the module of the order (address or database ID differ).
    /// </summary>
    public class WrongModuleFlashedException : ModuleErrorException
    {
        public WrongModuleFlashedException()
            : base("Flashed module does not match the order")
        {
        }
    }

    /// <summary>
    /// The module's update number is below the one the update needs first.
    /// </summary>
    public class MekmDependencyException : ModuleErrorException
    {
        public MekmDependencyException()
            : base("Update needs a previous update on the module")
        {
        }
    }
}

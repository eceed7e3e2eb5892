/*
 * Base for module access details; subclasses must supply their own ToString.
 */
namespace LansaTra
{
    public abstract class ModuleAccessInformation
    {
        public abstract override string ToString();
    }
}

namespace LansaTra
{
    /// <summary>
    /// The module state the module reports in its version answer (MEKMModulVersion.ModulState,
    /// "MST").
    /// </summary>
    public enum MekmModuleState : uint
    {
        /// <summary>
        /// A user is logged on at the module.
        /// </summary>
        MEKM_MODULSTATE_LOGIN = 1
    }
}

namespace EvvaRex
{
    /// <summary>
    /// Positions of the fixed data fields of users and user groups. They are negative, as those of
    /// the modules (Api2Modules.GetDataFields), so they sort before the configurable fields, whose
    /// positions start at -1 (language) and 0.
    /// </summary>
    public enum UserDataRows
    {
        Name = -201,
        Firstname = -201,
        Lastname = -200,
        PkNumber = -103,
        Transponder = -102,
        Description = -101,
        State1 = -14,
        State2 = -13,
        State3 = -12,
        State4 = -11
    }
}

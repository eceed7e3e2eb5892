namespace MEKM3
{
    /// <summary>
    /// Seat input of a VDI profile (Profiles.VDISeat): 0 conventional input, 1 DataPaq VDI,
    /// 2 DataPaq JH VDI+ (CommonTranslations.VDISeat_0 to _2).
    /// </summary>
    public enum VDISeatEnum : byte
    {
        KonventioneleEingabe = 0,
        DataPaq_VDI = 1,
        DataPaq_JH_VDI = 2
    }
}

namespace MEKM3
{
	/// <summary>
	/// Leading zeros are plain decimal. Implicit members continue from 5 to 10; ProgMalfunction and its variants are 11 to 13.
	/// </summary>
	public enum UpdateStates
	{
		locked = -2,
        NoEasyKey = -1,
		UpdateImpossible = 00,
        UpdateOK = 01,
        UpdateUnconfirmed = 02,
        UpdateDiff = 03,
        UpdateFull = 04,
		UpdateInit,
		UpdateAutoInit,
		UpdateOK_ButLocked,
		UpdateOK_WLAN,
        UpdateInitRunning,
		UpdateModultauschRunning,
		// Programmierfehler (Varianten teilen Text und Icon von ProgMalfunction); caller: ctrlModulCenterInfo.Columns (colUpdateState)
		ProgMalfunction = 11,
		ProgMalfunctionSerienning = 12,
		ProgMalfunctionSerienLocked = 13
	}
}

namespace MEKM3
{
	/// <summary>
	/// Values of the profile column LoadSensorMode (see ctrlProfileBasicLogEntries): 0 is the load
	/// sensor's own input, 1 and 2 let event 1 or event 2 act as the load change event.
	/// </summary>
	public enum LoadSensorMode : byte
	{
		Plausibel_mit_Wechslernachricht = 0,	// Lastsensor selbst (Standard, Profiles.DefaultLoadSensorMode)
		Lastwechselevent = 2,					// Ereignis 2 meldet den Lastwechsel; caller: ctrlProfileLogin (Elektrolyt-LED belegt Ereignis 2)
	}
}

using System;
using MekmTranslator;


namespace SolreVik
{
	/// <summary>
	/// Base class for the workers of the standard hardware.
	/// </summary>
	public abstract class MekmStdHardwareWorker : MekmWorker
	{
		/// <summary>
		/// Always passes false to the base worker, and uses the translated worker type as the
		/// second name.
		/// </summary>
		public MekmStdHardwareWorker(
			Guid WorkerID,
			MEKM3.ConnectionDrivers WorkerType,
			string Name,
			string HardwareAddress,
			string NameHardwareExtention ) :
			base( WorkerID, WorkerType, Name, MekmLanguages.TranslateEnum( WorkerType ), HardwareAddress, NameHardwareExtention, false )
		{
		}
	}
}

/*
 * Runs translation for this class through the TransObject base helpers and pre-translates a fixed
 * list of enum types.
 */
using System;
using MekmTranslator;

namespace MEKM3
{
	class MekmGlobalTypesTranslated : TransObject //Translations, die auf Globals zeigen
	{
		/// <summary>
		/// Runs once, the first time the type is touched. Calling PreTranslate therefore triggers
		/// it before PreTranslate's own body, and TranslateTransObject is applied to this type from
		/// both places.
		/// </summary>
		static MekmGlobalTypesTranslated() 
        {
	        Console.WriteLine("MekmGlobalTypesTranslated static Constructor");
	        TranslateTransObject(typeof(MekmGlobalTypesTranslated));
        }
		
		/// <summary>
		/// Passes each listed enum type to PreTranslateEnum in turn; an enum not in this list is
		/// not pre-translated by this method.
		/// </summary>
		public static void PreTranslate()
		{
			TranslateTransObject(typeof(MekmGlobalTypesTranslated));
			PreTranslateEnum(typeof(LogActions));
			PreTranslateEnum(typeof(LogActionsSubActions));
			PreTranslateEnum(typeof(BackgroundServices));
			PreTranslateEnum(typeof(StdHardwareType));
			PreTranslateEnum(typeof(ForwardConnectionTypes));
			PreTranslateEnum(typeof(HardwareConnectionTypes));
			PreTranslateEnum(typeof(PlugAndPlayTypes));
			PreTranslateEnum(typeof(ConnectionDrivers));
			PreTranslateEnum(typeof(WorkerStateType));
			PreTranslateEnum(typeof(WorkerMessageType));
			PreTranslateEnum(typeof(LogCorrectionModes));
			PreTranslateEnum(typeof(OrderErrorCodes));
			PreTranslateEnum(typeof(OrderStates));
			PreTranslateEnum(typeof(OrderTypes));
			PreTranslateEnum(typeof(OrderGroupTypes));
			PreTranslateEnum(typeof(UpdateStates));
			PreTranslateEnum(typeof(ServiceCallPriorityEnums));
			PreTranslateEnum(typeof(ServiceCallTypeEnums));
			PreTranslateEnum(typeof(ServiceCallStatesEnum));
		}
	}
}

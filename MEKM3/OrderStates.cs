using System;

namespace MEKM3
{
    /// <summary>
    /// Deleted is 0, so test it with equality, not HasFlag. Masks: executable 12408 =
    /// 8+16+32+64+4096+8192, executed 3328 = 256+1024+2048.
    /// </summary>
    [Flags]
    public enum OrderStates
    {
        // Einzel-Flags, wie OrderType
        State_Deleted = 0,
        State_Creating = 1,
        State_Modifying = 2,
        State_WaitForTransfer = 4,
        State_Transfering = 512,                                    //in Arbeit
        State_FileTransfered = 8,                                   //Order is transfered to a file
        State_MailTransfered = 16,                                  //Order is transfered by mail
		State_WaitForManExecuton = 32,
		State_WaitForAutoExecution = 64,
        State_Executing = 128,
        State_Executed = 256,
        State_ExecutedAndSentBack = 1024,
        State_ExecutedAndSaved = 2048,
		State_WaitForDependingOrder = 4096,
		State_WaitForCondition = 8192,
		_LastRunningState = 134217728,
		State_Obsolete = 268435456,
        State_Error = 536870912,
		State_Finished = 1073741824,

		// Zusammen-Masken
		_AllExecutableStates = 12408,
		_AllExecutedStates = 3328,
		/// <summary>
		/// 0x0FFFFFFF sets every bit up to _LastRunningState. Obsolete, Error and Finished stay
		/// outside, so a new running state must sit below 0x10000000.
		/// </summary>
		_AllRunningStates = 268435455,
		// Bit 31 is the one free bit outside _AllRunningStates: an order ended by timeout.
		State_Timeout = -2147483648,
		State_VirtualizeRequestReceived = 16384,
		State_WaitForVirtualizeResponse = 32768,
		State_VirtualizeResponseReceived = 65536,
    }
}

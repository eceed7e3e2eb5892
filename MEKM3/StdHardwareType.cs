/*
 * Flags for standard hardware; _All ORs both members into 0x10000003.
 */
using System;

namespace MEKM3
{
	[Flags]
    public enum StdHardwareType: int
	{
        TableReader = 0x10000001,
        Mailer = 0x10000002,
        _All = TableReader | Mailer
	}
}

/*
 * All equals 3, the OR of Errors (1) and Warnings (2); there is no zero member.
 */
using System;

namespace DravoTec.WinForms.Gauge.VectorialEngine.Diagnostics {
	[Flags]
	internal enum DiagnosticFlags {
		Errors = 1,
		Warnings = 2,
		All = 3,
	}
}

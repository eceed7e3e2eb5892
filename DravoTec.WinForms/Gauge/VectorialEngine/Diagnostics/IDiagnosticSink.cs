/*
 * Single-method receiver that accepts a DiagnosticLog through Write.
 */
namespace DravoTec.WinForms.Gauge.VectorialEngine.Diagnostics {
	internal interface IDiagnosticSink {
		void Write(DiagnosticLog log);
	}
}

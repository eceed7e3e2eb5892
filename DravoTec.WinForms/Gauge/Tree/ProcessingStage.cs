/*
 * Stages are numbered one to three; zero, the default, names no stage.
 */
namespace DravoTec.WinForms.Gauge.Tree {
	internal enum ProcessingStage {
		Prepare = 1,
		Execute = 2,
		Finish = 3,
	}
}

/*
 * Processes a request within a context and cache processor, with boolean-returning Enter and Leave
 * hooks per element container and a Resolve step mapping input to a LayerCacheProcessor.
 */
namespace DravoTec.WinForms.Gauge.Tree.Processing {
	internal interface ITreeProcessor {
		void Process(ProcessingRequest request, ITreeProcessingContext context, LayerCacheProcessor processor);

		bool Enter(ElementContainer container, ITreeProcessingContext context, LayerCacheProcessor processor);

		bool Leave(ElementContainer container, ITreeProcessingContext context, LayerCacheProcessor processor);

		LayerCacheProcessor Resolve(ProcessingInput input);
	}
}

/*
 * Exposes a single read-only flag telling whether an implementer is running.
 */
namespace SolreVik
{
    public interface IWorkerRunningInterface
    {
        /// <returns>IsRunning</returns>
        bool IsRunning { get; }
    }
}

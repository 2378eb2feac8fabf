using Lid57xHistoryExtractor.Events;

namespace Lid57xHistoryExtractor.Interfaces
{
    /// <summary>
    /// Interface for ProgressChanged.
    /// </summary>
    interface INotifyProgressChanged
    {
        /// <summary>
        /// Notify event
        /// </summary>
        event ProgressEventHandler ProgressChanged;
    }
}

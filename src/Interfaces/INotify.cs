using Lid57xHistoryExtractor.Events;

namespace Lid57xHistoryExtractor.Interfaces
{
    /// <summary>
    /// Interface for Notification.
    /// </summary>
    interface INotify
    {
        /// <summary>
        /// Notify event
        /// </summary>
        event NotifyEventHandler Notify;
    }
}

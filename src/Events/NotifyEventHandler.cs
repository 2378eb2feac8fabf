namespace Lid57xHistoryExtractor.Events
{
    /// <summary>
    /// Event handler for notification
    /// </summary>
    /// <param name="sender">Sender</param>
    /// <param name="e">Event arguments</param>
    public delegate void NotifyEventHandler(object sender, NotifyEventArgs e);

    /// <summary>
    /// Event level.
    /// </summary>
    public enum NotificationLevel
    {
        /// <summary>
        /// Informative message
        /// </summary>
        Info,
        /// <summary>
        /// Warning message
        /// </summary>
        Warning,
        /// <summary>
        /// Error message
        /// </summary>
        Error
    }
}

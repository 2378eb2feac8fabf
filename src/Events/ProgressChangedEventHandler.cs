namespace Lid57xHistoryExtractor.Events
{

    /// <summary>
    /// Event handler for progress changed
    /// </summary>
    /// <param name="sender">Sender</param>
    /// <param name="e">Event arguments</param>
    public delegate void ProgressEventHandler(object sender, ProgressEventArgs e);
}

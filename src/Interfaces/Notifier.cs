using System;

using Lid57xHistoryExtractor.Events;

namespace Lid57xHistoryExtractor.Interfaces
{
    /// <summary>
    /// Abstrakte Klasse zum senden von Benachtigiungen
    /// </summary>
    public abstract class Notifier : INotify
    {
        /// <summary>
        /// Benachrichtigung
        /// </summary>
        public event NotifyEventHandler Notify;

        /// <summary>
        /// Eine Benachrichtigung wurde geworfen.
        /// </summary>
        /// <param name="descriptiveMessage">Meldung</param>
        /// <param name="shortMessage">Titel</param>
        protected void OnNotify(String descriptiveMessage, String shortMessage)
        {
            // With no subscribers nothing is raised. The null-conditional call reads the delegate
            // once, so a handler removed on another thread cannot cause a null call.
            Notify?.Invoke(this, new NotifyEventArgs(descriptiveMessage, shortMessage));
        }

        /// <summary>
        /// Eine Benachrichtigung wurde geworfen.
        /// </summary>
        /// <param name="descriptiveMessage">Meldung</param>
        /// <param name="shortMessage">Titel</param>
        /// <param name="level">Benachrichtigungsniveau</param>
        protected void OnNotify(String descriptiveMessage, String shortMessage, NotificationLevel level)
        {
            Notify?.Invoke(this, new NotifyEventArgs(descriptiveMessage, shortMessage, level));
        }

        /// <summary>
        /// Eine Benachrichtigung wurde geworfen.
        /// </summary>
        /// <param name="descriptiveMessage">Meldung</param>
        /// <param name="shortMessage">Titel</param>
        /// <param name="sourceException">Irgendeine Ausnahme</param>
        protected void OnNotify(String descriptiveMessage, String shortMessage, Exception sourceException)
        {
            Notify?.Invoke(this, new NotifyEventArgs(descriptiveMessage, shortMessage, sourceException));
        }

        /// <summary>
        /// Eine Benachrichtigung wurde geworfen.
        /// </summary>
        /// <param name="args">Ereignisargumente</param>
        protected void OnNotify(NotifyEventArgs args)
        {
            // Sends a new args object built from the one received rather than the same instance,
            // so forwarding through several models never shares one object.
            Notify?.Invoke(this, new NotifyEventArgs(args));
        }
    }
}

using System;
using System.Linq;

namespace Lid57xHistoryExtractor.Events
{
    /// <summary>
    /// Class to carry notification around between classes
    /// </summary>
    public class NotifyEventArgs : EventArgs
    {
        /// <summary>
        /// User friendly show description message. Can be nulled
        /// </summary>
        public String DescriptiveMessage
        {
            get;
            set;
        }

        /// <summary>
        /// Developer friendly shorter message that you can use for logging. Can be nulled
        /// </summary>
        public String ShortMessage
        {
            get;
            set;
        }

        /// <summary>
        /// The level in which you wish this message to be classified
        /// </summary>
        public NotificationLevel Level
        {
            get;
            set;
        }

        /// <summary>
        /// Determines whether or not this notification message has a source exception attached
        /// </summary>
        public Boolean HasException
        {
            // Derived on each call. It is true only while SourceException is non-null.
            get { return (this.SourceException != null); }
        }

        /// <summary>
        /// If applicable you can include the source exception
        /// </summary>
        public Exception SourceException
        {
            get;
            set;
        }

        /// <summary>
        /// Constructor for this class
        /// </summary>
        /// <param name="descriptiveMessage">User visible message</param>
        /// <param name="shortMessage">Concise developer visible message</param>
        public NotifyEventArgs(String descriptiveMessage, String shortMessage)
        {
            // Every other constructor chains through here. Each starts at Info and then overrides
            // the level.
            this.Level = NotificationLevel.Info;
            this.DescriptiveMessage = descriptiveMessage;
            this.ShortMessage = shortMessage;
        }

        /// <summary>
        /// Constructor for this class
        /// </summary>
        /// <param name="descriptiveMessage">User visible message</param>
        /// <param name="shortMessage">Concise developer visible message</param>
        /// <param name="level">Severity level</param>
        public NotifyEventArgs(String descriptiveMessage, String shortMessage, NotificationLevel level)
            : this(descriptiveMessage, shortMessage)
        {
            // The given level replaces the Info set by the chained constructor.
            this.Level = level;
        }

        /// <summary>
        /// Constructor for this class
        /// </summary>
        /// <param name="descriptiveMessage">User visible message</param>
        /// <param name="shortMessage">Concise developer visible message</param>
        /// <param name="sourceException">Exception from which event message originated</param>
        public NotifyEventArgs(String descriptiveMessage, String shortMessage, Exception sourceException)
            : this(descriptiveMessage, shortMessage)
        {
            // Supplying an exception without a level always means Error. This holds even when the
            // exception is null, which leaves Error with HasException false.
            this.Level = NotificationLevel.Error;
            this.SourceException = sourceException;
        }

        /// <summary>
        /// Constructor for this class
        /// </summary>
        /// <param name="descriptiveMessage">User visible message</param>
        /// <param name="shortMessage">Concise developer visible message</param>
        /// <param name="level">Severity level</param>
        /// <param name="sourceException">Exception from which event message originated</param>
        public NotifyEventArgs(String descriptiveMessage, String shortMessage, NotificationLevel level, Exception sourceException)
            : this(descriptiveMessage, shortMessage)
        {
            // An explicit level wins, and the exception may be null. The copy constructor also
            // lands here, so a copy shares the source's exception object and keeps its level. A
            // null source throws before this body runs.
            this.Level = level;
            this.SourceException = sourceException;
        }

        /// <summary>
        /// Constructor for this class
        /// </summary>
        /// <param name="source">Object on which to copy the properties from</param>
        public NotifyEventArgs(NotifyEventArgs source)
            : this(source.DescriptiveMessage, source.ShortMessage, source.Level, source.SourceException)
        {
            //Nothing going on in here
        }
    }
}

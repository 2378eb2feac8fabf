using System;

namespace Lid57xHistoryExtractor.Events
{
    /// <summary>
    /// Class to carry messages around between classes regarding progress being made concerning long lasting tasks and such
    /// </summary>
    public class ProgressEventArgs : EventArgs
    {
        /// <summary>
        /// Message relaying what is being done
        /// </summary>
        public String Action
        {
            get;
            set;
        }

        /// <summary>
        /// Amount of work done even both in terms of 
        /// current amount of work done and the end goal of
        /// the task at hand
        /// </summary>
        public Int32 Progress
        {
            get;
            set;
        }

        /// <summary>
        /// End goal of the task at hand
        /// </summary>
        public Int32 Goal
        {
            get;
            set;
        }

        /// <summary>
        /// Constructor for this class
        /// </summary>
        /// <param name="action">Message relaying what is being done</param>
        /// <param name="progress">Amount of work done</param>
        /// <param name="goal">End goal</param>
        public ProgressEventArgs(String action, Int32 progress, Int32 goal)
        {
            // Stored as given. Nothing checks that goal is positive or that progress is no more
            // than goal. For example, 30 of 120 is 25%, so a handler that computes a percentage
            // must guard against a goal of 0.
            this.Action = action;
            this.Progress = progress;
            this.Goal = goal;
        }
    }
}

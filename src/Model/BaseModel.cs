/*
 * Base for models that report progress and property changes. Subclasses call the two protected
 * helpers, which build the event arguments and invoke the attached handlers.
 */
using Lid57xHistoryExtractor.Events;
using Lid57xHistoryExtractor.Interfaces;
using System;
using System.ComponentModel;

namespace Lid57xHistoryExtractor.Model
{
    public abstract class BaseModel : Notifier, INotifyProgressChanged, INotifyPropertyChanged
    {
        public event ProgressEventHandler ProgressChanged;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnProgressChanged(String action, Int32 progress, Int32 goal)
        {
            // With no subscribers the event is null, so the check skips creating and raising the
            // arguments.
            if (this.ProgressChanged != null)
                this.ProgressChanged.Invoke(this, new ProgressEventArgs(action, progress, goal));
        }

        protected void OnPropertyChanged(String propertyName)
        {
            // The property name is passed through unchanged.
            if (this.PropertyChanged != null)
                this.PropertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

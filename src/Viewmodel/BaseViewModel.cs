/*
 * Base for viewmodels tied to a form: Invoke runs an action on the form's UI thread, re-entering
 * itself through Form.Invoke when called from another thread.
 */
using Lid57xHistoryExtractor.Interfaces;
using System;
using System.Windows.Forms;

namespace Lid57xHistoryExtractor.Viewmodel
{
    abstract class BaseViewmodel : Notifier
    {
        private delegate void InvokeHandler(Action action);

        private Form owningForm;

        public BaseViewmodel(Form owningForm)
        {
            this.owningForm = owningForm;
        }

        protected bool InvokeRequired => owningForm.InvokeRequired;

        protected void Invoke(Action action)
        {
            if (InvokeRequired)
            {
                // Blocks until the UI thread has run the action.
                owningForm.Invoke(new InvokeHandler(Invoke), new Action[] { action });
                return;
            }
            action();
        }
    }
}

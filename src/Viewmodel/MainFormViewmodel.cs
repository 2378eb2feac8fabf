/*
 * Sits between MainForm and HistoryExtractorModel. The form's commands pass straight to the model,
 * and the model's notify, progress and property events come back through Invoke so subscribers run
 * on the form's thread. A dataset change is reported as HistoryDownloaded when it follows
 * StartDownloadHistory and as DataSetChanged otherwise. Progress is forwarded only for the
 * history-download action.
 */
using Lid57xHistoryExtractor.Data.Collection;
using Lid57xHistoryExtractor.Events;
using Lid57xHistoryExtractor.Model;
using Lid57xHistoryExtractor.Utility;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Lid57xHistoryExtractor.Viewmodel
{
    class MainFormViewmodel : BaseViewmodel
    {
        /// <summary>
        /// Set by StartDownloadHistory and cleared by the first dataset change after it, which
        /// decides which event that change raises.
        /// </summary>
        private bool isDownloading = false;

        private HistoryExtractorModel model;


        public event DataSetChangedEventHandler HistoryDownloaded;
        public event DataSetChangedEventHandler DataSetChanged;
        public event ProgressEventHandler HistoryDownloadProgressChanged;

        public MainFormViewmodel(Form owningForm) : base(owningForm)
        {
            model = new HistoryExtractorModel();
            model.Notify += Model_Notify;
            model.ProgressChanged += Model_ProgressChanged;
            model.PropertyChanged += Model_PropertyChanged;
        }

        /// <summary>
        /// Proxy for notify event, invokes for owning form if needed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Model_Notify(object sender, NotifyEventArgs e)
        {
            // Passes the model's event args on to OnNotify on the form's thread.
            Invoke(() => OnNotify(e));
        }

        /// <summary>
        /// Proxy for progress event, invokes for owning form if needed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Model_ProgressChanged(object sender, ProgressEventArgs e)
        {
            Invoke(() =>
            {
                switch (e.Action)
                {
                    case ReaderDLLModel.GET_HISTORY:
                        // Action is set to null because subscribers only receive download
                        // progress; progress and goal are copied from the model's event.
                        HistoryDownloadProgressChanged?.Invoke(this, new ProgressEventArgs(null, e.Progress, e.Goal));
                        break;
                }
            });
        }

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Invoke(() =>
            {
                switch (e.PropertyName)
                {
                    case HistoryExtractorModel.PROPERTY_DATASET:
                        // Only the first dataset change after a download start is treated as the
                        // download result; later changes go to DataSetChanged.
                        if (isDownloading)
                        {
                            OnHistoryDownloaded();
                            break;
                        }
                        OnDataSetChanged();
                        break;
                }                
            });
        }

        private void OnHistoryDownloaded()
        {
            Invoke(() =>
            {
                // Already on the form's thread here, so this Invoke runs the action directly; the
                // flag is reset before subscribers run.
                isDownloading = false;
                HistoryDownloaded?.Invoke(this, model.DataSet);
            });
        }

        private void OnDataSetChanged()
        {
            Invoke(() =>
            {
                DataSetChanged?.Invoke(this, model.DataSet);
            });
        }

        public void StartDownloadHistory()
        {
            // The flag is set before calling the model, so a dataset change raised during
            // GetHistory is already seen as the download result.
            isDownloading = true;
            model.GetHistory();
        }

        public void SaveFile(string path)
        {
            model.SaveFile(path);
        }

        public void ClearTableData()
        {
            model.ClearDataSet();
        }

        public void ClearReaderHistory()
        {
            model.ClearHistory();
        }

        public void SetReaderDateTime()
        {
            model.SetDateTime();
        }

        public void EnableReaderSaveMode()
        {
            model.EnableSaveMode();
        }

        public void DisableReaderSaveMode()
        {
            model.DisableSaveMode();
        }

        public HistoryDataRecordCollection GetDataSet()
        {
            return model.DataSet;
        }

        public void DeleteRecordAtIndex(int rowIndex)
        {
            model.DeleteRecordAtIndex(rowIndex);
        }
    }
}

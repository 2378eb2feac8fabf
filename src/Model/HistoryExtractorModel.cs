using System;
using System.Threading;

using Lid57xHistoryExtractor.Data;
using Lid57xHistoryExtractor.Data.Collection;
using Lid57xHistoryExtractor.Events;
using Lid57xHistoryExtractor.Settings.Provider;
using Lid57xHistoryExtractor.Utility;

namespace Lid57xHistoryExtractor.Model
{
    /// <summary>
    /// Record history extractor Model
    /// </summary>
    public class HistoryExtractorModel : BaseModel
    {
        /// <summary>
        /// Property for action "GetHistory"
        /// </summary>
        public const String GET_HISTORY = "GetHistory";

        /// <summary>
        /// Property for domain "DataSet"
        /// </summary>
        public const String PROPERTY_DATASET = "DataSet";

        /// <summary>
        /// Data set property
        /// </summary>
        public HistoryDataRecordCollection DataSet { get => dataSet; set => dataSet = value; }

        /// <summary>
        /// Reader sub Model
        /// </summary>
        private ReaderDLLModel readerDll;

        /// <summary>
        /// DataSet
        /// </summary>
        private HistoryDataRecordCollection dataSet = new HistoryDataRecordCollection();

        /// <summary>
        /// CSV Sub-Model
        /// </summary>
        private CsvModel csv;

        /// <summary>
        /// Construction
        /// </summary>
        public HistoryExtractorModel()
        {
            // Instantiate sub models
            readerDll = new ReaderDLLModel();
            // Sub-model notices are passed on unchanged, so listeners here receive CSV and reader
            // messages alike.
            readerDll.Notify += new NotifyEventHandler(SubModel_Notify);
            readerDll.ProgressChanged += new ProgressEventHandler(SubModel_ProgressChanged);

            csv = new CsvModel();
            csv.Notify += new NotifyEventHandler(SubModel_Notify);
        }

        /// <summary>
        /// Forward Notify event from sub models
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void SubModel_Notify(object sender, NotifyEventArgs e)
        {
            OnNotify(e);
        }

        /// <summary>
        /// Forward ProgressChanged event from sub models
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void SubModel_ProgressChanged(object sender, ProgressEventArgs e)
        {
            // Only GET_HISTORY progress is forwarded. Progress for any other action from the
            // reader model is dropped.
            if (e.Action == GET_HISTORY)
            {
                OnProgressChanged(GET_HISTORY, e.Progress, e.Goal);
            }
        }

        /// <summary>
        /// Clear data set
        /// </summary>
        public void ClearDataSet()
        {
            // Removes items one at a time through RemoveAt rather than replacing the collection,
            // so objects holding this same instance, such as the grid, keep a valid reference.
            lock (DataSet)
            {
                while (DataSet.Count > 0)
                {
                    DataSet.RemoveAt(0);
                }
            }

            OnPropertyChanged(PROPERTY_DATASET);
        }

        /// <summary>
        /// Read record history from reader
        /// </summary>
        public void GetHistory()
        {
            StartThread(() =>
            {
                // This runs on a worker thread, so DataSet is filled and the change is raised off
                // the UI thread. Listeners have to marshal to the UI before touching controls.
                var records = readerDll.GetReaderHistory();

                // The UI thread saves, clears, deletes from and shows the same DataSet, so each
                // change or pass over it holds its lock.
                lock (DataSet)
                {
                    while (DataSet.Count > 0)
                    {
                        DataSet.RemoveAt(0);
                    }

                    for (var item = 0; item < records.Length; item++)
                    {
                        DataSet.Add(records[item]);
                    }

                    // Keeps the row-number column visibility in line with the export setting each
                    // time fresh data is loaded.
                    DataSet.SetFieldVisibility(DataSet.GetIndexOfField(DataSet.RowNumber), AppSettingsProvider.Settings.ExportRowNumbers);
                }

                OnPropertyChanged(PROPERTY_DATASET);
            });
        }

        /// <summary>
        /// Set reader date and time
        /// </summary>
        public void SetDateTime()
        {
            StartThread(() =>
            {
                readerDll.SetReaderDateTime();
            });
        }

        /// <summary>
        /// Enable save mode
        /// </summary>
        public void EnableSaveMode()
        {
            StartThread(() =>
            {
                readerDll.EnableReaderSaveMode();
            });
        }

        /// <summary>
        /// Disable save mode
        /// </summary>
        public void DisableSaveMode()
        {
            StartThread(() =>
            {
                readerDll.DisableReaderSaveMode();
            });
        }

        /// <summary>
        /// Clear read history
        /// </summary>
        public void ClearHistory()
        {
            StartThread(() =>
            {
                readerDll.ClearReaderHistory();
            });
        }

        /// <summary>
        /// Start thread
        /// </summary>
        /// <param name="action">Action to run</param>
        private void StartThread(Action action)
        {
            // New threads do not take the caller's culture on .NET Framework 4.5, so it is copied
            // to keep formatting and resources consistent. The thread is a foreground thread and
            // is not tracked, so operations can overlap; DataSet is changed only under its lock.
            var thread =
                new Thread(new ThreadStart(action))
                {
                    CurrentCulture = Thread.CurrentThread.CurrentCulture
                };
            thread.Start();
        }

        /// <summary>
        /// Save file
        /// </summary>
        /// <param name="filePath">Path to file</param>
        public void SaveFile(string filePath)
        {
            // Runs on the calling thread, unlike the reader operations.
            lock (DataSet)
            {
                csv.SaveFile(filePath, DataSet);
            }
            // Saving sorts the data set in place, so the grid must follow its new order.
            OnPropertyChanged(PROPERTY_DATASET);
        }

        /// <summary>
        /// Delete entry from collection
        /// </summary>
        /// <param name="recordIndex">record to remove</param>
        public void DeleteRecordAtIndex(int recordIndex)
        {
            lock (DataSet)
            {
                DataSet.RemoveAt(recordIndex);
            }
        }
    }
}

namespace Lid57xHistoryExtractor.View
{
    using System;
    using System.Data;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using Lid57xHistoryExtractor.Settings;
    using Lid57xHistoryExtractor.Settings.Provider;
    using Lid57xHistoryExtractor.Data.Collection;
    using Lid57xHistoryExtractor.Events;
    using Lid57xHistoryExtractor.Controls;
    using Lid57xHistoryExtractor.Resources;
    using Lid57xHistoryExtractor.Viewmodel;

    /// <summary>
    /// GUI that displays the history downloaded from the reader.
    /// </summary> 
    public partial class MainForm : Office2007RibbonForm
    {
        #region Fields
        private MainFormViewmodel viewmodel;
        public AppSettings appSettings;
        #endregion // Fields

        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        public MainForm()
        {
            // Initialise form controls
            InitializeComponent();

            // Create settings object
            appSettings = AppSettingsProvider.Settings;
            // Create viewmodel
            viewmodel = new MainFormViewmodel(this);

            // Set event handlers
            viewmodel.Notify += Viewmodel_Notify;
            // Handlers are attached right after the viewmodel is created, before any user action
            // can start a download.
            viewmodel.HistoryDownloaded += Viewmodel_HistoryDownloaded;
            viewmodel.DataSetChanged += Viewmodel_DataSetChanged;
            viewmodel.HistoryDownloadProgressChanged += Viewmodel_HistoryDownloadProgressChanged;
        }
        #endregion // Constructors

        #region Event handler methods (view model)

        /// <summary>
        /// Eventhandler to show notifications.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Viewmodel_Notify(object sender,NotifyEventArgs e)
        {
            // When an exception is attached, its message takes the place of the descriptive
            // message.
            string message = e.HasException ? e.SourceException.Message : e.DescriptiveMessage;
            string caption = e.ShortMessage;
            MessageBoxButtons button = MessageBoxButtons.OK;
            // Any level other than Information or Warning is shown with the error icon.
            MessageBoxIcon icon = (e.Level == NotificationLevel.Info) ? MessageBoxIcon.Information : (e.Level == NotificationLevel.Warning) ? MessageBoxIcon.Warning : MessageBoxIcon.Error;
            DevComponents.DotNetBar.MessageBoxEx.Show(message, caption, button, icon);
        }

        /// <summary>
        /// Eventhandler to show the download progress.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Viewmodel_HistoryDownloadProgressChanged(object sender,ProgressEventArgs e)
        {
            // The first progress report switches the bar from the marquee set at download start to
            // a standard bar, since only now is the goal known.
            progressDownloading.ProgressType = eProgressItemType.Standard;
            progressDownloading.Value = e.Progress;
            progressDownloading.Maximum = e.Goal;
            // Shows the count as text, for example progress 12 of goal 40 gives "12 / 40".
            lblDownloadProgress.Text = String.Concat(e.Progress, " / ", e.Goal);
            lblDownloadProgress.Show();
            pnlDownloading.Invalidate();
        }

        /// <summary>
        /// Event handler;
        /// when history is downloaded the data sent to DataGridView and buttons are enabled
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Viewmodel_HistoryDownloaded(object sender, HistoryDataRecordCollection data)
        {
            // Re-enables the button disabled when the download was started.
            btnDownloadHistory.Enabled = true;
            pnlDownloading.Hide();
            // The grid gets the new collection before the column buttons are rebuilt from it.
            dataGridView.SetDataCollection(data);
            RefreshColumnsButton(data);
        }

        /// <summary>
        /// Event handler;
        /// when DataSet is changed the data sent to DataGridView again
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Viewmodel_DataSetChanged(object sender, HistoryDataRecordCollection data)
        {
            // Refresh DataGridView
            dataGridView.RefreshData();
            // Refresh columns button
            RefreshColumnsButton(data);
        }
        #endregion // Event handler methods (view model)

        #region Event handler methods (forms elements)

        /// <summary>
        /// Event handler;
        /// disables button and starts downloading data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DownloadHistoryClicked(object sender, EventArgs e)
        {
            // Disabled so a second download cannot start while one runs; only the
            // HistoryDownloaded handler turns it back on.
            btnDownloadHistory.Enabled = false;
            pnlDownloading.Show();
            // Set progress bar
            progressDownloading.Maximum = 100;
            progressDownloading.Value = 0;
            // Marquee runs until the first progress event supplies a goal; the 0 to 100 range is
            // only a placeholder until then.
            progressDownloading.ProgressType = eProgressItemType.Marquee;
            // Hidden because there is no count to show yet; the progress handler shows it again.
            lblDownloadProgress.Hide();
            // Start downloading history
            viewmodel.StartDownloadHistory();
        }


        /// <summary>
        /// Event handler;
        /// Show settingsform as modal dialog
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CsvSettingsButtonClicked(object sender, EventArgs e)
        {
            // The settings field is passed by ref, so the dialog works on the same settings object
            // the form saves on close.
            using (CSVSettingsForm frm = new CSVSettingsForm(ref appSettings))
            {
                frm.ShowDialog();
            }
            // Runs whether the dialog was accepted or cancelled, so the row number column always
            // follows the current ExportRowNumbers value.
            HistoryDataRecordCollection dataSet = viewmodel.GetDataSet();
            dataSet.SetFieldVisibility(dataSet.GetIndexOfField(dataSet.RowNumber), appSettings.ExportRowNumbers);
            dataGridView.RefreshData();
        }

        /// <summary>
        /// Event handler;
        /// Clears the datatable 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>        
        private void ClearTableClicked(object sender, EventArgs e)
        {
            // Show dialogbox to confirmaton erase
            DialogResult result = MessageBox.Show(MyStrings.Instance.ConfirmationClearTable, MyStrings.Instance.GenericWarning, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            // The table is cleared only on an explicit Yes; closing the box counts as No.
            if (result == DialogResult.Yes)
            {
                viewmodel.ClearTableData();
            }
        }

        /// <summary>
        /// Event handler;
        /// Clears the history on the reader 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>        
        private void ClearReaderHistoryClicked(object sender, EventArgs e)
        {
            // Show dialogbox to confirmaton erase
            DialogResult result = MessageBox.Show(MyStrings.Instance.ConfirmationEraseReader, MyStrings.Instance.GenericWarning, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            // The reader's memory is erased only on an explicit Yes; closing the box counts as No.
            if (result == DialogResult.Yes)
            {
                viewmodel.ClearReaderHistory();
            }
        }

        /// <summary>
        /// Event handler;
        /// show settingsform as modal dialog
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DownloadSettingsClicked(object sender, EventArgs e)
        {
            using DownloadSettingsForm frm = new DownloadSettingsForm();
            frm.CompleteMenuFlow = appSettings.DownloadCompleteMenuFlow;
            frm.MenuResultDecimal = appSettings.DownloadMenuResultDecimal;
            // Settings are copied back only on OK; any other result leaves the stored values
            // untouched.
            bool formResult = frm.ShowDialog() == DialogResult.OK;
            if (formResult)
            {
                appSettings.DownloadCompleteMenuFlow = frm.CompleteMenuFlow;
                appSettings.DownloadMenuResultDecimal = frm.MenuResultDecimal;
            }
        }

        /// <summary>
        /// Event handler;
        /// Shows row menu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGridViewClicked(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Only a right click opens the row menu, placed at the cursor's screen position.
                RowMenuStrip.Show(Control.MousePosition);
            }
        }

        private void SetDateTimeButtonClicked(object sender, EventArgs e)
        {
            viewmodel.SetReaderDateTime();
        }

        private void EnableSaveModeButtonClicked(object sender, EventArgs e)
        {
            viewmodel.EnableReaderSaveMode();
        }

        private void DisableSaveModeButtonClicked(object sender, EventArgs e)
        {
            viewmodel.DisableReaderSaveMode();
        }

        #region Rightclick menu functions

        /// <summary>
        /// Delete selected row
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeleteRowButtonClicked(object sender, EventArgs e)
        {
            dataGridView.DeleteSelectedRows();
        }
        #endregion // Rightclick menu functions

        /// <summary>
        /// Exit application.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExitButtonClicked(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Show about box
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AboutButtonClicked(object sender, EventArgs e)
        {
            // The about box is shown modeless, so the main window stays usable while it is open.
            new AboutBox.CysavexID().Show();
        }

        /// <summary>
        /// Event handler;
        /// Shows filenamedialog for saving
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveButtonClicked(object sender, EventArgs e)
        {
            this.saveCSVFileDialog.ShowDialog();
        }

        /// <summary>
        /// Saves the content of backend datatable 
        /// to a csv file with the selected filename
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveFileDialogFileOk(object sender, CancelEventArgs e)
        {
            // FileOk fires only after the user confirms a file name, so a cancelled dialog never
            // writes a file.
            viewmodel.SaveFile(saveCSVFileDialog.FileName);
        }

        /// <summary>
        /// Closing event handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MainFormClosing(object sender, FormClosingEventArgs e)
        {
            // Application.Exit also raises FormClosing, so settings are saved on both the exit
            // button and the window close.
            AppSettingsProvider.SaveSettings();
        }

        /// <summary>
        /// Event handler to enable button when data is in datagridview.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            NumberOfRowsChanged();
        }

        /// <summary>
        /// Event handler to disable button when datagridview is empty.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            NumberOfRowsChanged();
        }

        /// <summary>
        /// Checks number of rows in datagridview and enables/disables the savebutton
        /// </summary>
        private void NumberOfRowsChanged()
        {
            // Both RowsAdded and RowsRemoved call this, so saving is possible only while the grid
            // holds at least one row.
            this.btnSaveHistory.Enabled = (this.dataGridView.Rows.Count > 0);
        }

        /// <summary>
        /// Refreshes column button
        /// </summary>
        private void RefreshColumnsButton(HistoryDataRecordCollection data)
        {
            // First clear column buttons
            while (btnSelectColumns.SubItems.Count > 0)
            {
                // Old column buttons are removed first so that repeated downloads or data changes
                // do not stack duplicate entries.
                btnSelectColumns.SubItems.RemoveAt(0);
            }
            // Then create new list of buttons
            for (int i = 0; i < data.ColumnCount; i++)
            {
                // The row number column gets no button; its visibility is governed by the CSV
                // export setting instead.
                if (i != data.GetIndexOfField(data.RowNumber))
                {
                    // Each button is tied to one column index of this collection, so the list must
                    // be rebuilt whenever the collection changes.
                    btnSelectColumns.SubItems.Add(new SelectColumnSubitemButton(data, i, dataGridView));
                }
            }
        }
        #endregion
        #region Language support

        private void mainRibbonControl_LanguageButtonClick(object sender, CysavexFormsLocalization.Controls.LanguageEventArgs e)
        {
            // The grid is redrawn so its texts follow the newly selected language.
            dataGridView.RefreshData();
        }
        #endregion

    }
}

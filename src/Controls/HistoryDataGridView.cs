using System.Collections.Generic;
using System.Windows.Forms;

using Lid57xHistoryExtractor.Data.Collection;

namespace Lid57xHistoryExtractor.Controls
{
    class HistoryDataGridView : DataGridView
    {
        /// <summary>
        /// Data collection to show
        /// </summary>
        private HistoryDataRecordCollection dataCollection;

        /// <summary>
        /// Set data collection
        /// </summary>
        /// <param name="dataCollection">Data collection</param>
        public void SetDataCollection(HistoryDataRecordCollection dataCollection)
        {
            // The same instance is kept rather than a copy, so later changes made elsewhere show
            // up after RefreshData.
            this.dataCollection = dataCollection;
            RefreshData();
        }

        /// <summary>
        /// Refresh data grid view
        /// </summary>
        public void RefreshData()
        {
            if (dataCollection != null)
            {
                SuspendLayout();
                // clear grid view
                Rows.Clear();
                // Columns are rebuilt on every refresh so that visibility changes take effect.
                Columns.Clear();

                // The worker thread of a download fills this same collection, so columns and rows
                // are built under its lock.
                lock (dataCollection)
                {
                    // insert columns
                    for (var field = 0; field < dataCollection.ColumnCount; field++)
                    {
                        if (dataCollection.GetFieldVisibility(field))
                        {
                            Columns.Add(dataCollection.GetFieldIdentifier(field), dataCollection.GetFieldName(field));
                        }
                    }

                    // insert records; a grid without columns takes no rows, so none are added while
                    // every column is hidden
                    for (var item = 0; item < dataCollection.Count && Columns.Count > 0; item++)
                    {
                        Rows.Add();
                        var offset = 0;
                        for (var field = 0; field < dataCollection.ColumnCount; field++)
                        {
                            if (dataCollection.GetFieldVisibility(field))
                            {
                                // The grid holds only visible columns, so the field index is shifted
                                // left by the number of hidden fields before it. For example, if field
                                // 1 is hidden, field 3 goes into grid column 2.
                                this[field - offset, item].Value = dataCollection.GetItemFieldValue(item, field);
                            }
                            else
                            {
                                offset++;
                            }
                        }
                    }
                }

                ResumeLayout();
                Refresh();
            }
        }

        /// <summary>
        /// Delete selected rows
        /// </summary>
        public void DeleteSelectedRows()
        {
            var indices = new List<int>();
            foreach (DataGridViewRow row in SelectedRows)
            {
                // Grid row indices equal collection indices only because each refresh adds rows in
                // collection order.
                indices.Add(row.Index);
            }

            // remove from the highest index down so earlier removals don't shift later ones
            indices.Sort();
            lock (dataCollection)
            {
                for (var pos = indices.Count - 1; pos >= 0; pos--)
                {
                    dataCollection.RemoveAt(indices[pos]);
                }
            }

            RefreshData();
        }
    }
}

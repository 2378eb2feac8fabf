using System;

using DevComponents.DotNetBar;

using Lid57xHistoryExtractor.Data.Collection;
using Lid57xHistoryExtractor.Properties;

namespace Lid57xHistoryExtractor.Controls
{
    /// <summary>
    /// Class for menu item of select columns
    /// </summary>
    class SelectColumnSubitemButton : ButtonItem
    {
        /// <summary>
        /// Construction
        /// </summary>
        /// <param name="dataCollection">Data collection</param>
        /// <param name="fieldIndex">Field index</param>
        /// <param name="dataGrid">Data grid to be refreshed</param>
        public SelectColumnSubitemButton(HistoryDataRecordCollection dataCollection, int fieldIndex, HistoryDataGridView dataGrid)
        {
            Text = dataCollection.GetFieldName(fieldIndex);
            // The check image marks a visible column, and no image marks a hidden one.
            Image = dataCollection.GetFieldVisibility(fieldIndex) ? Properties.Resources.accept : null;
            ImagePosition = eImagePosition.Left;
            ButtonStyle = eButtonStyle.ImageAndText;
            ImageFixedSize = new System.Drawing.Size(16, 16);
            this.dataCollection = dataCollection;
            this.fieldIndex = fieldIndex;
            this.dataGrid = dataGrid;
            Click += new EventHandler(Clicked);
        }

        /// <summary>
        /// Field index
        /// </summary>
        private int fieldIndex;

        /// <summary>
        /// Data collection
        /// </summary>
        private HistoryDataRecordCollection dataCollection;

        /// <summary>
        /// Data grid
        /// </summary>
        private HistoryDataGridView dataGrid;

        /// <summary>
        /// On item clicked
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void Clicked(object sender, EventArgs e)
        {
            // The state is read back from the collection on each click rather than cached, so it
            // stays correct if visibility is changed elsewhere.
            bool visibility = !dataCollection.GetFieldVisibility(fieldIndex);
            dataCollection.SetFieldVisibility(fieldIndex, visibility);
            Image = visibility ? Properties.Resources.accept : null;

            // The grid has to be rebuilt because its columns are created only from the visibility
            // flags during RefreshData.
            dataGrid.RefreshData();
        }
    }
}

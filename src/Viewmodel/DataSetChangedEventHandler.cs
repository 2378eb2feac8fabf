using Lid57xHistoryExtractor.Data.Collection;

namespace Lid57xHistoryExtractor.Viewmodel
{
    /// <summary>
    /// Delegate for OnDataSetChanged event
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="data">Data set as HistoryDataRecordCollection</param>
    internal delegate void DataSetChangedEventHandler(object sender, HistoryDataRecordCollection data);
}

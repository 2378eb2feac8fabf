using System;
using System.IO;
using System.Collections.Generic;
using Lid57xHistoryExtractor.Data;
using Lid57xHistoryExtractor.Data.Collection;
using Lid57xHistoryExtractor.Resources;
using Lid57xHistoryExtractor.Settings.Provider;

namespace Lid57xHistoryExtractor.Model
{
    /// <summary>
    /// Writes a history collection to a CSV file using the export settings for header, row numbers,
    /// quoting, separator, line end and merging of records.
    /// </summary>
    class CsvModel : BaseModel
    {
        public CsvModel() { }

        /// <summary>
        /// Save CSV file
        /// </summary>
        /// <param name="filename">Filename</param>
        /// <param name="dataCollection">Data to save</param>
        public void SaveFile(string filename, HistoryDataRecordCollection dataCollection)
        {
            var settings = AppSettingsProvider.Settings;
            // An empty collection writes nothing: no file is created and no notification is sent.
            if (dataCollection.Count > 0)
            {
                try
                {
                    // The file is overwritten, not appended. The writer is disposed when the try
                    // block is left, also when an exception is thrown.
                    using var stream = new StreamWriter(filename, false);
                    var lineFields = new List<string>();

                    // sort by Antenna ID and than by time. To receive the same row order as DevPilot and RFID Card
                    // A day has 86400 seconds, so the identifier outweighs any time of the day.
                    dataCollection.Sort((t1, t2) => { long t1Value = t1.Identifier * 86400L + (int)t1.ReadTime.TotalSeconds; long t2Value = t2.Identifier * 86400L + (int)t2.ReadTime.TotalSeconds; return t1Value.CompareTo(t2Value); });

                    if (settings.ExportColomnHeader)
                    {
                        for (var field = 0; field < dataCollection.ColumnCount; field++)
                        {
                            // The row-number column appears in the header only when
                            // ExportRowNumbers is set. Every other column still has to be visible.
                            if (field != dataCollection.GetIndexOfField(dataCollection.RowNumber) || settings.ExportRowNumbers) // no ROW_NUMBER
                            {
                                if (dataCollection.GetFieldVisibility(field))
                                {
                                    lineFields.Add(dataCollection.GetFieldName(field));
                                }
                            }
                        }

                        writeLine2CSV(stream, lineFields);
                    }

                    // Records whose Identifier equals the previous record's are appended to the
                    // same line instead of starting a new one.
                    var nextMatched = false;
                    var rowNumber = 1;
                    for (var item = 0; item < dataCollection.Count; item++)
                    {
                        // A merged record adds only the SelectedMenuItem and EnteredValue fields,
                        // and only those that are visible, so a merged line has more fields than
                        // the header.
                        if (settings.MatchItems && nextMatched)
                        {
                            if (dataCollection.GetFieldVisibility(dataCollection.SelectedMenuItem))
                            {
                                lineFields.Add(dataCollection.GetItemFieldValue(item, dataCollection.SelectedMenuItem));
                            }

                            // Add second field value
                            if (dataCollection.GetFieldVisibility(dataCollection.EnteredValue))
                            {
                                lineFields.Add(dataCollection.GetItemFieldValue(item, dataCollection.EnteredValue));
                            }
                        }
                        else
                        {
                            for (var field = 0; field < dataCollection.ColumnCount; field++)
                            {
                                // When row numbers are exported, the running line counter replaces
                                // the stored row-number value even if that column is hidden. The
                                // counter counts written lines, not records.
                                if (field == dataCollection.GetIndexOfField(dataCollection.RowNumber) && settings.ExportRowNumbers)
                                {
                                    lineFields.Add(rowNumber.ToString());
                                }
                                else if (dataCollection.GetFieldVisibility(field))
                                {
                                    lineFields.Add(dataCollection.GetItemFieldValue(item, field));
                                }
                            }
                        }

                        if (settings.MatchItems)
                        {
                            // The last record never merges forward, so its line is always flushed.
                            if (item < dataCollection.Count - 1)
                            {
                                var current = dataCollection[item];
                                var next = dataCollection[item + 1];

                                nextMatched = NextMatched(current, next);
                            }
                            else
                            {
                                nextMatched = false;
                            }
                        }

                        // if the next item matches -> don't write line
                        if (!settings.MatchItems || !nextMatched)
                        {
                            writeLine2CSV(stream, lineFields);
                            rowNumber++;
                        }
                    }

                    stream.Close();
                    OnNotify(MyStrings.Instance.NoteFileSaved, MyStrings.Instance.NoteDone);
                }
                catch (Exception e)
                {
                    // Any failure is reported as a notification and never rethrown to the caller.
                    OnNotify(MyStrings.Instance.GenericErrorTitle, MyStrings.Instance.GenericErrorTitle, e);
                }
            }
        }

        /// <summary>
        /// Write CSV line
        /// </summary>
        /// <param name="streamWriter">File stream</param>
        /// <param name="lineFields">Line fields</param>
        private void writeLine2CSV(StreamWriter streamWriter, List<string> lineFields)
        {
            // The separator goes only between fields, so there is none before the first field or
            // after the last.
            for (var pos = 0; pos < lineFields.Count; pos++)
            {
                if (pos > 0)
                {
                    streamWriter.Write(AppSettingsProvider.Settings.ExportSeparator);
                }
                streamWriter.Write(CheckQuoted(lineFields[pos]));
            }
            // WriteLine appends the configured line end plus the writer's own newline.
            streamWriter.WriteLine(AppSettingsProvider.Settings.ExportLineEnd);
            // The shared list is cleared here, which is why SaveFile reuses one list for every
            // line.
            lineFields.Clear();
        }

        /// <summary>
        /// Check if fields are quoted
        /// </summary>
        /// <param name="field">Field</param>
        /// <returns></returns>
        private static string CheckQuoted(string field)
        {
            if(AppSettingsProvider.Settings.ExportQuoted)
            {
                // A quote character inside the field is doubled, so it stays inside the wrapping
                // quotes when the file is read back.
                return "\"" + field?.Replace("\"", "\"\"") + "\"";
            }

            return field;
        }

        /// <summary>
        /// Check if record doublette is
        /// </summary>
        /// <param name="item">Current items</param>
        /// <param name="next">Next items</param>
        /// <returns></returns>
        private static bool NextMatched(HistoryDataRecord item, HistoryDataRecord next)
        {
            // Records match on Identifier alone. Since the list is sorted, only adjacent records
            // with the same identifier match.
            return item.Identifier == next.Identifier;
        }
    }
}

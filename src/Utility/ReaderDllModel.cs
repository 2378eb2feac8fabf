/*
 * Wraps a native reader library. GetReaderHistory fetches the reader's history as nine parallel
 * text buffers and turns them into HistoryDataRecord objects, and four single-call commands clear
 * the history, switch save mode on or off and set the reader clock. Every native return code
 * passes through CheckDLLError, where 1 is success and known negative codes map to a localized
 * message and title. DLL failures and bad number formats are reported through the Notify event
 * instead of being thrown, and per-record progress goes out through ProgressChanged tagged with
 * GET_HISTORY. How menu fields are kept and parsed depends on AppSettingsProvider.Settings, read
 * for each record.
 */
using Lid57xHistoryExtractor.Data;
using Lid57xHistoryExtractor.Events;
using Lid57xHistoryExtractor.Resources;
using Lid57xHistoryExtractor.Settings.Provider;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;

namespace Lid57xHistoryExtractor.Utility
{
    public class ReaderDLLModel
    {
        /// <summary>
        /// Size in bytes of each of the nine buffers handed to GetHistory; the text in each is read
        /// up to its first NUL.
        /// </summary>
        private const int LENGTH = 52282;
        /// <summary>
        /// Action tag on history progress events; MainFormViewmodel forwards progress only when the
        /// action equals this value.
        /// </summary>
        public const string GET_HISTORY = "GetHistory";

#region DLL Imports
        /// <summary>
        /// The nine buffers come in the order identifier, type, code, date, time, menu flow, menu
        /// result, special function, custom name, followed by the nine matching length references
        /// in the same order.
        /// </summary>
        [DllImport("HistoryExtractor.dll", EntryPoint = "GetHistory")]
        static extern int GetHistory(byte[] szIdentifier, byte[] szType, byte[] szCode, byte[] szDate, byte[] szTime, byte[] szMenuFlow, byte[] szMenuResult, byte[] szSpecialFunction, byte[] szCustomName, ref int nIdentifierLength, ref int nTypeLength, ref int nCodeLength, ref int nDateLength, ref int nTimeLength, ref int nMenuLength, ref int nResultLength, ref int nSpecialFunctionLength, ref int nCustomNameLength);
        /// <summary>
        /// These four commands take no arguments and return a status code for CheckDLLError.
        /// </summary>
        [DllImport("HistoryExtractor.dll", EntryPoint = "ClearHistory")]
        public static extern int ClearHistory();
        [DllImport("HistoryExtractor.dll", EntryPoint = "EnableSaveMode")]
        public static extern int EnableSaveMode();
        [DllImport("HistoryExtractor.dll", EntryPoint = "DisableSaveMode")]
        public static extern int DisableSaveMode();
        [DllImport("HistoryExtractor.dll", EntryPoint = "SetDateTime")]
        static extern int SetDateTime();
#endregion

#region Event Handling
        /// <summary>
        /// Raised synchronously on whichever thread called into this class; with no subscriber
        /// nothing happens.
        /// </summary>
        public event NotifyEventHandler Notify;
        public event ProgressEventHandler ProgressChanged;

        private void OnNotify(string message, string title)
        {
            Notify?.Invoke(this, new NotifyEventArgs(message, title));
        }

        /// <summary>
        /// Used for failures, so listeners get an explicit NotificationLevel with the message.
        /// </summary>
        private void OnNotify(string message, string title, NotificationLevel level)
        {
            Notify?.Invoke(this, new NotifyEventArgs(message, title, level));
        }

        private void OnNotify(string message, string title, Exception ex)
        {
            Notify?.Invoke(this, new NotifyEventArgs(message, title, ex));
        }

        /// <summary>
        /// Value counts records already processed and max is the total, so 0 of 10 is sent before
        /// the first record.
        /// </summary>
        private void OnPublishProgress(string action, int value, int max)
        {
            ProgressChanged?.Invoke(this, new ProgressEventArgs(action, value, max));
        }
#endregion

        /// <summary>
        /// Translates a DLL return code into an error message and title.
        /// Returns false if there was a problem during the last action.
        /// </summary>
        /// <param name="nReturn"></param>
        /// <returns></returns>
        private bool CheckDLLError(int nReturn, out string error, out string title)
        {
            // Both out values start empty, so an unlisted return code such as 0 or -17 gives false
            // with an empty message and title.
            bool retVal = false;
            error = "";
            title = "";
            switch (nReturn)
            {
                // Only 1 means success; every other value, including other positive ones, is a
                // failure.
                case 1:
                    retVal = true;
                    break;
                case -1:
                    error = Resources.MyStrings.Instance.ErrorConnectFailed;
                    title = Resources.MyStrings.Instance.CommunicationErrorTitle;
                    break;
                case -2:
                    error = Resources.MyStrings.Instance.ErrorWritePort;
                    title = Resources.MyStrings.Instance.CommunicationErrorTitle;
                    break;
                case -3:
                    error = Resources.MyStrings.Instance.ErrorNotAllSent;
                    title = Resources.MyStrings.Instance.CommunicationErrorTitle;
                    break;
                case -4:
                    error = Resources.MyStrings.Instance.ErrorNotAllReceived;
                    title = Resources.MyStrings.Instance.CommunicationErrorTitle;
                    break;
                case -5:
                    error = Resources.MyStrings.Instance.ErrorReadPort;
                    title = Resources.MyStrings.Instance.CommunicationErrorTitle;
                    break;
                case -6:
                    error = Resources.MyStrings.Instance.ErrorNoDataReceived;
                    title = Resources.MyStrings.Instance.CommunicationErrorTitle;
                    break;
                case -7:
                    error = Resources.MyStrings.Instance.ErrorPortMissing;
                    title = Resources.MyStrings.Instance.CommunicationErrorTitle;
                    break;
                // -8 and -12 to -16 use the generic error title, the other known codes the
                // communication title.
                case -8:
                    error = Resources.MyStrings.Instance.ErrorOpenPort;
                    title = Resources.MyStrings.Instance.GenericErrorTitle;
                    break;
                case -9:
                    error = Resources.MyStrings.Instance.ErrorGetPortStatus;
                    title = Resources.MyStrings.Instance.CommunicationErrorTitle;
                    break;
                case -10:
                    error = Resources.MyStrings.Instance.ErrorSetPortStatus;
                    title = Resources.MyStrings.Instance.CommunicationErrorTitle;
                    break;
                case -11:
                    error = Resources.MyStrings.Instance.ErrorSetTimeout;
                    title = Resources.MyStrings.Instance.CommunicationErrorTitle;
                    break;
                case -12:
                    error = Resources.MyStrings.Instance.ErrorReaderVersion;
                    title = Resources.MyStrings.Instance.GenericErrorTitle;
                    break;
                case -13:
                    error = Resources.MyStrings.Instance.ErrorParameter;
                    title = Resources.MyStrings.Instance.GenericErrorTitle;
                    break;
                case -14:
                    error = Resources.MyStrings.Instance.ErrorBattery;
                    title = Resources.MyStrings.Instance.GenericErrorTitle;
                    break;
                case -15:
                    error = Resources.MyStrings.Instance.ErrorButton;
                    title = Resources.MyStrings.Instance.GenericErrorTitle;
                    break;
                case -16:
                    error = Resources.MyStrings.Instance.ErrorTrigger;
                    title = Resources.MyStrings.Instance.GenericErrorTitle;
                    break;
            }

            return retVal;
        }
        
        /// <summary>
        /// Reads data from the reader
        /// </summary>
        /// <returns></returns>
        public HistoryDataRecord[] GetReaderHistory()
        {
            // Decodes as ASCII, cuts at the first NUL and splits on CR. An empty entry is an empty
            // field and keeps its record's index: "12\r\r34\0" gives ["12", "", "34"]. Only the
            // empty entry after the last CR, or of an empty buffer, is dropped.
            Func<byte[], string[]> convert = (data) =>
            {
                string s = Encoding.ASCII.GetString(data);
                string[] arr = s.Substring(0, s.IndexOf('\0')).Split('\r');
                List<string> list = new List<string>();
                for (int n = 0; n < arr.Length; n++)
                {
                    if (n == arr.Length - 1 && string.IsNullOrEmpty(arr[n]))
                    {
                        continue;
                    }
                    list.Add(arr[n]);
                }
                return list.ToArray();
            };

            // Starts as an empty array, so any failure path returns zero records instead of null.
            HistoryDataRecord[] result = new HistoryDataRecord[0];

            byte[] arrIndex = new byte[LENGTH];
            byte[] arrTagType = new byte[LENGTH];
            byte[] arrTagNumber = new byte[LENGTH];
            byte[] arrTagName = new byte[LENGTH];
            byte[] arrReadDate = new byte[LENGTH];
            byte[] arrReadTime = new byte[LENGTH];
            byte[] arrMenuFlow = new byte[LENGTH];
            byte[] arrMenuResult = new byte[LENGTH];
            byte[] arrSpecialFunction = new byte[LENGTH];            

            int nIndexLength = 0;
            int nTypeLength = 0;
            int nNumberLength = 0;
            int nNameLength = 0;
            int nDateLength = 0;
            int nTimeLength = 0;

            int nMenuFlowLength = 0;
            int nMenuResultLength = 0;
            int nSpecialFuncLength = 0;
            int nReturn = 0;

            // The call blocks until the native library returns. The custom name buffer goes last
            // to match the import's parameter order, even though it is declared fourth among the
            // locals.
            nReturn = GetHistory(arrIndex, arrTagType, arrTagNumber, arrReadDate,
                arrReadTime, arrMenuFlow, arrMenuResult, arrSpecialFunction, arrTagName,
                ref nIndexLength, ref nTypeLength, ref nNumberLength, ref nDateLength,
                ref nTimeLength, ref nMenuFlowLength, ref nMenuResultLength,
                ref nSpecialFuncLength, ref nNameLength);             
                        
            string err = "";
            string title = "";
            // Buffers are decoded only after a success code; on failure their contents are ignored
            // and the reason is sent through Notify.
            if (CheckDLLError(nReturn, out err, out title))
            {
                string[] identifiers = convert(arrIndex);
                string[] tagTypes = convert(arrTagType);
                string[] tagCodes = convert(arrTagNumber);
                string[] readDates = convert(arrReadDate);
                string[] readTimes = convert(arrReadTime);
                string[] menuFlows = convert(arrMenuFlow);
                string[] menuResults = convert(arrMenuResult);
                string[] specialFunctions = convert(arrSpecialFunction);
                string[] customNames = convert(arrTagName);
                
                // int.Parse in ProcessReaderHistoryData throws FormatException or
                // OverflowException on a bad menu result; the whole download is then dropped and
                // result stays empty, not partly filled.
                try
                {
                    result = ProcessReaderHistoryData(identifiers, tagTypes, tagCodes, customNames, readDates, 
                        readTimes, menuFlows, menuResults, specialFunctions);
                }
                catch (FormatException)
                {
                    OnNotify(MyStrings.Instance.ErrorDataFormatInvalid, 
                        MyStrings.Instance.GenericErrorTitle
                        ,NotificationLevel.Error);
                }
                catch (OverflowException)
                {
                    OnNotify(MyStrings.Instance.ErrorDataFormatInvalid,
                        MyStrings.Instance.GenericErrorTitle, 
                        NotificationLevel.Error);
                }
            }
            else
            {
                // Reports the mapped message; for an unlisted code both message and title are
                // empty.
                OnNotify(err, title, NotificationLevel.Error);
            }
            return result;
        }


        /// <summary>
        /// Builds one record per tag type entry and matches the other arrays by index. A shorter
        /// array yields defaults (0 or empty) for the missing positions, and extra entries in a
        /// longer one are ignored; for example, 3 tag types and 2 dates give a third record with an
        /// empty date string. Being virtual, it can be overridden to change how the raw strings
        /// become records.
        /// </summary>
        protected virtual HistoryDataRecord[] ProcessReaderHistoryData(string[] identifiers
            , string[] tagTypes, string[] tagCodes, string[] customNames, 
            string[] readDates, string[] readTimes, string[] menuFlows, 
            string[] menuResults, string[] specialFunctions)
        {
            List<HistoryDataRecord> history = new List<HistoryDataRecord>();
            for (int i = 0; i < tagTypes.Length; i++)
            {
                // Published before each record, so the last event reports total minus one of
                // total.
                OnPublishProgress(GET_HISTORY, i, tagTypes.Length);
                // Set all
                int identifier = 0;
                int rowCount = 0;
                int menuResult = 0;
                string tagType = "";
                string tagCode = "";
                string customName = "";
                string readDate = "";
                string readTime = "";
                string menuFlow = "";
                string specialFunction = "";

                // Identifier...
                if (i < identifiers.Length)
                {
                    // A non-numeric identifier is not an error, because TryParse leaves identifier
                    // at 0.
                    int.TryParse(identifiers[i], out identifier);
                }

                // Type
                tagType = i < tagTypes.Length ? tagTypes[i] : "";
                
                // Code
                tagCode = i < tagCodes.Length ? tagCodes[i] : "";
                
                // Custom name
                customName = i < customNames.Length ? customNames[i] : "";

                // Dates and Times
                readDate = i < readDates.Length ? readDates[i] : "";
                readTime = i < readTimes.Length ? readTimes[i] : "";

                // Menu and RowCount
                if (AppSettingsProvider.Settings.DownloadCompleteMenuFlow)
                {
                    // Full mode keeps the whole '>'-joined path; rowCount is its segment count, so
                    // "A>B>C" gives 3 and an empty string still gives 1.
                    menuFlow = i < menuFlows.Length ? menuFlows[i] : "";
                    rowCount = i < menuFlows.Length ? menuFlows[i].Split('>').Length : 0;
                }
                else
                {
                    // Short mode keeps only the last segment, so "A>B>C" becomes "C" with rowCount
                    // 3; an empty or missing path gives an empty item and rowCount 0.
                    string tmp = i < menuFlows.Length ? menuFlows[i] : "";
                    if (!string.IsNullOrEmpty(tmp))
                    {
                        rowCount = i < menuFlows.Length ? menuFlows[i].Split('>').Length : 0;
                        menuFlow = tmp.Substring(tmp.LastIndexOf('>') + 1);
                    }
                }

                // Menu result? and decimal
                if (AppSettingsProvider.Settings.DownloadMenuResultDecimal)
                {
                    if (i < menuResults.Length)
                    {
                        string temp = menuResults[i];
                        if (!string.IsNullOrEmpty(temp))
                        {
                            // With this setting the text is read as hexadecimal, so "1A" yields
                            // 26; a non-hex character throws FormatException, caught in
                            // GetReaderHistory.
                            menuResult = int.Parse(temp, NumberStyles.HexNumber);
                        }
                    }
                }
                else
                {
                    if (i < menuResults.Length)
                    {
                        string tmp = menuResults[i];
                        if (!string.IsNullOrEmpty(tmp))
                        {
                            // Plain decimal parse: "26" yields 26, while "1A" throws
                            // FormatException and an out-of-range value throws OverflowException,
                            // both ending the download in GetReaderHistory.
                            menuResult = int.Parse(tmp);
                        }
                    }
                }

                specialFunction = i < specialFunctions.Length ? specialFunctions[i] : "";
                                    
                // Spaces are stripped inside each part and a single space joins them, so date
                // "2022-04-09" and time " 15:23:40" give "2022-04-09 15:23:40", which matches the
                // first format tried.
                string d = (readDate.Trim().Replace(" ", "") + " " + readTime.Trim().Replace(" ", ""));
                DateTime parsedDate;

                // Exact formats run before the looser culture parsers so that day or month order
                // is fixed first; the first parser that succeeds wins.
                bool isParsed = DateTime.TryParseExact(d, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out parsedDate);
                
                if (!isParsed)
                {
                    // Month-first 12-hour form with an AM/PM designator, read with the invariant
                    // culture.
                    isParsed = DateTime.TryParseExact(d, "M/d/yyyy hh:mm:ss tt", CultureInfo.InvariantCulture, DateTimeStyles.None, out parsedDate);
                }

                // Datum 09-04-2022 15:23:40
                if (!isParsed)
                {
                    // Example: "04-09-2022 10:00:00" fails both earlier formats because it has
                    // neither the year first nor slashes, so it is fixed here as 4 September 2022
                    // before any culture parser runs.
                    isParsed = DateTime.TryParseExact(d, "dd-MM-yyyy HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out parsedDate);
                }
                
                            
                if (!isParsed)
                {
                    // Datum NL 18-4-2022 8:36:47
                    isParsed = DateTime.TryParse(d, new CultureInfo("nl-NL"), DateTimeStyles.None, out parsedDate);
                }

                // US en-US
                if (!isParsed)
                {
                    // Reached only if the Dutch parse failed, so a date that nl-NL accepts
                    // day-first is never reread month-first here.
                    isParsed = DateTime.TryParse(d, new CultureInfo("en-US"), DateTimeStyles.None, out parsedDate);
                }

                if (!isParsed)
                {
                    isParsed = DateTime.TryParse(d, CultureInfo.InvariantCulture, DateTimeStyles.None, out parsedDate);
                }

                if (!isParsed)
                {
                    // An unparseable date and time still produce a record, marked with
                    // DateTime.MinValue rather than being skipped.
                    parsedDate = DateTime.MinValue;
                }

                history.Add(
                        new HistoryDataRecord(identifier, tagType, tagCode, customName, parsedDate
                        ,menuFlow, menuResult, rowCount, specialFunction));
            }

            return history.ToArray();
        }

        /// <summary>
        /// Each command runs synchronously on the caller's thread and reports its outcome only
        /// through Notify.
        /// </summary>
        public void SetReaderDateTime()
        {
            DoActionWithErrorCheck(SetDateTime);
        }

        public void EnableReaderSaveMode()
        {
            DoActionWithErrorCheck(EnableSaveMode);
        }

        public void DisableReaderSaveMode()
        {
            DoActionWithErrorCheck(DisableSaveMode);
        }

        public void ClearReaderHistory()
        {
            DoActionWithErrorCheck(ClearHistory);
        }

        /// <summary>
        /// Runs the native call once and turns its status into exactly one Notify event, either
        /// success or the mapped error.
        /// </summary>
        private void DoActionWithErrorCheck(Func<int> action)
        {
            string err = "";
            string title = "";
            if (CheckDLLError(action(), out err, out title))
            {
                // Success sends fixed English text through the overload without a level.
                OnNotify("Done!", "Information");
            }
            else
            {
                OnNotify(err, title, NotificationLevel.Error);
            }
        }
    }
}

/*
 * Tests the reader model directly, without a window. Each test writes a reader folder of
 * tab-separated history lines, calls GetReaderHistory or ClearReaderHistory, and checks the parsed
 * records or the notices it raises. The constructor resets the settings and collects every notice
 * in the order raised, so a test can index the notices by call. Settings changed on the object
 * that Settings.Defaults() returns apply to the next download.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using Lid57xHistoryExtractor.Data;
using Lid57xHistoryExtractor.Events;
using Lid57xHistoryExtractor.Model;
using Lid57xHistoryExtractor.Utility;
using Xunit;

namespace Lid57xHistoryExtractor.Tests
{
    /// <summary>
    /// How the reader's history is read and how its return codes are reported.
    /// </summary>
    public class ReaderRulesTests
    {
        private readonly ReaderDLLModel reader = new ReaderDLLModel();
        private readonly List<NotifyEventArgs> notices = new List<NotifyEventArgs>();

        public ReaderRulesTests()
        {
            Settings.Defaults();
            reader.Notify += (sender, e) => notices.Add(e);
        }

        private HistoryDataRecord Download(string record)
        {
            Reader.Make(record);
            // Assert.Single fails unless the download yields exactly one record.
            return Assert.Single(reader.GetReaderHistory());
        }

        /// <summary>
        /// The cases cover a year-first date, a day-month date with a single-digit hour that
        /// becomes 9 April 08:36:47, and a month/day date, since 30 can only be a day.
        /// </summary>
        [Theory]
        [InlineData("2022-04-09", "15:23:40", "2022-04-09 15:23:40")]
        [InlineData("9-4-2022", "8:36:47", "2022-04-09 08:36:47")]
        [InlineData("4/30/2022", "8:36:47", "2022-04-30 08:36:47")]
        public void DatesAreReadByTheFirstFormatThatFits(string date, string time, string expected)
        {
            HistoryDataRecord record = Download(Reader.Record(1, date, time));
            Assert.Equal(expected, (record.ReadDate + record.ReadTime).ToString("yyyy-MM-dd HH:mm:ss"));
        }

        [Fact]
        public void ADateThatFitsNoFormatIsKeptAsNoDate()
        {
            HistoryDataRecord record = Download(Reader.Record(1, "someday", "later"));
            // A date that fits no format leaves the record without a date and time, and the
            // collection then shows "-" for that field.
            Assert.False(record.HasReadDateTime);
            var data = new Data.Collection.HistoryDataRecordCollection { record };
            Assert.Equal("-", data.GetItemFieldValue(0, data.ReadDate));
        }

        [Theory]
        [InlineData(true, "Treatment>Vaccine>Dose")]
        [InlineData(false, "Dose")]
        public void MenuFlowIsTheFullPathOrTheLastLevel(bool complete, string expected)
        {
            // The flow "Treatment>Vaccine>Dose" gives either the full path or "Dose", and the
            // level is 3 in both cases.
            Settings.Defaults().DownloadCompleteMenuFlow = complete;
            HistoryDataRecord record = Download(Reader.Record(1));
            Assert.Equal(expected, record.SelectedMenuItem);
            Assert.Equal(3, record.MenuItemLevel);
        }

        /// <summary>
        /// With the setting true, "1A" is read as hexadecimal, giving 1×16+10 = 26; with false,
        /// "26" is read as decimal.
        /// </summary>
        [Theory]
        [InlineData(true, "1A", 26)]
        [InlineData(false, "26", 26)]
        public void MenuResultIsHexadecimalOrDecimal(bool setting, string result, int expected)
        {
            Settings.Defaults().DownloadMenuResultDecimal = setting;
            Assert.Equal(expected, Download(Reader.Record(1, result: result)).EnteredValue);
        }

        [Fact]
        public void AMenuResultThatIsNoNumberDiscardsTheDownload()
        {
            Settings.Defaults().DownloadMenuResultDecimal = false;
            // In decimal mode the second record's "1A" is not a number, so the whole download is
            // dropped and one Error notice carries the message asserted below.
            Reader.Make(Reader.Record(1, result: "26"), Reader.Record(2, result: "1A"));
            Assert.Empty(reader.GetReaderHistory());
            Assert.Equal(NotificationLevel.Error, Assert.Single(notices).Level);
            Assert.StartsWith("A date/time format error occured.", notices[0].DescriptiveMessage);
        }

        [Fact]
        public void ReturnCodesGiveTheirMessages()
        {
            string[] expected =
            {
                "Communication Error: Failed to connect to the port.",
                "Communication Error: Failed to write to the port.",
                "Communication Error: Not all data has been sent to the reader.",
                "Communication Error: Not all data was received from the reader.",
                "Communication Error: An error occured while reading from the port.",
                "Communication Error: No data was received from the reader.",
                "Communication Error: Port does not exist.",
                "Error: Port could not be opened.",
                "Communication Error: Failed to get the port status.",
                "Communication Error: Failed to set the port status.",
                "Communication Error: Failed to set the port timeout.",
                "Error: The reader version is incorrect",
                "Error: An error occurred with one of the internally used parameters",
                "Error: Change the reader batteries",
                "Error: Press one of the action buttons",
                "Error: Let go of the scan trigger and try again",
                ": ",
            };
            Reader.Make();
            for (int code = 1; code <= expected.Length; code++)
            {
                // Code n sets status −n, for example 1 gives −1 and the connect error; the last
                // entry uses −99 and expects an empty short message.
                Reader.Status(code == expected.Length ? -99 : -code);
                // Each call reads the status and raises exactly one notice, so notice n−1 belongs
                // to code n.
                reader.ClearReaderHistory();
                Assert.StartsWith(expected[code - 1], notices[code - 1].ShortMessage + ": " + notices[code - 1].DescriptiveMessage);
                Assert.Equal(NotificationLevel.Error, notices[code - 1].Level);
            }
        }

        [Fact]
        public void WorkerThreadMessagesComeInTheCallersLanguage()
        {
            var model = new HistoryExtractorModel();
            var done = new ManualResetEventSlim();
            string message = null;
            model.Notify += (sender, e) => { message = e.DescriptiveMessage; done.Set(); };
            Reader.None();
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // EnableSaveMode runs its work on another thread; the notice must still use the
            // caller's nl-NL culture, and the finally block restores the old culture even on
            // timeout.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("nl-NL");
            try
            {
                model.EnableSaveMode();
                Assert.True(done.Wait(10000));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
            Assert.StartsWith("Verbinden met de poort is mislukt.", message);
        }
    }
}

/*
 * Tests how HistoryExtractorModel writes its table to CSV, how the settings file is read and
 * saved, and how table fields are shown, hidden and looked up. xUnit builds a new instance for
 * every test, so each test gets a fresh model, default settings and its own temporary file name.
 * Notices raised by the model are collected, so a test can check the last message or a reported
 * exception.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Lid57xHistoryExtractor.Data;
using Lid57xHistoryExtractor.Data.Collection;
using Lid57xHistoryExtractor.Events;
using Lid57xHistoryExtractor.Model;
using Lid57xHistoryExtractor.Settings;
using Lid57xHistoryExtractor.Settings.Provider;
using Xunit;

namespace Lid57xHistoryExtractor.Tests
{
    /// <summary>
    /// The CSV export by its settings, the settings file and the table's fields.
    /// </summary>
    public class CsvAndSettingsRulesTests
    {
        private readonly HistoryExtractorModel model = new HistoryExtractorModel();
        private readonly List<NotifyEventArgs> notices = new List<NotifyEventArgs>();
        private readonly AppSettings settings = Settings.Defaults();
        /// <summary>
        /// The GUID keeps the name unique, so no two test instances write to the same file.
        /// </summary>
        private readonly string file = Path.Combine(Path.GetTempPath(), "export-" + Guid.NewGuid().ToString("N") + ".csv");

        public CsvAndSettingsRulesTests()
        {
            model.Notify += (sender, e) => notices.Add(e);
        }

        private void Add(int id, string time, string menuItem = "Dose", int value = 26)
        {
            // Records with the same id share tag code and name; for example, Add(2, "10:00:00",
            // "Check", 1) gives code C2 and name Name2, and only the time, menu item and value
            // vary between calls.
            model.DataSet.Add(new HistoryDataRecord(id, "FDX-B", "C" + id, "Name" + id, DateTime.Parse("2022-04-09 " + time), menuItem, value, 3, "None"));
        }

        /// <summary>
        /// Saves as the program does: the row-number column follows the row-number setting.
        /// </summary>
        private string[] Save()
        {
            // Visibility is set on every call, so a setting changed between two saves in one test
            // takes effect on the next write.
            model.DataSet.SetFieldVisibility(model.DataSet.GetIndexOfField(model.DataSet.RowNumber), settings.ExportRowNumbers);
            model.SaveFile(file);
            return File.ReadAllLines(file);
        }

        [Fact]
        public void HeaderAndRowsFollowTheRowNumberSetting()
        {
            Add(1, "09:00:00");
            string[] lines = Save();
            // "Rows" is the row-number column, second after Identifier, and the first data row
            // starts with id 1 and row 1.
            Assert.Equal("\"Identifier\";\"Rows\";\"Tag type\";\"Tag code\";\"Custom name\";\"Read date\";\"Read time\";\"Selected menu item\";\"Entered value\";\"Special function\"", lines[0]);
            Assert.StartsWith("\"1\";\"1\";\"FDX-B\";\"C1\";", lines[1]);

            settings.ExportRowNumbers = false;
            // With ExportRowNumbers off, "Rows" leaves the header and the second "1" leaves the
            // data row.
            lines = Save();
            Assert.StartsWith("\"Identifier\";\"Tag type\";", lines[0]);
            Assert.StartsWith("\"1\";\"FDX-B\";", lines[1]);
        }

        [Fact]
        public void QuotingSeparatorLineEndAndHeaderFollowTheSettings()
        {
            settings.ExportQuoted = false;
            settings.ExportSeparator = ",";
            settings.ExportLineEnd = "#";
            settings.ExportColomnHeader = false;
            Add(1, "09:00:00");
            // With line end "#" and no header, the whole file is one line ending in "#", so
            // ReadAllLines returns a single element. The date uses ToShortDateString, so the
            // expected text follows the current culture.
            Assert.Equal(new[] { "1,1,FDX-B,C1,Name1," + DateTime.Parse("2022-04-09").ToShortDateString() + ",09:00:00,Dose,26,None#" }, Save());
        }

        [Fact]
        public void RecordsAreSortedAndMatchingItemsMerged()
        {
            settings.MatchItems = true;
            settings.ExportColomnHeader = false;
            Add(2, "10:00:00", "Check", 1);
            Add(1, "09:00:05", "Weight", 60);
            Add(1, "09:00:00", "Dose", 26);
            Add(3, "08:00:00", "Check", 2);
            string[] lines = Save();

            // Four records, two of them with id 1, give three lines.
            Assert.Equal(3, lines.Length);
            Assert.StartsWith("\"1\";\"1\";", lines[0]);
            // Dose at 09:00:00 was added after Weight at 09:00:05, yet comes first, so the merged
            // line is ordered by read time, with the Weight item and value appended at the end.
            Assert.EndsWith("\"Dose\";\"26\";\"None\";\"Weight\";\"60\"", lines[0]);
            Assert.StartsWith("\"2\";\"2\";", lines[1]);
            Assert.StartsWith("\"3\";\"3\";", lines[2]);
            Assert.Equal("Done!", notices[notices.Count - 1].ShortMessage);
        }

        [Fact]
        public void AnEmptyTableWritesNoFile()
        {
            model.SaveFile(file);
            // An empty table writes nothing and raises no notice.
            Assert.False(File.Exists(file));
            Assert.Empty(notices);
        }

        [Fact]
        public void AFileThatCannotBeWrittenIsReported()
        {
            Add(1, "09:00:00");
            // The directory named by file does not exist, so writing fails. The model reports this
            // as one notice carrying an exception instead of throwing.
            model.SaveFile(Path.Combine(file, "missing", "x.csv"));
            Assert.True(Assert.Single(notices).HasException);
        }

        [Fact]
        public void SettingsFileGivesDefaultsThenSavedValues()
        {
            // Reads the private static field g_szPath by reflection to find the settings file.
            // Deleting that file makes the next read give the defaults checked below.
            string path = (string)typeof(AppSettingsProvider).GetField("g_szPath", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null) + "settings.xml";
            File.Delete(path);
            Settings.Forget();
            AppSettings read = AppSettingsProvider.Settings;
            Assert.Equal(";", read.ExportSeparator);
            Assert.True(read.ExportRowNumbers && read.DownloadMenuResultDecimal && read.DownloadCompleteMenuFlow && read.ExportQuoted);
            Assert.False(read.MatchItems);

            read.MatchItems = true;
            read.ExportLineEnd = "#";
            // The values are checked after SaveSettings and Forget, so they are expected to come
            // back from the file.
            AppSettingsProvider.SaveSettings();
            Settings.Forget();
            Assert.True(AppSettingsProvider.Settings.MatchItems);
            Assert.Equal("#", AppSettingsProvider.Settings.ExportLineEnd);
        }

        [Fact]
        public void FieldsCanBeHiddenAndUnknownNamesAreRefused()
        {
            var data = new HistoryDataRecordCollection();
            Assert.False(data.GetFieldVisibility(data.MenuItemLevel));
            data.SetFieldVisibility(data.GetIndexOfField(data.TransponderCode), false);
            Assert.False(data.GetFieldVisibility(data.TransponderCode));
            // ColumnCount is one past the last index, so it is out of range.
            Assert.Throws<ArgumentOutOfRangeException>(() => data.SetFieldVisibility(data.ColumnCount, false));
            // An unknown name throws ArgumentException from GetIndexOfField but
            // KeyNotFoundException from GetFieldName.
            Assert.Throws<ArgumentException>(() => data.GetIndexOfField("Colour"));
            Assert.Throws<KeyNotFoundException>(() => data.GetFieldName("Colour"));
        }
    }
}

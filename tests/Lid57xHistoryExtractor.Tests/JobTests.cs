/*
 * Drives the main window the way a user would, through the Ui helper. Each test clicks ribbon
 * items by their text and lets a timer answer each modal dialog with the action set by Answer. It
 * then checks the grid, the recorded dialog texts, the stored settings or the files in a temporary
 * reader folder. The constructor resets the static settings before it builds the window, and
 * Dispose closes every open form, so each test starts from a fresh window. Work that ends in a
 * dialog or a re-enabled button is awaited by polling with WaitFor.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Lid57xHistoryExtractor.AboutBox;
using Lid57xHistoryExtractor.Settings.Provider;
using Lid57xHistoryExtractor.View;
using Lid57xHistoryExtractor.Viewmodel;
using Xunit;

namespace Lid57xHistoryExtractor.Tests
{
    /// <summary>
    /// One test for each job of the program, through the main window.
    /// </summary>
    public class JobTests : IDisposable
    {
        private readonly Ui ui;

        public JobTests()
        {
            // This must run before new Ui(), so the main form starts from default settings rather
            // than from the settings file or a change made by an earlier test.
            Settings.Defaults();
            ui = new Ui();
        }

        /// <summary>
        /// Closes every open form, the modeless about box included, and restores the thread culture
        /// that a language button may have changed.
        /// </summary>
        public void Dispose() => ui.Dispose();

        [Fact]
        public void StartShowsTheRibbonAndAnEmptyGrid()
        {
            string[] texts = Ui.Items(ui.Form).Select(i => i.Text).ToArray();
            // Subset only requires every listed text to be present among the items found by
            // walking all tool strips and their drop-downs recursively, so extra items do not fail
            // the test.
            Assert.Subset(texts.ToHashSet(), new[] { "File", "Save", "Exit", "History", "Download history", "Save history", "Clear reader history",
                "Clear table", "Select columns", "Settings", "Download settings", "CSV export settings", "Reader settings",
                "Enable save mode", "Disable save mode", "Set date and time", "About", "en-GB", "nl-NL" }.ToHashSet());
            Assert.Equal(0, ui.Grid.Rows.Count);
            Assert.False(ui.Enabled("Save history"));
        }

        [Fact]
        public void DownloadFillsTheGridWithTheReadersRecords()
        {
            // Under the default settings the result "FF" is read as hexadecimal, so the grid shows
            // 255, and an empty flow stays an empty cell.
            ui.Download(Reader.Record(1, flow: ""), Reader.Record(2, flow: "Health>Check", result: "FF"));

            Assert.Equal(2, ui.Grid.Rows.Count);
            Assert.Equal("2", ui.Cell(1, "Identifier"));
            Assert.Equal("", ui.Cell(0, "Selected menu item"));
            Assert.Equal("Health>Check", ui.Cell(1, "Selected menu item"));
            Assert.Equal("255", ui.Cell(1, "Entered value"));
            Assert.True(ui.Enabled("Save history"));
        }

        [Fact]
        public void DownloadWithoutReaderShowsTheConnectError()
        {
            // Without the environment variable there is no reader folder, so the download fails
            // and reports the connect error in a message box.
            Reader.None();
            ui.Click("Download history");
            ui.WaitForBox();
            Assert.StartsWith("Communication Error: Failed to connect to the port.", ui.Boxes[0]);
        }

        [Fact]
        public void DownloadSettingsOkStoresThemCancelDoesNot()
        {
            // The first dialog gets both boxes unchecked but is then cancelled, so the stored flag
            // must keep its default value of true.
            ui.Answer(box => { Check(box, "CompleteMenuCheck", false); Check(box, "MenuResultDecimalCheck", false); box.DialogResult = DialogResult.Cancel; });
            ui.Click("Download settings");
            ui.WaitForBox();
            Assert.True(AppSettingsProvider.Settings.DownloadCompleteMenuFlow);

            ui.Answer(box => { Check(box, "CompleteMenuCheck", false); Check(box, "MenuResultDecimalCheck", false); Press(box, "btnAccept"); });
            ui.Click("Download settings");
            // Boxes still holds the first dialog's text, so WaitForBox would return at once; the
            // second dialog is awaited by count instead.
            ui.WaitFor(() => ui.Boxes.Count == 2);
            Assert.False(AppSettingsProvider.Settings.DownloadCompleteMenuFlow);
            Assert.False(AppSettingsProvider.Settings.DownloadMenuResultDecimal);

            // With both settings off, only the last level "Weight" is kept, and "26" is read as
            // decimal 26 rather than as hexadecimal 38.
            ui.Download(Reader.Record(1, flow: "Treatment>Weight", result: "26"));
            Assert.Equal("Weight", ui.Cell(0, "Selected menu item"));
            Assert.Equal("26", ui.Cell(0, "Entered value"));
        }

        [Fact]
        public void SelectColumnsHidesAndShowsAColumn()
        {
            ui.Download(Reader.Record(1));
            string[] columns = { "Identifier", "Tag type", "Tag code", "Custom name", "Read date", "Read time", "Selected menu item", "Entered value", "Menu item level", "Special function" };
            var choices = Ui.Items(ui.Form).Where(i => columns.Contains(i.Text)).ToList();
            Assert.Equal(columns.Length, choices.Count);
            // An item's image marks a shown column: "Menu item level" starts hidden, while "Tag
            // code" starts shown and each click toggles it.
            Assert.Null(choices.Single(i => i.Text == "Menu item level").Image);
            Assert.NotNull(choices.Single(i => i.Text == "Tag code").Image);

            ui.Click("Tag code");
            Assert.DoesNotContain("Tag code", ui.Headers);
            Assert.Equal("Name1", ui.Cell(0, "Custom name"));
            ui.Click("Tag code");
            Assert.Contains("Tag code", ui.Headers);

            var data = ui.Get<MainFormViewmodel>("viewmodel").GetDataSet();
            // The row number column has no entry among these choices, so it is hidden in the data
            // set directly; clicking every other shown column then leaves no header.
            data.SetFieldVisibility(data.GetIndexOfField(data.RowNumber), false);
            foreach (string column in columns.Where(c => c != "Menu item level"))
                ui.Click(column);
            Assert.Empty(ui.Headers);
        }

        [Fact]
        public void DeleteRowRemovesTheSelectedRows()
        {
            ui.Download(Reader.Record(1), Reader.Record(2), Reader.Record(3));
            // Clearing the selection first makes sure only the second row is selected, so the
            // delete removes record 2 alone.
            ui.Grid.ClearSelection();
            ui.Grid.Rows[1].Selected = true;
            // The first item of the row context menu deletes the selected grid rows from both the
            // grid and the viewmodel's data set.
            ui.Get<ContextMenuStrip>("RowMenuStrip").Items[0].PerformClick();

            Assert.Equal(new[] { "1", "3" }, new[] { ui.Cell(0, "Identifier"), ui.Cell(1, "Identifier") });
            Assert.Equal(new[] { 1, 3 }, ui.Get<MainFormViewmodel>("viewmodel").GetDataSet().Select(r => r.Identifier));
        }

        [Fact]
        public void DeleteRowAfterSaveRemovesTheSelectedRecord()
        {
            // The two times are in reverse order of the identifiers, and the row to delete is then
            // found by its Identifier cell rather than by its position after saving.
            ui.Download(Reader.Record(1, time: "09:00:00"), Reader.Record(2, time: "08:00:00"));
            // Sets the file name and calls the dialog's OK handler through reflection, so no save
            // dialog is shown.
            ui.Save(Path.Combine(Reader.Folder, "history.csv"));
            ui.WaitForBox();
            int row = ui.Grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["Identifier"].Value == "1").Index;
            ui.Grid.ClearSelection();
            ui.Grid.Rows[row].Selected = true;
            ui.Get<ContextMenuStrip>("RowMenuStrip").Items[0].PerformClick();

            // Only record 2 remains, so the deleted grid row is matched to its record by identity
            // and not by its index.
            Assert.Equal(new[] { 2 }, ui.Get<MainFormViewmodel>("viewmodel").GetDataSet().Select(r => r.Identifier));
        }

        [Fact]
        public void ClearTableEmptiesOnYesKeepsOnNo()
        {
            ui.Download(Reader.Record(1));
            ui.Answer(DialogResult.No);
            ui.Click("Clear table");
            ui.WaitForBox();
            Assert.Equal(1, ui.Grid.Rows.Count);

            ui.Answer(DialogResult.Yes);
            ui.Click("Clear table");
            // Yes empties the table, which also disables Save history again.
            ui.WaitFor(() => ui.Grid.Rows.Count == 0);
            Assert.False(ui.Enabled("Save history"));
        }

        [Fact]
        public void SaveHistoryWritesTheCsvFile()
        {
            ui.Download(Reader.Record(1));
            string file = Path.Combine(Reader.Folder, "history.csv");
            ui.Save(file);
            ui.WaitForBox();

            Assert.StartsWith("Done!: file has been saved.", ui.Boxes[0]);
            // With the default export settings, headers are quoted and separated by semicolons,
            // and the row number column "Rows" follows Identifier.
            Assert.StartsWith("\"Identifier\";\"Rows\";", File.ReadAllText(file));
        }

        [Fact]
        public void CsvExportSettingsOkStoresThemAndRowNumbersFollow()
        {
            ui.Download(Reader.Record(1));
            Assert.Contains("Rows", ui.Headers);
            ui.Answer(box => { box.Controls.Find("SeparatorTextBox", true)[0].Text = ","; Check(box, "ExportRowNoCheck", false); Check(box, "QuotedCheck", false); Press(box, "btnOk"); });
            ui.Click("CSV export settings");
            ui.WaitForBox();

            Assert.Equal(",", AppSettingsProvider.Settings.ExportSeparator);
            Assert.False(AppSettingsProvider.Settings.ExportQuoted);
            // Turning off row number export also removes the Rows column from the grid.
            Assert.DoesNotContain("Rows", ui.Headers);
        }

        [Fact]
        public void ClearReaderHistoryErasesTheReaderOnYes()
        {
            Reader.Make(Reader.Record(1));
            ui.Answer(DialogResult.Yes);
            ui.Click("Clear reader history");
            // The first box is the confirmation that is answered Yes; the second one reports the
            // result.
            ui.WaitFor(() => ui.Boxes.Count == 2);

            Assert.Equal("", Reader.Read("history.txt"));
            Assert.StartsWith("Information: Done!", ui.Boxes[1]);
        }

        [Theory]
        [InlineData("Enable save mode", "savemode", "1\n")]
        [InlineData("Disable save mode", "savemode", "0\n")]
        public void SaveModeCommandsSetTheReadersMode(string command, string file, string content)
        {
            Reader.Make();
            ui.Click(command);
            ui.WaitForBox();
            // The reader folder gets a savemode file that holds "1\n" to enable and "0\n" to
            // disable.
            Assert.Equal(content, Reader.Read(file));
            Assert.StartsWith("Information: Done!", ui.Boxes[0]);
        }

        [Fact]
        public void SetDateAndTimeSetsTheReadersClock()
        {
            Reader.Make();
            ui.Click("Set date and time");
            ui.WaitForBox();
            DateTime clock = DateTime.Parse(Reader.Read("clock"));
            // The clock written to the reader must be within one minute of the local time.
            Assert.True(Math.Abs((DateTime.Now - clock).TotalMinutes) < 1);
        }

        [Fact]
        public void AboutShowsAModelessBox()
        {
            ui.Click("About");
            // The timer answers only modal forms, so this modeless box stays open until Dispose;
            // Single also proves that the click opened exactly one.
            CysavexID about = Application.OpenForms.OfType<CysavexID>().Single();
            Assert.False(about.Modal);
            Assert.Contains("Lid57x History Extractor", string.Join(" ", about.Controls.Cast<Control>().Select(c => c.Text)));
        }

        [Fact]
        public void LanguageButtonsSwitchTheColumnHeaders()
        {
            ui.Download(Reader.Record(1));
            ui.Click("nl-NL");
            Assert.Contains("Leesdatum", ui.Headers);
            ui.Click("en-GB");
            Assert.Contains("Read date", ui.Headers);
        }

        [Fact]
        public void ExitWritesTheSettings()
        {
            AppSettingsProvider.Settings.ExportSeparator = "|";
            ui.Click("Exit");
            // Dropping the cached settings makes the next access read the file again, so "|" can
            // only come back if Exit wrote it.
            Settings.Forget();
            Assert.Equal("|", AppSettingsProvider.Settings.ExportSeparator);
        }

        /// <summary>
        /// Controls.Find searches child controls recursively; indexing [0] throws if no control has
        /// that name.
        /// </summary>
        static void Check(Form box, string name, bool value) => ((CheckBox)box.Controls.Find(name, true)[0]).Checked = value;

        static void Press(Form box, string name) => ((Button)box.Controls.Find(name, true)[0]).PerformClick();
    }
}

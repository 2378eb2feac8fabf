using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Lid57xHistoryExtractor.Settings;
using Lid57xHistoryExtractor.Settings.Provider;
using Lid57xHistoryExtractor.View;
using Xunit;

// The forms share one UI thread and the settings are one static object.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Lid57xHistoryExtractor.Tests
{
    /// <summary>
    /// A reader folder for the reader stand-in, named by HISTORY_EXTRACTOR_READER.
    /// </summary>
    static class Reader
    {
        public static string Folder;

        public static string Record(int id, string date = "2022-04-09", string time = "09:00:00", string flow = "Treatment>Vaccine>Dose", string result = "1A")
        {
            return string.Join("\t", id, "FDX-B", "52814000000000" + id, date, time, flow, result, "None", "Name" + id);
        }

        public static void Make(params string[] records)
        {
            Folder = Path.Combine(Path.GetTempPath(), "reader-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            File.WriteAllText(Path.Combine(Folder, "history.txt"), string.Join("\n", records) + "\n");
            Environment.SetEnvironmentVariable("HISTORY_EXTRACTOR_READER", Folder);
        }

        public static void Status(int code) => File.WriteAllText(Path.Combine(Folder, "status"), code.ToString());

        public static void None() => Environment.SetEnvironmentVariable("HISTORY_EXTRACTOR_READER", null);

        public static string Read(string file) => File.ReadAllText(Path.Combine(Folder, file));
    }

    static class Settings
    {
        static readonly FieldInfo cached = typeof(AppSettingsProvider).GetField("settings", BindingFlags.NonPublic | BindingFlags.Static);

        /// <summary>
        /// Drops the settings read so far, so the next use reads the settings file again.
        /// </summary>
        public static void Forget() => cached.SetValue(null, null);

        public static AppSettings Defaults()
        {
            cached.SetValue(null, new AppSettings());
            return AppSettingsProvider.Settings;
        }
    }

    /// <summary>
    /// The main window as a user has it: clicks go to the ribbon's items, message boxes are
    /// answered and their texts kept.
    /// </summary>
    sealed class Ui : IDisposable
    {
        public readonly MainForm Form;
        public readonly List<string> Boxes = new List<string>();
        private readonly System.Windows.Forms.Timer answering = new System.Windows.Forms.Timer { Interval = 50 };
        private Action<Form> answer = box => box.DialogResult = DialogResult.OK;
        private readonly HashSet<Form> seen = new HashSet<Form>();

        private readonly System.Globalization.CultureInfo culture = Thread.CurrentThread.CurrentCulture;

        public Ui()
        {
            Form = new MainForm();
            Form.Show();
            answering.Tick += (sender, e) => AnswerOpenDialogs();
            answering.Start();
            Application.DoEvents();
        }

        public T Get<T>(string field) => (T)typeof(MainForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(Form);

        public DataGridView Grid => Get<DataGridView>("dataGridView");

        public string[] Headers => Grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray();

        public string Cell(int row, string column) => (string)Grid.Rows[row].Cells[column].Value;

        /// <summary>
        /// Clicks the ribbon or menu item with that text, wherever it stands.
        /// </summary>
        public void Click(string text)
        {
            ToolStripItem item = Items(Form).FirstOrDefault(i => i.Text == text);
            Assert.True(item != null, "no item " + text);
            item.PerformClick();
            Application.DoEvents();
        }

        public bool Enabled(string text) => Items(Form).First(i => i.Text == text).Enabled;

        public static IEnumerable<ToolStripItem> Items(Control control)
        {
            IEnumerable<ToolStripItem> own = control is ToolStrip strip ? All(strip.Items) : Enumerable.Empty<ToolStripItem>();
            return own.Concat(control.Controls.Cast<Control>().SelectMany(Items));
        }

        static IEnumerable<ToolStripItem> All(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                yield return item;
                if (item is ToolStripDropDownItem drop)
                    foreach (ToolStripItem sub in All(drop.DropDownItems))
                        yield return sub;
            }
        }

        /// <summary>
        /// The next dialog boxes are answered by this action.
        /// </summary>
        public void Answer(Action<Form> action) => answer = action;

        public void Answer(DialogResult result) => answer = box => box.DialogResult = result;

        private void AnswerOpenDialogs()
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
            {
                // answered on the tick after the box is first seen, once it has been shown
                if (seen.Add(box))
                    continue;
                Boxes.Add(box.Text + ": " + DialogText(box));
                answer(box);
            }
        }

        /// <summary>
        /// The text of a message box: the texts of its controls and its own message.
        /// </summary>
        static string DialogText(Form box)
        {
            FieldInfo message = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return message != null ? (string)message.GetValue(box) : string.Join(" ", box.Controls.Cast<Control>().Select(c => c.Text));
        }

        public void WaitFor(Func<bool> condition)
        {
            DateTime until = DateTime.Now.AddSeconds(20);
            while (!condition())
            {
                Assert.True(DateTime.Now < until, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public void WaitForBox() => WaitFor(() => Boxes.Count > 0);

        public void Download(params string[] records)
        {
            Reader.Make(records);
            Click("Download history");
            WaitFor(() => Enabled("Download history"));
        }

        /// <summary>
        /// The save dialog's OK with that file name.
        /// </summary>
        public void Save(string file)
        {
            var dialog = Get<SaveFileDialog>("saveCSVFileDialog");
            dialog.FileName = file;
            typeof(MainForm).GetMethod("SaveFileDialogFileOk", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Form, new object[] { dialog, new System.ComponentModel.CancelEventArgs() });
        }

        public void Dispose()
        {
            answering.Dispose();
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = culture;
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            Application.DoEvents();
        }
    }
}

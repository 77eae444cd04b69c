/*
 * Each test writes entries through the event-log API into a fresh folder chosen by an environment
 * variable, starts FormMain, and pumps the Windows Forms message loop until the background load, a
 * captured entry or a dialog shows up. Private controls are reached by field name through
 * reflection, and protected handlers such as OnKeyPress and OnColumnHeaderMouseClick are invoked
 * the same way to imitate typing Enter and clicking a header. Settings are reset before each test
 * and kept in one shared temporary folder, and Reload imitates a new process where a test checks
 * what a restart brings back.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Event_Monitor.Tests
{
    /// <summary>
    /// Drives FormMain as Program starts it, on a Mono event-log folder that each test makes.
    /// </summary>
    public class FormMainTests : IDisposable
    {
        // Settings.Default keeps the folder it first saw, so all the tests share this one.
        private static readonly string SettingsFolder = Path.Combine(Path.GetTempPath(), "event-monitor-settings-" + Guid.NewGuid());
        /// <summary>
        /// A new folder per test instance, so no test sees another's entries or sources.
        /// </summary>
        private readonly string _store = Path.Combine(Path.GetTempPath(), "event-monitor-" + Guid.NewGuid());

        static FormMainTests()
        {
            // Settings go to the tests' folder, not the user's.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", SettingsFolder);
        }

        public FormMainTests()
        {
            Directory.CreateDirectory(_store);
            // The "local:" prefix makes Mono's EventLog keep its logs as files under this folder;
            // it must be set before any EventLog call in the test.
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + _store);
            // Reset clears values a previous test saved, so each form starts from the attribute
            // defaults, such as the Application log.
            Properties.Settings.Default.Reset();
            // BackgroundWorker and EventLog report to the thread's context: here, the forms' own.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        public void Dispose()
        {
            // ToArray copies the list first, because closing a form removes it from OpenForms
            // while the loop would still be enumerating it.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                form.Close();
            Directory.Delete(_store, true);
            Directory.Delete(SettingsFolder, true);
        }

        /// <summary>
        /// Both NonPublic and Public are passed so designer-private fields are found; an unknown
        /// name makes GetField return null and GetValue then throws, and a wrong T fails the cast.
        /// </summary>
        private static T Field<T>(FormMain form, string name)
        {
            return (T)typeof(FormMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(form);
        }

        /// <summary>
        /// Polls done, giving the loop 10 ms turns; DoEvents runs the callbacks the
        /// BackgroundWorker and EventLog posted to the forms' context, so without it done would
        /// never become true. After 15 seconds the assertion fails the test with "timed out".
        /// </summary>
        private static void PumpUntil(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(15), "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Starts the form as Program does and waits for its load to end.</summary>
        private static FormMain Start()
        {
            FormMain form = new FormMain();
            form.Show();
            WaitForLoad(form);
            return form;
        }

        private static string[] Messages(FormMain form)
        {
            // Rows are read in display order, so sorting and filtering show in the result.
            return Field<DataGridView>(form, "_dataGridView").Rows.Cast<DataGridViewRow>()
                .Select(row => (string)row.Cells["Message"].Value).ToArray();
        }

        /// <summary>Pumps messages until the form's background load has ended and its rows are bound.</summary>
        private static void WaitForLoad(FormMain form)
        {
            // IsBusy turns false just before the completion handler runs in the same posted
            // callback; the extra DoEvents then handles what that handler posted in turn.
            PumpUntil(() => !Field<System.ComponentModel.BackgroundWorker>(form, "_asyncFillNewTable").IsBusy);
            Application.DoEvents();
        }

        /// <summary>Types into a menu's text box and presses Enter there.</summary>
        private static void Enter(FormMain form, string box, string text)
        {
            ToolStripTextBox textBox = Field<ToolStripTextBox>(form, box);
            textBox.Text = text;
            // OnKeyPress is protected, so it is called by reflection on the hosted TextBox;
            // (char)Keys.Return is 13, the carriage return Enter sends. Setting Text alone does
            // not apply a filter or highlight in these tests.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(textBox.TextBox, new object[] { new KeyPressEventArgs((char)Keys.Return) });
        }

        private static string Status(FormMain form, string label)
        {
            return Field<ToolStripStatusLabel>(form, label).Text;
        }

        [Fact]
        public void Start_ListsTheLogsAndLoadsTheSavedLogInTheBackground()
        {
            // WriteEntry with an unregistered source registers it in the Application log, so that
            // is the only log the menu lists.
            EventLog.WriteEntry("test", "disk full");
            EventLog.WriteEntry("test", "network down");

            FormMain form = new FormMain();
            form.Show();
            // Checked before any pump: the load must already be running and showing its progress
            // once Show returns.
            Assert.True(Field<ToolStripSplitButton>(form, "_tButtonCancel").Visible);
            Assert.True(Field<ToolStripProgressBar>(form, "_tStripProgressBar").Visible);
            PumpUntil(() => !Field<ToolStripSplitButton>(form, "_tButtonCancel").Visible);

            DataGridView grid = Field<DataGridView>(form, "_dataGridView");
            Assert.Equal(new[] { "#", "Time", "Message" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Name));
            Assert.Equal(new[] { "disk full", "network down" }, Messages(form));
            Assert.False(Field<ToolStripProgressBar>(form, "_tStripProgressBar").Visible);
            Assert.Equal(new[] { "Application" }, Field<ToolStripMenuItem>(form, "_eLogsMenuItem").DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
            Assert.EndsWith("Application", form.Text);
            Assert.Equal("Count: 2", Status(form, "_tStrip_Count"));
            Assert.Equal("Filter: none", Status(form, "_toolStripFilter"));
            Assert.Equal("Highlight: none", Status(form, "_tStripHighlight"));
        }

        [Fact]
        public void Start_ALoadThatFailsShowsTheErrorAndLeavesAnEmptyGridThatCaptures()
        {
            EventLog.WriteEntry("test", "disk full");
            EventLog.WriteEntry("test", "network down");
            // an entry file gone, as when the log is cleared during the load.
            File.Delete(Directory.GetFiles(_store, "1.log", SearchOption.AllDirectories).Single());

            FormMain form = new FormMain();
            form.Show();
            Form box = null;
            // Mono shows MessageBox through a form type nested in MessageBox, so DeclaringType
            // finds it among the open forms.
            PumpUntil(() => (box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().DeclaringType == typeof(MessageBox))) != null);
            // Invoke runs Close on the thread that owns the box's handle.
            box.Invoke((Action)box.Close);
            WaitForLoad(form);

            Assert.False(Field<ToolStripProgressBar>(form, "_tStripProgressBar").Visible);
            Assert.Empty(Messages(form));
            // Even after a failed load the grid must keep adding new entries.
            EventLog.WriteEntry("test", "captured");
            PumpUntil(() => Messages(form).Contains("captured"));
        }

        [Fact]
        public void ChooseLog_ChecksItAloneAndReloadsTheGridFromIt()
        {
            EventLog.WriteEntry("test", "from application");
            // Registers "svc" in the System log, so the menu gets a second log; the order of the
            // items is not fixed, hence OrderBy.
            EventLog.CreateEventSource("svc", "System");
            EventLog.WriteEntry("svc", "from system");
            FormMain form = Start();
            ToolStripMenuItem[] logs = Field<ToolStripMenuItem>(form, "_eLogsMenuItem").DropDownItems.Cast<ToolStripMenuItem>().ToArray();
            Assert.Equal(new[] { "Application", "System" }, logs.Select(i => i.Text).OrderBy(t => t));

            ToolStripMenuItem system = logs.Single(i => i.Text == "System");
            system.PerformClick();
            WaitForLoad(form);

            // Only the clicked item stays checked; Application is unchecked.
            Assert.Equal(new[] { system }, logs.Where(i => i.Checked));
            Assert.Equal(new[] { "from system" }, Messages(form));
            Assert.EndsWith("System", form.Text);
        }

        [Fact]
        public void ChooseLog_WhileTheLoadRunsLoadsTheChosenLogAfterIt()
        {
            EventLog.WriteEntry("test", "from application");
            EventLog.CreateEventSource("svc", "System");
            EventLog.WriteEntry("svc", "from system");
            FormMain form = new FormMain();
            form.Show();

            // Clicked before any pump, so the first load of Application is still running.
            Field<ToolStripMenuItem>(form, "_eLogsMenuItem").DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "System").PerformClick();
            WaitForLoad(form);

            Assert.Equal(new[] { "from system" }, Messages(form));
            Assert.EndsWith("System", form.Text);
            Assert.False(Field<ToolStripProgressBar>(form, "_tStripProgressBar").Visible);
        }

        [Fact]
        public void Capture_AddsEntriesWhileCheckedAndNoneWhileUnchecked()
        {
            EventLog.WriteEntry("test", "before start");
            FormMain form = Start();
            EventLog.WriteEntry("test", "captured");
            PumpUntil(() => Messages(form).Contains("captured"));

            ToolStripMenuItem capture = Field<ToolStripMenuItem>(form, "captureEventsToolStripMenuItem");
            // PerformClick toggles the check, so it goes off here and on again below.
            capture.PerformClick();
            Assert.False(capture.Checked);
            EventLog.WriteEntry("test", "missed");
            capture.PerformClick();
            EventLog.WriteEntry("test", "captured again");
            PumpUntil(() => Messages(form).Contains("captured again"));

            // "missed" was written while the check was off and must not appear even after it is
            // back on.
            Assert.Equal(new[] { "before start", "captured", "captured again" }, Messages(form));
        }

        [Fact]
        public void Filter_KeepsRowsThatContainTheTextLiterallyIgnoringCase()
        {
            // Each message probes one way a pattern reading could differ from a literal,
            // case-insensitive match: with "%" as a wildcard, "50%" would also keep "500 done";
            // "[1]" could read as a character set, and the quote could end a quoted expression.
            foreach (string message in new[] { "Disk FULL", "50% done", "500 done", "array[1] of O'Neil", "network down" })
                EventLog.WriteEntry("test", message);
            FormMain form = Start();

            Enter(form, "_tStripFilter", "disk full");
            Assert.Equal(new[] { "Disk FULL" }, Messages(form));
            Assert.Equal("Filter: disk full", Status(form, "_toolStripFilter"));
            Enter(form, "_tStripFilter", "50%");
            Assert.Equal(new[] { "50% done" }, Messages(form));
            Enter(form, "_tStripFilter", "[1] of O'");
            Assert.Equal(new[] { "array[1] of O'Neil" }, Messages(form));
            Enter(form, "_tStripFilter", "");
            Assert.Equal(5, Messages(form).Length);
            Assert.Equal("Filter: none", Status(form, "_toolStripFilter"));
        }

        [Fact]
        public void Highlight_PaintsMatchingRowsAfterTheyArriveAndAfterAFilter()
        {
            EventLog.WriteEntry("test", "disk full");
            EventLog.WriteEntry("test", "network down");
            FormMain form = Start();
            DataGridView grid = Field<DataGridView>(form, "_dataGridView");
            // Rows painted by the highlight are recognized by this back color.
            Color paint = Field<Color>(form, "_cat1_BackColor");
            Func<string[]> painted = () => grid.Rows.Cast<DataGridViewRow>()
                .Where(row => row.DefaultCellStyle.BackColor == paint)
                .Select(row => (string)row.Cells["Message"].Value).ToArray();

            Enter(form, "_toolStripTextBox1", "DISK");
            Assert.Equal(new[] { "disk full" }, painted());
            Assert.Equal("Highlight: DISK", Status(form, "_tStripHighlight"));
            // An entry that arrives after the highlight is set must be painted too.
            EventLog.WriteEntry("test", "disk failing");
            PumpUntil(() => Messages(form).Length == 3);
            Assert.Equal(new[] { "disk full", "disk failing" }, painted());
            Enter(form, "_tStripFilter", "fail");
            // After the filter rebuilds the rows, "disk failing" is painted again and "disk full"
            // is gone, so the highlight is reapplied.
            Assert.Equal(new[] { "disk failing" }, painted());

            Enter(form, "_toolStripTextBox1", "");
            Assert.Empty(painted());
            Assert.Equal("Highlight: none", Status(form, "_tStripHighlight"));
        }

        [Fact]
        public void Count_FollowsTheLoadACapturedEntryAndAFilter()
        {
            EventLog.WriteEntry("test", "disk full");
            EventLog.WriteEntry("test", "network down");
            FormMain form = Start();
            Assert.Equal("Count: 2", Status(form, "_tStrip_Count"));

            EventLog.WriteEntry("test", "disk failing");
            PumpUntil(() => Messages(form).Length == 3);
            Assert.Equal("Count: 3", Status(form, "_tStrip_Count"));
            // The count follows the visible rows: "disk" keeps "disk full" and "disk failing", so
            // 2.
            Enter(form, "_tStripFilter", "disk");
            Assert.Equal("Count: 2", Status(form, "_tStrip_Count"));
        }

        [Fact]
        public void Clear_EmptiesTheGridAndCaptureGoesOn()
        {
            EventLog.WriteEntry("test", "disk full");
            FormMain form = Start();

            Field<ToolStripMenuItem>(form, "clearDisplayToolStripMenuItem").PerformClick();
            Assert.Empty(Messages(form));
            Assert.Equal("Count: 0", Status(form, "_tStrip_Count"));

            EventLog.WriteEntry("test", "network down");
            // Clearing empties only the display; capture keeps adding, and the count restarts from
            // 0.
            PumpUntil(() => Messages(form).Length == 1);
            Assert.Equal(new[] { "network down" }, Messages(form));
            Assert.Equal("Count: 1", Status(form, "_tStrip_Count"));
        }

        [Fact]
        public void Cancel_HidesTheProgressAndKeepsTheRowsReadSoFar()
        {
            string[] entries = { "one", "two", "three" };
            foreach (string message in entries)
                EventLog.WriteEntry("test", message);
            FormMain form = new FormMain();
            form.Show();

            // Cancelled before any pump, so the load may have read none, some or all three
            // entries.
            Field<ToolStripSplitButton>(form, "_tButtonCancel").PerformButtonClick();
            Assert.False(Field<ToolStripSplitButton>(form, "_tButtonCancel").Visible);
            Assert.False(Field<ToolStripProgressBar>(form, "_tStripProgressBar").Visible);
            WaitForLoad(form);

            string[] rows = Messages(form);
            // Whatever was read is a prefix of the written order, so comparing with the first
            // rows.Length entries accepts 0 to 3 rows.
            Assert.Equal(entries.Take(rows.Length), rows);
            Assert.Equal("Count: " + rows.Length, Status(form, "_tStrip_Count"));
        }

        [Fact]
        public void AlwaysOnTop_TogglesTheCheckAndTopMostTogether()
        {
            EventLog.WriteEntry("test", "disk full");
            FormMain form = Start();
            ToolStripMenuItem item = Field<ToolStripMenuItem>(form, "alwaysOnTopToolStripMenuItem");

            item.PerformClick();
            Assert.True(item.Checked);
            Assert.True(form.TopMost);
            item.PerformClick();
            Assert.False(item.Checked);
            Assert.False(form.TopMost);
        }

        [Fact]
        public void Remember_ANewStartComesBackWithTheClosedFormsState()
        {
            EventLog.WriteEntry("test", "disk full");
            EventLog.CreateEventSource("svc", "System");
            EventLog.WriteEntry("svc", "disk failing");
            EventLog.WriteEntry("svc", "network down");
            FormMain form = Start();
            Field<ToolStripMenuItem>(form, "_eLogsMenuItem").DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "System").PerformClick();
            WaitForLoad(form);
            Enter(form, "_tStripFilter", "disk");
            Enter(form, "_toolStripTextBox1", "fail");
            Field<ToolStripMenuItem>(form, "alwaysOnTopToolStripMenuItem").PerformClick();
            form.ClientSize = new Size(500, 200);
            Field<DataGridView>(form, "_dataGridView").Columns["Message"].Width = 300;
            form.Close();

            // a new process would load the saved settings afresh.
            Properties.Settings.Default.Reload();
            form = Start();

            Assert.EndsWith("System", form.Text);
            // Only "disk failing" shows: the System log and the "disk" filter are both back, and
            // "network down" is filtered out.
            Assert.Equal(new[] { "disk failing" }, Messages(form));
            Assert.Equal("Highlight: fail", Status(form, "_tStripHighlight"));
            Assert.True(Field<ToolStripMenuItem>(form, "alwaysOnTopToolStripMenuItem").Checked);
            Assert.True(form.TopMost);
            Assert.Equal(new Size(500, 200), form.ClientSize);
            // Fill mode shares the grid's width in the ratio of the saved widths.
            Assert.Equal(300, Field<DataGridView>(form, "_dataGridView").Columns["Message"].FillWeight);
        }

        [Fact]
        public void Sort_AHeaderClickSortsTheRowsAndTheSortIsKept()
        {
            foreach (string message in new[] { "b", "c", "a" })
                EventLog.WriteEntry("test", message);
            FormMain form = Start();
            DataGridView grid = Field<DataGridView>(form, "_dataGridView");

            int column = grid.Columns["Message"].Index;
            // Row index -1 marks the header; the handler is protected, so it is invoked by
            // reflection with a left click at 5, 5.
            typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(column, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)) });
            // One click sorts ascending: "b", "c", "a" become "a", "b", "c".
            Assert.Equal(new[] { "a", "b", "c" }, Messages(form));
            form.Close();

            Properties.Settings.Default.Reload();
            Assert.Equal(new[] { "a", "b", "c" }, Messages(Start()));
        }

        [Fact]
        public void Help_AsksTheFormsHelpProvider()
        {
            EventLog.WriteEntry("test", "disk full");
            FormMain form = Start();
            bool asked = false;
            // Subscribed after Start so only the menu click can set the flag.
            form.HelpRequested += (sender, e) => asked = true;

            Field<ToolStripMenuItem>(form, "helpToolStripMenuItem1").PerformClick();

            Assert.True(asked);
        }

        [Fact]
        public void About_ShowsTheVersionInADialogThatOkCloses()
        {
            EventLog.WriteEntry("test", "disk full");
            FormMain form = Start();
            string shown = null;
            // The dialog is modal, so PerformClick below blocks until it closes; this timer ticks
            // inside the dialog's own loop to read and close it.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                AboutBox about = Application.OpenForms.OfType<AboutBox>().SingleOrDefault();
                // Waits for ticks until the dialog exists and is shown modally, so its labels are
                // filled.
                if (about == null || !about.Modal)
                    return;
                timer.Stop();
                // Joins the label texts, then clicking OK (DialogResult.OK) closes the dialog and
                // lets PerformClick return.
                shown = string.Join(" ", about.Controls.OfType<Label>().Select(label => label.Text));
                ((Button)about.AcceptButton).PerformClick();
            };
            timer.Start();

            Field<ToolStripMenuItem>(form, "aboutToolStripMenuItem").PerformClick();

            // The second label shows the assembly version after "Version ", so the version text
            // must appear in what was read.
            Assert.Contains(typeof(FormMain).Assembly.GetName().Version.ToString(), shown);
            Assert.Empty(Application.OpenForms.OfType<AboutBox>());
        }

        [Fact]
        public void Exit_SavesTheSettingsAndDisposesTheFormAndItsLog()
        {
            EventLog.WriteEntry("test", "disk full");
            FormMain form = Start();
            // With the folder gone, the one user.config found later must come from this exit's
            // save.
            Directory.Delete(SettingsFolder, true);
            // Mono's EventLog raises no Disposed; disposing it drops its file watcher.
            object log = typeof(EventLog).GetField("Impl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Field<EventLog>(form, "_eventLog"));
            // Mono's EventLog keeps its work in an Impl object whose file_watcher field is set
            // while entries are being watched.
            FieldInfo watcher = log.GetType().GetField("file_watcher", BindingFlags.NonPublic | BindingFlags.Instance);
            Assert.NotNull(watcher.GetValue(log));

            Field<ToolStripMenuItem>(form, "exitToolStripMenuItem").PerformClick();

            Assert.True(form.IsDisposed);
            // Exit must dispose the form's EventLog as well, which drops the watcher.
            Assert.Null(watcher.GetValue(log));
            Assert.Single(Directory.GetFiles(SettingsFolder, "user.config", SearchOption.AllDirectories));
        }
    }
}

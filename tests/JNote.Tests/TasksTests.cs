using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RalroZa.Tests
{
    public class TasksTests
    {
        /// <summary>
        /// A sample task: an open header and one indented log line with a timestamp, a user and
        /// 'Task created.'; shared by most tests.
        /// </summary>
        const string Task = "☐ Write report\n  12/01/2026 10:00 bob: Task created.";

        /// <summary>
        /// Word wrap is turned off so that box lines equal text lines; the caret goes to the start
        /// of the given line.
        /// </summary>
        static RichTextBox Doc(Form1 form, string text, int line)
        {
            RichTextBox rtb = JNote.Textbox(form);
            rtb.WordWrap = false;
            rtb.Text = text;
            rtb.SelectionStart = rtb.GetFirstCharIndexFromLine(line);
            return rtb;
        }

        /// <summary>
        /// A box with no window, with word wrap off so that line numbers match text lines.
        /// </summary>
        static RichTextBox Box(string text)
        {
            return new RichTextBox() { Text = text, WordWrap = false };
        }

        static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>
        /// Texts of every column of one row, the first column included.
        /// </summary>
        static string[] Row(ListView list, int i)
        {
            return list.Items[i].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }

        [Fact]
        public void NewTaskTodoAndSpawn()
        {
            Form1 form = JNote.NewForm();
            RichTextBox rtb = Doc(form, "Call the supplier", 0);
            JNote.Click(form, "spawnLineToTaskToolStripMenuItem");
            // The spawned line gets a note appended, and a Tasklist section with the new task and
            // its creation log line is added.
            Assert.StartsWith("Call the supplier | A task has been spawned\n", rtb.Text);
            Assert.Matches("Tasklist\n========\n☐ Call the supplier\n  .* Task created\\.", rtb.Text);
            Assert.Equal(0, rtb.SelectionLength); // the next key typed must not overwrite the line
            JNote.Click(form, "spawnLineToTaskToolStripMenuItem"); // caret is back on a spawned line, not a task: works again
            rtb = Doc(form, "", 0);
            // In an empty document the new task gets a placeholder name, which is selected so that
            // typing replaces it.
            JNote.Click(form, "newTaskToolStripMenuItem");
            Assert.Matches("^☐ Enter task name here\n  .*: Task created\\.", rtb.Text);
            Assert.Equal("Enter task name here", rtb.SelectedText);
            rtb = Doc(form, "Notes", 0);
            rtb.SelectionStart = 5;
            JNote.Click(form, "newTodoToolStripMenuItem");
            Assert.Equal("☐ Notes\n", rtb.Text);
        }

        [Fact]
        public void EnterInATaskAddsACommentLine()
        {
            Form1 form = JNote.NewForm();
            RichTextBox rtb = Doc(form, Task + "\n\nplain", 1);
            KeyEventArgs enter = new KeyEventArgs(Keys.Return);
            // Enter goes straight to the form's key handler, with the box as sender and the caret
            // on the log line.
            JNote.Call(form, "richTextBox_KeyDown", rtb, enter);
            // Handled is set, so the box adds no newline of its own.
            Assert.True(enter.Handled);
            Assert.Equal(2, rtb.Lines.Count(l => l.StartsWith("  ")));
            Assert.EndsWith(Environment.UserName + ": ", rtb.Lines[2]);
        }

        [Fact]
        public void TaskStatesCommentsAndResponsibles()
        {
            Form1 form = JNote.NewForm();
            RichTextBox rtb = Doc(form, Task + "\n\nplain line", 0);
            JNote.Click(form, "beginTaskToolStripMenuItem");
            // Each state command rewrites the header's symbol and puts the state's name after ' |
            // '.
            Assert.Equal("► Write report | Started", rtb.Lines[0]);
            JNote.Click(form, "taskOnHoldToolStripMenuItem");
            Assert.Equal("■ Write report | On hold", rtb.Lines[0]);
            JNote.OnNextDialog(d =>
            {
                ((TaskAwaitUserControl)JNote.Field<Panel>(d, "panelForUserControl").Controls[0]).optionsCombobox.Text = "Alice";
                d.DialogResult = DialogResult.OK;
            });
            JNote.Click(form, "awaitTaskToolStripMenuItem");
            Assert.Equal("► Write report | Awaiting", rtb.Lines[0]);
            // The wait is logged as the last indented line.
            Assert.EndsWith("Waiting for Alice.", rtb.Text.Split('\n').Last(l => l.StartsWith("  ")));
            JNote.Click(form, "cancelTaskToolStripMenuItem");
            Assert.Equal("× Write report | Canceled", rtb.Lines[0]);
            JNote.Click(form, "endTaskToolStripMenuItem");
            Assert.Equal("√ Write report | Completed", rtb.Lines[0]);
            Assert.Contains("Task completed.", rtb.Text);
            JNote.Click(form, "addResponsiblesToolStripMenuItem");
            // Responsibles go on the first indented line, right under the header.
            Assert.Equal("  Responsible: ", rtb.Lines[1]);
            JNote.Click(form, "addCommentToTasksToolStripMenuItem");
            Assert.EndsWith(": ", rtb.Text.Split('\n').Last(l => l.StartsWith("  ")));
            string before = rtb.Text;
            // With the caret on a plain line, begin, comment and responsible change nothing.
            rtb.SelectionStart = rtb.Text.IndexOf("plain");
            JNote.Click(form, "beginTaskToolStripMenuItem");
            JNote.Click(form, "addCommentToTasksToolStripMenuItem");
            JNote.Click(form, "addResponsiblesToolStripMenuItem");
            Assert.Equal(before, rtb.Text);
        }

        [Fact]
        public void ProgressbarIncrementsAndEndsTheTaskAt100()
        {
            Form1 form = JNote.NewForm();
            RichTextBox rtb = Doc(form, Task, 0);
            JNote.Click(form, "insertProgressbarToolStripMenuItem");
            // A new bar sits on an indented line under the header at 0 %.
            Assert.Equal("  █0 %▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒█", rtb.Lines[1]);
            for (int i = 1; i <= 10; i++)
            {
                JNote.Click(form, "incrementProgressToolStripMenuItem");
                Assert.Equal(i * 10, Tasks.getProcessbarPercentage(rtb, 1));
            }
            Assert.Equal("√ Write report | Completed", rtb.Lines[0]);
            rtb = Doc(form, "plain", 0);
            JNote.Click(form, "insertProgressbarToolStripMenuItem");
            rtb.SelectionStart = rtb.GetFirstCharIndexFromLine(1);
            Assert.True(Tasks.isProgressbar(ref rtb));
            // incrementProgressbar returns the new percentage: 10 after one step from 0.
            Assert.Equal(10, Tasks.incrementProgressbar(ref rtb));
            rtb.SelectionStart = 0;
            Assert.False(Tasks.isProgressbar(ref rtb));
        }

        [Fact]
        public void MoveYankAndEraseTasks()
        {
            Form1 form = JNote.NewForm();
            RichTextBox rtb = Doc(form, "Intro\n\n" + Task + "\n\n☐ Buy milk\n", 2);
            JNote.Click(form, "taskIsForTodayToolStripMenuItem");
            // The whole block, header and log line, moves under a new 'Tasks for today' heading.
            Assert.Matches("Tasks for today\n===============\n" + Task + "\n", rtb.Text);
            // The header occurs only once, so the block was moved rather than copied.
            Assert.Equal(1, rtb.Text.Split('\n').Count(l => l == "☐ Write report"));
            rtb.SelectionStart = rtb.Text.IndexOf("☐ Write");
            JNote.Click(form, "taskArchiveToolStripMenuItem");
            Assert.Contains("Archived tasks\n==============\n☐ Write report", rtb.Text);
            rtb.SelectionStart = rtb.Text.IndexOf("☐ Buy");
            JNote.Click(form, "taskBacklogToolStripMenuItem");
            // Archive and backlog each move the block under their own heading.
            Assert.Contains("Tasklist\n========\n☐ Buy milk", rtb.Text);
            rtb.SelectionStart = rtb.Text.IndexOf("☐ Buy");
            JNote.Click(form, "yankTaskToolStripMenuItem");
            Assert.DoesNotContain("Buy milk", rtb.Text);
            rtb.SelectionStart = rtb.Text.IndexOf("☐ Write");
            JNote.Click(form, "eraseTasksToolStripMenuItem");
            Assert.DoesNotContain("Write report", rtb.Text);
            string before = rtb.Text;
            // With the caret on 'Intro', erase and archive change nothing.
            rtb.SelectionStart = 0;
            JNote.Click(form, "eraseTasksToolStripMenuItem");
            JNote.Click(form, "taskArchiveToolStripMenuItem");
            Assert.Equal(before, rtb.Text);
            rtb = Doc(form, Task + "\n\nPlan the Tasklist", 0);
            JNote.Click(form, "taskBacklogToolStripMenuItem");
            // A plain line that contains the word Tasklist is not taken for the heading: a new
            // heading is added at the end and the task moves under it.
            Assert.Equal("Plan the Tasklist\n\nTasklist\n========\n" + Task + "\n\n", rtb.Text);
        }

        [Fact]
        public void TaskOverviewListsEveryTask()
        {
            Form1 form = JNote.NewForm();
            Doc(form, "Intro\n☐ Write report\n  █▒▒▒▒▒▒20 %▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒█\n  Responsible: Bob\n  12/02/2026 10:00 bob: Waiting for Alice.\n\n☐ Buy milk", 0);
            JNote.Click(form, "overviewToolStripMenuItem");
            TaskOverviewForm overview = Open<TaskOverviewForm>();
            ListView list = JNote.Field<ListView>(overview, "taskListView");
            // Columns are header, percentage, responsible, last log line and the header's line
            // number counted from 1: line index 1 shows as 2, and index 6 below as 7.
            Assert.Equal(new[] { "☐ Write report", "20 %", "Responsible: Bob", "12/02/2026 10:00 bob: Waiting for Alice.", "2" }, Row(list, 0));
            // Parts a task lacks show as '-'.
            Assert.Equal(new[] { "☐ Buy milk", "-", "-", "-", "7" }, Row(list, 1));
            overview.Close();
            Doc(form, "no tasks", 0);
            JNote.OnNextDialog(d => d.Close());
            JNote.Click(form, "overviewToolStripMenuItem");
            // Without tasks a message box shows instead of the overview, and no overview window
            // stays open.
            Assert.Empty(Application.OpenForms.OfType<TaskOverviewForm>());
        }

        [Fact]
        public void FollowupIsInsertedInTheDocumentOrTheTask()
        {
            Form1 form = JNote.NewForm();
            RichTextBox rtb = Doc(form, "Call Bob \n" + Task, 0);
            rtb.SelectionStart = 9;
            JNote.OnNextDialog(d =>
            {
                Reminder r = (Reminder)d;
                r.monthCalendar1.SetDate(new DateTime(2030, 5, 4));
                r.comboBox1.SelectedIndex = 13;
                // Index 13 gives hour 13 and index 6 gives minute 30, as the expected time below
                // shows.
                r.comboBox2.SelectedIndex = 6;
                r.DialogResult = DialogResult.OK;
            });
            JNote.Click(form, "documentFollowupToolStripMenuItem");
            // The follow-up is written in the current culture's short 'g' format.
            string date = new DateTime(2030, 5, 4, 13, 30, 0).ToString("g");
            // The culture name is added only when that setting is on.
            string culture = Properties.Settings.Default.InsertCultureInfoInFollowups ? " (" + CultureInfo.CurrentCulture.Name + ")" : "";
            Assert.Equal("Call Bob (Follow-up at " + date + culture + ")", rtb.Lines[0]);
            // Parsing the inserted text gives back the same moment.
            Assert.Equal(new DateTime(2030, 5, 4, 13, 30, 0), Followup.GetAllFollowups(rtb).Single().datetime);
            rtb.SelectionStart = rtb.GetFirstCharIndexFromLine(2);
            JNote.OnNextDialog(d => d.DialogResult = DialogResult.OK);
            JNote.Click(form, "addTaskFollowupToolStripMenuItem");
            // With the caret on the task's log line, an accepted dialog adds a 'Follow-up:' line
            // directly under the header.
            Assert.StartsWith("  Follow-up: ", rtb.Lines[2]);
            DateTime inOneHour = DateTime.Now.AddHours(1);
            // A dialog accepted unchanged proposes the next whole hour: now plus one hour, with
            // the minutes cut off.
            Assert.Equal(inOneHour.Date.AddHours(inOneHour.Hour), Tasks.GetAllFollowups(rtb).Single().datetime);
            string before = rtb.Text;
            JNote.OnNextDialog(d => d.Close());
            JNote.Click(form, "documentFollowupToolStripMenuItem");
            // Closing the dialog without OK leaves the text unchanged.
            Assert.Equal(before, rtb.Text);
        }

        [Fact]
        public void TimelineShowsFollowupsInDateOrderWithTheExpired()
        {
            Form1 form = JNote.NewForm();
            Doc(form, "Later (Follow-up at 01/05/2099 10:00)\nGone (Follow-up at 01/05/2001 10:00)\n" + Task + "\n  Follow-up: 01/05/2050 10:00", 0);
            JNote.Click(form, "followupToolStripMenuItem");
            changeButton timeline = Open<changeButton>();
            ListView list = JNote.Field<ListView>(timeline, "timelineListView");
            // Rows are sorted by date, earliest first; the third column holds the text before the
            // marker, or the task's name without its symbol.
            Assert.Equal(new[] { "Gone ", "Write report", "Later " }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text));
            // Past dates are marked Expired and future ones Upcoming.
            Assert.Equal(new[] { "Expired", "Upcoming", "Upcoming" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
            timeline.Close();
        }

        [Fact]
        public void ExpiredFollowupsArePostponedOrRemovedAndShownOnce()
        {
            Form1 form = JNote.NewForm();
            // One expired follow-up in the document and one in the task.
            RichTextBox rtb = Doc(form, "Call Bob (Follow-up at 01/05/2001 10:00) now\n" + Task + "\n  Follow-up: 01/05/2001 10:00\n", 0);
            int shown = 0;
            int[] counts = new int[2];
            JNote.OnNextDialog(d =>
            {
                shown++;
                ListView list = JNote.Field<ListView>(d, "followupListView");
                counts[0] = list.Items.Count;
                // The list starts with both; postponing takes one off it and removing takes the
                // other.
                JNote.Field<Button>(d, "postponeButton").PerformClick();
                counts[1] = list.Items.Count;
                JNote.Field<Button>(d, "removeButton").PerformClick();
                d.Close();
            });
            JNote.Call(form, "doCheckForExpiredFollowups");
            Assert.Equal(new[] { 1, 2, 1 }, new[] { shown, counts[0], counts[1] });
            // The document follow-up is moved to one hour from now, in the same place in its line.
            Assert.Equal("Call Bob (Follow-up at " + DateTime.Now.AddHours(1).ToString("g") + ") now", rtb.Lines[0]);
            // The task's follow-up line is gone.
            Assert.Equal(Task + "\n", rtb.Text.Substring(rtb.Text.IndexOf('\n') + 1));
            rtb.Text += "Again (Follow-up at 01/05/2001 10:00)";
            JNote.OnNextDialog(d => { shown++; d.Close(); });
            JNote.Call(form, "doCheckForExpiredFollowups");
            JNote.Call(form, "doCheckForExpiredFollowups");
            // The new expired follow-up is shown by the first check only, so the count rises by
            // one.
            Assert.Equal(2, shown);
            // A long first line, so that with word wrap on, displayed lines and text lines differ.
            string wraps = string.Concat(Enumerable.Repeat("a line that wraps on screen ", 20));
            rtb = Doc(form, wraps + "\nCall Ann (Follow-up at 01/05/2001 10:00) now\n" + Task + "\n  Follow-up: 01/05/2001 10:00\n", 0);
            // Doc turned word wrap off; this menu item turns it back on.
            JNote.Click(form, "wordWrapToolStripMenuItem");
            Assert.True(rtb.Handle != IntPtr.Zero && rtb.GetLineFromCharIndex(wraps.Length) > 0); // laid out as on screen: the first line wraps
            JNote.OnNextDialog(d => { JNote.Field<Button>(d, "postponeButton").PerformClick(); JNote.Field<Button>(d, "removeButton").PerformClick(); });
            JNote.Call(form, "doCheckForExpiredFollowups");
            // Both edits still land on the right text lines although the first line wraps on
            // screen.
            Assert.Equal(wraps + "\nCall Ann (Follow-up at " + DateTime.Now.AddHours(1).ToString("g") + ") now\n" + Task + "\n", rtb.Text);
        }

        [Fact]
        public void TaskBlocksTellTasksFromTodosAndPlainLines()
        {
            RichTextBox rtb = Box("plain line\n" + Task + "\n\n☐ Buy milk\nnext");
            int comment = rtb.GetFirstCharIndexFromLine(2);
            Assert.Equal(new[] { rtb.GetFirstCharIndexFromLine(1), comment + rtb.Lines[2].Length }, Tasks.getTaskBlockSize(rtb, comment + 3));
            Assert.True(Tasks.isTask(rtb, comment));
            Assert.False(Tasks.isTodo(rtb, comment));
            Assert.True(Tasks.isTodo(rtb, rtb.GetFirstCharIndexFromLine(4)));
            Assert.False(Tasks.isTask(rtb, 0) || Tasks.isTodo(rtb, 0) || Tasks.isTodo(rtb, rtb.GetFirstCharIndexFromLine(5)));
            // Drops the symbol and the ' | state' suffix.
            Assert.Equal("Write report", Tasks.StripTaskHeader("► Write report | Started"));
        }

        [Fact]
        public void FollowupsParseWithAndWithoutACulture()
        {
            DocumentFollowup plain = Followup.GetFollowup("  Call (Follow-up at 04/19/2018 06:51)", CultureInfo.InvariantCulture);
            Assert.Equal(new DateTime(2018, 4, 19, 6, 51, 0), plain.datetime);
            // The text before the marker is kept without its leading spaces, with its trailing
            // space.
            Assert.Equal("Call ", plain.text);
            Assert.Equal(new DateTime(2018, 4, 19, 6, 51, 0), Followup.GetFollowup(Followup.followupSampleWithCulture, CultureInfo.InvariantCulture).datetime);
            // A date the invariant culture cannot parse gives the default DateTime rather than
            // null.
            Assert.Equal(new DateTime(), Followup.GetFollowup("(Follow-up at 19-04-2018 06:51)", CultureInfo.InvariantCulture).datetime);
            Assert.Null(Followup.GetFollowup("(Follow-up at 1)", CultureInfo.InvariantCulture));
            // Null for a marker without a full date, and for text with no marker.
            Assert.Null(Followup.GetFollowup("no follow-up here at all, really", CultureInfo.InvariantCulture));
            // A culture name in parentheses sets the culture used to parse: da-DK reads 11-03 with
            // the day first.
            Assert.Equal(new DateTime(2019, 3, 11, 20, 48, 0), Tasks.GetFollowup("T", "Follow-up: 11-03-2019 20:48 (da-DK)", CultureInfo.InvariantCulture).datetime);
            Assert.Null(Tasks.GetFollowup("T", "Follow-up: 1", CultureInfo.InvariantCulture));
        }

        [Fact]
        public void PostponeAndRemoveRefuseAChangedLine()
        {
            RichTextBox rtb = Box("x (Follow-up at 01/05/2001 10:00 (da-DK)) y\n" + Task + "\n  Follow-up: 01/05/2001 10:00 (en-US)");
            DocumentFollowup doc = Followup.GetAllFollowups(rtb).Single();
            TaskFollowup task = Tasks.GetAllFollowups(rtb).Single();
            // Postponing moves both follow-ups one hour ahead and writes them with the current
            // culture's name.
            Followup.postponeFollowup(ref rtb, doc);
            Tasks.postponeFollowup(ref rtb, task);
            string later = DateTime.Now.AddHours(1).ToString("g");
            Assert.Equal("x (Follow-up at " + later + " (" + CultureInfo.CurrentCulture + ")) y", rtb.Lines[0]);
            Assert.Equal("  Follow-up: " + later + " (" + CultureInfo.CurrentCulture + ")", rtb.Lines[3]);
            // The captured follow-ups no longer match the rewritten lines, so removing with them
            // throws.
            Assert.Throws<IndexOutOfRangeException>(() => Followup.removeFollowup(ref rtb, doc));
            Assert.Throws<IndexOutOfRangeException>(() => Tasks.removeFollowup(ref rtb, task));
            Followup.removeFollowup(ref rtb, Followup.GetAllFollowups(rtb).Single());
            Tasks.removeFollowup(ref rtb, Tasks.GetAllFollowups(rtb).Single());
            // Fresh follow-ups remove cleanly: the document marker is cut out, leaving both
            // spaces, and the task's follow-up line is removed whole.
            Assert.Equal("x  y\n" + Task + "\n", rtb.Text);
        }
    }
}

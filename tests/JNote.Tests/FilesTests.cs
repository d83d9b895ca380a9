/*
 * Drives JNote's main form through file scenarios: encoding detection, saving, changelogs, outside
 * changes, cooperative editing, links and exit. Each test writes its files into a fresh temporary
 * directory and opens them in a new form. Modal dialogs are answered by a callback handed to
 * JNote.OnNextDialog before the action that raises them, and Press clicks a button found by its
 * caption. Private handlers run through JNote.Call and JNote.Click, and results are checked on the
 * text box, the current FileFrame and the files on disk.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using RalroZa.Properties;
using Xunit;

namespace RalroZa.Tests
{
    public class FilesTests
    {
        /// <summary>
        /// Each call creates its own GUID-named directory, so the same file name used by two tests
        /// never collides, and a test can place sibling files beside the one returned.
        /// </summary>
        static string NewFile(string name, string text, Encoding encoding)
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, text, encoding);
            return path;
        }

        /// <summary>
        /// The opened file becomes the current document, which Current reads back.
        /// </summary>
        static Form1 Open(string path)
        {
            Form1 form = JNote.NewForm();
            form.openFile(path);
            return form;
        }

        static FileFrame Current(Form1 form)
        {
            return form.GetCurrentFile();
        }

        /// <summary>
        /// Searches the whole control tree depth-first: a matching child is returned before its
        /// descendants are tried, and null comes back only when nothing matches at any depth.
        /// </summary>
        static Control Find(Control parent, Func<Control, bool> match)
        {
            foreach (Control c in parent.Controls)
            {
                Control found = match(c) ? c : Find(c, match);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>
        /// Captions are compared with their ampersands removed, so "&amp;Close" matches "Close". If
        /// no button carries the caption, the call throws and the test fails.
        /// </summary>
        static void Press(Form dialog, string text)
        {
            ((Button)Find(dialog, c => c is Button && c.Text.Replace("&", "") == text)).PerformClick();
        }

        [Fact]
        public void OpenDetectsTheEncodingAndAnswersAMissingFile()
        {
            // In code page 1252 "é" is a single byte that is not valid UTF-8, so the first
            // assertion needs the form to pick 1252 rather than UTF-8.
            Form1 form = Open(NewFile("latin.txt", "Café au lait\r\nline two", Encoding.GetEncoding(1252)));
            Assert.Equal(1252, Current(form).encoding.CodePage);
            Assert.Equal("Café au lait", JNote.Textbox(form).Lines[0]);

            string said = null;
            // The missing-file prompt is answered No, and the assertion below then requires the
            // earlier document to stay current.
            JNote.OnNextDialog(d => { said = d.Text; Press(d, "No"); });
            form.openFile("/tmp/gone-" + Guid.NewGuid() + ".txt");
            Assert.Equal("Sorry", said);
            Assert.EndsWith("latin.txt", Current(form).filename);

            // Both files are UTF-8 without a byte-order mark, where the euro sign takes three
            // bytes and the emoji four. Detection therefore has no BOM to go by and must handle a
            // character outside the Basic Multilingual Plane.
            form.openFile(NewFile("euro.txt", "Preis: 5 €\n", new UTF8Encoding(false)));
            Assert.Equal("Preis: 5 €", JNote.Textbox(form).Lines[0]);
            form.openFile(NewFile("emoji.txt", "Smile 😀 ok\n", new UTF8Encoding(false)));
            Assert.Equal("Smile 😀 ok", JNote.Textbox(form).Lines[0]);
        }

        [Fact]
        public void QuickSaveAsksBeforeItTurnsAnAnsiFileIntoUtf8()
        {
            // The diff-before-save form is switched off so the save goes straight through. The
            // setting is shared, so its old value is kept here and restored before the assertions.
            bool showDiff = Settings.Default.ShowDiffFormWhenSaving;
            Settings.Default.ShowDiffFormWhenSaving = false;
            string path = NewFile("ansi.txt", "one\r\ntwo", Encoding.GetEncoding(1252));
            Form1 form = Open(path);
            // The arrow does not exist in code page 1252, so the text can no longer be written as
            // ANSI and the save must ask before switching to UTF-8.
            JNote.Textbox(form).AppendText("\r\nthree → four");
            string asked = null;
            JNote.OnNextDialog(d => { asked = d.Text; Press(d, "OK"); });
            JNote.Click(form, "quickSaveToolStripMenuItem");
            Settings.Default.ShowDiffFormWhenSaving = showDiff;
            Assert.Equal("Please confirm", asked);
            // After OK, the third line reads back as UTF-8 and the frame's encoding has become
            // UTF-8.
            Assert.Equal("three → four", File.ReadAllLines(path, Encoding.UTF8)[2]);
            Assert.Equal(Encoding.UTF8, Current(form).encoding);
        }

        [Fact]
        public void ChangesViewSavesWithACommentInTheChangelogWhichF8Opens()
        {
            string path = NewFile("notes.txt", "one\r\ntwo", Encoding.UTF8);
            Form1 form = Open(path);
            JNote.Textbox(form).AppendText("\r\nthree");
            // The callback fills the diff dialog's comment box and presses its save button, both
            // reached through JNote.Field by name.
            JNote.OnNextDialog(d =>
            {
                JNote.Field<TextBox>(d, "commentTextbox").Text = "added three";
                JNote.Field<Button>(d, "savebutton").PerformClick();
            });
            JNote.Call(form, "showDiffForm", form, EventArgs.Empty, "modal");
            Assert.Equal(new[] { "one", "two", "three" }, File.ReadAllLines(path));
            string log = File.ReadAllText(path + ".changelog");
            Assert.Contains("Comment: added three", log);
            Assert.Contains("Line 3 : three", log);

            // The first click opens the changelog itself. A second click, with the changelog now
            // current, is refused with "Can't do that".
            JNote.Click(form, "historyToolStripMenuItem1");
            Assert.Equal(path + ".changelog", Current(form).filename);
            string said = null;
            JNote.OnNextDialog(d => { said = d.Text; Press(d, "OK"); });
            JNote.Click(form, "historyToolStripMenuItem1");
            Assert.Equal("Can't do that", said);
        }

        [Fact]
        public void FileChangedOutsideReloadsWithTheSimpleDiffOrKeepsJNotesText()
        {
            string path = NewFile("notes.txt", "one\r\ntwo", Encoding.UTF8);
            Form1 form = Open(path);
            // One Changed event serves all three rounds below, and the handlers are called
            // directly instead of through the watcher.
            var args = new FileSystemEventArgs(WatcherChangeTypes.Changed, Path.GetDirectoryName(path), "notes.txt");
            JNote.Textbox(form).AppendText("\r\nmine");
            File.WriteAllText(path, "one\r\ntwo\r\ntheirs");
            JNote.OnNextDialog(d =>
            {
                Assert.False(((JNoteDialog)d).descriptionSublineLabel.Visible);
                ((JNoteFileChangedOutside)Find(d, c => c is JNoteFileChangedOutside)).openDiffdialogcheckbox.Checked = true;
                Press(d, "Keep what is in JNote");
            });
            form.fileChangedOutside(Current(form).fileSystemWatcher, args);
            // Keeping JNote's text leaves "mine" in place although the file on disk changed.
            Assert.Equal("mine", JNote.Textbox(form).Lines[2]);

            JNote.OnNextDialog(d =>
            {
                ((JNoteFileChangedOutside)Find(d, c => c is JNoteFileChangedOutside)).openDiffdialogcheckbox.Checked = true;
                Press(d, "Reload");
            });
            // Reload with the box ticked replaces JNote's text with the disk's, and Single
            // requires exactly one simple diff window, which lists the line JNote lost.
            form.fileChangedOutside(Current(form).fileSystemWatcher, args);
            Assert.Equal("theirs", JNote.Textbox(form).Lines[2]);
            VerySimpleDiffForm diff = Application.OpenForms.OfType<VerySimpleDiffForm>().Single();
            Assert.Contains("Line 3 : mine", diff.textBox1.Text);
            diff.Close();

            JNote.Call(form, "CreateHandle"); // the window of a running JNote, which the sweep invokes on
            JNote.Textbox(form).AppendText("\r\nmine again");
            string said = null;
            JNote.OnNextDialog(d => { said = d.Text; Press(d, "Keep what is in JNote"); });
            var waited = System.Diagnostics.Stopwatch.StartNew();
            // The loop pumps messages every 10 ms for at most 5000 ms, so a dialog that appears
            // only after the handler returns still gets answered. If no dialog appears, said stays
            // null and the assertion fails.
            form.fileChangedOutsideHandler(Current(form).fileSystemWatcher, args);
            while (said == null && waited.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            Assert.Equal("File change detected", said);
        }

        [Fact]
        public void AlwaysInSyncNeedsASavedFileAndLogsWhenSwitchedOff()
        {
            // The new form has no saved file, so switching to always-in-sync only shows an
            // "Information" message.
            Form1 form = JNote.NewForm();
            string said = null;
            JNote.OnNextDialog(d => { said = d.Text; Press(d, "OK"); });
            JNote.Click(form, "cooperativeToolStripMenuItem");
            Assert.Equal("Information", said);

            string path = NewFile("sync.txt", "one", Encoding.UTF8);
            form = Open(path);
            // With a saved file, the Enable button of the confirmation sets coopmode on the
            // current tab.
            JNote.OnNextDialog(d => Press(d, "Enable"));
            JNote.Click(form, "cooperativeToolStripMenuItem");
            Assert.True(((JNoteTabPage)JNote.Call(form, "GetCurrentTab")).coopmode);
            JNote.Textbox(form).AppendText("\r\ntwo");
            // In cooperative mode an edit reaches the disk with no save command, so the appended
            // "two" is already in the file.
            Assert.Equal(new[] { "one", "two" }, File.ReadAllLines(path));
            File.WriteAllText(path, "one\r\ntwo\r\nthree\r\n");
            // The outside "three" is taken into the text. After "1 " is typed at the very start,
            // the file holds both the edit and the outside line.
            JNote.Call(form, "cooperativeChangeDetected", ((JNoteTabPage)JNote.Call(form, "GetCurrentTab")).cooperativeFileSystemWatcher, new FileSystemEventArgs(WatcherChangeTypes.Changed, Path.GetDirectoryName(path), "sync.txt"));
            JNote.Textbox(form).Select(0, 0);
            JNote.Textbox(form).SelectedText = "1 ";
            Assert.Equal(new[] { "1 one", "two", "three" }, File.ReadAllLines(path));
            JNote.Click(form, "cooperativeToolStripMenuItem");
            Assert.False(((JNoteTabPage)JNote.Call(form, "GetCurrentTab")).coopmode);
            // Switching off writes to the changelog that cooperative editing ended with changes.
            Assert.Contains("Exited cooperative editing with changes.", File.ReadAllText(path + ".changelog"));
        }

        [Fact]
        public void LinksOpenInTheTabOrCreateTheFileAndBackReturns()
        {
            string first = NewFile("first.txt", "one", Encoding.UTF8);
            string second = Path.Combine(Path.GetDirectoryName(first), "second.txt");
            File.WriteAllText(second, "two");
            Form1 form = Open(first);
            JNote.Call(form, "richTextBox_LinkClicked", form, new LinkClickedEventArgs("file://" + second));
            Assert.Equal(second, Current(form).filename);
            JNote.Call(form, "backToolStripMenuItem_Click", form, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.Equal(first, Current(form).filename);
            JNote.Call(form, "forwardToolStripMenuItem_Click", form, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.Equal(second, Current(form).filename);
            JNote.Call(form, "richTextBox_KeyDown", JNote.Textbox(form), new KeyEventArgs(Keys.Alt | Keys.Left));
            Assert.Equal(first, Current(form).filename);
            JNote.Call(form, "richTextBox_KeyDown", JNote.Textbox(form), new KeyEventArgs(Keys.Alt | Keys.Right));
            Assert.Equal(second, Current(form).filename);

            bool showDiff = Settings.Default.ShowDiffFormWhenSaving;
            Settings.Default.ShowDiffFormWhenSaving = false;
            JNote.OnNextDialog(d => Press(d, "No"));
            // The offer to create a missing link target is declined, so second.txt stays current,
            // and the quick save that follows proves this by writing "kept" into it.
            JNote.Call(form, "richTextBox_LinkClicked", form, new LinkClickedEventArgs("file://" + Path.Combine(Path.GetDirectoryName(first), "missing.txt")));
            JNote.Textbox(form).AppendText("\r\nkept");
            JNote.Click(form, "quickSaveToolStripMenuItem");
            Assert.Equal(new[] { "two", "kept" }, File.ReadAllLines(second));

            // The browsing menu lists visited paths by full name. Clicking first's entry returns
            // to it, and the next quick save lands in that file.
            JNote.Field<ContextMenuStrip>(form, "browsingContextMenuStrip").Items.Cast<ToolStripItem>().Single(i => i.Text == first).PerformClick();
            JNote.Textbox(form).AppendText("\r\npicked");
            JNote.Click(form, "quickSaveToolStripMenuItem");
            Settings.Default.ShowDiffFormWhenSaving = showDiff;
            Assert.Equal(new[] { "one", "picked" }, File.ReadAllLines(first));

            string third = Path.Combine(Path.GetDirectoryName(first), "third.txt");
            // Answering Yes to the same prompt creates third.txt and makes it current.
            JNote.OnNextDialog(d => Press(d, "Yes"));
            JNote.Call(form, "richTextBox_LinkClicked", form, new LinkClickedEventArgs("file://" + third));
            Assert.Equal(third, Current(form).filename);

            // A web link that ends in .txt goes to the desktop's handler of addresses (a stand-in writes down what it gets)
            string handler = Path.Combine(Path.GetDirectoryName(first), "xdg-open");
            // The script writes its argument to a temporary file and then renames it. The .address
            // file therefore appears complete, and the wait loop never reads a half-written
            // address.
            File.WriteAllText(handler, "#!/bin/sh\nprintf %s \"$1\" > \"$0.tmp\" && mv \"$0.tmp\" \"$0.address\"\n");
            System.Diagnostics.Process.Start("chmod", "+x \"" + handler + "\"").WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // The script's directory goes first on PATH, so a program named xdg-open is found
            // there before any other.
            Environment.SetEnvironmentVariable("PATH", Path.GetDirectoryName(first) + ":" + path);
            // The Timer is kept so the pending answer can be disposed of afterwards. The prompt
            // for the .txt address is answered No, and the address still reaches the handler.
            Timer asked = JNote.OnNextDialog(d => Press(d, "No"));
            JNote.Call(form, "richTextBox_LinkClicked", form, new LinkClickedEventArgs("http://localhost/readme.txt"));
            // The handler runs as a separate process, so the test waits up to 100 times 50 ms,
            // five seconds in all, for its output.
            for (int i = 0; i < 100 && !File.Exists(handler + ".address"); i++)
            {
                System.Threading.Thread.Sleep(50);
            }
            asked.Dispose();
            // PATH is restored before the assertion, so a failure cannot leave it changed.
            Environment.SetEnvironmentVariable("PATH", path);
            Assert.Equal("http://localhost/readme.txt", File.ReadAllText(handler + ".address"));

            // Ctrl+Enter on a link below a line that wraps on screen opens the link
            form = Open(NewFile("wrapped.txt", string.Join(" ", Enumerable.Repeat("wrapped", 100)) + "\nsee file://" + second, Encoding.UTF8));
            RichTextBox rtb = JNote.Textbox(form);
            rtb.WordWrap = true;
            JNote.Call(form, "CreateHandle");
            // Reading Handle creates the control's window so that the wrapped lines are really
            // laid out.
            IntPtr laidOut = rtb.Handle;
            // The caret sits two characters before the end, inside the link. Ctrl+Enter there must
            // find the link even though its screen line index differs from its text line index.
            rtb.SelectionStart = rtb.TextLength - 2;
            JNote.Call(form, "richTextBox_KeyDown", rtb, new KeyEventArgs(Keys.Control | Keys.Enter));
            Application.DoEvents();
            Assert.Equal(second, Current(form).filename);
        }

        [Fact]
        public void ExitAsksAboutUnsavedDocumentsAndSavesThemAll()
        {
            bool showDiff = Settings.Default.ShowDiffFormWhenSaving;
            string path = NewFile("exit.txt", "one", Encoding.UTF8);
            Form1 form = Open(path);
            JNote.Textbox(form).AppendText("\r\ntwo");
            var closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
            string listed = null;
            // Closing with an unsaved edit lists exit.txt first, and Cancel sets closing.Cancel so
            // the form stays open.
            JNote.OnNextDialog(d => { listed = ((ListBox)Find(d, c => c is ListBox)).Items[0].ToString(); Press(d, "Cancel"); });
            JNote.Call(form, "Form1_FormClosing", form, closing);
            Assert.True(closing.Cancel);
            Assert.Contains("exit.txt", listed);

            Settings.Default.ShowDiffFormWhenSaving = true;
            closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
            // With the diff form on, Save all raises it as a second dialog, answered from inside
            // the first callback. Abort there cancels the close and leaves the text as it was.
            JNote.OnNextDialog(d => { JNote.OnNextDialog(diff => Press(diff, "Abort")); Press(d, "Save all"); });
            JNote.Call(form, "Form1_FormClosing", form, closing);
            Assert.True(closing.Cancel);
            Assert.Equal(new[] { "one", "two" }, JNote.Textbox(form).Lines);

            Settings.Default.ShowDiffFormWhenSaving = false;
            closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
            // With the diff form off, Save all writes every document and lets the close go ahead.
            JNote.OnNextDialog(d => Press(d, "Save all"));
            JNote.Call(form, "Form1_FormClosing", form, closing);
            Settings.Default.ShowDiffFormWhenSaving = showDiff;
            Assert.False(closing.Cancel);
            Assert.Equal(new[] { "one", "two" }, File.ReadAllLines(path));
        }

        [Fact]
        public void StartingWithAChangelogAddsAnEntryOpensItOrCancels()
        {
            string log = NewFile("notes.txt.changelog", "Changelog\r\n", Encoding.UTF8);
            Form1 form = Open(log);
            JNote.OnNextDialog(d =>
            {
                ((ChangelogForm)d).textBox1.Text = "reviewed";
                // The OK confirmation that follows Add entry is answered by a callback registered
                // before the button is pressed, so the answer is waiting when the message appears.
                JNote.OnNextDialog(m => Press(m, "OK"));
                Press(d, "Add entry");
            });
            // Adding an entry appends the comment to the changelog, and the call returns
            // "dispose".
            Assert.Equal("dispose", form.startupHandleChangelogfile(log));
            Assert.Contains("Comment: reviewed", File.ReadAllText(log));

            JNote.OnNextDialog(d => Press(d, "Open file"));
            // Open file returns "continue", while closing the dialog without choosing returns
            // "dispose".
            Assert.Equal("continue", form.startupHandleChangelogfile(log));
            JNote.OnNextDialog(d => d.Close());
            Assert.Equal("dispose", form.startupHandleChangelogfile(log));
        }
    }
}

/*
 * Part of the main form that loads, saves, reloads and moves between text files inside tabs.
 * openFile reads a file with its detected encoding into the tab's FileFrame, records its lines as
 * initialLines and attaches a FileSystemWatcher. The TextChanged handler compares the editor with
 * initialLines to set contentChanged and, in cooperative mode, writes the file to disk after each
 * change. enableCoop swaps the per-file watcher for a tab-level one; disableCoop swaps it back and
 * writes a history entry. Link navigation and DealWithCurrentBeforeNavigating store the current
 * file in the tab's back or forward frame lists before another file replaces it, and the recent
 * files list lives in the application settings, newest first.
 */
using System;
using System.IO;
using System.Threading;
using System.Diagnostics;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Media;
using System.IO.Compression;
using System.Runtime.Caching;
using System.Drawing.Printing;

namespace RalroZa
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Handles a change event whose sender is a tab's file watcher. If the editor still matches
        /// what was loaded, the tab reloads without asking; otherwise the user is asked first and
        /// can also open a list of the differences.
        /// </summary>
        public void fileChangedOutside(object sender, FileSystemEventArgs e)
        {
            // Remembered and set again at the end so handling the event leaves the user on the
            // same tab.
            TabPage currentActiveTab = tabControl.SelectedTab;
            foreach (JNoteTabPage tabPage in tabControl.TabPages)
            {
                if (tabPage.currentFile.fileSystemWatcher == sender)
                {
                    // The watcher is switched off while the dialog is open and during the reload,
                    // so the same file does not raise further events into this handler; it is
                    // switched back on at the end of this branch.
                    tabPage.currentFile.fileSystemWatcher.EnableRaisingEvents = false;
                    RichTextBox currentRtb = GetCurrentRichTextBoxFromTab(tabPage);
                    FileFrame currentff = GetCurrentFileFromTab(tabPage);
                    bool doReload = false;

                    // Unsaved edits exist exactly when the editor lines differ from the lines
                    // recorded at load, and only then is the user asked.
                    if (!Enumerable.SequenceEqual(currentRtb.Lines, currentff.initialLines))
                    {
                        JNoteDialog jnotediag = new JNoteDialog();
                        JNoteFileChangedOutside fileChangedOutsideUserControl = new JNoteFileChangedOutside();
                        fileChangedOutsideUserControl.Dock = DockStyle.Fill;
                        string docTitle = Lookup.GetDocumentTitle(currentRtb);
                        // The document title is used if there is one, otherwise the changed file's
                        // name from the event.
                        string displayName = string.IsNullOrEmpty(docTitle) ? e.Name : docTitle;

                        fileChangedOutsideUserControl.completeFilePathLabel.Text = "Complete filepath: " + e.FullPath;

                        jnotediag.Text = "File change detected";
                        jnotediag.descriptionHeadlineLabel.Text = displayName + " has been changed";
                        jnotediag.OnlyHeadline(null, null);
                        jnotediag.iconLabel.Text = "i";

                        // The dialog is the user control's size plus the header panel's height
                        // plus 30 pixels, both as a minimum and as a starting size.
                        jnotediag.MinimumSize = fileChangedOutsideUserControl.MinimumSize + new Size(0, jnotediag.descriptionPanel.Size.Height + 30);
                        jnotediag.Size = fileChangedOutsideUserControl.Size + new Size(0, jnotediag.descriptionPanel.Size.Height + 30);
                        jnotediag.panelForUserControl.Controls.Add(fileChangedOutsideUserControl);

                        // Only OK leads to a reload; any other result keeps the edited text and
                        // skips the reload.
                        if (jnotediag.ShowDialog() == DialogResult.OK)
                        {
                            if (fileChangedOutsideUserControl.openDiffdialogcheckbox.Checked == true)
                            {
                                List<DiffLine> linesToBeAdded = new List<DiffLine>();
                                List<DiffLine> linesToBeRemoved = new List<DiffLine>();

                                // The loaded lines are passed first and the edited lines second,
                                // and both lists are filled. The form is shown without blocking,
                                // so it stays open beside the reloaded file.
                                Differ.Diff(currentff.initialLines, currentRtb.Lines, ref linesToBeAdded, ref linesToBeRemoved);

                                VerySimpleDiffForm verySimpleDiffForm = new VerySimpleDiffForm();

                                if (linesToBeAdded.Count > 0)
                                {
                                    verySimpleDiffForm.textBox1.AppendText("New lines that JNote has preserved" + Environment.NewLine);
                                    verySimpleDiffForm.textBox1.AppendText("==================================" + Environment.NewLine);

                                    foreach (DiffLine diffLine in linesToBeAdded)
                                    {
                                        verySimpleDiffForm.textBox1.AppendText(String.Format("Line {0} : {1}", diffLine.line, diffLine.text) + Environment.NewLine);
                                    }
                                }

                                if (linesToBeRemoved.Count > 0)
                                {
                                    // Two blank lines separate the removed section from the added
                                    // one.
                                    verySimpleDiffForm.textBox1.AppendText(Environment.NewLine ?? "");
                                    verySimpleDiffForm.textBox1.AppendText(Environment.NewLine ?? "");
                                    verySimpleDiffForm.textBox1.AppendText("Lines that you were about to remove" + Environment.NewLine);
                                    verySimpleDiffForm.textBox1.AppendText("===================================" + Environment.NewLine);

                                    foreach (DiffLine diffLine in linesToBeRemoved)
                                    {
                                        verySimpleDiffForm.textBox1.AppendText(String.Format("Line {0} : {1}", diffLine.line, diffLine.text) + Environment.NewLine);
                                    }
                                }
                                verySimpleDiffForm.Show();
                            }
                            doReload = true;
                        }
                    }
                    else
                    {
                        doReload = true;
                    }

                    // Set for an unedited tab or after OK; a declined dialog skips both the reload
                    // and the sync timeout.
                    if (doReload)
                    {
                        reloadfile(sender, null, currentff, tabPage, currentRtb, true);

                        InitiateSyncTimeout(tabPage);
                    }

                    // Turned back on whether or not a reload happened.
                    tabPage.currentFile.fileSystemWatcher.EnableRaisingEvents = true;
                }
            }
            // Restores the tab that was active when the event arrived.
            tabControl.SelectedTab = currentActiveTab;
        }

        /// <summary>
        /// Watches the file's folder, filtered to the file's own name and to last-write changes
        /// only. The SynchronizingObject, which must implement ISynchronizeInvoke as a Form does,
        /// makes events arrive on that control's thread so the handler may touch controls. Events
        /// start at once, and the caller must Dispose the watcher to stop them.
        /// </summary>
        public FileSystemWatcher GetFileSystemWatcher(object synchronizingObject, string filepath, FileSystemEventHandler changeEventHandler)
        {
            FileSystemWatcher fileSystemWatcher = new FileSystemWatcher(Path.GetDirectoryName(filepath));
            fileSystemWatcher.NotifyFilter = NotifyFilters.LastWrite;
            fileSystemWatcher.SynchronizingObject = (ISynchronizeInvoke)synchronizingObject;
            fileSystemWatcher.Filter = Path.GetFileName(filepath);
            fileSystemWatcher.Changed += new FileSystemEventHandler(changeEventHandler.Invoke);
            fileSystemWatcher.EnableRaisingEvents = true;
            return fileSystemWatcher;
        }

        public void openFile(string filepath)
        {
            // Opens into the tab and editor that are active now.
            openFile(filepath, GetCurrentTab(), GetCurrentRichTextBox());
        }

        /// <summary>
        /// Open a file on the specified richtextbox control and control objects related.
        /// </summary>
        /// <param name="filename"></param>
        public void openFile(string filename, JNoteTabPage tab, RichTextBox rtb)
        {
            Console.WriteLine("openFile(" + filename + ") says hi");
            // A missing file never enters the try. A missing file and every failure inside the try
            // both end in an offer to drop the path from the recent files list.
            if (System.IO.File.Exists(filename))
            {
                try
                {
                    // Generel guard clause
                    disableCoop(tab);

                    // Open file
                    string fileText;
                    // The decoded text comes back through fileText; a null encoding is turned into
                    // FormatException so it gets the encoding message below.
                    Encoding enc = Helpers.DetectTextEncoding(filename, out fileText, 0);
                    if (enc == null)
                    {
                        throw new FormatException();
                    }
                    else
                    {
                        // The text goes through a throwaway RichTextBox so initialLines is split
                        // into lines the same way as the editor's Lines property, which keeps the
                        // later SequenceEqual comparisons meaningful.
                        RichTextBox tempRtb = new RichTextBox();
                        tempRtb.Multiline = true;
                        tempRtb.Text = fileText;

                        FileFrame fileframe = new FileFrame();
                        fileframe.filename = filename;
                        fileframe.displayname = filename;
                        fileframe.encoding = enc;
                        fileframe.frameType = FileFrameType.File;
                        fileframe.initialLines = tempRtb.Lines;
                        // Each opened file gets its own watcher, with change events routed to
                        // fileChangedOutsideHandler.
                        fileframe.fileSystemWatcher = GetFileSystemWatcher(this, filename, new FileSystemEventHandler(fileChangedOutsideHandler));

                        // Use the current tab for file handling
                        tab.currentFile?.fileSystemWatcher?.Dispose();
                        // Replaces the tab's frame; the old frame's watcher is disposed on the
                        // line before so it no longer fires for this tab.
                        tab.currentFile = fileframe;
                        tab.ImageKey = "icons8_Note_32.png";

                        // Update the richtextbox control of the current tab
                        rtb.Lines = fileframe.initialLines;
                        // Reading the lines back from the editor makes initialLines equal
                        // rtb.Lines exactly, so an unedited file compares as unchanged.
                        fileframe.initialLines = rtb.Lines; // Mono's Lines setter drops a last empty line

                        // Moves the path to the top of the recent files.
                        maintainRecentFiles(filename);

                        // Sanitize the richtextbox control of the current tab
                        sanitizeTabRichtextbox(tab, rtb);

                        // Runs after sanitizing, whose rewrite of the editor content can raise
                        // TextChanged, so the loaded file starts out marked as unchanged.
                        contentChangedReset(fileframe);

                        // Use the current tab for file handling
                        if (GetCurrentTab() == tab)
                        {
                            setTitle(fileframe.displayname);
                            UpdateUIMenuAndControls();
                        }
                    }
                }
                catch (FormatException)
                {
                    if (MessageBox.Show("File encoding could not be determined." + Environment.NewLine + "Would you like to remove the file from the recent files list?", "Error", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                    {
                        removeItemFromRecentFiles(filename);
                    }
                }
                catch
                {
                    if (MessageBox.Show("For unknown reasons, the file could not be opened." + Environment.NewLine + "Would you like to remove the file from the recent files list?", "Sorry", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                    {
                        removeItemFromRecentFiles(filename);
                    }
                }
            }
            else
            {
                if (MessageBox.Show("The file does not exist." + Environment.NewLine + "Would you like to remove the file from the recent files list?", "Sorry", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                {
                    removeItemFromRecentFiles(filename);
                }
            }
        }

        /// <summary>
        /// Rebuilds the recent files submenu from settings, one item per stored path in stored
        /// order, each wired to the same click handler. The menu is cleared first, and any
        /// exception is swallowed, leaving the menu as far as it got.
        /// </summary>
        public void reloadRecentFiles()
        {
            Console.WriteLine("reloadRecentFiles() says hi");

            //reset the list of recent files
            try
            {
                recentFilesToolStripMenuItem.DropDownItems.Clear();
                if (Properties.Settings.Default.Recentfiles.Count > 0)
                {
                    foreach (string filename in Properties.Settings.Default.Recentfiles)
                    {
                        //add entry in the toolbar
                        ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem(filename, null, recentFilesToolStripMenuItem_Click);
                        recentFilesToolStripMenuItem.DropDownItems.Add(toolStripMenuItem);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Saves and rebuilds the menu only when the path is in the list; exceptions are swallowed.
        /// </summary>
        public void removeItemFromRecentFiles(string filename)
        {
            //remove the file from recent files
            try
            {
                if (Properties.Settings.Default.Recentfiles.Contains(filename))
                {
                    Properties.Settings.Default.Recentfiles.Remove(filename);
                    Helpers.saveSettings();
                    reloadRecentFiles();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Puts the path first in the list, moving it if it is already there, so each path appears
        /// once. Settings are saved after every change, and exceptions are swallowed before the
        /// menu is rebuilt.
        /// </summary>
        public void maintainRecentFiles(string filename)
        {
            Console.WriteLine("maintainRecentFiles(" + filename + ") says hi");
            try
            {
                if (!Properties.Settings.Default.Recentfiles.Contains(filename))
                {
                    //add the current file to the beginning of the list
                    Properties.Settings.Default.Recentfiles.Insert(0, filename);
                    Helpers.saveSettings();
                }
                else
                {
                    //move the current file to the beginning of the list
                    Properties.Settings.Default.Recentfiles.Remove(filename);
                    Properties.Settings.Default.Recentfiles.Insert(0, filename);
                    Helpers.saveSettings();
                }


                //restrict the list to 20 items
                if (Properties.Settings.Default.Recentfiles.Count >= 20)
                {
                    // Drops one entry from the end when the list reaches 20; adding a new path to
                    // 19 entries makes 20 and trims back to 19, so the list stays under 20.
                    Properties.Settings.Default.Recentfiles.RemoveAt(Properties.Settings.Default.Recentfiles.Count - 1);
                    Helpers.saveSettings();
                    reloadRecentFiles();
                }
            }
            catch
            {
            }
            // The menu is rebuilt here as well, so it reflects the settings even after an
            // exception.
            reloadRecentFiles();
        }

        public void sanitizeForm()
        {
            // Applies to the active tab and its editor.
            sanitizeTabRichtextbox(GetCurrentTab(), GetCurrentRichTextBox());
        }

        /// <summary>
        /// Gives the whole editor uniform formatting. The RTF is copied into a hidden RichTextBox,
        /// the tab's scheme font, the form's current fore colour and tab stops are applied to all
        /// of it, and the result is pasted back over the editor's full text. The caret is kept as a
        /// character offset, not tied to text, so it returns to the same index.
        /// </summary>
        public void sanitizeTabRichtextbox(JNoteTabPage tab, RichTextBox rtb)
        {
            Console.WriteLine("sanitizeTabRichtextbox() says hi");
            int currentPosition = rtb.SelectionStart;

            // Sanitize entire richtextbox
            RichTextBox sanitizedRtb = new RichTextBox();
            // The display properties are copied so the hidden box lays out text like the visible
            // one before formatting is applied.
            sanitizedRtb.Rtf = Helpers.MonoSafeRtf(rtb.Rtf, rtb.Text);
            sanitizedRtb.WordWrap = rtb.WordWrap;
            sanitizedRtb.Font = rtb.Font;
            sanitizedRtb.ForeColor = rtb.ForeColor;
            sanitizedRtb.BackColor = rtb.BackColor;
            sanitizedRtb.ShowSelectionMargin = rtb.ShowSelectionMargin;
            sanitizedRtb.Dock = rtb.Dock;
            sanitizedRtb.Multiline = rtb.Multiline;
            sanitizedRtb.AcceptsTab = rtb.AcceptsTab;

            sanitizedRtb.SelectAll();
            // The font comes from the tab's colour scheme, but the colour comes from
            // currentColorScheme on the form.
            sanitizedRtb.Font = tab.colorScheme.Font;
            sanitizedRtb.SelectionFont = tab.colorScheme.Font;
            sanitizedRtb.SelectionColor = currentColorScheme.ForeColor;

            // Everything is selected again before the tab stops are set, so they apply to the
            // whole text.
            sanitizedRtb.SelectAll();
            Formater.SetSelectionTab(ref sanitizedRtb);

            //if there has been formatting
            if (rtb.TextLength > 0) // Mono reads an empty box's RTF back as one line break
            {
                rtb.Select(0, rtb.TextLength); // Mono's SelectAll leaves the caret where it was, and SelectedRtf inserts there
                string sanitizedRtf = Helpers.MonoSafeRtf(sanitizedRtb.Rtf, sanitizedRtb.Text);
                rtb.SelectedRtf = sanitizedRtf.Remove(sanitizedRtf.Length - 6, 6); // remove the last \par! Otherwise textbox.Text.Lines doesn't work!
                // With the selection cleared, setting SelectionStart below just moves the caret.
                rtb.DeselectAll();
            }

            //restore position
            rtb.SelectionStart = currentPosition;

        }

        /// <summary>
        /// Shows the changelog dialog and turns its result into an instruction for the caller.
        /// "done" saves the entered lines to the changelog and returns "dispose", and "cancel"
        /// returns "dispose" without saving. "open" returns "continue", as does any other result,
        /// including null. The filename argument is only written to the console.
        /// </summary>
        public string startupHandleChangelogfile(string filename)
        {
            Console.WriteLine("startupHandleChangelogfile special treatment (" + filename + ") says hi");

            ChangelogForm ch = new ChangelogForm();
            ch.ShowDialog();
            if (ch.result == "done")
            {
                // The target is the current tab's file and encoding, not the filename passed in.
                Changelogging.SaveToChangelog(
                    GetCurrentFile().filename,
                    null,
                    null,
                    GetCurrentFile().encoding,
                    ch.textBox1.Lines,
                    true,
                    false,
                    true);
                return "dispose";
            }
            else if (ch.result == "cancel")
            {
                return "dispose";
            }
            else if (ch.result == "open")
            {
                return "continue";
            }
            else
            {
                return "continue";
            }
        }

        /// <summary>
        /// Underlines the caret's line with the delimiter repeated to the line's length, so "Notes"
        /// with '=' gets "=====" on the next line. If the line above has text, two line breaks are
        /// inserted first so a blank line separates the heading, and posFrom moves past them.
        /// </summary>
        private void createHeading(string defaultText, char headlinedelimiter)
        {
            Console.WriteLine("createHeading() says hi");

            RichTextBox rtb = GetCurrentRichTextBox();

            int lineFrom = rtb.GetLineFromCharIndex(rtb.SelectionStart); // line number
            int headingLength = 0;
            int posFrom = rtb.GetFirstCharIndexFromLine(lineFrom); // first index position of line

            // An empty editor has no lines, so the length stays 0 and the message below is shown.
            if (rtb.Lines.Length > 0)
            {
                headingLength = rtb.Lines[lineFrom].Length;
            }

            if (headingLength > 0)
            {
                rtb.DeselectAll();
                if (lineFrom > 0 && rtb.Lines[lineFrom - 1].Trim().Length > 0)
                {
                    rtb.SelectionStart = posFrom;
                    rtb.SelectedText = Environment.NewLine + Environment.NewLine;
                    posFrom += 2;
                }

                // The caret goes to the end of the heading text, where the break, the delimiter
                // row and a final break are inserted.
                rtb.SelectionStart = posFrom + headingLength;
                rtb.SelectedText = Environment.NewLine + Helpers.charFactory(headlinedelimiter, headingLength) + Environment.NewLine;
            }
            else
            {
                MessageBox.Show("You have to type some text on the current line first," + Environment.NewLine + "before you can create a " + defaultText + ".", "Nothing to do", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void largeHeadingClick(object sender, EventArgs e)
        {
            // '=' marks a large heading and '-' a small one.
            createHeading("large heading", '=');
        }

        private void smallHeadingClick(object sender, EventArgs e)
        {
            createHeading("small heading", '-');
        }

        private void titleClick(object sender, EventArgs e)
        {
            RichTextBox rtb = GetCurrentRichTextBox();

            // The editor is passed by ref to Formater, which does the work.
            Formater.CreateTitle(ref rtb);
        }

        /// <summary>
        /// Marks the frame unchanged and clears the status bar marker.
        /// </summary>
        private void contentChangedReset(FileFrame file)
        {
            Console.WriteLine("contentChangedReset() says hi");
            file.contentChanged = false;
            contentChangedtoolStripStatusLabel.Text = "";
        }

        private void contentChangedReset()
        {
            // Applies to the active tab's frame.
            contentChangedReset(GetCurrentFile());
        }

        /// <summary>
        /// Works on the active tab, its editor and its frame. contentChanged is set the first time
        /// the lines differ from initialLines, or when initialLines is null, and menus are
        /// refreshed only then. In cooperative mode the file is also written to disk after every
        /// change.
        /// </summary>
        private void richTextBox_TextChanged(object sender, EventArgs e)
        {
            Console.WriteLine("richTextBox_TextChanged() says hi");
            JNoteTabPage tab = GetCurrentTab();
            RichTextBox rtb = GetCurrentRichTextBox();
            FileFrame ff = GetCurrentFile();

            // Once the flag is set, later edits skip the comparison until contentChangedReset
            // clears it.
            if (!ff.contentChanged)
            {
                if (ff.initialLines == null || !Enumerable.SequenceEqual(ff.initialLines, rtb.Lines))
                {
                    ff.contentChanged = true;

                    UpdateUIMenuAndControls();
                }
            }

            if (tab.coopmode)
            {
                // A file without a name or encoding is never written here.
                if (ff.filename != null && ff.encoding != null)
                {
                    bool saved = false;
                    // The tab's own watcher is paused during the write, so this save is not
                    // reported back as a change from outside.
                    tab.cooperativeFileSystemWatcher.EnableRaisingEvents = false;
                    // Up to 9 attempts, tries 1 to 9. After an exception it waits tries
                    // milliseconds, from 1 to 9, before trying again. A false result from saveFile
                    // retries with no wait.
                    for (int tries = 1; tries < 10; tries++)
                    {
                        try
                        {
                            // When the encoding name lacks "Unicode" and the text has a character
                            // ContainsUnicodeCharacter flags, the frame switches to UTF-8 and
                            // keeps it for later saves.
                            if (!ff.encoding.EncodingName.Contains("Unicode") && Helpers.ContainsUnicodeCharacter(rtb.Text))
                            {
                                ff.encoding = Encoding.UTF8;
                            }

                            if (saveFile(
                                ff,
                                tab,
                                rtb,
                                ff.encoding,
                                null,
                                !Properties.Settings.Default.Changelogging,
                                false))
                            {
                                // A successful write marks the frame unchanged, so the text now
                                // matches the disk.
                                contentChangedReset(ff);
                                saved = true;
                                break;
                            }
                        }
                        catch
                        {
                            Thread.Sleep(tries);
                        }
                    }
                    tab.cooperativeFileSystemWatcher.EnableRaisingEvents = true;

                    // Shown only after every attempt has failed; the flag stays set, so the edits
                    // still count as unsaved.
                    if (!saved)
                    {
                        MessageBox.Show("Could not get the file lock! Thereby changes could not be saved." + Environment.NewLine + "You may not have the appropriate access rights to the file." + Environment.NewLine + "Windows Defender or another safety mechanism may also prevent JNote from saving.",
                            "Failed to save",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    }
                }
            }
        }
        private void fileReferencesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetCurrentRichTextBox().SelectedText = "File references" + Environment.NewLine +
                                                   "===============" + Environment.NewLine +
                                                   "→ Relative path to a task file | file://tasks.txt" + Environment.NewLine +
                                                   "→ Relative path to a contacts file | file://contacts.txt" + Environment.NewLine +
                                                   "→ Relative path to a link file | file://links.txt" + Environment.NewLine +
                                                   "→ Absolute path to the host file | file://C:\\Windows\\System32\\drivers\\etc\\hosts" + Environment.NewLine +
                                                   "→ Absolute path to the DirectX diag file | file://C:\\Windows\\DirectX.log"
                                                   ;
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // This and the following symbol handlers each replace the selection with one
            // character, which inserts it at the caret when nothing is selected.
            GetCurrentRichTextBox().SelectedText = "♥";
        }

        private void toolStripMenuItem5_Click_1(object sender, EventArgs e)
        {
            GetCurrentRichTextBox().SelectedText = "▲";
        }

        private void toolStripMenuItem8_Click_1(object sender, EventArgs e)
        {
            GetCurrentRichTextBox().SelectedText = "►";
        }

        private void toolStripMenuItem13_Click_1(object sender, EventArgs e)
        {
            GetCurrentRichTextBox().SelectedText = "◄";
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            GetCurrentRichTextBox().SelectedText = "☺";
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            GetCurrentRichTextBox().SelectedText = "▓";
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            GetCurrentRichTextBox().SelectedText = "▒";
        }

        private void toolStripMenuItem16_Click(object sender, EventArgs e)
        {
            GetCurrentRichTextBox().SelectedText = "░";
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            GetCurrentRichTextBox().SelectedText = "√";
        }

        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            GetCurrentRichTextBox().SelectedText = "♫";
        }

        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            GetCurrentRichTextBox().SelectedText = "►";
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            GetCurrentRichTextBox().SelectedText = "⌂";
        }

        private void toolStripMenuItem10_Click_1(object sender, EventArgs e)
        {
            GetCurrentRichTextBox().SelectedText = "┘";
        }

        private void toolStripMenuItem11_Click_1(object sender, EventArgs e)
        {
            GetCurrentRichTextBox().SelectedText = "└";
        }

        private void toolStripMenuItem12_Click_1(object sender, EventArgs e)
        {
            GetCurrentRichTextBox().SelectedText = "▼";
        }

        private void toolStripMenuItem14_Click(object sender, EventArgs e)
        {
            GetCurrentRichTextBox().SelectedText = "┌";
        }

        private void toolStripMenuItem15_Click(object sender, EventArgs e)
        {
            GetCurrentRichTextBox().SelectedText = "┐";
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Save as, with no changelog comment and changelogging not skipped.
            saveToolStripMenuItem_Click(sender, e, null, false);
        }

        /// <summary>
        /// Asks for a path, starting with the document title or "new file" as the name, maps the
        /// chosen filter entry to an encoding and saves. On success the file is opened again from
        /// disk into the current tab, so the title, watcher and initialLines match what was
        /// written, and then markup is reapplied.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e, string[] comment, bool skipchangelogging = false)
        {
            this.saveFileDialog1.Title = "Save file";
            this.saveFileDialog1.DefaultExt = "*.txt";
            this.saveFileDialog1.Filter = "JPeg Image|*.jpg|Bitmap Image|*.bmp|Gif Image|*.gif";
            // Entry 1 is UTF-8 and entry 2 is Windows-1252; FilterIndex counts from 1, matching
            // the switch below.
            this.saveFileDialog1.Filter = "Text File UTF-8 Unicode (recommended)|*.txt|Text File ANSI (windows 1252)|*.txt";

            string title = Lookup.GetDocumentTitle(GetCurrentRichTextBox());

            this.saveFileDialog1.FileName = (!string.IsNullOrEmpty(title) ? title : "new file");
            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK && this.saveFileDialog1.FileName.Length > 0)
            {
                Encoding encoding = Encoding.UTF8;
                // Any other index keeps the UTF-8 default.
                switch (this.saveFileDialog1.FilterIndex)
                {
                    case 1: encoding = Encoding.UTF8; break;
                    case 2: encoding = Encoding.GetEncoding("windows-1252"); break;
                }

                var currentFile = GetCurrentFile();
                // The frame takes the chosen path before saving, so saveFile writes there.
                currentFile.filename = this.saveFileDialog1.FileName;

                if (saveFile(
                    currentFile,
                    GetCurrentTab(),
                    GetCurrentRichTextBox(),
                    encoding,
                    comment,
                    skipchangelogging,
                    true))
                {
                    openFile(this.saveFileDialog1.FileName); // reload the file again in order to changes the title
                    doMarkup(true, true, true, true, true, true, true, true);

                    if (RalroZa.Properties.Settings.Default.FloppydiskSound)
                    {
                        // Played only when the setting is on and the save succeeded.
                        System.Media.SoundPlayer player = new System.Media.SoundPlayer(Properties.Resources.floppydisk_save);
                        player.Play();
                    }
                }
            }
        }

        private void richTextBox_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            TextChangedEventHandler(false);
            backgroundProcessingHandler(false);
            // "%20" becomes a space so paths with spaces work; other percent escapes are left as
            // they are.
            string hyperlink = e.LinkText.Replace("%20", " ");

            // open in JNote?
            if (hyperlink.ToLower().StartsWith("file://") && (hyperlink.ToLower().EndsWith(".txt") || hyperlink.ToLower().EndsWith(".log")))
            {
                string path = hyperlink.Substring("file://".Length);

                if (!System.IO.Path.IsPathRooted(path) && GetCurrentFile().filename != null) // is the link a full path or relative?
                {
                    path = System.IO.Path.GetDirectoryName(GetCurrentFile().filename) + System.IO.Path.DirectorySeparatorChar + path;
                }

                if ((ModifierKeys & Keys.Shift) != 0) // Shift => open a new window
                {
                    // The path is quoted so a path with spaces reaches the new process as one
                    // argument.
                    Process p = Process.Start(System.Reflection.Assembly.GetAssembly(typeof(Form1)).Location, "\"" + path + "\""); // open link in new instance (Mono runs no file:// CodeBase)
                    while (!p.HasExited && !SystemCalls.SetForegroundWindow(p.MainWindowHandle)) p.Refresh(); // until the new window shows or the process ends: Refresh lets Process read the handle again
                }
                else
                {
                    // On a false result processing is switched back on here, because this path
                    // returns before the common re-enable at the end.
                    if (!eraseForwardHistory()) // if user cancels
                    {
                        TextChangedEventHandler(GetCurrentTab(), true);
                        backgroundProcessingHandler(true);
                        return;
                    }

                    // DialogResult.None marks an existing file; for a missing file only Yes goes
                    // on to create it.
                    DialogResult dialogResult = System.IO.File.Exists(path) ? DialogResult.None : MessageBox.Show("The file does not exist." + Environment.NewLine + "Would you like to create it?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question); // asked before the tab leaves its file
                    // No stops here. Otherwise DealWithCurrentBeforeNavigating may save or cancel
                    // and, when leaving is allowed, files the current frame in the back history.
                    if (dialogResult != DialogResult.No && DealWithCurrentBeforeNavigating("forward"))
                    {
                        try
                        {
                            if (System.IO.File.Exists(path))
                            {
                                disableCoop();

                                // The editor is hidden behind the halt view while the file loads
                                // and shown again afterwards.
                                BringControlToFront(GetCurrentTab(), "HaltBackground");

                                // Opening a new file by link drops the forward history.
                                GetCurrentTab().forwardFileframes.Clear();

                                // Load the next file in the tab without messing it up
                                int retries = 10;
                                // A throw from openFile or doMarkup waits retries × 100 ms, 1000
                                // ms first and 100 ms last, and after 10 attempts the loop gives
                                // up without a message. Success sets retries to 0 to leave the
                                // loop.
                                while (retries > 0)
                                {
                                    try
                                    {
                                        openFile(path);
                                        doMarkup(false, true, true, true, true, true, true, true);
                                        retries = 0;
                                    }
                                    catch
                                    {
                                        System.Threading.Thread.Sleep(retries * 100);
                                        retries--;
                                    }
                                }

                                BringControlToFront(GetCurrentTab(), "RichTextbox");
                            }
                            else
                            {
                                if (dialogResult == DialogResult.Yes)
                                {
                                    // A new file is created only when the current file has a name
                                    // on disk.
                                    if (GetCurrentFile().filename != null) // If the current open file is not a new file
                                    {
                                        disableCoop();

                                        if (!System.IO.Path.IsPathRooted(path)) // is the link a full path or relative?
                                        {
                                            path = System.IO.Path.GetDirectoryName(GetCurrentFile().filename) + System.IO.Path.DirectorySeparatorChar + path;
                                        }

                                        System.IO.File.Create(path).Dispose(); // File.Create() locks the file by default - Dispose() releases it again.

                                        // Create the file
                                        System.IO.StreamWriter fw = new StreamWriter(System.IO.File.Open(path, System.IO.FileMode.Create), Encoding.UTF8); // Clears the file
                                        // FileMode.Create truncates the file, and the empty write
                                        // leaves no text in it before it is opened.
                                        fw.Write("");
                                        fw.Dispose();

                                        GetCurrentTab().forwardFileframes.Clear();

                                        openFile(path);
                                        doMarkup(true, true, true, true, true, true, true, true);
                                    }
                                    else
                                    {
                                        MessageBox.Show("The file cannot be created, when the current file is unsaved", "Sorry", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                }
                            }
                        }
                        catch (FileNotFoundException)
                        {
                            MessageBox.Show("The file does not exist.");
                        }
                        catch (DirectoryNotFoundException)
                        {
                            MessageBox.Show("The folder does not exist.");
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("The file or folder could not be opened!" + Environment.NewLine + ex.Message);
                        }
                    }
                }
            }
            else // else open in webbrowser
            {
                try
                {
                    // Handed to the system shell, which opens web links and other file types with
                    // their default handler.
                    Helpers.StartShell(hyperlink);
                }
                catch (FileNotFoundException)
                {
                    MessageBox.Show("The resource does not exist.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception ex)
                {
                    // Not-found errors are recognized by their message text, so a localized
                    // message gets the general text below.
                    if (ex.Message.Contains("The system cannot find the file specified"))
                    {
                        MessageBox.Show("JNote can't open the link." + Environment.NewLine +
                            "Does the path exist?" + Environment.NewLine + Environment.NewLine +
                            "The internal message is:" + Environment.NewLine +
                            ex.Message,
                            "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("Something went wrong when trying to open the link." + Environment.NewLine +
                            "The internal message is:" + Environment.NewLine +
                            ex.Message,
                            "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            // Common exit: processing is switched back on after every branch that reaches the end.
            TextChangedEventHandler(GetCurrentTab(), true);
            backgroundProcessingHandler(true);
        }

        /// <summary>
        /// Switches the active tab to cooperative editing, where richTextBox_TextChanged saves
        /// every edit at once. Frames that are new files, or lack a name or encoding, are refused.
        /// The per-file watcher is disposed and replaced by a tab-level one that feeds
        /// cooperativeChangeDetected, and the loaded lines are kept in linesBeforeCoop for the
        /// history entry that disableCoop writes.
        /// </summary>
        public void enableCoop()
        {
            Console.WriteLine("enableCoop() says hi");

            JNoteTabPage tab = GetCurrentTab();
            FileFrame ff = GetCurrentFile();

            if (ff.frameType == FileFrameType.Newfile || ff.filename == null || ff.encoding == null)
            {
                return;
            }

            // kill the old filesystemwatcher
            ff.fileSystemWatcher?.Dispose();

            // The menu check is one item shared by all tabs.
            cooperativeToolStripMenuItem.Checked = true;
            tab.coopmode = true;
            tab.tabPageSyncTickCount = 10;

            tab.cooperativeFileSystemWatcher = GetFileSystemWatcher(this, ff.filename, new FileSystemEventHandler(cooperativeChangeDetected));
            tab.linesBeforeCoop = GetCurrentFile().initialLines;

            // File logging is off for as long as cooperative mode lasts; disableCoop restores it
            // from settings.
            tab.fileLoggingEnabled = false;

            tab.ImageKey = "icons8_Sync_32.png";
        }

        private void disableCoop()
        {
            // Applies to the active tab.
            disableCoop(GetCurrentTab());
        }

        /// <summary>
        /// Does nothing unless the tab is in cooperative mode. Otherwise it restores the per-file
        /// watcher, writes one history entry comparing the current lines with linesBeforeCoop, and
        /// restores file logging from settings.
        /// </summary>
        private void disableCoop(JNoteTabPage tab)
        {
            Console.WriteLine("disableCoop(JNoteTabPage tab) says hi");
            FileFrame ff = tab.currentFile;
            // The editor comes from the given tab, which need not be the active one.
            RichTextBox rtb = GetCurrentRichTextBoxFromTab(tab);

            if (tab.coopmode)
            {
                // The shared menu item is unchecked whichever tab is passed in.
                cooperativeToolStripMenuItem.Checked = false;
                tab.coopmode = false;
                tab.cooperativeFileSystemWatcher?.Dispose();
                ff.fileSystemWatcher = GetFileSystemWatcher(this, ff.filename, new FileSystemEventHandler(fileChangedOutsideHandler));

                // If the history cannot be written, only a message is shown; cooperative mode
                // stays off either way.
                if (!saveFileHistory(ff.filename, rtb.Lines, tab.linesBeforeCoop, tab.currentFile.encoding, new string[] { "Exited cooperative editing with changes." }, false))
                {
                    MessageBox.Show("Cooperative mode has been disabled, " + Environment.NewLine + "but the changes could not be saved to the changelog file!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                tab.fileLoggingEnabled = RalroZa.Properties.Settings.Default.Changelogging;

                tab.ImageKey = "icons8_Note_32.png";
            }
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Open a new openfiledialog and open a file into a **new tab**
            OpenFileDialog fileDialog = new OpenFileDialog();

            // The file always opens in a new tab, which becomes current.
            fileDialog.DefaultExt = "*.txt";
            fileDialog.Filter = "txt files (*.txt)|*.txt|changelogs (*.changelog)|*.changelog|All files (*.*)|*.*";
            if (fileDialog.ShowDialog() == DialogResult.OK && fileDialog.FileName.Length > 0)
            {
                CreateNewTab();
                // The halt view covers loading and markup, then the editor is brought back.
                BringControlToFront(GetCurrentTab(), "HaltBackground");
                openFile(fileDialog.FileName);
                doMarkup(false, true, true, true, true, true, true, true);
                UpdateUIMenuAndControls();
                BringControlToFront(GetCurrentTab(), "RichTextbox");

                // With the setting on, every file opened this way starts in cooperative mode.
                if (Properties.Settings.Default.CoopmodeAlwaysEnabled)
                {
                    enableCoop();
                }
            }
        }


        /// <summary>
        /// Asks to save unsaved changes before the current buffer is replaced.
        /// </summary>
        /// <returns>True if the current buffer can be replaced.</returns>
        public bool DealWithCurrentBeforeNavigating(string navigationDirection, bool doProcessFileFrame = true)
        {
            // The first flag reports that the frame was processed; the second that leaving is
            // allowed. Cancel, or closing the box, leaves both false.
            bool returncode = false;
            bool okToMove = false;

            RichTextBox currentRichTextBox = GetCurrentRichTextBox();
            FileFrame currentFile = GetCurrentFile();

            // Treated first as "nothing to lose". A null array counts as empty, and the next test
            // sends every null case to the prompt, so SequenceEqual, which throws on a null
            // argument, only gets two arrays.
            bool bothEmpty = (currentFile.initialLines == null || currentFile.initialLines.Length == 0)
                && (currentRichTextBox.Lines == null || currentRichTextBox.Lines.Length == 0);

            if (bothEmpty)
            {
                okToMove = true;
            }
            // if the file is opened for the first time, and the file has no contents, it will not ask to save any changes
            else if ((currentFile.initialLines == null && currentRichTextBox.Lines != null)
                ||
                (currentFile.initialLines != null && currentRichTextBox.Lines == null)
                ||
                !Enumerable.SequenceEqual(currentFile.initialLines, currentRichTextBox.Lines)
                )
            {
                var result = MessageBox.Show("There is currently unsaved changes." + Environment.NewLine + "Press Yes to save, No to discard changes.",
                    "Unsaved content",
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Information
                    );

                switch (result)
                {
                    case DialogResult.Yes:
                        {
                            // After the save attempt, okToMove follows contentChanged: if the flag
                            // is still set, leaving is refused.
                            quickSaveToolStripMenuItem_Click(this, null, "modaldialog");
                            // quicksave can fail
                            okToMove = !currentFile.contentChanged;
                            break;
                        }
                    case DialogResult.No:
                        {
                            okToMove = true;
                            break;
                        }
                }
            }
            else
            {
                okToMove = true;
            }

            // Turn off file system watcher
            if (okToMove && doProcessFileFrame)
            {
                // Once leaving is allowed, the outgoing file's watcher is disposed so it no longer
                // reports changes.
                currentFile.fileSystemWatcher?.Dispose();
                // Is it upon direction? It should add the current frame to the proper history
                if (currentFile.frameType != FileFrameType.Newfile)
                {
                    // A copy of the frame goes to previousFileframes for a forward move or to
                    // forwardFileframes for a backward move, matched as a substring ignoring case.
                    // lines and initialLines both hold the loaded lines, not the edited text, and
                    // contentChanged is false, so going back restores the file as it was loaded.
                    // New files and other direction strings add nothing but still return true.
                    if (navigationDirection.ToLower().Contains("forward"))
                    {
                        GetCurrentTab().previousFileframes.Add(new FileFrame
                        {
                            filename = currentFile.filename,
                            encoding = currentFile.encoding,
                            lines = currentFile.initialLines,
                            cursorPosition = currentRichTextBox.SelectionStart,
                            displayname = currentFile.displayname,
                            initialLines = currentFile.initialLines,
                            frameType = currentFile.frameType,
                            contentChanged = false,
                        }
                        );
                    }
                    else if (navigationDirection.ToLower().Contains("backward"))
                    {
                        GetCurrentTab().forwardFileframes.Add(new FileFrame
                        {
                            filename = currentFile.filename,
                            encoding = currentFile.encoding,
                            lines = currentFile.initialLines,
                            cursorPosition = currentRichTextBox.SelectionStart,
                            displayname = currentFile.displayname,
                            initialLines = currentFile.initialLines,
                            frameType = currentFile.frameType,
                            contentChanged = false,
                        }
                        );
                    }
                }
                returncode = true;
            }

            // With doProcessFileFrame false, no watcher or history changes, and the answer is
            // okToMove alone.
            if (doProcessFileFrame)
            {
                return okToMove && returncode;
            }
            else
            {
                return okToMove;
            }
        }

    }
}

/*
 * Menu handlers of the main form for task states, the search and replace windows, tab cleanup and
 * reopening, plus two placeholder commands and disposal. The await handler finds the task block
 * around the caret with Tasks.getTaskBlockSize, strips any status suffix from the block's first
 * line, swaps the leading icon for "►" and appends " | Awaiting". For a block of several lines it
 * first asks in a dialog who is awaited and hands that to addCommentToTask. The search and replace
 * forms live in fields and are reused while open. Cleanup closes unchanged tabs idle longer than a
 * setting, and reopen pops the closedTabs stack.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Net.NetworkInformation;


namespace RalroZa
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Marks the task under the caret as awaiting; the caret need only be somewhere inside the
        /// task block.
        /// </summary>
        private void awaitTaskToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Word wrap is switched off so that GetLineFromCharIndex and Lines both count
                // logical lines; with wrap on, the first counts display lines and the indices
                // would not match. The saved value is put back near the end.
                bool wrapCheck = GetCurrentRichTextBox().WordWrap;
                GetCurrentRichTextBox().WordWrap = false;
                // The caret is saved so it can be put back after the edits move it.
                int valueToReturnTo = GetCurrentRichTextBox().SelectionStart;

                // Holds the start and end character indices of the task block.
                int[] taskBlockSize = Tasks.getTaskBlockSize(GetCurrentRichTextBox(), GetCurrentRichTextBox().SelectionStart);
                int taskBlockStartLine = GetCurrentRichTextBox().GetLineFromCharIndex(taskBlockSize[0]);
                int taskBlockEndLine = GetCurrentRichTextBox().GetLineFromCharIndex(taskBlockSize[1]);
                int taskLineStartIndex = GetCurrentRichTextBox().GetFirstCharIndexFromLine(taskBlockStartLine);
                // The Find overload taking two ints searches a character set, so this checks only
                // the first character of the block's first line against the task icons. It returns
                // that index, or -1 when the line does not start with an icon.
                int taskSign = GetCurrentRichTextBox().Find(Tasks.tasksicons, taskLineStartIndex, taskLineStartIndex + 1);

                if (taskSign >= 0 && taskBlockSize[1] > 0) // a line that is no task gives the block 0, 0
                {
                    // Only a block spanning more than one line gets the dialog; a single-line task
                    // is marked without asking.
                    if (taskBlockEndLine > taskBlockStartLine)
                    {
                        TaskAwaitUserControl taskAwaitControl = new TaskAwaitUserControl();

                        taskAwaitControl.Dock = DockStyle.Fill;

                        JNoteDialog awaitTaskSelectionForm = new JNoteDialog();
                        awaitTaskSelectionForm.Size = new Size(300, 230);
                        awaitTaskSelectionForm.iconLabel.Text = "Æ";
                        awaitTaskSelectionForm.Text = "Await task";
                        awaitTaskSelectionForm.descriptionHeadlineLabel.Text = "Awaiting task.";
                        awaitTaskSelectionForm.descriptionSublineLabel.Text = "Who are you waiting for?";
                        awaitTaskSelectionForm.panelForUserControl.Controls.Add(taskAwaitControl);

                        awaitTaskSelectionForm.KeyPreview = true;
                        // With KeyPreview on, Enter anywhere in the dialog confirms it, as the OK
                        // button would.
                        awaitTaskSelectionForm.KeyDown += (sen, args) =>
                        {
                            if (args.KeyCode == Keys.Enter)
                            {
                                awaitTaskSelectionForm.DialogResult = DialogResult.OK;
                                awaitTaskSelectionForm.Close();
                            }
                        };

                        awaitTaskSelectionForm.ShowDialog();
                        // On cancel or plain close the text is left untouched.
                        if (awaitTaskSelectionForm.DialogResult == DialogResult.OK)
                        {
                            // Any earlier status suffix is removed so the line ends with just one.
                            // Each select length equals its literal, for example 11 for " |
                            // Canceled". Searching from the line start, with Contains already
                            // checked on that line, finds the occurrence on that line. The icon
                            // lies before these suffixes, so taskSign stays valid after the
                            // removals.
                            if (GetCurrentRichTextBox().Lines[taskBlockStartLine].Contains(" | Canceled"))
                            {
                                int canceledTextIndex = GetCurrentRichTextBox().Text.IndexOf(" | Canceled", taskLineStartIndex);
                                GetCurrentRichTextBox().Select(canceledTextIndex, 11);
                                GetCurrentRichTextBox().SelectedText = "";
                            }
                            if (GetCurrentRichTextBox().Lines[taskBlockStartLine].Contains(" | Started"))
                            {
                                int startedTextIndex = GetCurrentRichTextBox().Text.IndexOf(" | Started", taskLineStartIndex);
                                GetCurrentRichTextBox().Select(startedTextIndex, 10);
                                GetCurrentRichTextBox().SelectedText = "";
                            }
                            if (GetCurrentRichTextBox().Lines[taskBlockStartLine].Contains(" | Completed"))
                            {
                                int completedTextIndex = GetCurrentRichTextBox().Text.IndexOf(" | Completed", taskLineStartIndex);
                                GetCurrentRichTextBox().Select(completedTextIndex, 12);
                                GetCurrentRichTextBox().SelectedText = "";
                            }
                            if (GetCurrentRichTextBox().Lines[taskBlockStartLine].Contains(" | On hold"))
                            {
                                int holdTextIndex = GetCurrentRichTextBox().Text.IndexOf(" | On hold", taskLineStartIndex);
                                GetCurrentRichTextBox().Select(holdTextIndex, 10);
                                GetCurrentRichTextBox().SelectedText = "";
                            }
                            if (GetCurrentRichTextBox().Lines[taskBlockStartLine].Contains(" | Awaiting"))
                            {
                                int awaitingTextIndex = GetCurrentRichTextBox().Text.IndexOf(" | Awaiting", taskLineStartIndex);
                                GetCurrentRichTextBox().Select(awaitingTextIndex, 11);
                                GetCurrentRichTextBox().SelectedText = "";
                            }

                            // Swapping one character for one character keeps every later index
                            // unchanged.
                            GetCurrentRichTextBox().Select(taskSign, 1);
                            GetCurrentRichTextBox().SelectedText = "►";

                            // Lines is read again here because the removals above shortened the
                            // first line. The new suffix goes at its new end.
                            int taskLineLength = GetCurrentRichTextBox().Lines[taskBlockStartLine].Length;
                            GetCurrentRichTextBox().SelectionStart = taskLineStartIndex + taskLineLength;
                            GetCurrentRichTextBox().SelectedText = " | Awaiting";

                            // The chosen or typed text becomes a sentence. For example, "support"
                            // turns into "Waiting for support.", while "support." is kept as it
                            // is.
                            string awaiting = taskAwaitControl.optionsCombobox.Text;
                            if (!awaiting.EndsWith("."))
                            {
                                awaiting += ".";
                            }

                            addCommentToTask(sender, e, "Waiting for " + awaiting);
                        }
                        awaitTaskSelectionForm.Dispose(); // a dialog shown with ShowDialog is not disposed by closing it
                    }
                    else
                    {
                        // Same status cleanup, icon swap and suffix as the dialog branch, but no
                        // comment is added.
                        if (GetCurrentRichTextBox().Lines[taskBlockStartLine].Contains(" | Canceled"))
                        {
                            int canceledTextIndex = GetCurrentRichTextBox().Text.IndexOf(" | Canceled", taskLineStartIndex);
                            GetCurrentRichTextBox().Select(canceledTextIndex, 11);
                            GetCurrentRichTextBox().SelectedText = "";
                        }
                        if (GetCurrentRichTextBox().Lines[taskBlockStartLine].Contains(" | Started"))
                        {
                            int startedTextIndex = GetCurrentRichTextBox().Text.IndexOf(" | Started", taskLineStartIndex);
                            GetCurrentRichTextBox().Select(startedTextIndex, 10);
                            GetCurrentRichTextBox().SelectedText = "";
                        }
                        if (GetCurrentRichTextBox().Lines[taskBlockStartLine].Contains(" | Completed"))
                        {
                            int completedTextIndex = GetCurrentRichTextBox().Text.IndexOf(" | Completed", taskLineStartIndex);
                            GetCurrentRichTextBox().Select(completedTextIndex, 12);
                            GetCurrentRichTextBox().SelectedText = "";
                        }
                        if (GetCurrentRichTextBox().Lines[taskBlockStartLine].Contains(" | On hold"))
                        {
                            int holdTextIndex = GetCurrentRichTextBox().Text.IndexOf(" | On hold", taskLineStartIndex);
                            GetCurrentRichTextBox().Select(holdTextIndex, 10);
                            GetCurrentRichTextBox().SelectedText = "";
                        }
                        if (GetCurrentRichTextBox().Lines[taskBlockStartLine].Contains(" | Awaiting"))
                        {
                            int awaitingTextIndex = GetCurrentRichTextBox().Text.IndexOf(" | Awaiting", taskLineStartIndex);
                            GetCurrentRichTextBox().Select(awaitingTextIndex, 11);
                            GetCurrentRichTextBox().SelectedText = "";
                        }

                        GetCurrentRichTextBox().Select(taskSign, 1);
                        GetCurrentRichTextBox().SelectedText = "►";

                        int taskLineLength = GetCurrentRichTextBox().Lines[taskBlockStartLine].Length;
                        GetCurrentRichTextBox().SelectionStart = taskLineStartIndex + taskLineLength;
                        GetCurrentRichTextBox().SelectedText = " | Awaiting";
                    }
                    // The caret goes back to its saved index. That index is not shifted for the
                    // text removed or added before it.
                    GetCurrentRichTextBox().SelectionStart = valueToReturnTo;
                }
                GetCurrentRichTextBox().WordWrap = wrapCheck;
            }
            catch
            {
                // Any exception while editing ends up here with a generic message. In that case
                // the lines after the failing one, including the word wrap restore, are skipped.
                MessageBox.Show("Something went wrong. Could not set task in awaiting state!", "Aw!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// A task follow-up is the same action as adding a reminder.
        /// </summary>
        private void addTaskFollowupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            reminderToolStripMenuItem_Click(sender, e);
        }
        /// <summary>
        /// Opens the replace form only once, then points it at the current tab's text box on every
        /// call.
        /// </summary>
        private void replaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RichTextBox activeRichTextBox = GetCurrentRichTextBox();
            if (Application.OpenForms.OfType<ReplaceForm>().Count() == 0)
            {
                // The form receives the local variable by reference, along with the current color
                // scheme.
                replaceform = new ReplaceForm(ref activeRichTextBox, currentColorScheme);
                replaceform.Show(this);
            }
            // Reassigned even when the form is already open, so that it works on whichever tab is
            // now active.
            replaceform.parentText = activeRichTextBox;
            // A non-empty selection prefills the search box; an empty one keeps the previous
            // search text.
            if (activeRichTextBox.SelectedText.Length > 0)
            {
                replaceform.searchInputTextbox.Text = activeRichTextBox.SelectedText;
            }
            replaceform.Focus();
        }
        private void searchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RichTextBox activeRichTextBox = GetCurrentRichTextBox();
            if (Application.OpenForms.OfType<SearchForm>().Count() == 0)
            {

                // The search form gets delegates rather than a fixed text box, so it always asks
                // for the current box and file. It can also open files in new tabs and reset their
                // changed flag.
                searchform = new SearchForm(
                    new SearchForm.getRichtextbox(GetCurrentRichTextBox),
                    new SearchForm.newFileFrame(newTabWithFileFrame),
                    new SearchForm.getFileFrame(GetCurrentFile),
                    currentColorScheme.Highlight,
                    new SearchForm.resetContentChanged(contentChangedReset));
            }
            if (activeRichTextBox.SelectedText.Length > 0)
            {
                searchform.searchInputTextbox.Text = activeRichTextBox.SelectedText;
            }
            // Show is called on every invocation so that the form comes back up even if it was
            // already open.
            searchform.Show(this);
            searchform.Focus();
        }

        #region Tab Cleanup
        /// <summary>
        /// Closes every tab that has been idle longer than the configured minutes and has no
        /// unsaved changes, then reports how many were closed.
        /// </summary>
        private void CleanUpOldTabsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int expirationMinutes = Properties.Settings.Default.TabCleanupExpirationMinutes;
            int numberOfClosedTabs = 0;
            foreach (JNoteTabPage item in tabControl.TabPages.Cast<JNoteTabPage>().ToList()) // Mono's TabControl enumerates the live collection
            {
                // With a setting of 30, a tab last active 45 minutes ago closes only if its file
                // is unchanged. A tab with unsaved changes is never closed here, however old it
                // is.
                if ((DateTime.Now - item.lastActiveTimestamp) > TimeSpan.FromMinutes(expirationMinutes) && !item.currentFile.contentChanged)
                {
                    RemoveTab(item);
                    numberOfClosedTabs++;
                }
            }

            // Either reports the count, or explains the current threshold and where to change it.
            if (numberOfClosedTabs > 0)
            {
                string tabsAreaDusty = string.Format("We have cleaned up {0} tabs.", numberOfClosedTabs);
                MessageBox.Show(tabsAreaDusty, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                string environmentNewLine = Environment.NewLine;
                string tabsAreaTooClean =
                    "There are no tabs dusty enough to be cleanup right now." + environmentNewLine +
                    string.Format("Tabs has to be stagnant for {0} minutes, before getting closed.{1}", Properties.Settings.Default.TabCleanupExpirationMinutes, environmentNewLine) +
                    "You can change this setting in the JNote settings form.";
                MessageBox.Show(tabsAreaTooClean, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Brings back the most recently pushed closed tab and selects it; the stack order makes
        /// repeated use walk backwards through closings.
        /// </summary>
        private void ReopenClosedTabToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Guards the Pop, which would throw on an empty stack. With nothing to reopen, the
            // command does nothing.
            if (closedTabs.Count > 0)
            {
                JNoteTabPage reopenedTab = closedTabs.Pop();
                tabControl.TabPages.Add(reopenedTab);
                tabControl.SelectedTab = reopenedTab;

            }
        }
        #endregion

        /// <summary>
        /// Only shows a notice; no PowerShell code runs.
        /// </summary>
        private void executeSelectionInPowerShellToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Execute selection is a PowerShell console is comming soon", "Not ready yet", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Only shows a notice; the text is not changed.
        /// </summary>
        private void encryptToolStripMenuItem_Click(object sender, EventArgs e)
        {

            MessageBox.Show("Encryption is comming to JNote very soon.", "Not ready yet", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Disposes the components container along with the form, then lets the base class release
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

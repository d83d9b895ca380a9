/*
 * Handles keys, mouse actions and menu commands for the editor box of the selected tab. A single
 * key handler sends shortcuts to several features: paste conversion, line copy and delete, link
 * opening, and the Enter key's continuation of task blocks, tables and indented lists. The task
 * menu handlers rewrite the state icon and the " | state" suffix on a task's first line. When the
 * task block spans more than one line, they then append a dialog entry through addCommentToTask.
 * Headlines are lines underlined with '=' or '-'; they feed a table of contents and the target of
 * moveTask. The enable/disable helpers attach each event handler at most once, tracked by per-tab
 * and per-form flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace RalroZa
{
    public partial class Form1
    {
        /// <summary>
        /// One KeyDown handler serves every editor box. Tab, F2 and Alt+arrows are checked on their
        /// own. After them exactly one branch of the paste, copy, delete, search, link and Enter
        /// chain runs. Typewriter sounds play at the end unless an Enter branch has already
        /// returned.
        /// </summary>
        private void richTextBox_KeyDown(object sender, KeyEventArgs e)
        {

            // The box comes from the selected tab, not from sender, so every branch edits whatever
            // GetCurrentRichTextBox returns.
            System.Windows.Forms.RichTextBox currentRichTextBox = GetCurrentRichTextBox();

            // Most flags compare Modifiers for equality, so Ctrl+Shift+V is not a paste and
            // Ctrl+Shift+C is not a copy.
            bool F2key = e.KeyCode == (Keys.F2);
            bool alt_left = e.Modifiers == Keys.Alt && e.KeyCode == Keys.Left;
            bool alt_right = e.Modifiers == Keys.Alt && e.KeyCode == Keys.Right;
            bool ctrl_v = e.Modifiers == Keys.Control && e.KeyCode == Keys.V;
            bool shift_insert = e.Modifiers == Keys.Shift && e.KeyCode == Keys.Insert;
            bool shift_delete = e.Modifiers == Keys.Shift && e.KeyCode == Keys.Delete;
            bool ctrl_c = e.Modifiers == Keys.Control && e.KeyCode == Keys.C;
            bool ctrl_f = e.Modifiers == Keys.Control && e.KeyCode == Keys.F;
            // Unlike the others, this flag only needs Control among the modifiers, so
            // Ctrl+Shift+Enter and Ctrl+Alt+Enter also follow links.
            bool ctrl_enter = (e.Modifiers & Keys.Control) != 0 && e.KeyCode == Keys.Enter;
            bool returnkey = e.KeyCode == Keys.Return;

            // There is no return after the Tab replacement, but Tab matches none of the later
            // flags, so only the sound checks follow it.
            if ((e.KeyCode == Keys.Tab) && (Properties.Settings.Default.TabIsWhitespaces))
            {
                e.Handled = true;
                e.SuppressKeyPress = true; // Mono drops the Tab character already: keep it out on .NET too, not delete it after the spaces
                // The spaces replace the current selection. For example, a count of 4 turns a
                // selected word into four spaces.
                currentRichTextBox.SelectedText = Helpers.charFactory(' ', Properties.Settings.Default.TabWhitespaceCount);
            };

            // F2 only shows the browsing menu; the shortcut chain below matches nothing for F2.
            if (F2key)
            {
                browsingContextMenuStrip.Show();
                e.Handled = true;
            }

            // Mono takes no shortcut keys of the menu bar's own items (back, forward): they are set before the bar lays them out
            if (alt_left)
            {
                // The back and forward click handlers are called directly, with the editor as
                // sender and a null EventArgs.
                backToolStripMenuItem_Click(sender, null);
                e.Handled = true;
            }
            else if (alt_right)
            {
                forwardToolStripMenuItem_Click(sender, null);
                e.Handled = true;
            }

            // Formats are tried in a fixed order: spreadsheet data first, then plain text, then a
            // bitmap. Every branch sets Handled, so the box's own paste never runs and no rich
            // formatting gets in.
            if (ctrl_v || shift_insert)
            {
                // The fallback DataObject holds no formats, so an empty clipboard ends in the
                // message branch below.
                IDataObject data = Clipboard.GetDataObject() ?? new DataObject(); // Mono returns null when nothing was copied

                // Typical content is Excel copied from notepad
                if (data.GetDataPresent("XML Spreadsheet"))
                {
                    // Only the clipboard's text form is inserted, replacing the selection, so
                    // spreadsheet cells arrive as plain text.
                    string txt = Clipboard.GetText();
                    currentRichTextBox.SelectedText = txt;
                    e.Handled = true;
                }
                // The usual stuff
                else if (data.GetDataPresent("Text"))
                {
                    string txt = Clipboard.GetText();
                    currentRichTextBox.SelectedText = txt;
                    e.Handled = true;
                }
                else if (data.GetDataPresent("Bitmap"))
                {
                    // A bitmap is turned into text. The image is first shrunk to a sixth of its
                    // width; a 600-pixel-wide picture becomes 100 pixels wide before
                    // ConvertToAscii runs.
                    AsciiArt ascii = new AsciiArt();
                    // The clipboard image is copied into a new Bitmap before resizing.
                    System.Drawing.Bitmap image = new System.Drawing.Bitmap(Clipboard.GetImage());

                    // ReSize image down to 1/6 of the width
                    image = ascii.GetReSizedImage(image, image.Width / 6);
                    // Create in Ascii
                    string asciiString = ascii.ConvertToAscii(image);

                    currentRichTextBox.SelectedText = asciiString;
                    e.Handled = true;
                }
                else
                {
                    // error
                    e.Handled = true;
                    // Reached when none of the three formats is present; the key is consumed and
                    // nothing is inserted.
                    MessageBox.Show("JNote can't handle the stuff, you are trying to paste in", "Sorry", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else if (ctrl_c)
            {
                // The copy branch runs only for a non-empty selection, but the key is consumed
                // either way, so an empty Ctrl+C leaves the clipboard untouched.
                if (currentRichTextBox.SelectedText.Length > 0)
                {
                    // Each "\n" of the box's text becomes Environment.NewLine on the clipboard;
                    // "a\nb" is copied as "a\r\nb" on Windows.
                    string[] lines = currentRichTextBox.SelectedText.Split(new[] { "\n" }, StringSplitOptions.None);
                    Clipboard.SetText(String.Join(Environment.NewLine, lines));
                };
                e.Handled = true;
            }
            else if (shift_delete)
            {
                // Shift+Delete removes the caret's whole file line.
                int line = currentRichTextBox.Text.Substring(0, currentRichTextBox.SelectionStart).Count(c => c == '\n'); // the file's line: GetLineFromCharIndex and GetFirstCharIndexOfCurrentLine count wrapped lines on screen
                // On the first line LastIndexOf returns -1, so start becomes 0.
                int start = currentRichTextBox.Text.Substring(0, currentRichTextBox.SelectionStart).LastIndexOf('\n') + 1;
                try
                {
                    // The selection is the line's length plus one, so that its line break is
                    // removed with it. When the counted line is missing from Lines, the exception
                    // is swallowed and nothing changes.
                    currentRichTextBox.Select(start, currentRichTextBox.Lines[line].Length + 1);
                    currentRichTextBox.SelectedText = "";
                }
                catch (IndexOutOfRangeException)
                { }
            }
            else if (ctrl_f)
            {
                // The key's event args are passed on as the click's EventArgs.
                searchToolStripMenuItem1_Click(sender, e);
            }
            else if (ctrl_enter)
            {
                // The text under the caret is opened only if it starts with ftp:, file:, http:,
                // https: or mailto:, compared case-insensitively. It is also opened if it starts
                // with a backslash and is longer than two characters. Anything else is ignored.
                string weblink = Lookup.getStringFromCaretPosition(currentRichTextBox);
                if (!string.IsNullOrEmpty(weblink))
                {
                    bool ftp = weblink.ToLower().StartsWith("ftp:");
                    bool file = weblink.ToLower().StartsWith("file:") || (weblink.StartsWith("\\") && weblink.Length > 2);
                    bool http = weblink.ToLower().StartsWith("http:");
                    bool https = weblink.ToLower().StartsWith("https:");
                    bool mailto = weblink.ToLower().StartsWith("mailto:");
                    if (ftp || file || http || https || mailto)
                    {
                        LinkClickedEventArgs link = new LinkClickedEventArgs(weblink);
                        BeginInvoke((MethodInvoker)(() => richTextBox_LinkClicked(sender, link))); // after the key: while a question shows, the textbox would take its line break
                    }
                }
                // Handled and SuppressKeyPress are set even when no link is found, so Ctrl+Enter
                // never inserts a line break.
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            // Going into  'Tasks additions' mode
            else if (returnkey && Tasks.isTask(currentRichTextBox, currentRichTextBox.SelectionStart))
            {
                // Enter on a task line writes a dialog entry instead of a line break.
                addCommentToTask(sender, e);
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            // Going into 'Table row' and 'Ascii unordered list' additions mode
            else if (returnkey && isTable(currentRichTextBox.SelectionStart))
            {
                // Get the previous line
                int lineStart = currentRichTextBox.GetFirstCharIndexOfCurrentLine();
                // A table row is added only when the caret's line has non-blank text. The line
                // break is suppressed in both cases.
                int lineNumber = currentRichTextBox.GetLineFromCharIndex(lineStart);
                if ((currentRichTextBox.Lines[lineNumber].Trim()).Length > 0)
                {
                    addRowToolStripMenuItem_Click(sender, e);
                }
                // Prevent line breaks
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            // Going into  'Ascii list' mode
            else if (returnkey)
            {
                // In an empty document Enter is left to the box, and the return also skips the
                // typewriter sound.
                if (currentRichTextBox.TextLength == 0)
                {
                    return;
                };
                // Check if the carret is being positioned in middle of a task or table
                // Get the start positions of the previous task
                int[] block = Tasks.getTaskBlockSize(currentRichTextBox, currentRichTextBox.SelectionStart);

                // Am I within a task block
                if (block[1] > 0)
                {
                    // We are within an existing task
                    if (currentRichTextBox.GetLineFromCharIndex(block[0]) < currentRichTextBox.GetLineFromCharIndex(block[1]) && currentRichTextBox.SelectionStart > block[0])
                    {
                        // getTaskBlockSize gives the block's start and end offsets; an end above 0
                        // means the caret is inside a task block. A comment is added only when the
                        // block covers more than one line and the caret is past the block's first
                        // character. With the caret on that first character, Enter inserts a
                        // normal line break.
                        addCommentToTask(sender, e);
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        return;
                    };
                    // Inside a task block where no comment applies, the key goes to the box
                    // unchanged.
                    return;
                }
                else
                {
                    // We are within an existing table
                    int[] tableBlock = getTableSize(currentRichTextBox.SelectionStart);
                    // getTableSize returns an end of 0 or -1 when the caret is not in a table, so
                    // this branch needs a real table.
                    if (tableBlock[1] > 0)
                    {
                        // At the table's very first character Enter inserts a normal line break
                        // above the table instead of a row.
                        if (currentRichTextBox.SelectionStart > tableBlock[0])
                        {
                            addRowToolStripMenuItem_Click(sender, e);
                            // The bounds are read again because the new row moved the table's end.
                            tableBlock = getTableSize(currentRichTextBox.SelectionStart);
                            // Place carret on row
                            int lineStart = currentRichTextBox.GetFirstCharIndexFromLine(currentRichTextBox.GetLineFromCharIndex(tableBlock[1]) - 1) + GetCurrentRichTextBox().Lines[GetCurrentRichTextBox().GetLineFromCharIndex(tableBlock[1])].Length - currentRichTextBox.Lines[currentRichTextBox.GetLineFromCharIndex(tableBlock[1])].TrimStart().Length;
                            // The caret goes to the second-to-last table line, past the last
                            // line's indentation plus two characters. With a table indented by 4
                            // spaces, it lands 6 characters into that line, just after "| ".
                            currentRichTextBox.SelectionStart = lineStart + 2;
                            e.Handled = true;
                            e.SuppressKeyPress = true;
                            return;
                        };
                        // A caret on the table's first character returns here with the default
                        // line break and no sound.
                        return;
                    }
                    else
                    {
                        // Am I within an unordered list
                        int lineStart = currentRichTextBox.GetFirstCharIndexOfCurrentLine();
                        int lineNumber = currentRichTextBox.Text.Substring(0, lineStart).Count(c => c == '\n'); // the file's line: GetLineFromCharIndex counts wrapped lines on screen
                        // Blank lines get the default line break.
                        if (currentRichTextBox.Lines[lineNumber].Trim().Length > 0)
                        {
                            // Leading spaces of the current line. "   - item" gives 3.
                            int numOfSpaces = currentRichTextBox.Lines[lineNumber].Length - (currentRichTextBox.Lines[lineNumber]).TrimStart().Length;
                            // An indent of two or more spaces counts as a list item; 0 or 1 space
                            // gives the default line break.
                            if (numOfSpaces > 1)
                            {
                                // We are within an existing unordered list
                                string append = Helpers.charFactory(' ', numOfSpaces);
                                // The new line starts with the same indent, so "   - item"
                                // continues on a line starting with 3 spaces.
                                currentRichTextBox.SelectedText = Environment.NewLine + append;
                                e.Handled = true;
                                e.SuppressKeyPress = true;
                            }
                        }
                    };
                };
            };

            // Modifier bits of KeyData lie above the low 16 bits, so the char cast drops them and
            // Shift+A still counts as the letter A.
            if (Properties.Settings.Default.TypewriterSound && char.IsLetterOrDigit((char)e.KeyData))
            {
                // A new SoundPlayer is created for each key; Play does not block typing.
                System.Media.SoundPlayer mySound = new System.Media.SoundPlayer(Properties.Resources.typewriter_click_sample_2);
                mySound.Play();
            }
            else if (Properties.Settings.Default.TypewriterSound && e.KeyCode == Keys.Return)
            {
                System.Media.SoundPlayer mySound = new System.Media.SoundPlayer(Properties.Resources.typewriter_return);
                mySound.Play();
            }
            else if (Properties.Settings.Default.TypewriterSound && e.KeyCode == Keys.Back)
            {
                System.Media.SoundPlayer mySound = new System.Media.SoundPlayer(Properties.Resources.typewriter_backspace);
                mySound.Play();
            }
            else if (Properties.Settings.Default.TypewriterSound && e.KeyCode == Keys.Space)
            {
                System.Media.SoundPlayer mySound = new System.Media.SoundPlayer(Properties.Resources.typewriter_space);
                mySound.Play();
            }

        }

        /// <summary>
        /// Collects headlines from lines made up only of '=' (level 1) or only of '-' (level 2).
        /// The text is copied into a scratch box from GetNewRichTextBox, so selecting there leaves
        /// the visible selection alone.
        /// </summary>
        private List<TableOfContentItem> getHeadlines()
        {
            System.Windows.Forms.RichTextBox rtb = GetNewRichTextBox(false);
            rtb.Text = GetCurrentRichTextBox().Text;
            int lineNumber = 0;
            List<TableOfContentItem> tableOfContentItems = new List<TableOfContentItem>();
            foreach (var line in rtb.Lines)
            {
                // A line such as "=====" counts; "== x" does not, because every character must be
                // the sign.
                int numOfEqualsSign = line.Count(c => c == '=');
                int numOfMinusSign = line.Count(c => c == '-');
                bool h1 = numOfEqualsSign > 0 && line.Length == numOfEqualsSign;
                bool h2 = numOfMinusSign > 0 && line.Length == numOfMinusSign;
                // The first line has no line above it, so it can never act as an underline.
                if (lineNumber > 0 && (h1 || h2))
                {
                    // The headline text is the whole line above, even if that line is blank.
                    int i = rtb.GetFirstCharIndexFromLine(lineNumber - 1);
                    rtb.Select(i, rtb.Lines[lineNumber - 1].Length);
                    tableOfContentItems.Add(new TableOfContentItem()
                    {
                        headline = rtb.SelectedText,
                        line = lineNumber,
                        level = h1 ? 1 : 2
                    });
                };
                lineNumber = lineNumber + 1;
            };
            return tableOfContentItems;
        }

        private void tableOfContentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The table of contents is inserted at the caret, replacing any selection.
            List<TableOfContentItem> headlines = getHeadlines();
            // With no headlines, only the message at the end is shown.
            if (headlines.Count > 0)
            {
                StringBuilder stringBuilder = new StringBuilder();
                // The title and its underline make the title itself a level 1 headline for later
                // scans.
                stringBuilder.Append("Table of contents" + Environment.NewLine + "=================" + Environment.NewLine);
                headlines.ForEach(c => c.line = c.line + headlines.Count + 2);
                // The width is the longest headline plus 3, so even the longest one gets three
                // dots.
                int length = 0;
                foreach (TableOfContentItem c in headlines)
                {
                    if (c.headline.Length + 3 > length)
                    {
                        length = c.headline.Length + 3;
                    };
                };
                foreach (TableOfContentItem c in headlines)
                {
                    string text = "";
                    // Do the pad right character thing
                    for (int i = 0; i < length - c.headline.Length; i++)
                    {
                        text = text + ".";
                    };
                    stringBuilder.Append(c.headline + text + "line " + c.line + Environment.NewLine);
                };
                // The whole block is inserted in one step, replacing the selection.
                GetCurrentRichTextBox().SelectedText = stringBuilder.ToString();
                return;
            };
            // Shown when no line is underlined by '=' or '-' only.
            MessageBox.Show("No headlines was found in the document", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// A double-click first resets any zoom and consumes the click. Otherwise it selects the
        /// run of text around the caret bounded by spaces or tabs.
        /// </summary>
        private void richTextBox_DoubleClick(object sender, EventArgs e)
        {
            // Only when the zoom is back at 1 does a double-click select a word.
            if (GetCurrentRichTextBox().ZoomFactor != 1f)
            {
                GetCurrentRichTextBox().ZoomFactor = 1f;
                GetCurrentRichTextBox().DeselectAll();
                return;
            };

            // What comes next is a clumsy method to select the whole word the caret is positioned in.
            if (GetCurrentRichTextBox().TextLength > 0)
            {
                // The start and end are found in the file's line text, then mapped back to box
                // offsets.
                int caret = GetCurrentRichTextBox().SelectionStart;
                int lineStart = GetCurrentRichTextBox().Text.Substring(0, caret).LastIndexOf('\n') + 1; // the file's line: GetFirstCharIndexOfCurrentLine and GetLineFromCharIndex count wrapped lines on screen
                // offset is the caret's column within its file line.
                int offset = caret - lineStart;
                // The line index is the number of "\n" before the line start.
                string text = GetCurrentRichTextBox().Lines[GetCurrentRichTextBox().Text.Substring(0, lineStart).Count(c => c == '\n')];
                // end is the first space or tab at or after the caret, or the line's length when
                // none follows.
                int end = text.IndexOfAny(new char[] { ' ', '\t' }, offset);
                if (end < 0)
                {
                    end = text.Length;
                };
                // start is the caret's mirrored position, counted from the line's end, for
                // searching the reversed line.
                int start = (text.Length - 1) - offset;
                if (start < 0)
                {
                    start = text.Length;
                };
                // The search runs in Helpers.Reverse(text); turning the hit back with text.Length
                // - start gives the index just after the space before the word.
                start = Helpers.Reverse(text).IndexOfAny(new char[] { ' ', '\t' }, start);
                if (start < 0)
                {
                    start = text.Length;
                };
                // Example: line "ab cd" with the caret at 4 gives mirror 0. The space in "dc ba"
                // is at 2, so start is 3. end is 5, and "cd" is selected.
                start = text.Length - start;
                // When no separator comes before the caret, start becomes 0 and the run starts at
                // the line's beginning.
                GetCurrentRichTextBox().Select(lineStart + start, end - start);
            };
        }

        /// <summary>
        /// Menu alias that runs the go-to-line handler.
        /// </summary>
        private void goToToolStripMenuItem_Click(object sender, EventArgs e)
        {
            goToLineToolStripMenuItem1_Click(sender, e);
        }

        /// <summary>
        /// Attaches or detaches the TextChanged and SelectionChanged handlers of one tab's box. The
        /// tab's flag keeps them from being attached twice, which would run each handler twice per
        /// event.
        /// </summary>
        private void TextChangedEventHandler(JNoteTabPage tab, bool enable)
        {
            System.Windows.Forms.RichTextBox currentRichTextBox = GetCurrentRichTextBoxFromTab(tab);

            // Removing with a new EventHandler works because delegates compare equal when target
            // and method match.
            if (!enable && tab.textChangedEventHandlerOn)
            {
                currentRichTextBox.TextChanged -= new EventHandler(richTextBox_TextChanged);
                currentRichTextBox.SelectionChanged -= new EventHandler(richTextBox_SelectionChanged);
                tab.textChangedEventHandlerOn = false;
                return;
            };

            // Attaching is skipped when the flag says the handlers are already on.
            if (enable && !tab.textChangedEventHandlerOn)
            {
                currentRichTextBox.TextChanged += new EventHandler(richTextBox_TextChanged);
                currentRichTextBox.SelectionChanged += new EventHandler(richTextBox_SelectionChanged);
                tab.textChangedEventHandlerOn = true;
            };

        }

        /// <summary>
        /// Same toggle for the selected tab.
        /// </summary>
        private void TextChangedEventHandler(bool enable)
        {
            TextChangedEventHandler(GetCurrentTab(), enable);
        }

        /// <summary>
        /// Same once-only toggle pattern for the tab control's SelectedIndexChanged, tracked by
        /// TabControlIndexEventHandlerOn.
        /// </summary>
        private void TablControlIndexdChangeEvent(bool enable)
        {
            if (!enable && TabControlIndexEventHandlerOn)
            {
                tabControl.SelectedIndexChanged -= new EventHandler(tabControl_SelectedIndexChanged);
                TabControlIndexEventHandlerOn = false;
                return;
            }

            if (enable && !TabControlIndexEventHandlerOn)
            {
                tabControl.SelectedIndexChanged += new EventHandler(tabControl_SelectedIndexChanged);
                TabControlIndexEventHandlerOn = true;
            }
        }

        /// <summary>
        /// Only flips backgroundProcessesOn; no handler is attached or removed here.
        /// </summary>
        private void backgroundProcessingHandler(bool enable)
        {
            if (!enable && backgroundProcessesOn)
            {
                backgroundProcessesOn = false;
                return;
            }

            if (enable && !backgroundProcessesOn)
            {
                backgroundProcessesOn = true;
            }
        }

        /// <summary>
        /// Enables back and forward from the sizes of the tab's previous and forward file frame
        /// collections.
        /// </summary>
        public void UpdateBrowserButtons()
        {
            JNoteTabPage tab = GetCurrentTab();

            // An empty history disables the item, so the Alt+Left handler is also reached through
            // a disabled menu item.
            if (tab.previousFileframes.Count > 0)
            {
                backToolStripMenuItem.Enabled = true;
            }
            else
            {
                backToolStripMenuItem.Enabled = false;
            };

            if (tab.forwardFileframes.Count > 0)
            {
                forwardToolStripMenuItem.Enabled = true;
            }
            else
            {
                forwardToolStripMenuItem.Enabled = false;
            };

            // Called last, after both items have their enabled state.
            maintainBrowserContextMenuItems();
        }

        /// <summary>
        /// Refreshes the status bar, the task and table menus, the cooperative check mark and the
        /// browser buttons from the current tab, file and caret.
        /// </summary>
        public void UpdateUIMenuAndControls()
        {
            // Console trace output.
            Console.WriteLine("UpdateUIMenuAndControls() says hi");

            JNoteTabPage tab = GetCurrentTab();
            FileFrame fileFrame = GetCurrentFile();
            System.Windows.Forms.RichTextBox currentRichTextBox = GetCurrentRichTextBox();

            if (fileFrame.contentChanged)
            {
                contentChangedtoolStripStatusLabel.Text = ("● Content has changed.");
            }
            else
            {
                contentChangedtoolStripStatusLabel.Text = ("");
            };

            // The line number comes from GetLineFromCharIndex and is shown 1-based.
            int line = currentRichTextBox.GetLineFromCharIndex(currentRichTextBox.SelectionStart) + 1;
            // The column is the caret's 0-based distance from the start of its line; it is shown
            // as column + 1.
            int column = currentRichTextBox.SelectionStart - currentRichTextBox.GetFirstCharIndexOfCurrentLine();

            // Inside, the task and table menus are shown or hidden to match the caret's line; an
            // empty box hides both.
            if (toolStripLineStatus.Text != line.ToString() || toolStripColumnStatus.Text != (column + 1).ToString())
            {
                toolStripLineStatus.Text = line.ToString() + ",";
                toolStripColumnStatus.Text = (column + 1).ToString();
                if (currentRichTextBox.Text.Length > 0)
                {
                    if (Tasks.isTask(currentRichTextBox, currentRichTextBox.SelectionStart) || Tasks.isTodo(currentRichTextBox, currentRichTextBox.SelectionStart))
                    {
                        showTasksMenu();
                    }
                    else
                    {
                        hideTasksMenu();
                    };

                    if (isTable(currentRichTextBox.SelectionStart))
                    {
                        showTableMenu();
                    }
                    else
                    {
                        hideTableMenu();
                    };
                }
                else
                {
                    hideTasksMenu();
                    hideTableMenu();
                };
            };

            // The cooperative item mirrors the tab's coopmode flag.
            if (tab.coopmode)
            {
                cooperativeToolStripMenuItem.Checked = true;
            }
            else
            {
                cooperativeToolStripMenuItem.Checked = false;
            };

            // Back and forward are refreshed on every call.
            UpdateBrowserButtons();
        }

        /// <summary>
        /// Runs on each caret move. It refreshes menus and status. When nothing is selected, it
        /// sets the selection font and colour to the tab's scheme, so typed text gets the scheme's
        /// look.
        /// </summary>
        private void richTextBox_SelectionChanged(object sender, EventArgs e)
        {
            Console.WriteLine("richTextBox1_SelectionChanged() says hi");

            JNoteTabPage tab = GetCurrentTab();
            System.Windows.Forms.RichTextBox rtb = sender as System.Windows.Forms.RichTextBox;
            // The UI refresh runs before any formatting change.
            UpdateUIMenuAndControls();

            // A real selection is left alone, so a selected range keeps its formatting.
            if (rtb != null && rtb.SelectedText.Length == 0)
            {
                bool handlersWereOn = false;
                // The handlers are detached while the font and colour are set, so these writes
                // cannot re-enter this handler or the text-changed one.
                if (tab.textChangedEventHandlerOn)
                {
                    TextChangedEventHandler(tab, false);
                    backgroundProcessingHandler(false);
                    handlersWereOn = true;
                };
                // With no selection, SelectionFont and SelectionColor set the look of the next
                // typed text.
                rtb.SelectionFont = tab.colorScheme.Font;
                rtb.SelectionColor = tab.colorScheme.ForeColor;
                // The handlers are reattached only if they were on before, so a caller that turned
                // them off keeps them off.
                if (handlersWereOn)
                {
                    TextChangedEventHandler(tab, true);
                    backgroundProcessingHandler(true);
                }
            };
        }

        // EasyDraw

        private void drawingToolStrip_Click(object sender, EventArgs e)
        {
            // The drawing dialog starts from the selected text, or from null when nothing is
            // selected.
            Draw drawingForm = new Draw(GetCurrentRichTextBox().SelectedText.Length > 0 ? GetCurrentRichTextBox().SelectedText : null);

            // The dialog is modal, so the result is read only after it closes.
            drawingForm.ShowDialog();

            if (drawingForm.DialogResult == DialogResult.OK)
            {
                GetCurrentRichTextBox().SelectedText = drawingForm.result;
            }
            // A form shown with ShowDialog is not disposed on close, so it is disposed here.
            drawingForm.Dispose();
        }

        #region Task dialogs ***************************************************************

        private void newTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.RichTextBox currentRichTextBox = GetCurrentRichTextBox();

            if (isTable(currentRichTextBox.SelectionStart))
            {
                MessageBox.Show("Can't create a todo, when inside a table.", "Sorry", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            };

            // The selection is cleared so the inserted text cannot replace selected text.
            currentRichTextBox.DeselectAll();
            int carret = currentRichTextBox.SelectionStart;
            int lineNumber = currentRichTextBox.GetLineFromCharIndex(currentRichTextBox.GetFirstCharIndexOfCurrentLine());

            int[] block = Tasks.getTaskBlockSize(currentRichTextBox, currentRichTextBox.SelectionStart);

            // Check if I'm positioned in the middle of an existing task
            if (block[1] > 0)
            {
                GetCurrentRichTextBox().SelectionStart = block[1];
                GetCurrentRichTextBox().SelectedText = Environment.NewLine + Environment.NewLine;
                carret = currentRichTextBox.SelectionStart;
                lineNumber = currentRichTextBox.GetLineFromCharIndex(currentRichTextBox.GetFirstCharIndexOfCurrentLine());
            }
            else
            {
                // Only when the block end is exactly 0 (no task) is a separator considered.
                if (block[1] == 0)
                {
                    // On the first line, index lineNumber - 1 is -1 and throws; the catch then
                    // skips the separator.
                    try
                    {
                        if (
                               (!currentRichTextBox.Lines[lineNumber - 1].Contains("===")) &&
                               (!currentRichTextBox.Lines[lineNumber - 1].Contains("---")) &&
                               (currentRichTextBox.Lines[lineNumber - 1].Trim().Length != 0))
                        {
                            // The break goes at the start of the caret's line, pushing that line
                            // down.
                            currentRichTextBox.SelectionStart = currentRichTextBox.GetFirstCharIndexOfCurrentLine();
                            carret = currentRichTextBox.SelectionStart;
                            currentRichTextBox.SelectedText = Environment.NewLine;
                        }
                    }
                    catch
                    {
                        // Fail silent, when trying to get a negative line number or the same likes
                    }
                }
            };

            // The marker always goes at the start of the line, whatever the caret's column.
            currentRichTextBox.SelectionStart = currentRichTextBox.GetFirstCharIndexOfCurrentLine();
            currentRichTextBox.SelectedText = "☐ ";

            // Make sure that the task is positioned alone at it's line
            lineNumber = currentRichTextBox.GetLineFromCharIndex(currentRichTextBox.GetFirstCharIndexOfCurrentLine());
            if (currentRichTextBox.Lines.Length <= lineNumber + 1 || currentRichTextBox.Lines[lineNumber + 1].Length > 0)
            {
                currentRichTextBox.SelectionStart = currentRichTextBox.GetFirstCharIndexOfCurrentLine() + currentRichTextBox.Lines[lineNumber].Length;
                currentRichTextBox.SelectedText = Environment.NewLine;
            };

            // Reposition cursor to last
            currentRichTextBox.SelectionStart = carret + 2;

            if (Tasks.isTask(currentRichTextBox, currentRichTextBox.SelectionStart) || Tasks.isTodo(currentRichTextBox, currentRichTextBox.SelectionStart))
            {
                showTasksMenu();
            };
        }

        /// <summary>
        /// Inserts a "☐" task at the caret's line and writes a "Task created." dialog entry through
        /// addCommentToTask. It then selects the task's name so typing replaces it.
        /// </summary>
        private void newTaskToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.RichTextBox currentRichTextBox = GetCurrentRichTextBox();

            currentRichTextBox.DeselectAll();

            // getTableOrTaskBlock covers tables as well as tasks, so a new task inside either is
            // placed after the block.
            int[] block = getTableOrTaskBlock(currentRichTextBox);

            // A block end above 0 means the caret is inside one.
            if (block[1] > 0)
            {
                // The new task starts after the block and one blank line.
                currentRichTextBox.SelectionStart = block[1];
                currentRichTextBox.SelectedText = Environment.NewLine + Environment.NewLine;
            }
            else
            {
                if (block[1] == 0)
                {
                    try
                    {
                        int lineNumber = currentRichTextBox.GetLineFromCharIndex(currentRichTextBox.GetFirstCharIndexOfCurrentLine());
                        if (
                          (!currentRichTextBox.Lines[lineNumber - 1].Contains("===")) &&
                          (!currentRichTextBox.Lines[lineNumber - 1].Contains("---")) &&
                          (currentRichTextBox.Lines[lineNumber - 1].Trim().Length != 0))
                        {
                            currentRichTextBox.SelectionStart = currentRichTextBox.GetFirstCharIndexOfCurrentLine();
                            currentRichTextBox.SelectedText = Environment.NewLine;
                        }
                    }
                    catch
                    {
                        // Fail silent, when trying to get a negative line number or the same likes
                    };

                }
            };

            // The caret's line is the task's line from here on.
            int taskLineNumber = currentRichTextBox.GetLineFromCharIndex(currentRichTextBox.GetFirstCharIndexOfCurrentLine());

            // An empty line gets the placeholder name; a line with text keeps it as the name.
            string taskText = "☐ Enter task name here";

            // An empty box has no lines, so the Lines.Length check comes before the index.
            if (currentRichTextBox.Lines.Length > 0 && currentRichTextBox.Lines[taskLineNumber].Length > 0)
            {
                taskText = "☐ ";
            }

            // The prefix is inserted at the line's start.
            currentRichTextBox.SelectionStart = currentRichTextBox.GetFirstCharIndexOfCurrentLine();
            currentRichTextBox.SelectedText = taskText;

            // Make sure that the task is positioned alone at it's line
            if (currentRichTextBox.Lines.Length <= taskLineNumber + 1 || currentRichTextBox.Lines[taskLineNumber + 1].Length > 0)
            {
                // The caret is saved so the line break inserted after the task leaves it on the
                // task line.
                int lastPosition = currentRichTextBox.SelectionStart;
                currentRichTextBox.SelectionStart = currentRichTextBox.GetFirstCharIndexOfCurrentLine() + currentRichTextBox.Lines[taskLineNumber].Length;
                currentRichTextBox.SelectedText = Environment.NewLine;
                currentRichTextBox.SelectionStart = lastPosition;
            }

            // Cooperation - addCommentToTask is cooperation related only - it's adding dialog to the task
            int carret = currentRichTextBox.SelectionStart;

            // use add comment to add the task dialog signature
            addCommentToTask(sender, e, "Task created.");

            // The caret is restored after addCommentToTask, which can move it.
            currentRichTextBox.SelectionStart = carret;

            // Selects the name after the 2-character prefix. "☐ Enter task name here" selects
            // "Enter task name here".
            currentRichTextBox.Select(currentRichTextBox.GetFirstCharIndexOfCurrentLine() + 2, currentRichTextBox.Lines[taskLineNumber].Length - 2);

            // The task menu shows only if the caret is still on a task.
            if (Tasks.isTask(currentRichTextBox, currentRichTextBox.SelectionStart))
            {
                showTasksMenu();
            }
        }

        /// <summary>
        /// Marks the caret's task as canceled. It removes any other state suffix, swaps the icon
        /// for '×' and appends " | Canceled". An entry is logged when the task has dialog lines.
        /// </summary>
        private void cancelTaskToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.RichTextBox currentRichTextBox = GetCurrentRichTextBox();
            bool originalWordWrap = currentRichTextBox.WordWrap;
            // WordWrap is off during the edit so the line calls count file lines, not wrapped
            // screen lines; it is restored at the end.
            currentRichTextBox.WordWrap = false;
            int carret = currentRichTextBox.SelectionStart;
            int[] block = Tasks.getTaskBlockSize(currentRichTextBox, currentRichTextBox.SelectionStart);
            int bstart = currentRichTextBox.GetLineFromCharIndex(block[0]);
            int bend = currentRichTextBox.GetLineFromCharIndex(block[1]);
            int lstart = currentRichTextBox.GetFirstCharIndexFromLine(bstart);
            // Any task icon except '×' can be canceled, so an already canceled task is left
            // unchanged.
            char[] noCrossIcon = Tasks.tasksicons.Where(icon => icon != '×').ToArray();
            // Find with the range lstart..lstart+1 only tests the line's first character.
            int i = currentRichTextBox.Find(noCrossIcon, lstart, lstart + 1);
            // Both the icon and a real block are needed before anything is changed.
            if (i >= 0 && block[1] > 0) // a line that is no task gives the block 0, 0
            {
                // Remove existing 'started' potential attributes
                if (currentRichTextBox.Lines[bstart].Contains(" | Started"))
                {
                    // Contains checks the task line and IndexOf from the line start finds the
                    // suffix's first place from there. Each of the four suffixes is removed in
                    // turn.
                    int start = currentRichTextBox.Text.IndexOf(" | Started", lstart);
                    currentRichTextBox.Select(start, " | Started".Length);
                    currentRichTextBox.SelectedText = "";
                }
                // Remove existing 'completed' potential attributes
                if (currentRichTextBox.Lines[bstart].Contains(" | Completed"))
                {
                    int start = currentRichTextBox.Text.IndexOf(" | Completed", lstart);
                    currentRichTextBox.Select(start, " | Completed".Length);
                    currentRichTextBox.SelectedText = "";
                }
                // Remove existing 'on hold' potential attributes
                if (currentRichTextBox.Lines[bstart].Contains(" | On hold"))
                {
                    int start = currentRichTextBox.Text.IndexOf(" | On hold", lstart);
                    currentRichTextBox.Select(start, " | On hold".Length);
                    currentRichTextBox.SelectedText = "";
                }
                // Remove existing 'awaiting' potential attributes
                if (currentRichTextBox.Lines[bstart].Contains(" | Awaiting"))
                {
                    int start = currentRichTextBox.Text.IndexOf(" | Awaiting", lstart);
                    currentRichTextBox.Select(start, " | Awaiting".Length);
                    currentRichTextBox.SelectedText = "";
                }
                // replace the state icon
                currentRichTextBox.Select(i, 1);
                // The icon is replaced after the suffixes are gone; its offset i is unchanged
                // because the removed text lies to its right.
                currentRichTextBox.SelectedText = "×";
                // The line length is read again after the removals, so the new suffix lands at the
                // current end.
                int lineLength = currentRichTextBox.Lines[bstart].Length;
                currentRichTextBox.SelectionStart = lstart + lineLength;
                // Example: "☐ Buy milk | Started" becomes "× Buy milk | Canceled".
                currentRichTextBox.SelectedText = " | Canceled";
                // Append task signature
                if (bend > bstart)
                {
                    // The entry is written only when the block ends on a later line than it
                    // starts, i.e. the task already has dialog lines.
                    addCommentToTask(sender, e, "Task canceled.");
                }
                // The caret returns to its saved offset only on this path; WordWrap is restored on
                // both.
                currentRichTextBox.SelectionStart = carret;
            }
            // Runs whether or not the task was changed.
            currentRichTextBox.WordWrap = originalWordWrap;
        }

        /// <summary>
        /// Marks the caret's task as started with '►' and " | Started". The dialog entry says "Task
        /// resumed." when an earlier state suffix was removed, and "Task started." otherwise.
        /// </summary>
        private void beginTaskToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.RichTextBox currentRichTextBox = GetCurrentRichTextBox();
            bool originalWordWrap = currentRichTextBox.WordWrap;
            currentRichTextBox.WordWrap = false;
            int carret = currentRichTextBox.SelectionStart;
            int[] block = Tasks.getTaskBlockSize(currentRichTextBox, currentRichTextBox.SelectionStart);
            int bstart = currentRichTextBox.GetLineFromCharIndex(block[0]);
            int bend = currentRichTextBox.GetLineFromCharIndex(block[1]);
            int lstart = currentRichTextBox.GetFirstCharIndexFromLine(bstart);
            // Every task icon is accepted here.
            int i = currentRichTextBox.Find(Tasks.tasksicons, lstart, lstart + 1);
            // A task that already carries " | Started" is left alone.
            if (i >= 0 && block[1] > 0 && !currentRichTextBox.Lines[bstart].Contains(" | Started"))
            {
                // Set by each branch below that removes a state suffix.
                bool resumed = false;
                // Remove existing 'canceled' potential attributes
                if (currentRichTextBox.Lines[bstart].Contains(" | Canceled"))
                {
                    int start = currentRichTextBox.Text.IndexOf(" | Canceled", lstart);
                    currentRichTextBox.Select(start, " | Canceled".Length);
                    currentRichTextBox.SelectedText = "";
                    // Removing an earlier state marks this start as a resume.
                    resumed = true;
                }
                // Remove existing 'completed' potential attributes
                if (currentRichTextBox.Lines[bstart].Contains(" | Completed"))
                {
                    int start = currentRichTextBox.Text.IndexOf(" | Completed", lstart);
                    currentRichTextBox.Select(start, " | Completed".Length);
                    currentRichTextBox.SelectedText = "";
                    resumed = true;
                }
                // Remove existing 'on hold' potential attributes
                if (currentRichTextBox.Lines[bstart].Contains(" | On hold"))
                {
                    int start = currentRichTextBox.Text.IndexOf(" | On hold", lstart);
                    currentRichTextBox.Select(start, " | On hold".Length);
                    currentRichTextBox.SelectedText = "";
                    resumed = true;
                }
                // Remove existing 'awaiting' potential attributes
                if (currentRichTextBox.Lines[bstart].Contains(" | Awaiting"))
                {
                    int start = currentRichTextBox.Text.IndexOf(" | Awaiting", lstart);
                    currentRichTextBox.Select(start, " | Awaiting".Length);
                    currentRichTextBox.SelectedText = "";
                    resumed = true;
                }
                // replace the state icon
                currentRichTextBox.Select(i, 1);
                // Example: "√ Report | Completed" becomes "► Report | Started" with a "Task
                // resumed." entry.
                currentRichTextBox.SelectedText = "►";
                int lineLength = currentRichTextBox.Lines[bstart].Length;
                currentRichTextBox.SelectionStart = lstart + lineLength;
                // Appended at the recomputed line end, after the removals above.
                currentRichTextBox.SelectedText = " | Started";
                // Append task signature
                if (bend > bstart && resumed)
                {
                    // The entry is written only for tasks that have dialog lines.
                    addCommentToTask(sender, e, "Task resumed.");
                }
                else
                {
                    if (bend > bstart)
                    {
                        addCommentToTask(sender, e, "Task started.");
                    }
                }
            }
            // Caret and WordWrap are restored even when nothing changed.
            currentRichTextBox.SelectionStart = carret;
            currentRichTextBox.WordWrap = originalWordWrap;
        }

        /// <summary>
        /// Marks the caret's task as completed with '√' and " | Completed", logs it when the task
        /// has dialog lines, and updates the task's progress bar.
        /// </summary>
        private void endTaskToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.RichTextBox currentRichTextBox = GetCurrentRichTextBox();
            bool originalWordWrap = currentRichTextBox.WordWrap;
            currentRichTextBox.WordWrap = false;
            int carret = currentRichTextBox.SelectionStart;
            int[] block = Tasks.getTaskBlockSize(currentRichTextBox, currentRichTextBox.SelectionStart);
            int bstart = currentRichTextBox.GetLineFromCharIndex(block[0]);
            int bend = currentRichTextBox.GetLineFromCharIndex(block[1]);
            int lstart = currentRichTextBox.GetFirstCharIndexFromLine(bstart);
            // Any icon except '√' is accepted, so a task already completed is left unchanged.
            char[] notCompletedIcons = Tasks.tasksicons.Where(icon => icon != '√').ToArray();
            // Only the line's first character is tested.
            int i = currentRichTextBox.Find(notCompletedIcons, lstart, lstart + 1);
            if (i >= 0 && block[1] > 0) // a line that is no task gives the block 0, 0
            {
                // Remove existing 'canceled' potential attributes
                if (currentRichTextBox.Lines[bstart].Contains(" | Canceled"))
                {
                    int start = currentRichTextBox.Text.IndexOf(" | Canceled", lstart);
                    currentRichTextBox.Select(start, " | Canceled".Length);
                    currentRichTextBox.SelectedText = "";
                }
                // Remove existing 'started' potential attributes
                if (currentRichTextBox.Lines[bstart].Contains(" | Started"))
                {
                    int start = currentRichTextBox.Text.IndexOf(" | Started", lstart);
                    currentRichTextBox.Select(start, " | Started".Length);
                    currentRichTextBox.SelectedText = "";
                }
                // Remove existing 'on hold' potential attributes
                if (currentRichTextBox.Lines[bstart].Contains(" | On hold"))
                {
                    int start = currentRichTextBox.Text.IndexOf(" | On hold", lstart);
                    currentRichTextBox.Select(start, " | On hold".Length);
                    currentRichTextBox.SelectedText = "";
                }
                // Remove existing 'awaiting' potential attributes
                if (currentRichTextBox.Lines[bstart].Contains(" | Awaiting"))
                {
                    int start = currentRichTextBox.Text.IndexOf(" | Awaiting", lstart);
                    currentRichTextBox.Select(start, " | Awaiting".Length);
                    currentRichTextBox.SelectedText = "";
                }
                // replace the state icon
                currentRichTextBox.Select(i, 1);
                // The icon is swapped only after all other suffixes are removed.
                currentRichTextBox.SelectedText = "√";
                int lineLength = currentRichTextBox.Lines[bstart].Length;
                currentRichTextBox.SelectionStart = lstart + lineLength;
                // Example: "► Report | Started" becomes "√ Report | Completed".
                currentRichTextBox.SelectedText = " | Completed";
                // Append task signature
                if (bend > bstart)
                {
                    // The entry is written only when the block spans more than one line.
                    addCommentToTask(sender, e, "Task completed.");
                }
                // Check if there is a progress bar, automatically increment it.
                if (Tasks.locateTaskProgressbar(block, ref currentRichTextBox) > 0)
                {
                    // A positive result of locateTaskProgressbar is taken as the bar's offset; the
                    // caret is moved there before incrementing.
                    currentRichTextBox.SelectionStart = Tasks.locateTaskProgressbar(block, ref currentRichTextBox);
                    // The box is passed by ref, and 100 is handed to incrementProgressbar.
                    Tasks.incrementProgressbar(ref currentRichTextBox, 100);
                };
                // The caret goes back to its saved offset after the bar update.
                currentRichTextBox.SelectionStart = carret;
            }
            // WordWrap is restored whether or not the task changed.
            currentRichTextBox.WordWrap = originalWordWrap;
        }
        #endregion Task dialogs

        #region Table dialogs

        /// <summary>
        /// Returns the character offsets [start, end] of the table around the caret's line; callers
        /// treat end &gt; 0 as inside a table. A blank line returns [0, 0]; a line outside any
        /// table returns [0, -1].
        /// </summary>
        private int[] getTableSize(int selectionStart)
        {
            // A border line starts and ends with '+' after trimming and contains more than two
            // '-'. "+---+" counts; "+--+" does not.
            bool isTableTop(String line)
            {
                try
                {
                    // The try guards the Regex and Trim calls; any failure counts as not a border.
                    return line.Trim().StartsWith("+") && System.Text.RegularExpressions.Regex.Matches(line, "-").Count > 2 && line.Trim().EndsWith("+");
                }
                catch
                {
                    Console.WriteLine("Nested isTableTop("+line+") in getTableSize() is failing in silence...");
                    return false;
                }
            }

            // A row starts and ends with '|' after trimming and has at least two '|'. "| a |"
            // counts.
            bool isTableRow(String line)
            {
                try
                {
                    System.Text.RegularExpressions.Regex tableRowRegEx = new System.Text.RegularExpressions.Regex("[|]");
                    // A new Regex is built on each call.
                    return line.Trim().StartsWith("|") && tableRowRegEx.Matches(line).Count >= 2 && line.Trim().EndsWith("|");
                }
                catch
                {
                    Console.WriteLine("Nested isTableRow(" + line + ") in getTableSize() is failing in silence...");
                    return false;
                }
            }

            // Console trace output.
            Console.WriteLine(string.Format("getTableSize({0}) says hi", selectionStart));

            // Both stay 0 when no table is found, which gives the [0, -1] result.
            int tableStart = 0;
            int tableEnd = 0;
            try
            {
                // The line index comes from GetLineFromCharIndex on the current box.
                int SelectionLineIndex = GetCurrentRichTextBox().GetLineFromCharIndex(selectionStart);
                // A null entry is treated as an empty line.
                string currentLine = GetCurrentRichTextBox().Lines[SelectionLineIndex] ?? "";
                // A blank line returns [0, 0] at once.
                if (currentLine.Length == 0)
                {
                    return new int[] { tableStart, tableEnd };
                };
                // Only border and row lines are searched further.
                bool tableTop = isTableTop(currentLine);
                // Both checks run because a plain | is used.
                if (isTableRow(currentLine) | tableTop)
                {
                    // Oh - the special test case...
                    if (tableTop && GetCurrentRichTextBox().Lines.Length >= SelectionLineIndex + 3 &&
                       isTableRow(GetCurrentRichTextBox().Lines[SelectionLineIndex + 1]) && isTableTop(GetCurrentRichTextBox().Lines[SelectionLineIndex + 2]) && isTableRow(GetCurrentRichTextBox().Lines[SelectionLineIndex + 3]))
                    {
                        // A border followed by a row, a border and a row is taken as the table's
                        // top. The end adds length + 1 for each following row or border line,
                        // counting its line break.
                        tableStart = GetCurrentRichTextBox().GetFirstCharIndexFromLine(SelectionLineIndex);
                        // The top line's own length plus its line break.
                        tableEnd = tableStart + GetCurrentRichTextBox().Lines[SelectionLineIndex].Length + 1;
                        // The scan stops at the first line that is neither row nor border.
                        foreach (var line in GetCurrentRichTextBox().Lines.Skip(SelectionLineIndex + 1))
                        {
                            if (!isTableRow(line) && !(isTableTop(line)))
                            {
                                break;
                            };
                            // Example: five 5-character lines from offset 0 give an end of 30. The
                            // result is [0, 29], 29 being just after the bottom border's last
                            // character.
                            tableEnd = tableEnd + (line.Length + 1);
                        }
                    }
                    else
                    {
                        // Any other row or border walks upward. Reverse().Skip(skip) yields the
                        // lines above the caret line, nearest first, and positionsFromSL follows
                        // their index.
                        int skip = GetCurrentRichTextBox().Lines.Length - (SelectionLineIndex);
                        int positionsFromSL = SelectionLineIndex;
                        // If no border appears above, both bounds stay 0.
                        foreach (var line in GetCurrentRichTextBox().Lines.Reverse().Skip(skip))
                        {
                            positionsFromSL--;
                            if (isTableTop(line))
                            {
                                // The search recurses from the nearest border above and repeats
                                // until a border starts the row, border, row pattern; that
                                // border's result is used.
                                int[] enclosingTable = getTableSize(GetCurrentRichTextBox().GetFirstCharIndexFromLine(positionsFromSL));
                                tableStart = enclosingTable[0];
                                tableEnd = enclosingTable[1] + 1; // enclosingTable[1] already ends one before the next line

                                break;
                            }
                        };
                    }
                };
            }
            catch
            {
                // Any exception returns the bounds found so far; often that is [0, -1].
                Console.WriteLine(string.Format("getTableSize({0}) is failing in silence...", selectionStart));

            }
            // The end is reduced by one, so the no-table case returns -1.
            return new int[] { tableStart, tableEnd - 1 };
        }

        /// <summary>
        /// Returns the indexes of lines that contain the headline text and whose next line starts
        /// with three delimiter characters. Matching is by substring, so "Done" also matches "Not
        /// Done".
        /// </summary>
        private int[] locateHeadline(string headline, string delimiter)
        {
            System.Windows.Forms.RichTextBox currentRichTextBox = GetCurrentRichTextBox();
            int lineIndex = 0;
            List<int> headlineLines = new List<int>();

            foreach (var line in currentRichTextBox.Lines)
            {
                // The last line is skipped because nothing below it can underline it.
                if ((line.Contains(headline)) && lineIndex + 1 < currentRichTextBox.Lines.Length) // the last line has no line below it to underline it
                {
                    // The first character of the line below.
                    int lineStart = currentRichTextBox.GetFirstCharIndexFromLine(lineIndex + 1);
                    // The check selects the next line's first three characters in the live box, so
                    // the caret moves during the scan.
                    currentRichTextBox.Select(lineStart, 3);
                    // With "=", the line below must start with "===".
                    if (currentRichTextBox.SelectedText.Contains(delimiter + delimiter + delimiter))
                    {
                        headlineLines.Add(lineIndex);
                    }
                    // DeselectAll leaves the caret at the selection's start; callers set the caret
                    // again afterwards.
                    currentRichTextBox.DeselectAll();
                };
                lineIndex = lineIndex + 1;
            };

            // The result is empty when no headline matches.
            return headlineLines.ToArray();
        }

        /// <summary>
        /// Cuts the task block around the caret and inserts it below the first line that matches
        /// the headline and is underlined with "===". If no such headline exists, one is first
        /// appended at the end of the document.
        /// </summary>
        public void moveTask(string headline)
        {
            System.Windows.Forms.RichTextBox currentRichTextBox = GetCurrentRichTextBox();
            int carret = currentRichTextBox.SelectionStart;

            int[] block = Tasks.getTaskBlockSize(currentRichTextBox, currentRichTextBox.SelectionStart);
            // Nothing happens when the caret is not in a task block.
            if (block[1] > 0)
            {
                // Locate the first '=' delimiter line above this line
                if (locateHeadline(headline, "=").Length == 0)
                {
                    // Create the headline first, and then search again...
                    int LastLineLength = currentRichTextBox.Lines.Last().Length;
                    // The headline goes after the last line's last character.
                    int lastLinePos = currentRichTextBox.GetFirstCharIndexFromLine(currentRichTextBox.Lines.Length - 1);
                    currentRichTextBox.SelectionStart = lastLinePos + LastLineLength;
                    string equal = "";
                    for (int i = 0; i < headline.Length; i++)
                    {
                        equal += "=";
                    };
                    // Appends two line breaks, the headline, an underline of the same length
                    // ("Done" gets "====") and a line break.
                    currentRichTextBox.SelectedText = Environment.NewLine +
                        Environment.NewLine +
                        headline +
                        Environment.NewLine +
                        equal +
                        Environment.NewLine;

                };
                // The line of the block's end is used to check the line after it.
                int lineNumber = currentRichTextBox.GetLineFromCharIndex(block[1]);
                // For the last task in the document, index lineNumber + 1 can be out of range; the
                // catch leaves the block unchanged.
                try
                {
                    // Is next line empty? If not - select the next line
                    if (currentRichTextBox.Lines.Length >= lineNumber + 1 && currentRichTextBox.Lines[lineNumber + 1].Length <= 0)
                    {
                        // When the next line is empty, the block grows by one character so that
                        // blank line's break goes with the task.
                        block[1] = block[1] + 1;
                    }
                }
                catch
                {
                    // Fail silent if this is the last task in the document and we're trying to get a line number that don't exist yet.
                };

                // Cut the task out of the document and get the headline launched
                currentRichTextBox.Select(block[0], block[1] - block[0] + 1);
                // The task is kept in a string, not on the clipboard, so the clipboard stays as it
                // was.
                string task = currentRichTextBox.SelectedText; // Mono's clipboard RTF garbles the task symbols
                // Removing the block shifts every later offset, so the headline is located again
                // below.
                currentRichTextBox.SelectedText = "";

                // The first match is used.
                int[] destination = locateHeadline(headline, "=");

                // destination[0] + 1 is the underline line.
                int lineDest = currentRichTextBox.GetFirstCharIndexFromLine(destination[0] + 1);
                // Go the last char of the headline
                currentRichTextBox.SelectionStart = lineDest + (currentRichTextBox.Lines[currentRichTextBox.GetLineFromCharIndex(lineDest)].Length) + 1;
                // The insert point is one past the underline's end, the start of the line below.
                // An underline at offset 40 of length 4 inserts at 45.
                currentRichTextBox.SelectedText = task;

                // Is the next line empty, if not add a newline to make it seperate
                int caretLineNumber = currentRichTextBox.GetLineFromCharIndex(currentRichTextBox.GetFirstCharIndexOfCurrentLine());
                // If the line above the caret's line has text, a line break separates the moved
                // task from what follows.
                if (currentRichTextBox.Lines[caretLineNumber - 1].Length > 0)
                {
                    currentRichTextBox.SelectedText = Environment.NewLine;
                };

                // Return the carret
                currentRichTextBox.SelectionStart = carret;
            }
        }

        /// <summary>
        /// Menu item that appends a dialog entry to the caret's task through addCommentToTask.
        /// </summary>
        private void addCommentToTasksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addCommentToTask(sender, e);
        }
        #endregion Table dialogs
    }
}

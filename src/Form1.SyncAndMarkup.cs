/*
 * Keeps each tab's editor in step with its file when the file is changed outside, locks and grays
 * the editor while a sync icon flashes, and re-applies rich-text markup by formatting a hidden
 * copy of the box and pasting its RTF back. It also drives per-tab back/forward file history, the
 * Go menu's headline entries, custom templates, reload, zoom and reminders about due followups.
 * Most routines that replace text follow one order: show a background control, switch off the
 * text-changed and background handlers, load, run doMarkup, update menus, switch the handlers back
 * on, then bring "RichTextbox" to the front. History lives in each tab's previousFileframes and
 * forwardFileframes, with the forward list stored so that the nearest frame is last.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace RalroZa
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Runs when a tab's cooperative watcher reports a change, and acts only on the tab whose
        /// watcher is the sender. It tries to reload the file up to nine times (i runs from 1 to
        /// 9). After each failure it waits i*10 ms, so the waits grow 10, 20, … 90 ms, about 450 ms
        /// in all. If no attempt succeeds, it shows an error box.
        /// </summary>
        private void cooperativeChangeDetected(object sender, FileSystemEventArgs e)
        {

            Console.WriteLine("cooperativeChangeDetected() says hi()");

            Thread.Sleep(10);
            foreach (JNoteTabPage tabpage in tabControl.TabPages)
            {
                if (tabpage.cooperativeFileSystemWatcher == sender)
                {
                    // Set only when this handler switched the text-changed and background handlers
                    // off, so the finally block turns back on only what it turned off.
                    bool abortedTextChangedevent = false;
                    bool success = false;
                    // Stops this watcher from raising further events while the file is read, so
                    // changes made during a reload do not re-enter this handler; it is switched
                    // back on after the loop, whether or not the reload succeeded.
                    tabpage.cooperativeFileSystemWatcher.EnableRaisingEvents = false;
                    for (int i = 1; i < 10; i++)
                    {
                        try
                        {
                            // Replacing Text below would otherwise run the text-changed and
                            // background handlers as if the user had typed.
                            if (tabpage.textChangedEventHandlerOn)
                            {
                                TextChangedEventHandler(tabpage, false);
                                backgroundProcessingHandler(false);
                                abortedTextChangedevent = true;
                            }
                            // The caret is kept across the reload. If the new text is shorter than
                            // the old caret position (caret at 120, new length 80), the caret
                            // falls back to 0.
                            int selectionstart = GetCurrentRichTextBoxFromTab(tabpage).SelectionStart;
                            string fileText = "";
                            // The decoded file content comes back through the out parameter; the
                            // returned value is not used here.
                            Helpers.DetectTextEncoding(e.FullPath, out fileText, 0);
                            GetCurrentRichTextBoxFromTab(tabpage).Text = fileText;
                            GetCurrentRichTextBoxFromTab(tabpage).Lines = GetCurrentRichTextBoxFromTab(tabpage).Lines; // Mono's Lines setter drops a last empty line
                            if (selectionstart <= GetCurrentRichTextBoxFromTab(tabpage).TextLength)
                            {
                                GetCurrentRichTextBoxFromTab(tabpage).SelectionStart = selectionstart;
                            }
                            else
                            {
                                GetCurrentRichTextBoxFromTab(tabpage).SelectionStart = 0;
                            }
                            // Locks the box and starts the icon flash only after a successful
                            // reload. A failed attempt throws before this point and goes to the
                            // catch.
                            InitiateSyncTimeout(tabpage);
                            success = true;
                            break;
                        }
                        catch
                        {
                            // Backoff before the next attempt. continue resumes the loop, and the
                            // finally block still restores the handlers first.
                            Thread.Sleep(i * 10);
                            continue;
                        }
                        finally
                        {
                            if (abortedTextChangedevent)
                            {
                                TextChangedEventHandler(tabpage, true);
                                backgroundProcessingHandler(true);
                            }
                        }
                    }
                    tabpage.cooperativeFileSystemWatcher.EnableRaisingEvents = true;
                    // All nine attempts threw, so the tab may no longer match the file on disk.
                    if (!success)
                    {
                        MessageBox.Show("You really should terminate JNote right now,", "Sync error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Makes the tab's box read-only with gray colors and starts the tab's sync timer;
        /// FlashSyncIcon later counts down and undoes this. Calling it again while a flash runs
        /// restarts the countdown instead of starting a second one.
        /// </summary>
        private void InitiateSyncTimeout(JNoteTabPage tab)
        {

            Console.WriteLine("InitiateSyncTimeout() says hi()");

            RichTextBox richTextBox = GetCurrentRichTextBoxFromTab(tab);

            richTextBox.ReadOnly = true;
            richTextBox.BackColor = Color.DarkGray;
            richTextBox.ForeColor = Color.LightGray;

            tab.tabPageSyncTickCount = tab.tabPageSyncTimer.Enabled ? 9 : 10; // a flash going on keeps the icon it saved at 10

            // Removing before adding keeps exactly one FlashSyncIcon subscription, however often a
            // sync is started on this tab.
            tab.tabPageSyncTimer.Tick -= FlashSyncIcon;
            tab.tabPageSyncTimer.Tick += FlashSyncIcon;
            tab.tabPageSyncTimer.Start();
        }

        /// <summary>
        /// Tick handler shared by all tabs' sync timers; it finds the tab by comparing its timer
        /// with sender. Starting from a count of 10, the first tick saves the tab's current icon.
        /// Each tick while the count is above zero swaps between the two sync icons and counts
        /// down, giving 10 swaps. The next tick stops the timer, puts back the saved icon and
        /// returns the box to editable with the tab's scheme colors. A restart at 9 gives 9 swaps
        /// and keeps the icon saved earlier.
        /// </summary>
        private void FlashSyncIcon(object sender, EventArgs e)
        {
            foreach (JNoteTabPage tabpage in tabControl.TabPages)
            {
                if (tabpage.tabPageSyncTimer == sender)
                {
                    if (tabpage.tabPageSyncTickCount == 10)
                    {
                        tabpage.tabIconBeforeSync = tabpage.ImageKey;
                    }

                    if (tabpage.tabPageSyncTickCount > 0)
                    {
                        // Any icon other than the green sync icon, including the tab's normal
                        // icon, is replaced by the green one, so the first swap always shows
                        // green.
                        if (tabpage.ImageKey == "icons8_Sync_green_32.png")
                        {
                            tabpage.ImageKey = "icons8_Sync_32.png";
                        }
                        else
                        {
                            tabpage.ImageKey = "icons8_Sync_green_32.png";
                        }
                        tabpage.tabPageSyncTickCount--;
                    }
                    else
                    {
                        tabpage.tabPageSyncTimer.Stop();
                        tabpage.ImageKey = tabpage.tabIconBeforeSync;

                        RichTextBox richTextBox = GetCurrentRichTextBoxFromTab(tabpage);

                        richTextBox.ReadOnly = false;
                        richTextBox.BackColor = tabpage.colorScheme.BackColor;
                        richTextBox.ForeColor = tabpage.colorScheme.ForeColor;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the current file's changelog in a new tab. It refuses an unsaved file, and it
        /// refuses a file that already is a changelog: for such a file GetChangelogFilename returns
        /// the name unchanged.
        /// </summary>
        private void fileHistoryClick(object sender, EventArgs e)
        {
            FileFrame currentFile = GetCurrentFile();

            if (string.IsNullOrEmpty(currentFile.filename))
            {
                MessageBox.Show("You have to save the file first, before JNote can maintain a changelog.", "Save the file first", MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }

            if (Changelogging.GetChangelogFilename(currentFile.filename) == currentFile.filename)
            {
                MessageBox.Show("You are allready displaying a changelog", "Can't do that", MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }

            if (File.Exists(Changelogging.GetChangelogFilename(currentFile.filename)))
            {
                CreateNewTab();

                TextChangedEventHandler(false);
                backgroundProcessingHandler(false);
                openFile(Changelogging.GetChangelogFilename(currentFile.filename));
                // Changelogs get headlines, colons, title and horizontal rules only. Task,
                // spawned-task and important markup are left off.
                doMarkup(hideTextbox: true,
                         markupSpawnedTasks: false,
                         markupHeadlines: true,
                         markupColons: true,
                         markupTasks: false,
                         markupTitle: true,
                         markupHorizontalRule: true,
                         markupImportant: false);
                UpdateUIMenuAndControls();
                TextChangedEventHandler(true);
                backgroundProcessingHandler(true);
            }
            else
            {
                MessageBox.Show("The history file does not exist.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The search form is built once and then reused. Its delegates fetch the current box and
        /// file each time they are called, so it follows tab switches. The highlight color is only
        /// read when the form is first built.
        /// </summary>
        private void searchToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (searchform == null)
            {
                searchform = new SearchForm(
                    new SearchForm.getRichtextbox(GetCurrentRichTextBox),
                    new SearchForm.newFileFrame(newTabWithFileFrame),
                    new SearchForm.getFileFrame(GetCurrentFile),
                    currentColorScheme.Highlight,
                    new SearchForm.resetContentChanged(contentChangedReset)
                );
            }
            searchform.Show();
            searchform.Focus();
        }

        private void imageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog OpenFileDialog1 = new OpenFileDialog()
            {
                DefaultExt = "*.png",
                Filter = "png files (*.png)|*.png|All files (*.*)|*.*"
            };


            // Converts a chosen image to ASCII art and inserts it at the caret, replacing any
            // selection.
            if ((OpenFileDialog1.ShowDialog() == DialogResult.OK) && (OpenFileDialog1.FileName.Length > 0))
            {
                AsciiArt aa = new AsciiArt();

                Bitmap bm = new Bitmap(OpenFileDialog1.FileName, true);

                //----call GetReSizedImage to resize the image, and let go of the file
                using (Bitmap loaded = bm)
                {
                    // The target width is a sixth of the source width, e.g. a 600 px wide image is
                    // resized to 100. The using block disposes the bitmap loaded from disk once
                    // the resized copy exists.
                    bm = aa.GetReSizedImage(loaded, (loaded.Width / 6));
                }
                //----calling ConvertToAscci ----------------
                string strbm = aa.ConvertToAscii(bm);
                bm.Dispose();
                //----insert the whole result as a one text
                //  so then we can eidt the text after and we can save it ------
                GetCurrentRichTextBox().SelectedText = strbm;
            }
        }

        /// <summary>
        /// Looks for a table at the caret first and a task block only when no table is found. A
        /// result whose second element is above zero counts as a hit; {0, 0} means neither was
        /// found.
        /// </summary>
        private int[] getTableOrTaskBlock(RichTextBox richTextBox)
        {
            int[] tableSize = getTableSize(richTextBox.SelectionStart);
            if (tableSize[1] > 0)
            {
                return tableSize;
            }
            int[] taskBlockSize = Tasks.getTaskBlockSize(richTextBox, richTextBox.SelectionStart);
            if (taskBlockSize[1] > 0)
            {
                return taskBlockSize;
            }
            return new int[2] { 0, 0 };
        }

        private bool isTable(int selectionstart)
        {
            int[] tableSize = getTableSize(selectionstart);
            if (tableSize[1] > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Shows and hides the Task and Table menus; the four methods below each set one Visible
        /// flag.
        /// </summary>
        private void showTasksMenu()
        {
            taskToolStripMenuItem.Visible = true;
        }


        private void hideTasksMenu()
        {
            taskToolStripMenuItem.Visible = false;
        }

        private void showTableMenu()
        {
            tableStripMenuItem12.Visible = true;
        }

        private void hideTableMenu()
        {
            tableStripMenuItem12.Visible = false;
        }

        /// <summary>
        /// Moves the caret to the start of a zero-based line. With PreferedOnTop the caret first
        /// jumps to the end of the text, so the box scrolls down there and then back up only as far
        /// as the target, which leaves that line near the top of the view. A line out of range
        /// gives -1 from GetFirstCharIndexFromLine, and setting SelectionStart to -1 throws; the
        /// catch only logs it.
        /// </summary>
        private void jumpToLine(int line, bool PreferedOnTop = true)
        {
            RichTextBox rtb = GetCurrentRichTextBox();

            try
            {
                if (PreferedOnTop)
                {
                    rtb.SelectionStart = rtb.Text.Length;
                }

                int ind = rtb.GetFirstCharIndexFromLine(line);
                rtb.SelectionStart = ind;
            }
            catch
            {
                Console.WriteLine("jumpToLine() failed");
            }
        }

        /// <summary>
        /// Moves the tab to the frame at a given index in one combined list: previous frames, then
        /// the current frame, then forward frames nearest first. That is the same order
        /// maintainBrowserContextMenuItems uses to number its entries. Example: previous [A,B],
        /// current C, forward stored [E,D]. The combined list is [A,B,C,D,E]. Index 1 leaves
        /// previous [A], opens B, and stores forward as [E,D,C], nearest last again.
        /// </summary>
        public void jumpToFileFrame(int index)
        {
            if (DealWithCurrentBeforeNavigating("none", false))
            {

                RichTextBox richtextbox = GetCurrentRichTextBox();
                FileFrame fileframe = GetCurrentFile();

                Console.WriteLine(String.Format("jumpToFileFrame({0}) says hi", index));

                disableCoop();

                BringControlToFront(GetCurrentTab(), "HaltBackground");
                TextChangedEventHandler(false);
                backgroundProcessingHandler(false);
                // The old frame's file watcher is disposed before the tab switches to another
                // frame.
                fileframe.fileSystemWatcher?.Dispose();

                List<FileFrame> allafileframe = new List<FileFrame>();
                allafileframe.AddRange(GetCurrentTab().previousFileframes);

                // The frame that is left is kept with its initial lines and marked unchanged; only
                // its caret position is carried over from the box.
                fileframe.lines = fileframe.initialLines;
                fileframe.cursorPosition = richtextbox.SelectionStart;
                fileframe.contentChanged = false;
                allafileframe.Add(fileframe);

                // List.Reverse works in place, so the tab's forward list is reversed only to copy
                // it nearest-first and is then reversed back unchanged.
                GetCurrentTab().forwardFileframes.Reverse();
                allafileframe.AddRange(GetCurrentTab().forwardFileframes);
                GetCurrentTab().forwardFileframes.Reverse();

                FileFrame inBetweenFileframe = new FileFrame();

                int counter = 0;

                List<FileFrame> newpptabFileframeList = new List<FileFrame>();
                List<FileFrame> newforwardtabFileframeList = new List<FileFrame>();
                foreach (FileFrame item in allafileframe)
                {
                    if (counter < index)
                    {
                        newpptabFileframeList.Add(item);
                    }

                    if (counter == index)
                    {
                        inBetweenFileframe = item;
                    }

                    if (counter > index)
                    {
                        newforwardtabFileframeList.Add(item);
                    }
                    counter++;
                }

                // Stored with the nearest forward frame last, which the reversal at 314 depends on
                // the next time.
                newforwardtabFileframeList.Reverse();
                GetCurrentTab().forwardFileframes = newforwardtabFileframeList;
                GetCurrentTab().previousFileframes = newpptabFileframeList;

                // Settings frames are restored from their stored lines and caret; every other
                // frame type is reopened from its file.
                if (inBetweenFileframe.frameType == FileFrameType.Settings)
                {
                    GetCurrentTab().currentFile = inBetweenFileframe;
                    richtextbox.Lines = GetCurrentFile().lines;
                    richtextbox.SelectionStart = GetCurrentFile().cursorPosition;
                    setTitle(GetCurrentFile().displayname);
                }
                else
                {
                    openFile(inBetweenFileframe.filename);
                }

                doMarkup(hideTextbox: false,
                         markupTitle: true,
                         markupSpawnedTasks: true,
                         markupTasks: true,
                         markupColons: true,
                         markupImportant: true,
                         markupHorizontalRule: true);
                UpdateUIMenuAndControls();
                TextChangedEventHandler(true);
                backgroundProcessingHandler(true);

                BringControlToFront(GetCurrentTab(), "RichTextbox");

                // Cooperative watching, switched off at the start, comes back only when the
                // setting asks for it always.
                if (Properties.Settings.Default.CoopmodeAlwaysEnabled)
                {
                    enableCoop();
                }
            }
        }

        /// <summary>
        /// Rebuilds the history context menu: a label, then previous frames with a back icon, the
        /// current frame in bold, and forward frames with a forward icon. Each entry calls
        /// jumpToFileFrame with its position in the same combined order. Frames with unsaved
        /// changes are green and marked "(modified)".
        /// </summary>
        public void maintainBrowserContextMenuItems()
        {
            Console.WriteLine("maintainBrowserContextMenuItems() says hi()");

            browsingContextMenuStrip.Items.Clear();

            int counter = 0;
            List<ToolStripMenuItem> pplist = new List<ToolStripMenuItem>();
            foreach (FileFrame item in GetCurrentTab().previousFileframes)
            {
                var itemText = item.displayname + (item.contentChanged ? " (modified)" : "");
                Color itemColor = item.contentChanged ? Color.Green : Color.Black;

                // A per-item copy of counter is needed because a lambda capturing counter itself
                // would see its final value, and every entry would jump to the same frame.
                int counterCapture = counter;
                ToolStripMenuItem ppitem = new ToolStripMenuItem()
                {
                    Image = Properties.Resources.icons8_Back_16px,
                    Font = new Font("Segoe UI", 9, FontStyle.Regular),
                    Text = itemText,
                    ForeColor = itemColor
                };
                ppitem.Click += (object sender, EventArgs e) => { jumpToFileFrame(counterCapture); };
                pplist.Add(ppitem);
                counter += 1;
            }

            ToolStripMenuItem thisitem = new ToolStripMenuItem()
            {
                Image = Properties.Resources.icons8_Sun_Symbol_16px,
                Font = new Font("Segoe UI", 9, FontStyle.Bold),
                Text = GetCurrentFile().displayname + (GetCurrentFile().contentChanged ? " (modified) (you are here)" : " (you are here)"),
                ForeColor = GetCurrentFile().contentChanged ? Color.Green : Color.Black,
            };

            int thisCounterCapture = counter;
            thisitem.Click += (object sender, EventArgs e) => { jumpToFileFrame(thisCounterCapture); };
            counter += 1;

            List<ToolStripMenuItem> tojumplist = new List<ToolStripMenuItem>();
            // Reversed to list forward frames nearest first, then reversed back at 436 so the
            // stored order is unchanged.
            GetCurrentTab().forwardFileframes.Reverse();
            foreach (FileFrame item in GetCurrentTab().forwardFileframes)
            {
                var itemText = item.displayname + (item.contentChanged ? " (modified)" : "");
                Color itemColor = item.contentChanged ? Color.Green : Color.Black;
                int counterCapture = counter;

                ToolStripMenuItem tojumplistitem = new ToolStripMenuItem()
                {
                    Image = Properties.Resources.icons8_Forward_16px,
                    Font = new Font("Segoe UI", 9, FontStyle.Regular),
                    Text = itemText,
                    ForeColor = itemColor
                };
                tojumplistitem.Click += (object sender, EventArgs e) => { jumpToFileFrame(counterCapture); };
                tojumplist.Add(tojumplistitem);
                counter += 1;
            }
            GetCurrentTab().forwardFileframes.Reverse();

            browsingContextMenuStrip.Items.AddRange(new ToolStripItem[2]{
                new ToolStripLabel("File browsing history")
                {
                    Font = new Font("Segoe UI SemiBold", 9, FontStyle.Regular),
                    ForeColor = Color.Black
                },
                new ToolStripSeparator()
            });

            browsingContextMenuStrip.Items.AddRange(pplist.ToArray());
            browsingContextMenuStrip.Items.Add(thisitem);
            browsingContextMenuStrip.Items.AddRange(tojumplist.ToArray());
        }

        /// <summary>
        /// Replaces the Go menu's headline entries. Earlier entries and their separator all carry
        /// the same Name, so one Find removes them all. Find returns an array, so removing inside
        /// the loop does not disturb the items being looped over.
        /// </summary>
        private void populateGoMenuWithHeadlines()
        {
            Console.WriteLine("populateGoMenuWithHeadlines() says hi()");

            foreach (ToolStripItem tsmi in goToolStripMenuItem.DropDownItems.Find("dynamicallyAddedHeadlineMenuItem", searchAllChildren: true))
            {
                goToolStripMenuItem.DropDownItems.Remove(tsmi);
            }

            List<ToolStripMenuItem> menuItems = new List<ToolStripMenuItem>();
            foreach (TableOfContentItem headlineItem in getHeadlines())
            {
                ToolStripMenuItem tsmi = new ToolStripMenuItem();
                tsmi.Name = "dynamicallyAddedHeadlineMenuItem";
                // Level 1 headlines get a solid bullet; every other level gets an indented hollow
                // bullet.
                if (headlineItem.level == 1)
                {
                    tsmi.Text = "• " + headlineItem.headline;
                }
                else
                {
                    tsmi.Text = "    ◦ " + headlineItem.headline;
                }
                tsmi.ToolTipText = "Jump to " + headlineItem.headline;
                // Headline lines count from 1, and jumpToLine counts from 0.
                tsmi.Click += (object sender, EventArgs e) => { jumpToLine(headlineItem.line - 1); };
                menuItems.Add(tsmi);
            }
            if (menuItems.Count > 0)
            {
                goToolStripMenuItem.DropDownItems.Add(new ToolStripSeparator() { Name = "dynamicallyAddedHeadlineMenuItem" });
                goToolStripMenuItem.DropDownItems.AddRange(menuItems.ToArray());
            }
        }

        /// <summary>
        /// Fills the Template menu with one entry per file in the given folder and shows the custom
        /// header only when the folder has files.
        /// </summary>
        private void populateCustomTemplatesMenuStripItem(string fullpath)
        {
            Console.WriteLine("populateCustomTemplatesMenuStripItem() says hi()");

            // RemoveByKey removes only the first item with that key. Repeating it once for each
            // existing item is enough to remove every "CustomTemplate" entry.
            for (int i = templateToolStripMenuItem.DropDownItems.Count; i > 0; --i)
            {
                templateToolStripMenuItem.DropDownItems.RemoveByKey("CustomTemplate");
            }
            string[] files = Directory.GetFiles(fullpath);
            if (files.Length > 0)
            {
                customTemplateHeaderStripMenuItem.Visible = true;
                foreach (string file in files)
                {
                    ToolStripMenuItem item = new ToolStripMenuItem();
                    item.Name = "CustomTemplate";
                    item.Text = Path.GetFileNameWithoutExtension(file);
                    // The template is read when it is clicked, using the encoding
                    // DetectTextEncoding returns. It replaces the selection, the caret goes back
                    // to where the insertion began, and the whole text is marked up again.
                    item.Click += (object sender, EventArgs e) =>
                    {
                        int selectionstart = GetCurrentRichTextBox().SelectionStart;
                        string fileText = "";
                        GetCurrentRichTextBox().SelectedText = File.ReadAllText(file, Helpers.DetectTextEncoding(file, out fileText, 0));
                        GetCurrentRichTextBox().SelectionStart = selectionstart;
                        doMarkup();
                    };
                    templateToolStripMenuItem.DropDownItems.Add(item);
                }
            }
            else
            {
                customTemplateHeaderStripMenuItem.Visible = false;
            }
        }

        /// <summary>
        /// Re-applies formatting by copying the box's RTF into a hidden RichTextBox, running the
        /// chosen markup passes on that copy, and replacing the whole content of the real box with
        /// the result. It does nothing for empty text or for more lines than MarkupLineLimit.
        /// Scroll position, caret and word wrap are saved first and restored afterwards, and the
        /// text-changed and background handlers stay off throughout if they were on.
        /// </summary>
        public void doMarkup(
            FileFrame file,
            JNoteTabPage tab,
            RichTextBox rtb,
            bool hideTextbox = true,
            bool markupHeadlines = true,
            bool markupTasks = true,
            bool markupColons = true,
            bool markupImportant = true,
            bool markupSpawnedTasks = true,
            bool markupTitle = true,
            bool markupHorizontalRule = true)
        {
            Console.WriteLine("doMarkup() says hi()");

            if (rtb.TextLength == 0 || rtb.Lines.Length > Properties.Settings.Default.MarkupLineLimit)
            {
                Console.WriteLine("Exiting doMarkup()" + String.Format(" - Lines count: {0}", rtb.Lines.Length) + String.Format(" - TextLenght: {0}", rtb.TextLength));
                return;
            }

            // Documents with more lines than MarkupBusyTreshold get the busy background; smaller
            // ones get the plain halt background.
            if (hideTextbox)
            {
                if (rtb?.Lines.Length > Properties.Settings.Default.MarkupBusyTreshold)
                {
                    BringControlToFront(tab, "JNoteBusyBackground");
                }
                else
                {
                    BringControlToFront(tab, "HaltBackground");
                }

            }

            bool abortedTextChangedevent = false;
            if (tab.textChangedEventHandlerOn)
            {
                TextChangedEventHandler(tab, false);
                backgroundProcessingHandler(false);
                abortedTextChangedevent = true;
            }

            // The vertical scrollbar state is read through the Win32 scroll API before the text is
            // replaced, and written back after word wrap is restored, so the view stays where it
            // was.
            SystemCalls.SCROLLINFO si = new SystemCalls.SCROLLINFO();
            si.cbSize = (uint)Marshal.SizeOf(si);
            si.fMask = (uint)(SystemCalls.ScrollInfoMask.SIF_RANGE | SystemCalls.ScrollInfoMask.SIF_PAGE | SystemCalls.ScrollInfoMask.SIF_POS | SystemCalls.ScrollInfoMask.SIF_TRACKPOS);

            SystemCalls.GetScrollInfo(rtb.Handle, (int)SystemCalls.ScrollBarDirection.SB_VERT, ref si);

            bool wordWrapTemp = rtb.WordWrap;
            rtb.WordWrap = false;
            int ss = rtb.SelectionStart;

            // The hidden copy takes the real box's font, colors and settings, so the markup passes
            // work on the same text and layout.
            RichTextBox WorkBox = new RichTextBox();
            WorkBox.ForeColor = rtb.ForeColor; // Mono makes the text that Rtf loads before ForeColor is set black
            WorkBox.Rtf = Helpers.MonoSafeRtf(rtb.Rtf, rtb.Text);
            WorkBox.WordWrap = rtb.WordWrap;
            WorkBox.Font = rtb.Font;
            WorkBox.ForeColor = rtb.ForeColor;
            WorkBox.BackColor = rtb.BackColor;
            WorkBox.ShowSelectionMargin = rtb.ShowSelectionMargin;
            WorkBox.Dock = rtb.Dock;
            WorkBox.Multiline = rtb.Multiline;
            WorkBox.AcceptsTab = rtb.AcceptsTab;

            if (markupHeadlines)
            {
                Markup.markupHeadlines(ref WorkBox, tab.colorScheme);
            }

            if (markupTasks)
            {
                Markup.markupTasks(ref WorkBox, tab.colorScheme);
            }

            if (markupColons)
            {
                Markup.markupColons(ref WorkBox, tab.colorScheme);
            }

            if (markupImportant)
            {
                Markup.markupImportant(ref WorkBox, tab.colorScheme);
            }

            if (markupSpawnedTasks)
            {
                Markup.markupSpawnedTasks(ref WorkBox, tab.colorScheme);
            }

            if (markupTitle)
            {
                Markup.markupTitle(ref WorkBox, tab.colorScheme);
            }

            if (markupHorizontalRule)
            {
                Markup.markupHorizontalRule(ref WorkBox, tab.colorScheme);
            }
            WorkBox.SelectAll();
            Formater.SetSelectionTab(ref WorkBox);

            // When the copy has no text, the real box is left as it is.
            if (WorkBox.TextLength > 0)
            {
                rtb.Select(0, rtb.TextLength); // Mono's SelectAll leaves the caret where it was, and SelectedRtf inserts there
                string markedUpRtf = Helpers.MonoSafeRtf(WorkBox.Rtf, WorkBox.Text);
                rtb.SelectedRtf = markedUpRtf.Remove(markedUpRtf.Length - 6, 6);
                rtb.DeselectAll();
            }
            WorkBox.Dispose();

            // Caret and word wrap are restored only after the new RTF is in place, because
            // replacing the content moves the caret.
            rtb.SelectionStart = ss;

            rtb.WordWrap = wordWrapTemp;

            populateGoMenuWithHeadlines();

            SystemCalls.SetScrollInfo(rtb.Handle, (int)SystemCalls.ScrollBarDirection.SB_VERT, ref si, true);

            setTitle(file.displayname);

            if (abortedTextChangedevent)
            {
                TextChangedEventHandler(tab, true);
                backgroundProcessingHandler(true);
            }

            if (hideTextbox)
            {
                BringControlToFront(tab, "RichTextbox");
            }
        }

        /// <summary>
        /// Convenience overload that marks up the current tab's file and box.
        /// </summary>
        public void doMarkup(
            bool hideTextbox = true,
            bool markupHeadlines = true,
            bool markupTasks = true,
            bool markupColons = true,
            bool markupImportant = true,
            bool markupSpawnedTasks = true,
            bool markupTitle = true,
            bool markupHorizontalRule = true)
        {

            doMarkup(GetCurrentFile(), GetCurrentTab(), GetCurrentRichTextBox(), hideTextbox, markupHeadlines, markupTasks, markupColons, markupImportant, markupSpawnedTasks, markupTitle, markupHorizontalRule);
        }

        /// <summary>
        /// Looks only at the panel's direct children, by Name, and brings forward and focuses the
        /// first match. An unknown name does nothing.
        /// </summary>
        private void BringControlToFront(Panel mother, string controlName)
        {

            var control = mother.Controls.Cast<Control>()
                                    .Where(c => c.Name == controlName)
                                    .FirstOrDefault();

            if (control != null)
            {
                control.BringToFront();
                control.Focus();
            }
        }

        /// <summary>
        /// Gathers followups from both followup sources in the current box and keeps those due at
        /// or before now. FollowupForm gets it as a delegate so it can ask again later.
        /// </summary>
        private List<FollowupEntity> GetExpiredFollowups()
        {
            List<FollowupEntity> allfollowups = new List<FollowupEntity>();
            allfollowups.AddRange(Followup.GetAllFollowups(GetCurrentRichTextBox()));
            allfollowups.AddRange(Tasks.GetAllFollowups(GetCurrentRichTextBox()));

            return allfollowups.Where(followup => followup.datetime <= DateTime.Now).ToList();
        }

        /// <summary>
        /// Shows the followup dialog when something is due and either the threshold has passed
        /// since the last showing or a due followup's origin was not among those shown last time.
        /// Example: last shown origins {X}, now due {X, Y}; Y is new, so the dialog opens at once.
        /// The timestamp is taken after the modal dialog closes.
        /// </summary>
        private void doCheckForExpiredFollowups()
        {
            Console.WriteLine("doCheckForExpiredFollowups() says hi()");

            List<FollowupEntity> expiredfollowups = GetExpiredFollowups();

            TimeSpan followupformTimeSpan = DateTime.Now - displayFollowupFormTimestamp;

            bool notInLastDisplay = expiredfollowups.Where(p => !displayFollowupLastRun.Any(l => p.origin == l.origin)).Any();

            if (expiredfollowups.Count > 0 && (followupformTimeSpan > displayFollowupFormThreshold || notInLastDisplay))
            {
                displayFollowupLastRun = expiredfollowups.ToList();
                Form followupform = new FollowupForm(GetCurrentRichTextBox(), expiredfollowups, GetExpiredFollowups);
                followupform.ShowDialog();
                followupform.Dispose(); // a dialog shown with ShowDialog is not disposed by closing it
                displayFollowupFormTimestamp = DateTime.Now;
            }
        }

        private void markupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Console.WriteLine("markupToolStripMenuItem_Click() says hi()");

            doMarkup();
            doCheckForExpiredFollowups();
        }

        /// <summary>
        /// Reloads a frame, asking first if it has unsaved changes unless force is set. It reopens
        /// from the file name, falls back to the frame's initial lines, and otherwise empties the
        /// box. Holding Shift while this runs skips markup. Cooperative watching is switched off
        /// here and is not switched back on in this method.
        /// </summary>
        private void reloadfile(object sender, EventArgs e, FileFrame file, JNoteTabPage tab, RichTextBox rtb, bool force = false)
        {
            if (file.contentChanged && !force)
            {
                if (MessageBox.Show("Are you sure you want to reload when content is unsaved?", "Unsaved content", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }

            BringControlToFront(tab, "HaltBackground");
            disableCoop(tab);

            TextChangedEventHandler(tab, false);
            backgroundProcessingHandler(false);
            file.fileSystemWatcher?.Dispose();

            if (file.filename != null)
            {
                openFile(file.filename, tab, rtb);
            }
            else if (file.initialLines != null && file.initialLines.Length > 0)
            {
                rtb.Lines = file.initialLines;
                rtb.SelectionStart = 0;
            }
            else
            {
                rtb.SelectAll();
                rtb.SelectedText = "";
            }

            if ((ModifierKeys & (Keys.Shift)) == 0)
            {
                doMarkup(file, tab, rtb);
            }
            UpdateUIMenuAndControls();
            TextChangedEventHandler(tab, true);
            backgroundProcessingHandler(true);
            BringControlToFront(tab, "RichTextbox");
        }
        private void reloadfile(object sender, EventArgs e, bool force = false)
        {
            reloadfile(sender, e, GetCurrentFile(), GetCurrentTab(), GetCurrentRichTextBox(), force);
        }

        private void reloadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Console.WriteLine("reloadToolStripMenuItem_Click() says hi()");

            reloadfile(sender, e);
        }

        /// <summary>
        /// Steps the zoom through a fixed list and wraps at both ends: 1 goes forward to 1.3, 2
        /// wraps to 0.301, and 0.301 in reverse wraps to 2. IndexOf compares floats exactly, so a
        /// zoom not in the list gives -1. Forward then goes to the first entry, and reverse goes to
        /// the last.
        /// </summary>
        private void zoomInOut(bool reverse = false)
        {
            Console.WriteLine("zoomInOut() says hi()");

            RichTextBox rtb = GetCurrentRichTextBox();
            var zoomFactors = new List<float>() { 0.301f, 0.5f, 1f, 1.3f, 2f };

            int zoomIndex = zoomFactors.IndexOf(rtb.ZoomFactor);

            if (reverse)
            {
                if (zoomIndex <= 0)
                {
                    rtb.ZoomFactor = zoomFactors[zoomFactors.Count - 1];
                    return;
                }
                rtb.ZoomFactor = zoomFactors[zoomIndex - 1];
                return;
            }
            else
            {
                if (zoomIndex == zoomFactors.Count - 1)
                {
                    rtb.ZoomFactor = zoomFactors[0];
                    return;
                }
                rtb.ZoomFactor = zoomFactors[zoomIndex + 1];
            }
        }
        /// <summary>
        /// The zoom click only steps forward; it reaches the smaller factors by wrapping around.
        /// </summary>
        private void zoomClick(object sender, EventArgs e)
        {
            zoomInOut();
        }
    }
}

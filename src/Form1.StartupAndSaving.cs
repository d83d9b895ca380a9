/*
 * Runs the main window's startup sequence and handles most of its menu commands: the built-in
 * about, manual and welcome tabs, back and forward navigation, table, timestamp and follow-up
 * insertion, colour cycling, the always-in-sync mode and saving. Every handler works on the
 * selected tab through GetCurrentTab, GetCurrentFile and GetCurrentRichTextBox, so the tab that is
 * selected when a handler runs is the one it changes. Several handlers switch off the text-changed
 * and background-processing handlers and raise the HaltBackground control while they replace text,
 * then turn them back on and bring the RichTextbox forward. Saving passes through up to three
 * quickSave overloads into saveFile, which first writes a changelog entry and then the file
 * itself. Form1_Load fixes the start order: update completion, EULA, licence, first-run wizard,
 * then the choice of the first tab.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Media;
using System.Reflection;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;
using RalroZa.Properties;
using LicenseSystem;

namespace RalroZa
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Opens a new read-only style tab holding the about text and EULA, fills in the version
        /// and a block of system information, and marks the tab as unchanged. The tab has no
        /// filename, so a later quick save falls through to the save-as path.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CreateNewTab();

            // HaltBackground stays in front while the text is built and marked up, and the
            // RichTextbox is brought back at the end.
            BringControlToFront(GetCurrentTab(), "HaltBackground");

            GetCurrentFile().filename = null;
            GetCurrentFile().encoding = Encoding.UTF8;
            GetCurrentFile().displayname = "About this program";
            
            GetCurrentRichTextBox().Text = RalroZa.Properties.Resources.About_us + Environment.NewLine + RalroZa.Properties.Resources.EULA_us;
            // The version placeholder is replaced here, before the system information is built;
            // the system block at the end replaces its own placeholder separately.
            GetCurrentRichTextBox().Text = GetCurrentRichTextBox().Text.Replace("{JNOTE VERSION}", Assembly.GetExecutingAssembly().GetName().Version.ToString());
            setTitle(GetCurrentFile().displayname);

            // Counts whole days to the target day of this year, measured from one day before now
            // so that the current partial day is included. For example, if the target is 9.5 days
            // away, 9.5 + 1 = 10.5 gives 10. On the target day itself the result is 0 and is shown
            // as is. Once that day has passed, the negative count is recomputed against the same
            // day next year.
            TimeSpan days = new DateTime(DateTime.Now.Year, 12, 24) - DateTime.Now.AddDays(-1);
            if (days.Days > 0)
            {
                days.Days.ToString();
            }
            else if (days.Days < 0)
            {
                days = new DateTime(DateTime.Now.Year + 1, 12, 24) - DateTime.Now;
                days.Days.ToString();
            }

            // Keeps the fixed answer on every day except Friday, when one of the six replies is
            // picked at random.
            string fridaymessage = "No sorry.";
            if (DateTime.Now.DayOfWeek == DayOfWeek.Friday)
            {
                Random r = new Random();
                string[] messages = new string[] {
                    "Yes :)",
                    "Oooh yes!",
                    "Damn right you are!",
                    "Hell yeah!",
                    "Yes it's friday!",
                    "Yep!"
                };
                fridaymessage = messages[r.Next(messages.Length)];
            }

            int TabCount = tabControl.TabCount;

            // string.Concat over an object array calls ToString on each element, so the tab count,
            // OS version and day count are written out as text.
            string systemInfo = string.Concat(new object[]
            {
                "System information",
                Environment.NewLine,
                "==================",
                Environment.NewLine,
                "JNote version: ",
                Assembly.GetExecutingAssembly().GetName().Version.ToString(),
                Environment.NewLine,
                "Assembly location: ",
                Assembly.GetExecutingAssembly().Location,
                Environment.NewLine,
                "License System version: ",
                Assembly.GetAssembly(typeof(LicenseSystem.License)).GetName().Version.ToString(),
                Environment.NewLine,
                "Updater version: ",
                Updater.version.ToString(),
                Environment.NewLine,
                "Update pending: ",
                Settings.Default.UpdatePending ? "Yes" : "No",
                Environment.NewLine,
                "Search Crawler version: ",
                Searchcrawler.version.ToString(),
                Environment.NewLine,
                "Open tabs in JNote: ",
                TabCount,
                Environment.NewLine,
                Environment.NewLine,
                "Username: ",
                WindowsIdentity.GetCurrent().Name,
                Environment.NewLine,
                "Windows version: ",
                Environment.OSVersion,
                Environment.NewLine,
                Environment.NewLine,
                "Is it friday?: ",
                fridaymessage,
                Environment.NewLine,
                "Days intil christmas: ",
                days.Days
            });
            GetCurrentRichTextBox().Text = GetCurrentRichTextBox().Text.Replace("{JNOTE SYSTEMINFO}", systemInfo);
            
            // Records the finished text as the baseline that change tracking and saving compare
            // against, so the new tab starts as unchanged.
            GetCurrentFile().initialLines = GetCurrentRichTextBox().Lines;

            // Runs markup with every option on; the manual tab below passes false for the first
            // option.
            doMarkup(true, true, true, true, true, true, true, true);
            UpdateUIMenuAndControls();
            contentChangedReset();

            // Gives built-in text tabs the settings icon, which sets them apart from note tabs.
            GetCurrentTab().ImageKey = "icons8_Settings_32.png";
            BringControlToFront(GetCurrentTab(), "RichTextbox");
        }
        
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
        
        /// <summary>
        /// Steps back through the current tab's history. A right click only opens the browsing
        /// context menu, and only when the sender is a tool strip item; it never navigates.
        /// </summary>
        private void backToolStripMenuItem_Click(object sender, MouseEventArgs e)
        {
            if (e?.Button == MouseButtons.Right)
            {
                if (sender is ToolStripItem)
                {
                    browsingContextMenuStrip.Show(Control.MousePosition); 
                }
                return;
            }
            
            RichTextBox rtb = GetCurrentRichTextBox();
            

            // The previous-frame list is used as a stack: the last entry is the most recent page
            // and is the one removed and shown.
            if (GetCurrentTab().previousFileframes.Count > 0)
            {
                // Navigation goes ahead only when DealWithCurrentBeforeNavigating returns true for
                // the current content; otherwise the history is left unchanged.
                if (DealWithCurrentBeforeNavigating("backwards", true))
                {
                    BringControlToFront(GetCurrentTab(), "HaltBackground");

                    // Always-in-sync mode is turned off before the text is swapped, and is turned
                    // back on at the end only when the setting keeps it always enabled.
                    disableCoop();

                    // Stops the text-changed and background-processing handlers so that loading a
                    // frame's lines is not treated as an edit.
                    TextChangedEventHandler(false);
                    backgroundProcessingHandler(false);

                    FileFrame fileframe = GetCurrentTab().previousFileframes[GetCurrentTab().previousFileframes.Count - 1];
                    GetCurrentTab().previousFileframes.RemoveAt(GetCurrentTab().previousFileframes.Count - 1);

                    // Built-in frames have no file on disk, so they are restored from their stored
                    // lines, cursor position and display name. Any other frame type is reopened
                    // from its filename.
                    if (fileframe.frameType == FileFrameType.Settings)
                    {
                        GetCurrentTab().currentFile = fileframe;
                        rtb.Lines = GetCurrentTab().currentFile.lines;
                        rtb.SelectionStart = GetCurrentTab().currentFile.cursorPosition;
                        setTitle(GetCurrentTab().currentFile.displayname);
                    }
                    else
                    {
                        openFile(fileframe.filename);
                    }

                    // Full markup and a UI refresh run after either restore path, before the
                    // handlers are switched back on.
                    doMarkup(true, true, true, true, true, true, true, true);
                    UpdateUIMenuAndControls();
                    
                    TextChangedEventHandler(true);
                    backgroundProcessingHandler(true);

                    BringControlToFront(GetCurrentTab(), "RichTextbox");
                    
                    if (Settings.Default.CoopmodeAlwaysEnabled)
                    {
                        enableCoop();
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors the back handler, using the forward-frame stack. It takes the last entry,
        /// restores built-in frames from their stored lines and reopens other frames by filename.
        /// </summary>
        private void forwardToolStripMenuItem_Click(object sender, MouseEventArgs e)
        {
            if (e?.Button == MouseButtons.Right)
            {
                if (sender is ToolStripItem)
                {
                    browsingContextMenuStrip.Show(Control.MousePosition);
                }
                return;
            }

            RichTextBox rtb = GetCurrentRichTextBox();
            
            // Does nothing when the forward stack is empty.
            if (GetCurrentTab().forwardFileframes.Count > 0)
            {
                if (DealWithCurrentBeforeNavigating("forward", true))
                {
                    disableCoop();

                    TextChangedEventHandler(false);
                    backgroundProcessingHandler(false);
                    
                    BringControlToFront(GetCurrentTab(), "HaltBackground");

                    FileFrame fileframe = GetCurrentTab().forwardFileframes[GetCurrentTab().forwardFileframes.Count - 1];
                    GetCurrentTab().forwardFileframes.RemoveAt(GetCurrentTab().forwardFileframes.Count - 1);

                    if (fileframe.frameType == FileFrameType.Settings)
                    {
                        GetCurrentTab().currentFile = fileframe;
                        rtb.Lines = GetCurrentTab().currentFile.lines;
                        rtb.SelectionStart = GetCurrentTab().currentFile.cursorPosition;
                        setTitle(GetCurrentTab().currentFile.displayname);
                    }
                    else
                    {
                        openFile(fileframe.filename);
                    }

                    doMarkup(true, true, true, true, true, true, true, true);
                    UpdateUIMenuAndControls();

                    TextChangedEventHandler(true);
                    backgroundProcessingHandler(true);

                    BringControlToFront(GetCurrentTab(), "RichTextbox");
                    
                    if (Settings.Default.CoopmodeAlwaysEnabled)
                    {
                        enableCoop();
                    }
                }
            }
        }
        
        /// <summary>
        /// Builds an ASCII table from the addTable dialog and inserts it at the cursor, replacing
        /// any selection. A table cannot be started inside an existing one.
        /// </summary>
        private void tableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (isTable(GetCurrentRichTextBox().SelectionStart))
            {
                MessageBox.Show("Can't create a table, when already inside a table.", "Sorry", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                addTable at = new addTable();
                at.ShowDialog();
                // Cancelling the dialog, or leaving the column or row box empty, inserts nothing.
                if (at.DialogResult != DialogResult.OK || at.txtColums.TextLength <= 0 || at.txtRows.TextLength <= 0)
                {
                    return;
                }
                // Cell width in characters. The combo box picks 3, 10, 20 or 35, and any other
                // text keeps the default of 20.
                int size = 20;
                string sizeName = at.comboBox1.Text.ToLower();
                if (sizeName != null)
                {
                    switch (sizeName)
                    {
                        case "tiny":
                            size = 3;
                            break;
                        case "small":
                            size = 10;
                            break;
                        case "normal":
                            size = 20;
                            break;
                        case "large":
                            size = 35;
                            break;
                    }
                }
                // Every border character is '+' and every vertical bar is '|'; the separate
                // variables only name each position in the grid.
                StringBuilder commonTableInsert = new StringBuilder();
                char topleft = '+';
                char topright = '+';
                char bottomleft = '+';
                char bottomright = '+';
                char straigthDash = '-';
                char straightPipe = '|';
                char pipeInsert = '|';
                char topInsert = '+';
                char bottomInsert = '+';
                char leftInsert = '+';
                char rightInsert = '+';
                char centerInsert = '+';
                // A border line is a leading corner plus one dash run, one more '+' plus dash run
                // for each further column, and a closing corner. For 3 columns at size 10 this
                // gives "+----------+----------+----------+".
                commonTableInsert.Append(topleft + Helpers.charFactory(straigthDash, size));
                for (int i = 1; i <= int.Parse(at.txtColums.Text); i++)
                {
                    if (i == int.Parse(at.txtColums.Text))
                    {
                        commonTableInsert.Append(topright);
                    }
                    else
                    {
                        commonTableInsert.Append(topInsert + Helpers.charFactory(straigthDash, size));
                    }
                }
                commonTableInsert.Append(Environment.NewLine);
                // The header row is '|' plus spaces for each column, closed by a single '|'. It is
                // followed by a '+' and dash separator line that has the same layout as the top
                // border.
                for (int i = 0; i <= int.Parse(at.txtColums.Text); i++)
                {
                    if (i == 0)
                    {
                        commonTableInsert.Append(straightPipe + Helpers.charFactory(' ', size));
                    }
                    else
                    {
                        if (i == int.Parse(at.txtColums.Text))
                        {
                            commonTableInsert.Append(straightPipe);
                        }
                        else
                        {
                            commonTableInsert.Append(pipeInsert + Helpers.charFactory(' ', size));
                        }
                    }
                }
                commonTableInsert.Append(Environment.NewLine);
                commonTableInsert.Append(leftInsert + Helpers.charFactory(straigthDash, size));
                for (int i = 1; i <= int.Parse(at.txtColums.Text); i++)
                {
                    if (i == int.Parse(at.txtColums.Text))
                    {
                        commonTableInsert.Append(rightInsert);
                    }
                    else
                    {
                        commonTableInsert.Append(centerInsert + Helpers.charFactory(straigthDash, size));
                    }
                }
                commonTableInsert.Append(Environment.NewLine);
                // Adds one empty body row per requested row below the header, each built like the
                // header row, and then the bottom border.
                for (int u = 0; u < int.Parse(at.txtRows.Text); u++)
                {
                    for (int i = 0; i <= int.Parse(at.txtColums.Text); i++)
                    {
                        if (i == 0)
                        {
                            commonTableInsert.Append(straightPipe + Helpers.charFactory(' ', size));
                        }
                        else
                        {
                            if (i == int.Parse(at.txtColums.Text))
                            {
                                commonTableInsert.Append(straightPipe);
                            }
                            else
                            {
                                commonTableInsert.Append(pipeInsert + Helpers.charFactory(' ', size));
                            }
                        }
                    }
                    commonTableInsert.Append(Environment.NewLine);
                }
                commonTableInsert.Append(bottomleft + Helpers.charFactory(straigthDash, size));
                for (int i = 1; i <= int.Parse(at.txtColums.Text); i++)
                {
                    if (i == int.Parse(at.txtColums.Text))
                    {
                        commonTableInsert.Append(bottomright);
                    }
                    else
                    {
                        commonTableInsert.Append(bottomInsert + Helpers.charFactory(straigthDash, size));
                    }
                }
                commonTableInsert.Append(Environment.NewLine);
                // Assigning SelectedText inserts the whole table at the cursor as one edit.
                GetCurrentRichTextBox().SelectedText = commonTableInsert.ToString();
            }
        }

        /// <summary>
        /// Inserts the comment line from Tasks at the cursor, replacing any selection.
        /// </summary>
        private void timestampToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string comment = Tasks.getCommentLine();
            GetCurrentRichTextBox().SelectedText = comment;
        }
        
        /// <summary>
        /// Menu entry point for quick save. Always-in-sync tabs only get a notice, because that
        /// mode handles saving itself.
        /// </summary>
        private void quickSaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GetCurrentTab().coopmode)
            {
                MessageBox.Show("You do not have to care about saving," + Environment.NewLine + "when you are running in cooperative mode.", "Nice to know", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            quickSaveToolStripMenuItem_Click(sender, e, "normal");
        }

        /// <summary>
        /// When the diff form setting is on, saving is handed to showDiffForm in the given mode.
        /// Otherwise it saves directly with no comment and with changelog logging skipped.
        /// </summary>
        private void quickSaveToolStripMenuItem_Click(object sender, EventArgs e, string diffdialogform = "normal")
        {
            if (Settings.Default.ShowDiffFormWhenSaving)
            {
                showDiffForm(sender, e, diffdialogform);
                return;
            }

            quickSaveToolStripMenuItem_Click(sender, e, null, true);

        }

        /// <summary>
        /// Final quick save step. An unsaved new file goes to the save-as handler, and a file that
        /// already has a name is rewritten in place with its current encoding.
        /// </summary>
        private void quickSaveToolStripMenuItem_Click(object sender, EventArgs e, string[] comment, bool skipchangelogging = false)
        {

            
            if (GetCurrentTab().coopmode)
            {
                MessageBox.Show("You do not have to care about saving," + Environment.NewLine + "when you are running in cooperative mode.", "Nice to know", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // A frame with no filename (new, about, manual or welcome tabs) cannot be saved in
            // place, so the comment and logging flag are passed on to the save-as handler.
            if (GetCurrentFile().filename == null)
            {
                saveToolStripMenuItem_Click(sender, e, comment, skipchangelogging);
            }
            else
            {
                bool saved = false;
                // The file's watcher is paused around the write so the program's own save is not
                // reported back as an outside change. It is turned back on whether or not the save
                // worked.
                GetCurrentFile().fileSystemWatcher.EnableRaisingEvents = false;
                // If the text holds Unicode characters but the encoding's display name lacks
                // "Unicode", the user must agree to switch to UTF-8. Choosing Cancel leaves saved
                // false, so nothing is written.
                if (Helpers.ContainsUnicodeCharacter(GetCurrentRichTextBox().Text) && !GetCurrentFile().encoding.EncodingName.Contains("Unicode"))
                {
                    if (MessageBox.Show("Unicode charaters are present." +
                        Environment.NewLine + "Press OK to convert and save the file in UTF-8 encoded format."
                         + Environment.NewLine + "If you don't know what this means, just press OK.", "Please confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        GetCurrentFile().encoding = Encoding.UTF8;
                        saved = saveFile(GetCurrentFile(), GetCurrentTab(), GetCurrentRichTextBox(), GetCurrentFile().encoding, comment, skipchangelogging, true);
                    }
                }
                else
                {
                    saved = saveFile(GetCurrentFile(), GetCurrentTab(), GetCurrentRichTextBox(), GetCurrentFile().encoding, comment, skipchangelogging, true);
                }
                GetCurrentFile().fileSystemWatcher.EnableRaisingEvents = true;
                // Only a successful write resets the changed state and plays the optional
                // floppy-disk sound.
                if (saved)
                {
                    contentChangedReset();
                    if (Settings.Default.FloppydiskSound)
                    {
                        SoundPlayer player = new SoundPlayer(Resources.floppydisk_save);
                        player.Play();
                    }
                }
            }
        }
        
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            newTabWithFileFrame("New file");
        }

        /// <summary>
        /// Opens a new tab holding an empty UTF-8 frame of type Newfile with no filename, titled
        /// with the given text, and gives the editor focus.
        /// </summary>
        private void newTabWithFileFrame(string title, bool clearForwardFrames = true)
        {
            CreateNewTab();
            Console.WriteLine("newFileFrame(" + title + ") says hi");
            // Handlers are off while the empty frame is installed, so clearing the box does not
            // count as an edit.
            TextChangedEventHandler(false);
            backgroundProcessingHandler(false);

            FileFrame ff = new FileFrame
            {
                filename = null,
                encoding = Encoding.UTF8,
                initialLines = null,
                displayname = title,
                lines = new string[] { },
                frameType = FileFrameType.Newfile,
            };

            // The frame is attached to the tab before setTitle and contentChangedReset run,
            // because both read the current file.
            GetCurrentTab().currentFile = ff;
            GetCurrentTab().ImageKey = ("icons8_Note_32.png");
            GetCurrentRichTextBox().Lines = new string[] { };
            setTitle(GetCurrentFile().displayname);

            sanitizeTabRichtextbox(GetCurrentTab(), GetCurrentRichTextBox());
            contentChangedReset(GetCurrentFile());
            UpdateUIMenuAndControls();

            TextChangedEventHandler(true);
            backgroundProcessingHandler(true);
            GetCurrentRichTextBox().Focus();
        }

        /// <summary>
        /// Toggles word wrap on the current box and keeps the menu check mark in step with it.
        /// </summary>
        private void wrapToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RichTextBox rtb = GetCurrentRichTextBox();
            if (rtb.WordWrap)
            {
                wordWrapToolStripMenuItem.Checked = false;
                rtb.WordWrap = false;
            }
            else
            {
                wordWrapToolStripMenuItem.Checked = true;
                rtb.WordWrap = true;
            }
        }

        /// <summary>
        /// Sets the window, tab and status-bar titles. The WindowTitleFormat setting decides
        /// whether the title comes from the document's own title, the file name only, or the full
        /// path.
        /// </summary>
        private void setTitle(string newTitle)
        {

            string title = "JNote"; 
            
            // The unlicensed marker is carried in the window text itself: once ValidateLicense has
            // written it, every later title keeps the suffix.
            if (this.Text.Contains("Unlicenced"))
            {
                title += " (Unlicenced)";
            }

            string documenttitle = "";
            // A null or empty title skips the format choice, so the window shows only the program
            // name and the tab text becomes empty.
            if (newTitle != null && newTitle.Length > 0)
            {
                switch(Settings.Default.WindowTitleFormat)
                {
                    // DTRP prefers the title found in the document by Lookup and falls back to the
                    // file name without its folder. DTFP and the default case fall back to the
                    // full text passed in.
                    case "DTRP":
                        {
                            string tmp = Lookup.GetDocumentTitle(GetCurrentRichTextBox());
                            if (!string.IsNullOrEmpty(tmp))
                            {
                                documenttitle = tmp ?? "";
                                break;
                            }
                            documenttitle = Path.GetFileName(newTitle) ?? "";
                            break;
                        }
                    case "DTFP":
                        {
                            string tmp = Lookup.GetDocumentTitle(GetCurrentRichTextBox());
                            if (!string.IsNullOrEmpty(tmp))
                            {
                                documenttitle = tmp ?? "";
                                break;
                            }
                            documenttitle = newTitle ?? "";
                            break;
                        }
                    case "RP":
                        {
                            documenttitle = Path.GetFileName(newTitle) ?? "";
                            break;
                        }
                    case "FP":
                        {
                            documenttitle = newTitle ?? "";
                            break;
                        }
                    default:
                        {
                            string tmp = Lookup.GetDocumentTitle(GetCurrentRichTextBox());
                            if (!string.IsNullOrEmpty(tmp))
                            {
                                documenttitle = tmp ?? "";
                            }
                            else
                            {
                                documenttitle = newTitle ?? "";
                            }
                            break;
                        }
                }
            }
                        
            this.Text = documenttitle.Length <= 0 ? title ?? "" : documenttitle + " - " + title;
            // The tab caption is only set when a tab exists, and the tab control is refreshed so
            // that it redraws.
            if (GetCurrentTab() != null)
            {
                GetCurrentTab().Text = documenttitle;
                tabControl.Refresh();
            }
            // The status label always shows the raw title, whatever format the window uses.
            currentlyOpenFileLabel.Text = newTitle;
        }
        
        /// <summary>
        /// Runs the startup checks in a fixed order and then chooses the first tab. The choice is
        /// the welcome text, an empty new file, or the file already loaded from the command line.
        /// After that it wires up templates and starts the follow-up and update background workers.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {

            // Check for updates, and finish updating if any :)
            FinalizeUpdate();

            // Validate the EULA
            ValidateEULA();

            // Validate the license already present
            ValidateLicense();

            // Run wizard if it has not been already executed.
            FirstTimeRunWizard();

            // A changelog file given on the command line asks for a comment first, and JNote only opens when the user wants the file
            if (GetCurrentFile().filename != null && GetCurrentFile().filename.ToLower().EndsWith(Changelogging.desiredFileExtention) && startupHandleChangelogfile(GetCurrentFile().filename) != "continue")
            {
                // Ends the process at once, without the rest of startup, when the changelog
                // handler returns anything other than "continue".
                Environment.Exit(0);
            }

            if (GetCurrentFile().filename == null && Settings.Default.DisplayWelcomeTextAtStartup)
            {
                // Starting with an empty frame, where we should display the welcome help stuff like a manual page.
                CreateNewTab();
                // The temporary RichTextBox is used only to split the welcome text into lines for
                // the frame's initialLines.
                RichTextBox welcomeBox = new RichTextBox { Multiline = true, Text = Resources.Welcome_us + Environment.NewLine + "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString() };
                // The welcome frame is typed Settings, so it counts as a built-in frame:
                // always-in-sync refuses it and back and forward restore it from stored lines.
                FileFrame ff = new FileFrame
                {
                    filename = null,
                    encoding = Encoding.UTF8,
                    displayname = "Welcome",
                    frameType = FileFrameType.Settings,
                    initialLines = welcomeBox.Lines,
                };
                GetCurrentTab().currentFile = ff;
                GetCurrentRichTextBox().Lines = GetCurrentFile().initialLines;
                setTitle(GetCurrentFile().displayname);
                doMarkup(true, true, true, true, true, true, true, true);
                contentChangedReset();
            }
            else if (GetCurrentFile().filename == null && !Settings.Default.DisplayWelcomeTextAtStartup)
            {
                newTabWithFileFrame("New file");
            }
            else if (GetCurrentFile().filename != null)
            {
                // Startup with file given from command-line
                doMarkup(true, true, true, true, true, true, true, true);
                if (Settings.Default.CoopmodeAlwaysEnabled)
                {
                    enableCoop();
                }
            }
            // Calls the tab-change handler by hand so the UI matches whichever first tab was just
            // chosen.
            tabControl_SelectedIndexChanged(sender, e);
            
            // Setup filesystem watcher to look for template changes.
            string customTemplates = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + Path.DirectorySeparatorChar + "JNote Templates";
            // The template watcher and menu are only set up when the templates folder already
            // exists in the user's documents folder.
            if (Directory.Exists(customTemplates))
            {
                templateFileSystemWatcher.Path = customTemplates;
                populateCustomTemplatesMenuStripItem(customTemplates);
            }

            // Kick off the followup background checker which checks for followups.
            followupBackgroundWorker.RunWorkerAsync();

            updateCheckToolStripStatusLabel.Text = "";

            // Kick off the update check, which checks for updates.
            if (Settings.Default.CheckForUpdates)
            {
                updateChecker.RunWorkerAsync();
            }

            // Set the searchprovider to be used with online search.
            searchWithBingToolStripMenuItem.Text = searchWithBingToolStripMenuItem.Text.Replace("{SearchProvider}", Settings.Default.OnlineSearchProvider);

        }

        /// <summary>
        /// Shows the setup wizard once. The executed flag is set and saved after the dialog closes,
        /// however it was closed, and the settings are reloaded so that the wizard's choices take
        /// effect.
        /// </summary>
        private void FirstTimeRunWizard()
        {
            if (!Settings.Default.FirstTimeRunWizardExecuted)
            {
                JNoteSetup setup = new JNoteSetup();
                setup.ShowDialog();
                LoadSettings();
                Settings.Default.FirstTimeRunWizardExecuted = true;
                Helpers.saveSettings();
            }
        }

        /// <summary>
        /// Checks the saved licence state. A purchased key is validated and checked for expiry, and
        /// an expired trial is marked as such. Any state other than Purchased or Trial then brings
        /// up the licence dialog.
        /// </summary>
        private void ValidateLicense()
        {
            if (Settings.Default.License == "Purchased")
            {
                try
                {
                    string licenseString = Settings.Default.LicenseKey;
                    // Drops a fixed 20-character prefix and 18-character suffix from the stored
                    // key. The rest is split at fixed offsets into the terms text and the
                    // signature that LicenseParser checks against the stored public key.
                    licenseString = licenseString.Remove(0, 20);
                    licenseString = licenseString.Remove(licenseString.Length - 18, 18);
                    LicenseSystem.License license = new LicenseSystem.License()
                    {
                        LicenseTerms = licenseString.Substring(0, 1368),
                        Signature = licenseString.Substring(1368, 172)
                    };
                    // Any exception in this block, such as Remove or Substring failing on a key
                    // too short for these offsets, goes to the catch below, which offers to clear
                    // the saved licence.
                    LicenseTerms revisedTerms = LicenseParser.GetValidTerms(license, Settings.Default.JNotePublicKey);
                    // End dates in or after the cut-off year are treated as never expiring. An
                    // earlier end date in the past marks the licence LicenseExpired, which makes
                    // the licence dialog appear further down.
                    if (revisedTerms.EndOfLicense.Year < 2099 && revisedTerms.EndOfLicense < DateTime.Now)
                    {
                        MessageBox.Show("Your license has expired.\n" + ((revisedTerms.Seats == 1) ? "Contact sales@notesvendor.example for purchasing a new license." : "Contact your system administrator."), "License expired!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        Settings.Default.License = "LicenseExpired";
                        Helpers.saveSettings();
                    }
                    else if(revisedTerms.EndOfLicense.Year < 2099 && (revisedTerms.EndOfLicense - DateTime.Now <= TimeSpan.FromDays(14)))
                    {
                        // Warns when 14 days or fewer remain. The count adds one day before
                        // truncating, so 2.5 days left is shown as 3.
                        MessageBox.Show("Please notice your license is about to expire.\n" + string.Format("You have {0} day(s) left.\n\n", (revisedTerms.EndOfLicense - DateTime.Now.AddDays(-1)).Days) + ((revisedTerms.LicenseType == "Home") ? "Contact sales@notesvendor.example for license renewal." : "Contact your system administrator."), "Attention", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                }

                catch (Exception)
                {
                    // Answering Yes clears the licence state, so the licence dialog below appears
                    // in this same run.
                    if (MessageBox.Show("Something went wrong when trying to validate the license." + Environment.NewLine + "Would you like to reset the saved license information?", "Sorry", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                    {
                        Settings.Default.License = "";
                        Helpers.saveSettings();
                    }
                }
            }
            else if (Settings.Default.License == "Trial" && Settings.Default.TrialExpireDate < DateTime.Now)
            {
                Settings.Default.License = "TrialExpired";
                Helpers.saveSettings();
                MessageBox.Show("Your trial period has expired.", "Trial expired", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Also catches the states set just above (LicenseExpired, TrialExpired and a cleared
            // licence), so the user is asked for a licence straight away.
            if ((Settings.Default.License != "Purchased") && (Settings.Default.License != "Trial"))
            {
                LicenseQuestion licenseBox = new LicenseQuestion();
                if (licenseBox.ShowDialog() == DialogResult.Cancel) // closed without a key or a trial
                {
                    // Writing the marker into the window text is what makes setTitle keep adding
                    // the unlicensed suffix from now on.
                    this.Text = "JNote (Unlicenced)";
                }
            }

        }
        
        /// <summary>
        /// Opens the built-in manual in a new tab, in the same way as the about tab. It also calls
        /// sanitizeForm and passes false as the first markup option.
        /// </summary>
        private void manualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CreateNewTab();

            BringControlToFront(GetCurrentTab(), "HaltBackground");

            GetCurrentFile().filename = null;
            GetCurrentFile().encoding = Encoding.UTF8;
            GetCurrentFile().displayname = "JNote manual";
            GetCurrentRichTextBox().Text = Resources.Helpfile_us;
            GetCurrentFile().initialLines = GetCurrentRichTextBox().Lines;
            setTitle(GetCurrentFile().displayname);

            sanitizeForm();
            doMarkup(false, true, true, true, true, true, true, true);
            UpdateUIMenuAndControls();
            contentChangedReset();

            GetCurrentTab().ImageKey = "icons8_Settings_32.png";
            BringControlToFront(GetCurrentTab(), "RichTextbox");
        }

        private void colorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Returns early with no tabs, since everything below needs a current tab and box.
            if (tabControl.TabPages.Count == 0) return;
            
            RichTextBox rtb = GetCurrentRichTextBox();
            JNoteTabPage currenttab = GetCurrentTab();
            // The HaltBackground panel is recoloured together with the box so the two match while
            // it covers the editor.
            UserControl uc = GetCurrentTab().Controls["haltbackground"] as UserControl;
            BringControlToFront(currenttab, "HaltBackground");

            TextChangedEventHandler(false);
            backgroundProcessingHandler(false);

            try
            {
                // Moves to the next colour scheme and wraps around. A scheme that is not found
                // gives index -1, which leads to the first scheme. Past the last scheme, ElementAt
                // throws and the catch also falls back to the first, so with 3 schemes index 2
                // goes to 0.
                int index = colorSchemes.FindIndex(x => x.Name.Equals(currenttab.colorScheme.Name));
                currenttab.colorScheme = colorSchemes.ElementAt(index + 1);
            }
            catch (ArgumentOutOfRangeException)
            {
                currenttab.colorScheme = colorSchemes.ElementAt(0);
            }
            ColorScheme cs = currenttab.colorScheme;

            rtb.BackColor = cs.BackColor;
            rtb.ForeColor = cs.ForeColor;
            uc.BackColor = cs.BackColor;

            // Repaints the background of every character, not just new text, and then puts the
            // cursor back where it was.
            int start = rtb.SelectionStart;
            rtb.SelectAll();
            rtb.SelectionBackColor = cs.BackColor;
            rtb.DeselectAll();
            rtb.SelectionStart = start;
            
            doMarkup(false, true, true, true, true, true, true, true);

            TextChangedEventHandler(true);
            backgroundProcessingHandler(true);

            BringControlToFront(currenttab, "RichTextbox");
        }

        /// <summary>
        /// Asks for a follow-up date and time and inserts it. When the cursor is inside a task
        /// block, the follow-up goes into that block; otherwise it is inserted as plain text at the
        /// cursor.
        /// </summary>
        private void reminderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reminder rm = new Reminder();
            RichTextBox rtb = GetCurrentRichTextBox();

            if (Tasks.isTask(rtb, rtb.SelectionStart))
            {
                rm.descriptionSublineLabel.Text = "Insert a follow-up into the selected task.";
            }

            rm.ShowDialog();
            if (rm.DialogResult == DialogResult.OK)
            {
                rtb.DeselectAll();

                string date;

                // The hour and minute boxes are parsed and added to the selected calendar day, so
                // picking 14 and 30 gives 14:30 on that day.
                int hoursPlus = int.Parse(rm.comboBox1.Text);
                int minutesPlus = int.Parse(rm.comboBox2.Text);

                DateTime resultDate = rm.monthCalendar1.SelectionStart.AddHours(hoursPlus).AddMinutes(minutesPlus);
                
                // The "g" format follows the current culture. The optional culture name records
                // which culture the date was written in.
                if (Settings.Default.InsertCultureInfoInFollowups)
                {
                    date = resultDate.ToString("g") + " (" + CultureInfo.CurrentCulture.Name + ")";
                }
                else
                {
                    date = resultDate.ToString("g");
                }

                int[] sizeMark = Tasks.getTaskBlockSize(rtb, rtb.SelectionStart);
                // A second element of 0 or less means no task block was found around the cursor.
                if (sizeMark[1] <= 0)
                {
                    rtb.SelectedText = "(Follow-up at " + date + ")";
                }
                else
                {
                    Tasks.AddReminderToTaskBlock(sizeMark, ref rtb, rtb.SelectionStart, date);
                }
            }
        }

        /// <summary>
        /// Turns always-in-sync on or off for the current tab. It is refused for built-in frames
        /// and for files that have not been saved yet.
        /// </summary>
        private void coopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JNoteTabPage currenttab = GetCurrentTab();
            RichTextBox rtb = GetCurrentRichTextBox();
            FileFrame currentfile = GetCurrentFile();

            if (currentfile.frameType == FileFrameType.Settings)
            {
                MessageBox.Show("We can't enable always in sync on a JNote built-in textfile.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (currentfile.filename == null || currentfile.encoding == null)
            {
                MessageBox.Show("You need to save the file first.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }


            if (!currenttab.coopmode)
            {
                string utf8text = "";
                // The UTF-8 note is only added to the dialog when the file's encoding is not
                // already UTF-8.
                if (currentfile.encoding.BodyName != "utf-8")
                {
                    utf8text = "• The document will be converted to UTF8 on the fly, if special characters are added." + Environment.NewLine;
                }
                JNoteDialog dialog = new JNoteDialog();
                JNoteCoopEnable coopEnable = new JNoteCoopEnable();
                coopEnable.Dock = DockStyle.Fill;
                coopEnable.messageTextbox.AppendText(utf8text);
                dialog.Text = "Always in sync";
                dialog.descriptionHeadlineLabel.Text = "Always in sync";
                dialog.descriptionSublineLabel.Text = "You are about to enable the always in sync feature.";
                dialog.iconLabel.Text = "^";
                // Sizes the dialog to the embedded control plus the description panel height and a
                // 30-pixel margin.
                dialog.MinimumSize = coopEnable.MinimumSize + new Size(0, dialog.descriptionPanel.Size.Height + 30);
                dialog.Size = coopEnable.Size + new Size(0, dialog.descriptionPanel.Size.Height + 30);
                dialog.panelForUserControl.Controls.Add(coopEnable);
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Before sync starts, the editor text is replaced with the file as it is now
                    // on disk and becomes the new baseline. The cursor offset is kept, and markup
                    // and UI are refreshed.
                    string[] txt = File.ReadAllLines(currentfile.filename, currentfile.encoding);
                    int start = rtb.SelectionStart;
                    rtb.Lines = txt;
                    currentfile.initialLines = rtb.Lines;
                    rtb.SelectionStart = start;
                    contentChangedReset();
                    sanitizeForm();
                    doMarkup(true, true, true, true, true, true, true, true);
                    UpdateUIMenuAndControls();
                    enableCoop();
                }
            }
            else
            {
                disableCoop();
            }
        }
        
        /// <summary>
        /// Returns true to go ahead when the current file has no changes or the user accepts losing
        /// the undo history, and false when the user cancels.
        /// </summary>
        public bool warnAboutUndo()
        {
            if (GetCurrentFile().contentChanged)
            {
                if (MessageBox.Show("Your undo history will be lost if you proceed", "Loose undo history", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    return true;
                }
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Passes straight through to the changelog writer and returns its success flag.
        /// </summary>
        public bool saveFileHistory(string filename, string[] text, string[] original, Encoding encoding, string[] comment, bool commentBlankAllowed = true)
        {
            return Changelogging.SaveToChangelog(filename, text, original, encoding, comment, commentBlankAllowed);
        }

        /// <summary>
        /// Writes the box's lines to the frame's file in the given encoding and returns whether the
        /// write worked. On success the written lines become the new baseline and the frame becomes
        /// a File frame. When verbose is false, error dialogs are not shown.
        /// </summary>
        public bool saveFile(FileFrame currentfile, JNoteTabPage currenttab, RichTextBox currentRtb, Encoding encoding, string[] comment, bool skipchangelogging = false, bool verbose = true)
        {
            Console.WriteLine("saveFile(filename:" + currentfile.filename + " encoding" + encoding.EncodingName + ") says hi");
            bool saved = false;

            
                // A changelog entry is written first, unless skipped, disabled for the tab, or the
                // file is itself a changelog file. If writing the entry fails, a message is shown
                // but the file is still saved.
                if (!skipchangelogging && currenttab.fileLoggingEnabled && currentRtb.Lines != currentfile.initialLines && !currentfile.filename.ToLower().EndsWith(Changelogging.desiredFileExtention) && !saveFileHistory(currentfile.filename, currentRtb.Lines, currentfile.initialLines, encoding, comment))
                {
                    if (verbose)
                    {
                        MessageBox.Show("Could not save the history to the changelog file!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                
                // DriveNotFoundException derives from IOException, so it has to be caught first to
                // get its own message. Any other exception maps to the generic message, and all of
                // them leave saved false.
                try
                {
                    File.WriteAllLines(currentfile.filename, currentRtb.Lines, encoding);
                    // The baseline is only moved once the write has finished, so a failed save
                    // still counts as unsaved.
                    currentfile.initialLines = currentRtb.Lines;
                    currentfile.frameType = FileFrameType.File;
                    saved = true;
                }
                catch (DriveNotFoundException)
                {
                    if (verbose)
                    {
                        MessageBox.Show("The file could not be saved, because the drive is missing", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    saved = false;
                }
                catch (IOException)
                {
                    if (verbose)
                    {
                        MessageBox.Show("The file could not be saved, because of possible write errors.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    saved = false;
                }
                catch (Exception)
                {
                    if (verbose)
                    {
                        MessageBox.Show("The file could not be saved for unknown reasons", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    saved = false;
                }
                return saved;
        }
    }
}

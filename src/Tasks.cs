/*
 * Treats the text of a RichTextBox as a plain-text task list and reads and edits it in place. A
 * task is a header line carrying one of tasksicons, and getTaskBlockSize extends it over the
 * following lines indented by two spaces or a tab; the locate helpers, GetAllTasks and the
 * follow-up readers work on the {start, end} character range it returns. Within a block, the line
 * below the header can be a text progress bar framed by '█' characters, which the increment
 * methods rewrite. Lines containing followupMarking hold follow-up dates and become TaskFollowup
 * objects carrying their line index, which postponeFollowup and removeFollowup use later, refusing
 * a line whose text no longer matches. Line indexes are taken from Lines, so word wrap is turned
 * off around the block and follow-up scans, and methods that move the caret mostly put it back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RalroZa
{
    public class Tasks
    {
        /// <summary>
        /// The icons that mark a task header. getTaskBlockSize, GetTaskHeader, StripTaskHeader and
        /// GetAllTasks all search for these characters, so an icon added here is picked up by each
        /// of them.
        /// </summary>
        public static char[] tasksicons = { '☐', '▬', '►', '■', '×', '√' };
        /// <summary>
        /// Matched with Contains, so the marking may sit anywhere in a line; postponeFollowup
        /// rewrites everything from it to the end of the line.
        /// </summary>
        public static string followupMarking = "Follow-up:";
        public static string followupSample = "  Follow-up: 11-03-2019 20:48";

        /// <summary>
        /// Builds a prefix for a comment line: the current local time in the current culture's
        /// short date and time pattern ("g"), the current user name, then a colon and a space.
        /// </summary>
        public static string getCommentLine()
        {
            return "" + DateTime.Now.ToString("g") + " " + Environment.UserName + ": ";
        }

        /// <summary>
        /// Returns the Lines indexes of the lines in the block, header included, whose text
        /// contains followupMarking. The indexes match Lines only while word wrap is off.
        /// </summary>
        public static List<int> GetFollowupLineNumbers(int[] taskblock, ref System.Windows.Forms.RichTextBox richTextBox)
        {
            List<int> iOutPut = new List<int>();

            int iselectionstart = richTextBox.SelectionStart;

            int headerLine = richTextBox.GetLineFromCharIndex(taskblock[0]);
            int endoftaskblockline = richTextBox.GetLineFromCharIndex(taskblock[1]);

            for (int iLine = headerLine; iLine <= richTextBox.GetLineFromCharIndex(taskblock[1]); iLine++)
            {
                if (richTextBox.Lines[iLine].Trim().Contains(followupMarking))
                {
                    iOutPut.Add(iLine);
                }
            }

            richTextBox.SelectionStart = iselectionstart;
            return iOutPut;

        }

        /// <summary>
        /// Builds a TaskFollowup for each follow-up line in the block, labelled with the task's
        /// title and parsed with the current culture as the fallback; lines that GetFollowup
        /// rejects are skipped.
        /// </summary>
        public static List<TaskFollowup> GetFollowupsInTaskblock(int[] taskblock, RichTextBox richTextBox)
        {
            List<TaskFollowup> followups = new List<TaskFollowup>();
            int headerLine = richTextBox.GetLineFromCharIndex(taskblock[0]);

            for (int iLine = headerLine; iLine <= richTextBox.GetLineFromCharIndex(taskblock[1]); iLine++)
            {
                // The trimmed text becomes the follow-up's origin, which postponeFollowup and
                // removeFollowup later compare with the trimmed line to check that it is
                // unchanged.
                string line = richTextBox.Lines[iLine].Trim();
                if (line.Contains(followupMarking))
                {
                    // The title is the header line with its icon and any status suffix removed,
                    // e.g. '► Write report | Started today' gives 'Write report'.
                    string header = StripTaskHeader(GetTaskHeader(taskblock, richTextBox)).TrimStart();
                    TaskFollowup followup = GetFollowup(header, line, System.Globalization.CultureInfo.CurrentCulture);
                    if (followup != null)
                    {
                        // Recording the line index is what lets postponeFollowup and
                        // removeFollowup find this line again.
                        followup.line = iLine;
                        followups.Add(followup);
                    }
                }

            }

            return followups;
        }

        /// <summary>
        /// Cuts the header after its first icon and trims it, then cuts each status suffix (' |
        /// started', ' | completed', ' | on hold', ' | awaiting', matched regardless of case) from
        /// where it begins. A header with no icon keeps all its text, because IndexOfAny's -1 plus
        /// one is 0. A suffix found at position 0 is kept, since only indexes above 0 cause a cut.
        /// </summary>
        public static string StripTaskHeader(string taskheader)
        {
            taskheader = taskheader.Substring(taskheader.IndexOfAny(tasksicons) + 1).Trim();
            if (taskheader.ToLower().IndexOf(" | started") > 0) { taskheader = taskheader.Substring(0, taskheader.ToLower().IndexOf(" | started")); }
            if (taskheader.ToLower().IndexOf(" | completed") > 0) { taskheader = taskheader.Substring(0, taskheader.ToLower().IndexOf(" | completed")); }
            if (taskheader.ToLower().IndexOf(" | on hold") > 0) { taskheader = taskheader.Substring(0, taskheader.ToLower().IndexOf(" | on hold")); }
            if (taskheader.ToLower().IndexOf(" | awaiting") > 0) { taskheader = taskheader.Substring(0, taskheader.ToLower().IndexOf(" | awaiting")); }

            return taskheader;
        }

        /// <summary>
        /// Returns the trimmed line holding the block's first character when that line has an icon
        /// in its first column. An indented line or a line without an icon gives null.
        /// </summary>
        public static string GetTaskHeader(int[] taskblock, RichTextBox richTextBox)
        {
            string headerline = richTextBox.Lines[richTextBox.GetLineFromCharIndex(taskblock[0])];

            if (tasksicons.Any(e => headerline.StartsWith(e.ToString()))) { return headerline.Trim(); }

            return null;
        }

        /// <summary>
        /// Turns a line into a TaskFollowup by converting the text from followupMarking onward into
        /// Followup's form and passing it to Followup for the culture and the date. It returns null
        /// for lines without the marking and for lines under 24 characters. The second length test
        /// applies to the part that starts at the marking, which matters when text comes before the
        /// marking.
        /// </summary>
        public static TaskFollowup GetFollowup(string taskheader, string line, System.Globalization.CultureInfo culture)
        {
            if (line.Contains(followupMarking) && line.Length >= 24)
            {
                string at_followup = line.Substring(line.IndexOf(followupMarking));
                if (at_followup.Length < 24) { return null; }
                // The culture returned by Followup replaces the caller's culture before the date
                // is read with it.
                culture = Followup.GetFollowupCulture(ParseTaskFollowupToDocumentFollowup(at_followup), culture);
                DateTime date = Followup.GetFollowupDatetime(ParseTaskFollowupToDocumentFollowup(at_followup), culture);
                // origin keeps the line exactly as passed in; when GetFollowupsInTaskblock is the
                // caller, that is the trimmed line.
                TaskFollowup followup = new TaskFollowup() { datetime = date, origin = line, text = taskheader };
                return followup;
            }
            return null;
        }

        /// <summary>
        /// After trimming, swaps the leading followupMarking for Followup.followupMarking (or
        /// nothing if that is null) and appends ')', keeping the space and date between them:
        /// 'Follow-up: D' becomes Followup.followupMarking + ' D)'. Text that does not start with
        /// the marking gives null.
        /// </summary>
        public static string ParseTaskFollowupToDocumentFollowup(string taskfollowup)
        {
            taskfollowup = taskfollowup.Trim();
            if (taskfollowup.StartsWith(followupMarking))
            {
                taskfollowup = taskfollowup.Substring(followupMarking.Length);
                taskfollowup = taskfollowup.Insert(0, Followup.followupMarking ?? "");
                taskfollowup = taskfollowup.Insert(taskfollowup.Length, ")");
                return taskfollowup;
            }
            return null;
        }

        public static string GetLatestFollowup(List<string> followups)
        {
            return "";
        }

        /// <summary>
        /// Replaces the selection with an indent, followupMarking, a space and the reminder. Any
        /// exception is written to the console and swallowed, and in that case nothing is inserted.
        /// </summary>
        public static void InsertTheReminderAtCurrentLine(ref System.Windows.Forms.RichTextBox richTextBox, string reminderString)
        {
            Console.WriteLine("InsertTheReminderAtCurrentLine() says hi.");
            try
            {
                int currentLine = richTextBox.GetLineFromCharIndex(richTextBox.SelectionStart);
                // The indent is read from the line above the caret, which is the anchor line that
                // AddReminderToTaskBlock has just broken.
                int indentOfTaskheader = Lookup.getLineIndent(richTextBox, currentLine - 1);
                string indent = "";
                if (indentOfTaskheader < 0)
                {
                    indent = Helpers.charFactory(' ', indentOfTaskheader);
                }
                else
                {
                    // Two spaces keep the new line inside the task block, because getTaskBlockSize
                    // continues a block over lines that begin with two spaces or a tab.
                    indent = "  ";
                }
                richTextBox.SelectedText = indent + followupMarking + " " + reminderString;
            }
            catch
            {
                Console.WriteLine("InsertTheReminderAtCurrentLine() exception!");
            }
        }

        /// <summary>
        /// Adds a follow-up line to a task: after the responsibles line if there is one, else after
        /// the progress bar under the header, else straight after the header. Each branch moves the
        /// caret to the end of that line, breaks the line and writes the reminder on the new empty
        /// line.
        /// </summary>
        public static void AddReminderToTaskBlock(int[] taskblock, ref System.Windows.Forms.RichTextBox richTextBox, int selectionStart, string reminderString)
        {
            int iSelectionStart = richTextBox.SelectionStart;

            int progressbarCharIndex = Tasks.locateTaskProgressbar(taskblock, ref richTextBox);
            int responsiblesLine = Tasks.locateResponsibles(taskblock, ref richTextBox);

            if (responsiblesLine > 0)
            {//place reminder after the responsibles line, of the task
                richTextBox.SelectionStart = richTextBox.GetFirstCharIndexFromLine(responsiblesLine);
                richTextBox.SelectionStart = Lookup.getCurrentLineEndingIndex(richTextBox);
                richTextBox.SelectedText = "" + Environment.NewLine;//simulates pressing return. |title\n|\n▬_____0_%____________________| => |title\n\n|▬_____0_%____________________|
                InsertTheReminderAtCurrentLine(ref richTextBox, reminderString);
            }
            else if (progressbarCharIndex > 0)
            {//place reminder after progressbar, of the task.
                richTextBox.SelectionStart = progressbarCharIndex;
                richTextBox.SelectionStart = Lookup.getCurrentLineEndingIndex(richTextBox);
                richTextBox.SelectedText = "" + Environment.NewLine;//simulates pressing return. |title\n|▬_____0_%____________________| => |title\n\n|▬_____0_%____________________|
                InsertTheReminderAtCurrentLine(ref richTextBox, reminderString);
            }
            else
            {//simply place a reminder after the task title.
                richTextBox.SelectionStart = taskblock[0];
                richTextBox.SelectionStart = Lookup.getCurrentLineEndingIndex(richTextBox);
                richTextBox.SelectedText = "" + Environment.NewLine;//simulates pressing return |▬_____0_%___...[null] => |\n▬_____0_%___...[null]
                InsertTheReminderAtCurrentLine(ref richTextBox, reminderString);
            }
        }

        /// <summary>
        /// Checks only the line directly below the header and returns its first character index
        /// when isProgressbar accepts it, otherwise 0. When the header is the last line,
        /// GetFirstCharIndexFromLine gives -1 and setting SelectionStart to -1 throws; the empty
        /// catch turns that into 0. The caret is moved so isProgressbar can read the line, then
        /// restored.
        /// </summary>
        public static int locateTaskProgressbar(int[] taskblock, ref System.Windows.Forms.RichTextBox richTextBox)
        {
            int iOutPut = 0;

            int iselectionstart = richTextBox.SelectionStart;

            int headerLine = richTextBox.GetLineFromCharIndex(taskblock[0]);
            try
            {
                int progressbarcharindex = richTextBox.GetFirstCharIndexFromLine(headerLine + 1);
                richTextBox.SelectionStart = progressbarcharindex;
                if (Tasks.isProgressbar(ref richTextBox)) { iOutPut = progressbarcharindex; }
            }
            catch
            {
            }

            richTextBox.SelectionStart = iselectionstart;
            return iOutPut;

        }

        /// <summary>
        /// Tests the caret's line: after trimming, it needs exactly two '█' ends, more than 20 '▒'
        /// and exactly one '%'. The 'Broken' bar written by the increment methods fails because it
        /// has no '%'.
        /// </summary>
        public static bool isProgressbar(ref System.Windows.Forms.RichTextBox richTextBox)
        {
            int iLine = richTextBox.GetLineFromCharIndex(richTextBox.SelectionStart);
            try
            {
                string lineAtCursor = richTextBox.Lines[iLine].Trim();
                int blockCharCount = lineAtCursor.Count(x => x == '█');
                if (blockCharCount == 2)
                {
                    int shadeCharCount = lineAtCursor.Count(x => x == '▒');
                    if (shadeCharCount > 20)
                    {
                        int percentSignCount = lineAtCursor.Count(x => x == '%');
                        if (percentSignCount == 1) { return true; }
                    }
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Writes a 0 % bar indented like the current line plus customIndent spaces, with each
        /// leading tab counted as one space. A non-empty line is first broken at its end so the bar
        /// goes on a new line; an empty line receives the bar directly. The caret ends at the start
        /// of the bar's line. Example: header '■ Task' with customIndent 2 gives a bar led by two
        /// spaces, which getTaskBlockSize then counts as part of the block.
        /// </summary>
        public static void insertProgressbar(ref System.Windows.Forms.RichTextBox richTextBox, int customIndent = 0)
        {
            int currentline = richTextBox.GetLineFromCharIndex(richTextBox.GetFirstCharIndexOfCurrentLine());
            int currentLineLength = 0;
            // Guards the Lines lookup on an empty box, where Lines has no elements.
            if (richTextBox.Lines.Length != 0 && richTextBox.Lines[currentline] != null)
            {
                currentLineLength = richTextBox.Lines[currentline].Length;
            }
            string indent = "";
            if (richTextBox.Lines.Length != 0)
            {
                string headerline = richTextBox.Lines[currentline];
                int indentofheader = customIndent + (headerline.Length - headerline.TrimStart().Length);
                if (indentofheader > 0)
                {
                    indent = Helpers.charFactory(' ', indentofheader);
                }
            }
            if (currentLineLength > 0)
            {
                richTextBox.SelectionStart = richTextBox.GetFirstCharIndexOfCurrentLine() + currentLineLength;
                richTextBox.SelectedText = Environment.NewLine;
            }
            richTextBox.SelectionStart = richTextBox.GetFirstCharIndexOfCurrentLine();
            richTextBox.SelectedText = indent + "█0 %▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒█";
            richTextBox.SelectionStart = richTextBox.GetFirstCharIndexOfCurrentLine();
        }

        #region new responsibles.l

        /// <summary>
        /// Returns the Lines index of the first line in the block whose trimmed text starts with
        /// 'Responsible:', or 0 if there is none.
        /// </summary>
        public static int locateResponsibles(int[] taskblock, ref System.Windows.Forms.RichTextBox richTextBox)
        {
            int iOutPut = 0;

            int iselectionstart = richTextBox.SelectionStart;
            int endoftaskblockline = richTextBox.GetLineFromCharIndex(taskblock[1]);
            for (int iLine = richTextBox.GetLineFromCharIndex(taskblock[0]); iLine <= endoftaskblockline; iLine++)
            {
                string line = richTextBox.Lines[iLine].Trim();
                if (line.StartsWith("Responsible:"))
                {
                    iOutPut = iLine; break;
                }
            }

            richTextBox.SelectionStart = iselectionstart;
            return iOutPut;
        }

        #endregion

        #region new last Waiting For.l

        /// <summary>
        /// Returns the last matching line in the block, because the loop does not stop at a match,
        /// or 0 if none. ': Waiting for ' matches a line that begins with getCommentLine's prefix
        /// followed by that phrase.
        /// </summary>
        public static int locateLastAwaitingLine(int[] taskblock, ref System.Windows.Forms.RichTextBox richTextBox)
        {
            int iOutPut = 0;

            int iselectionstart = richTextBox.SelectionStart;
            int endoftaskblockline = richTextBox.GetLineFromCharIndex(taskblock[1]);
            for (int iLine = richTextBox.GetLineFromCharIndex(taskblock[0]); iLine <= endoftaskblockline; iLine++)
            {
                string line = richTextBox.Lines[iLine].Trim();
                if (line.Contains(": Waiting for "))
                {
                    iOutPut = iLine;
                }
            }

            richTextBox.SelectionStart = iselectionstart;
            return iOutPut;
        }

        #endregion

        #region new versions

        /// <summary>
        /// Finds the task block around a character index and returns its first character index and
        /// the index just past its last line, or {0, 0} when there is no block. A line holding a
        /// task icon anywhere counts as a header, and the block runs down over the following lines
        /// that start with two spaces or a tab. Any other line containing a space or tab searches
        /// upward past such lines for a header in column one and, if it finds one, recurses on it.
        /// </summary>
        public static int[] getTaskBlockSize(System.Windows.Forms.RichTextBox richTextBox, int selectionStart)
        {
            try
            {
                int currentline = richTextBox.GetLineFromCharIndex(selectionStart);
                int selectionstartoftaskblock = richTextBox.GetFirstCharIndexFromLine(currentline);
                int startOfTaskBlock = 0;
                int lastCharOfTaskBlock = 0;
                // Empty text or a blank line is never part of a block.
                if (richTextBox.Text.Length == 0 || richTextBox.Lines[currentline].Trim().Length == 0)
                {
                    return new int[] { startOfTaskBlock, lastCharOfTaskBlock };
                }

                char[] lastCharDelimitators = Tasks.tasksicons;
                // Array.Resize allocates a new array for the local variable, so the shared
                // tasksicons keeps its icons while space and tab are added here.
                Array.Resize(ref lastCharDelimitators, lastCharDelimitators.Length + 2); lastCharDelimitators[lastCharDelimitators.Length - 2] = ' '; lastCharDelimitators[lastCharDelimitators.Length - 1] = '\t';

                // A single-word line without icons, such as 'notes', stops here with {0, 0}.
                if (richTextBox.Lines[currentline].TrimEnd().IndexOfAny(lastCharDelimitators) < 0)//is there a delimitator. It's no tasks-block without it.. 
                {
                    return new int[] { startOfTaskBlock, lastCharOfTaskBlock };
                }

                bool wordWrap = richTextBox.WordWrap;
                // Turned off so that line indexes and GetFirstCharIndexFromLine follow the
                // document's lines rather than wrapped lines; it is restored before the normal
                // return.
                richTextBox.WordWrap = false;

                int firstChar = richTextBox.Lines[currentline].Trim().IndexOfAny(Tasks.tasksicons);

                int lastChar = richTextBox.Lines[currentline].TrimEnd().IndexOfAny(new char[] { ' ', '\t' });
                if (firstChar >= 0) //multiline with header containing tasksicons
                {
                    startOfTaskBlock = selectionstartoftaskblock;
                    lastCharOfTaskBlock = startOfTaskBlock + richTextBox.Lines[currentline].Length;
                    foreach (string line in richTextBox.Lines.Skip(currentline + 1))
                    {
                        // A blank or whitespace-only line trims to empty and ends the block, as
                        // does any line not indented by two spaces or a tab.
                        if (line.TrimEnd().StartsWith("  ") || line.TrimEnd().StartsWith("\t"))
                        {
                            // The + 1 is the line break before the added line. Example: '■ Buy
                            // milk' (10 characters) at index 0 followed by '  Responsible: X' (16
                            // characters) gives 10, then 10 + 16 + 1 = 27, the index just past the
                            // 'X'.
                            lastCharOfTaskBlock += line.Length + 1; continue;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                else if (lastChar >= 0) //multiline without header containing tasksicons
                {
                    int lineindex = 0;
                    foreach (string line in richTextBox.Lines.Reverse().Skip(richTextBox.Lines.Length - currentline))
                    {
                        lineindex += 1;

                        if (line.TrimEnd().StartsWith("  ") || line.TrimEnd().StartsWith("\t"))
                        {
                            continue;
                        }
                        else
                        {
                            //exit
                            if (line.Length > 0 && Tasks.tasksicons.Contains(line[0]))
                            {
                                // Only an icon in the first column makes the line a header here;
                                // any other unindented line ends the search with {0, 0}. The
                                // recursive call sets and restores word wrap on its own.
                                int upperbound = richTextBox.GetFirstCharIndexFromLine(currentline - lineindex);
                                int[] taskblock = getTaskBlockSize(richTextBox, upperbound);
                                startOfTaskBlock = taskblock[0];
                                lastCharOfTaskBlock = taskblock[1];
                            }
                            break;
                        }
                    }
                }

                richTextBox.WordWrap = wordWrap;
                return new int[] { startOfTaskBlock, lastCharOfTaskBlock };

            }
            catch
            {
                // Any exception gives {0, 0}, the same result as 'no block'.
                return new int[] { 0, 0 };
            }
        }

        #endregion new versions

        #region gamla versioner

        #region getProcessbarPercentage()
        /// <summary>
        /// Reads the number before '%' in the given line, assuming one space between the number and
        /// the sign. It tries three digits, then two, then one, and returns 0 when none parse or
        /// the line has no '%'. Example: '█▒▒▒10 %▒…' has '%' at index 7; the three characters from
        /// index 3 are '▒10' and fail, and the two from index 4 are '10', giving 10. For '█0 %',
        /// '%' at index 3 skips the three-digit try, '█0' fails, and the single '0' gives 0.
        /// </summary>
        public static int getProcessbarPercentage(System.Windows.Forms.RichTextBox richTextBox, int line)
        {
            string progressbarline = richTextBox.Lines[line];
            int procent = 0;
            //100 %▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒█
            if (progressbarline.IndexOf("%") < 4 || !int.TryParse(progressbarline.Substring(progressbarline.IndexOf("%") - 4, 3), out procent))
            {
                //10 %▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒█
                if (progressbarline.IndexOf("%") < 3 || !int.TryParse(progressbarline.Substring(progressbarline.IndexOf("%") - 3, 2), out procent))
                {
                    //0 %▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒█
                    if (progressbarline.IndexOf("%") >= 2)
                    {
                        int.TryParse(progressbarline.Substring(progressbarline.IndexOf("%") - 2, 1), out procent);
                    }
                }
            }
            return procent;
        }
        #endregion

        #region incrementProgressbar

        /// <summary>
        /// Steps the bar on the caret's line to the next multiple of ten and returns the new value:
        /// 45 becomes 50, 90 becomes 100, and 100 wraps to 0. A value above 100 writes the 'Broken'
        /// bar and returns 0. Only the span from the first to the last '█' is replaced, so any
        /// indentation before the bar stays, and the caret is put back afterwards.
        /// </summary>
        public static int incrementProgressbar(ref System.Windows.Forms.RichTextBox richTextBox)
        {
            int iselectionstart = richTextBox.SelectionStart;

            int percentage = 0;

            int linenumber = richTextBox.GetLineFromCharIndex(richTextBox.SelectionStart);
            string originalprogressbarline = richTextBox.Lines[linenumber];

            int progress = getProcessbarPercentage(richTextBox, linenumber);
            string strNewProgressbarline = @"█▒▒▒▒▒▒▒▒▒▒▒▒▒Broken▒▒▒▒▒▒▒▒▒▒▒▒▒▒█";
            if (progress < 10) { strNewProgressbarline = @"█▒▒▒10 %▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒█"; percentage = 10; }
            else if (progress < 20) { strNewProgressbarline = @"█▒▒▒▒▒▒20 %▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒█"; percentage = 20; }
            else if (progress < 30) { strNewProgressbarline = @"█▒▒▒▒▒▒▒▒▒30 %▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒█"; percentage = 30; }
            else if (progress < 40) { strNewProgressbarline = @"█▒▒▒▒▒▒▒▒▒▒▒▒40 %▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒█"; percentage = 40; }
            else if (progress < 50) { strNewProgressbarline = @"█▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒50 %▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒█"; percentage = 50; }
            else if (progress < 60) { strNewProgressbarline = @"█▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒60 %▒▒▒▒▒▒▒▒▒▒▒▒█"; percentage = 60; }
            else if (progress < 70) { strNewProgressbarline = @"█▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒70 %▒▒▒▒▒▒▒▒▒█"; percentage = 70; }
            else if (progress < 80) { strNewProgressbarline = @"█▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒80 %▒▒▒▒▒▒█"; percentage = 80; }
            else if (progress < 90) { strNewProgressbarline = @"█▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒90 %▒▒▒█"; percentage = 90; }
            else if (progress < 100) { strNewProgressbarline = @"█▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒100 %█"; percentage = 100; }
            if (progress == 100) { strNewProgressbarline = @"█0 %▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒█"; percentage = 0; }


            int firstIndexOfProgressbar = originalprogressbarline.IndexOf("█");
            int lastIndexOfProgressbar = originalprogressbarline.LastIndexOf("█");

            // The '█' positions are taken from the original line and offset from the start of the
            // caret's line, which sets the span that is replaced.
            richTextBox.Select(richTextBox.GetFirstCharIndexOfCurrentLine() + firstIndexOfProgressbar, (lastIndexOfProgressbar - firstIndexOfProgressbar) + 1);
            richTextBox.SelectedText = strNewProgressbarline;

            richTextBox.SelectionStart = iselectionstart;

            return percentage;
        }

        /// <summary>
        /// Sets the bar on the caret's line to the given value rounded up to a multiple of ten: 0
        /// or less gives 10, 45 gives 50, and anything over 100 gives the 'Broken' bar. Unlike the
        /// other overload, it cannot produce a 0 % bar and returns nothing.
        /// </summary>
        public static void incrementProgressbar(ref System.Windows.Forms.RichTextBox richTextBox, int percentage)
        {
            int iselectionstart = richTextBox.SelectionStart;

            int linenumber = richTextBox.GetLineFromCharIndex(richTextBox.SelectionStart);
            string originalprogressbarline = richTextBox.Lines[linenumber];

            string strNewProgressbarline = @"█▒▒▒▒▒▒▒▒▒▒▒▒▒Broken▒▒▒▒▒▒▒▒▒▒▒▒▒▒█";
            if (percentage <= 10) { strNewProgressbarline = @"█▒▒▒10 %▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒█"; }
            else if (percentage <= 20) { strNewProgressbarline = @"█▒▒▒▒▒▒20 %▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒█"; }
            else if (percentage <= 30) { strNewProgressbarline = @"█▒▒▒▒▒▒▒▒▒30 %▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒█"; }
            else if (percentage <= 40) { strNewProgressbarline = @"█▒▒▒▒▒▒▒▒▒▒▒▒40 %▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒█"; }
            else if (percentage <= 50) { strNewProgressbarline = @"█▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒50 %▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒█"; }
            else if (percentage <= 60) { strNewProgressbarline = @"█▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒60 %▒▒▒▒▒▒▒▒▒▒▒▒█"; }
            else if (percentage <= 70) { strNewProgressbarline = @"█▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒70 %▒▒▒▒▒▒▒▒▒█"; }
            else if (percentage <= 80) { strNewProgressbarline = @"█▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒80 %▒▒▒▒▒▒█"; }
            else if (percentage <= 90) { strNewProgressbarline = @"█▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒90 %▒▒▒█"; }
            else if (percentage <= 100) { strNewProgressbarline = @"█▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒100 %█"; }

            int firstIndexOfProgressbar = originalprogressbarline.IndexOf("█");
            int lastIndexOfProgressbar = originalprogressbarline.LastIndexOf("█");

            richTextBox.Select(richTextBox.GetFirstCharIndexOfCurrentLine() + firstIndexOfProgressbar, (lastIndexOfProgressbar - firstIndexOfProgressbar) + 1);
            richTextBox.SelectedText = strNewProgressbarline;

            richTextBox.SelectionStart = iselectionstart;
        }

        #endregion

        #endregion

        /// <summary>
        /// True when the block around the index spans more than one line, meaning the header has
        /// indented lines under it.
        /// </summary>
        public static bool isTask(RichTextBox richTextBox, int selectionstart)
        {
            int[] taskblock = Tasks.getTaskBlockSize(richTextBox, selectionstart);
            if (taskblock[1] > 0 && richTextBox.GetLineFromCharIndex(taskblock[0]) < richTextBox.GetLineFromCharIndex(taskblock[1])) { return true; }
            return false;
        }

        /// <summary>
        /// True for a task that is a lone header line. The block's end, just past that line, still
        /// maps to the same line, and taskblock[1] &gt; 0 rules out the {0, 0} 'no block' result.
        /// </summary>
        public static bool isTodo(RichTextBox richTextBox, int selectionstart)
        {
            int[] taskblock = Tasks.getTaskBlockSize(richTextBox, selectionstart);
            if (taskblock[1] > 0 && richTextBox.GetLineFromCharIndex(taskblock[0]) == richTextBox.GetLineFromCharIndex(taskblock[1])) { return true; }
            return false;

        }

        /// <summary>
        /// Lists one row per line that starts with a task icon: the line text, the progress, the
        /// responsibles line, the last waiting line and the line index as text. A single-line task
        /// gets '-' in the three middle columns; a multi-line task gets 'Not present' for each item
        /// its locator does not find. A header inside another task's indented lines is not listed,
        /// because only icons in column one are checked.
        /// </summary>
        public static List<string[]> GetAllTasks(RichTextBox richTextBox)
        {
            List<string[]> outList = new List<string[]>();

            int line = 0;
            foreach (string lineasstring in richTextBox.Lines)
            {
                if (Tasks.tasksicons.Any(x => lineasstring.StartsWith(x.ToString())))
                {
                    int[] taskblock = Tasks.getTaskBlockSize(richTextBox, richTextBox.GetFirstCharIndexFromLine(line));
                    if (richTextBox.GetLineFromCharIndex(taskblock[0]) == richTextBox.GetLineFromCharIndex(taskblock[1]))
                    {
                        string progress = "-";
                        string responsibles = "-";
                        string awaiting = "-";
                        outList.Add(new string[] { lineasstring, progress, responsibles, awaiting, line.ToString() });
                    }
                    else if (taskblock[0] < taskblock[1])
                    {
                        string progress = "Not present";
                        string responsibles = "Not present";
                        string awaitingRow = "Not present";
                        int locatedProgressbar = Tasks.locateTaskProgressbar(taskblock, ref richTextBox);
                        int locatedResponsibles = Tasks.locateResponsibles(taskblock, ref richTextBox);
                        int locatedWaitingOn = Tasks.locateLastAwaitingLine(taskblock, ref richTextBox);
                        if (locatedResponsibles > 0) { responsibles = richTextBox.Lines[locatedResponsibles].Trim(); }
                        // The progress column shows the bar's number followed by ' %', e.g. '30
                        // %'.
                        if (locatedProgressbar > 0) { progress = Tasks.getProcessbarPercentage(richTextBox, richTextBox.GetLineFromCharIndex(locatedProgressbar)).ToString() + " %"; }
                        if (locatedWaitingOn > 0) { awaitingRow = richTextBox.Lines[locatedWaitingOn].Trim(); }

                        outList.Add(new string[] { lineasstring, progress, responsibles, awaitingRow, line.ToString() });
                    }
                }
                line += 1;
            }
            return outList;
        }

        /// <summary>
        /// Returns getTaskBlockSize's {start, end} for every line that starts with a task icon, in
        /// document order.
        /// </summary>
        public static List<int[]> GetAllTasksBlock(RichTextBox richTextBox)
        {
            List<int[]> outList = new List<int[]>();

            int line = 0;
            foreach (string lineasstring in richTextBox.Lines)
            {
                if (Tasks.tasksicons.Any(x => lineasstring.StartsWith(x.ToString())))
                {
                    int[] taskblock = Tasks.getTaskBlockSize(richTextBox, richTextBox.GetFirstCharIndexFromLine(line));
                    outList.Add(taskblock);
                }
                line += 1;
            }
            return outList;
        }

        /// <summary>
        /// Gathers the follow-ups from every task block. The Lines index each one carries stays
        /// valid only until the text is edited, which is why postponeFollowup and removeFollowup
        /// check it again.
        /// </summary>
        public static List<TaskFollowup> GetAllFollowups(RichTextBox richTextBox)
        {
            List<TaskFollowup> followups = new List<TaskFollowup>();
            bool wordWrap = richTextBox.WordWrap;
            richTextBox.WordWrap = false; // the task blocks' line numbers count the document's lines, not the wrapped lines on screen

            foreach (int[] taskblock in GetAllTasksBlock(richTextBox))
            {
                followups.AddRange(GetFollowupsInTaskblock(taskblock, richTextBox));
            }
            richTextBox.WordWrap = wordWrap;
            return followups;
        }

        /// <summary>
        /// Moves a follow-up to one hour from now by rewriting the text from followupMarking to the
        /// end of its line. The line is first compared with the recorded origin, and an
        /// IndexOutOfRangeException is thrown if it has changed. An origin that ends in ')' and
        /// contains '(' is rewritten with the current culture's name in parentheses, e.g.
        /// '(en-US)', so that form is kept; otherwise only the time in the 'g' pattern is written.
        /// </summary>
        public static void postponeFollowup(ref RichTextBox textbox, TaskFollowup followup)
        {
            string origintextbox_line = textbox.Lines[followup.line];
            if (origintextbox_line.Trim() != followup.origin) { throw new IndexOutOfRangeException(); }
            int firstIndexOfFollowup = textbox.Lines.Take(followup.line).Sum(l => l.Length + 1) + origintextbox_line.IndexOf(followupMarking); // the file's line: GetFirstCharIndexFromLine counts wrapped lines on screen
            // Measures from the marking to the end of the line, so any text after the date is
            // replaced as well.
            int charsInFollowup = origintextbox_line.Substring(origintextbox_line.IndexOf(followupMarking)).Length;
            bool customcultureformat = false;
            if (followup.origin.EndsWith(")") && followup.origin.Contains("(")) { customcultureformat = true; }
            DateTime newdatetime = DateTime.Now.AddHours(1).AddMinutes(0);
            if (customcultureformat)
            {
                textbox.Select(firstIndexOfFollowup, charsInFollowup);
                textbox.SelectedText = $"{followupMarking} {newdatetime.ToString("g")} ({System.Globalization.CultureInfo.CurrentCulture})";
            }
            else
            {
                textbox.Select(firstIndexOfFollowup, charsInFollowup);
                textbox.SelectedText = followupMarking + " " + newdatetime.ToString("g");
            }
        }

        /// <summary>
        /// Deletes a follow-up's whole line after the same origin check as postponeFollowup.
        /// Selecting one character past the line removes its line break too, so the lines below
        /// move up.
        /// </summary>
        public static void removeFollowup(ref RichTextBox textbox, TaskFollowup followup)
        {
            if (textbox.Lines[followup.line].Trim() != followup.origin) { throw new IndexOutOfRangeException(); }
            int firstIndexOfLine = textbox.Lines.Take(followup.line).Sum(l => l.Length + 1); // the file's line: GetFirstCharIndexFromLine and GetLineFromCharIndex count wrapped lines on screen
            int lengthOfLine = textbox.Lines[followup.line].Length;
            textbox.Select(firstIndexOfLine, lengthOfLine + 1);
            textbox.SelectedText = "";
        }

    }
}

using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using RalroZa.Properties;
using Xunit;

namespace RalroZa.Tests
{
    public class EditorTests
    {
        static Form1 FormWith(string text, int caret = 0)
        {
            Form1 form = JNote.NewForm();
            RichTextBox rtb = JNote.Textbox(form);
            rtb.Text = text;
            rtb.SelectionStart = caret;
            return form;
        }

        /// <summary>Word wrap on, and a first line that wraps on screen above the text: GetLineFromCharIndex counts lines on screen there.</summary>
        static Form1 BelowAWrappedLine(string text)
        {
            Form1 form = JNote.NewForm();
            RichTextBox rtb = JNote.Textbox(form);
            rtb.WordWrap = true;
            // Reading Handle creates the box's window, so the long first line is laid out and
            // wraps on screen before the text below is used.
            IntPtr laidOut = rtb.Handle;
            rtb.Text = string.Join(" ", Enumerable.Repeat("wrapped", 100)) + "\n" + text;
            return form;
        }

        /// <summary>
        /// TabCount reads the form's private tabControl by its field name.
        /// </summary>
        static int TabCount(Form1 form)
        {
            return JNote.Field<TabControl>(form, "tabControl").TabCount;
        }

        [Fact]
        public void StartWithAFileAfterTheFirstStartQuestionsAndKeepTheWindowSize()
        {
            // The test starts from default settings, and the finally block resets them again, so
            // other tests see nothing of this run.
            Settings.Default.Reset();
            string file = Path.Combine(Path.GetTempPath(), "start " + Guid.NewGuid() + ".txt");
            File.WriteAllText(file, "Started\n=======\n");
            string openedFile = null;
            string[] lines = null;
            // The first start: the licence agreement, the licence question (the trial) and the wizard, each through its own button
            JNote.OnNextDialog(eula => { JNote.Field<Button>(eula, "acceptButton").PerformClick();
                // Each handler registers the next one from inside itself, so the licence
                // agreement, the licence question and the wizard are answered strictly in that
                // order.
                JNote.OnNextDialog(licence => { JNote.Field<Button>(licence, "trialButton").PerformClick();
                    JNote.OnNextDialog(wizard => { JNote.Field<Button>(wizard, "okButton").PerformClick();
                        // The 500 ms delay lets the main window open the file before its name and
                        // lines are read and the window is closed.
                        Timer close = new Timer() { Interval = 500 };
                        close.Tick += (s, e) =>
                        {
                            // The timer is stopped first so the handler runs only once.
                            close.Stop();
                            Form1 shown = Application.OpenForms.OfType<Form1>().Single();
                            openedFile = shown.GetCurrentFile().filename;
                            lines = JNote.Textbox(shown).Lines;
                            // the follow-up checker stays quiet once the window is gone
                            typeof(Form1).GetField("backgroundProcessesOn", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(shown, false);
                            // The size is set before Close so that closing stores it; the check
                            // after Reload proves it was saved.
                            shown.Size = new System.Drawing.Size(700, 500);
                            shown.Close();
                        };
                        close.Start();
                    });
                });
            });
            // The asserts below depend on this call returning only after the window has closed,
            // since the values they check are captured in the Tick handler.
            typeof(Form1).Assembly.EntryPoint.Invoke(null, new object[] { new[] { file } });
            try
            {
                Assert.Equal(file, openedFile);
                Assert.Equal(new[] { "Started", "=======" }, lines);
                Assert.Equal("Trial", Settings.Default.License);
                // Reload reads the stored settings again, so the size check tests what was saved
                // rather than what is held in memory.
                Settings.Default.Reload();
                Assert.Equal(new System.Drawing.Size(700, 500), Settings.Default.MainWindowSize);
            }
            finally
            {
                Settings.Default.Reset();
                File.Delete(file);
            }
        }

        [Fact]
        public void TabsOpenCloseReopenAndCleanUp()
        {
            Settings.Default.Recentfiles.Insert(0, "/tmp/my notes.txt");
            Form1 form = JNote.NewForm();
            JNote.Click(form, "newTabToolStripMenuItem");
            // The recent file is removed right after the tab is drawn so the setting is not left
            // changed; the start page escapes the space as %20.
            Settings.Default.Recentfiles.RemoveAt(0);
            Assert.Contains(" • file:///tmp/my%20notes.txt", JNote.Textbox(form).Lines);

            JNote.Click(form, "newToolStripMenuItem");
            // Three tabs means one from the start plus the two opened by the clicks above.
            Assert.Equal(3, TabCount(form));
            Assert.Equal(FileFrameType.Newfile, form.GetCurrentFile().frameType);

            JNote.Click(form, "closeTabToolStripMenuItem");
            Assert.Equal(2, TabCount(form));
            // Reopening brings back the closed tab with its Newfile frame type.
            JNote.Click(form, "reopenClosedTabToolStripMenuItem");
            Assert.Equal(3, TabCount(form));
            Assert.Equal(FileFrameType.Newfile, form.GetCurrentFile().frameType);

            // Only tabs untouched for longer than TabCleanupExpirationMinutes go
            TabControl tabs = JNote.Field<TabControl>(form, "tabControl");
            ((JNoteTabPage)tabs.TabPages[0]).lastActiveTimestamp = DateTime.Now.AddHours(-2);
            ((JNoteTabPage)tabs.TabPages[1]).lastActiveTimestamp = DateTime.Now.AddHours(-2);
            string message = null;
            // Cleanup reports through a dialog; closing it lets the click return.
            JNote.OnNextDialog(dialog => { message = dialog.Controls.OfType<Label>().FirstOrDefault()?.Text; dialog.Close(); });
            // Tabs 0 and 1 were set two hours old, which the test takes to be past the expiry; tab
            // 2, the current one, keeps its timestamp and stays.
            JNote.Click(form, "cleanUpOldTabsToolStripMenuItem");
            Assert.Equal(1, TabCount(form));
        }

        [Fact]
        public void EditKeysCutCopyPasteDeleteLineAndTab()
        {
            Form1 form = FormWith("first line\nsecond line");
            RichTextBox rtb = JNote.Textbox(form);

            // Nothing to paste: JNote says so
            Clipboard.Clear();
            // With an empty clipboard Ctrl+V shows a dialog and changes nothing; the handler
            // closes that dialog.
            JNote.OnNextDialog(dialog => dialog.Close());
            JNote.Call(form, "richTextBox_KeyDown", rtb, new KeyEventArgs(Keys.Control | Keys.V));
            Assert.Equal("first line", rtb.Lines[0]);

            rtb.Select(0, 5);
            JNote.Call(form, "richTextBox_KeyDown", rtb, new KeyEventArgs(Keys.Control | Keys.C));
            Assert.Equal("first", Clipboard.GetText());
            rtb.SelectionStart = rtb.TextLength;
            JNote.Call(form, "richTextBox_KeyDown", rtb, new KeyEventArgs(Keys.Control | Keys.V));
            // "first" is pasted at the very end, so it joins the last line.
            Assert.Equal("second linefirst", rtb.Lines[1]);

            // Characters 0 to 6 are "first " including the space, so the first line becomes
            // "line".
            rtb.Select(0, 6);
            JNote.Click(form, "cutToolStripMenuItem");
            Assert.Equal("line", rtb.Lines[0]);

            // Ctrl+Z and Ctrl+Y, which Edit's undo and redo send, go back over the cut and the paste, caret included
            JNote.Call(rtb, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.Z));
            // The first undo reverts the cut and leaves the caret at 6, the end of the restored
            // "first ".
            Assert.Equal(6, rtb.SelectionStart);
            JNote.Call(rtb, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.Z));
            // The second undo reverts the paste; the two redos then replay both steps.
            Assert.Equal(new[] { "first line", "second line" }, rtb.Lines);
            JNote.Call(rtb, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.Y));
            JNote.Call(rtb, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.Y));
            Assert.Equal(new[] { "line", "second linefirst" }, rtb.Lines);

            rtb.Select(5, 0);
            JNote.Click(form, "deleteToolStripMenuItem");
            Assert.Equal(new[] { "line", "linefirst" }, rtb.Lines);
            rtb.Select(1, 0);
            JNote.Click(form, "deleteLineToolStripMenuItem");
            Assert.Equal(new[] { "linefirst" }, rtb.Lines);

            // Tab as spaces inserts exactly TabWhitespaceCount, and no Tab character
            Settings.Default.TabIsWhitespaces = true;
            // Settings are reset before the asserts, so a failing assert cannot leave them
            // changed.
            Settings.Default.TabWhitespaceCount = 3;
            rtb.SelectionStart = 1;
            KeyEventArgs tab = new KeyEventArgs(Keys.Tab);
            JNote.Call(form, "richTextBox_KeyDown", rtb, tab);
            Settings.Default.Reset();
            // Three spaces go in at index 1, between "l" and "inefirst".
            Assert.Equal("l   inefirst", rtb.Text.TrimEnd());
            // SuppressKeyPress keeps the Tab key itself from reaching the box.
            Assert.True(tab.SuppressKeyPress);

            // Shift+Delete below a line that wraps deletes the file's line
            form = BelowAWrappedLine("gone\nkept");
            rtb = JNote.Textbox(form);
            // Adding 2 puts the caret inside "gone" on the file's second line, which sits below
            // the wrapped first line.
            rtb.SelectionStart = rtb.Text.IndexOf("gone") + 2;
            JNote.Call(form, "richTextBox_KeyDown", rtb, new KeyEventArgs(Keys.Shift | Keys.Delete));
            // Lines[1] being "kept" shows the file's line was deleted, not the line on screen.
            Assert.Equal("kept", rtb.Lines[1]);
        }

        [Fact]
        public void SortLinesAscendingDescendingAndRandomly()
        {
            Form1 form = FormWith("b\nc\na\nkeep");
            RichTextBox rtb = JNote.Textbox(form);
            // Five characters cover "b\nc\na" exactly, so "keep" is not selected and stays last.
            rtb.Select(0, 5);
            JNote.Click(form, "sortLinesAscendingToolStripMenuItem");
            Assert.Equal(new[] { "a", "b", "c", "keep" }, rtb.Lines);
            rtb.Select(0, 5);
            JNote.Click(form, "sortLinesDescendingToolStripMenuItem");
            Assert.Equal(new[] { "c", "b", "a", "keep" }, rtb.Lines);
            rtb.Select(0, 5);
            JNote.Click(form, "sortLinesRandomlyToolStripMenuItem");
            // Random order is only checked to be a permutation of the selected lines.
            Assert.Equal(new[] { "a", "b", "c" }, rtb.Lines.Take(3).OrderBy(x => x));
            Assert.Equal("keep", rtb.Lines[3]);

            form = BelowAWrappedLine("b\nc\na\nkeep");
            rtb = JNote.Textbox(form);
            // Here Lines.Skip(1) in the assert leaves out the wrapped first line.
            rtb.Select(rtb.Text.IndexOf("b\n"), 5);
            JNote.Click(form, "sortLinesAscendingToolStripMenuItem");
            Assert.Equal(new[] { "a", "b", "c", "keep" }, rtb.Lines.Skip(1));
        }

        [Fact]
        public void FormatMenu()
        {
            Form1 form = FormWith("Plan");
            RichTextBox rtb = JNote.Textbox(form);
            JNote.Click(form, "titleToolStripMenuItem1");
            Assert.Equal("Plan", Lookup.GetDocumentTitle(rtb));

            rtb.Text = "intro\nChapter";
            // Index 7 is inside "Chapter", because "intro" and its newline take six characters.
            rtb.SelectionStart = 7;
            JNote.Click(form, "largeHeadingToolStripMenuItem");
            // Blank lines are added around the heading, and its underline has seven '=' to match
            // the seven letters of "Chapter".
            Assert.Equal(new[] { "intro", "", "", "Chapter", "=======", "" }, rtb.Lines);
            rtb.Text = "Section";
            JNote.Click(form, "smallHeadingToolStripMenuItem");
            Assert.Equal("-------", rtb.Lines[1]);

            rtb.Text = "mixed Case";
            JNote.Click(form, "uppercaseToolStripMenuItem");
            Assert.Equal("MIXED CASE", rtb.Text.TrimEnd());
            JNote.Click(form, "lowercaseToolStripMenuItem");
            Assert.Equal("mixed case", rtb.Text.TrimEnd());
            JNote.Click(form, "veryImportantToolStripMenuItem");
            // The marker applies to the lowercased text and uppercases it again.
            Assert.Equal("!!! MIXED CASE !!!", rtb.Text.TrimEnd());

            rtb.Text = "1. one\nx\ny";
            // Index 7 is the start of "x", past the seven characters "1. one" plus newline, so
            // "x\ny" is selected.
            rtb.Select(7, 3);
            JNote.Click(form, "numberingToolStripMenuItem");
            // Numbering continues from the "1." above the selection, so x gets 2 and y gets 3.
            Assert.Equal(new[] { "1. one", "2. x", "3. y" }, rtb.Lines);
            rtb.Select(0, 6);
            JNote.Click(form, "bulletsToolStripMenuItem");
            // A bullet is put in front of the existing number.
            Assert.Equal("• 1. one", rtb.Lines[0]);

            rtb.SelectionStart = 0;
            // Only the caret is set here, with no selection; the check on characters 2 to 5 shows
            // colour applied beyond an empty selection.
            JNote.Click(form, "highlightToolStripMenuItem");
            rtb.Select(2, 3);
            Assert.Equal(ColorSchemeCreator.ColorSchemeFactory()[0].Highlight.ToArgb(), rtb.SelectionBackColor.ToArgb());

            // below a line that wraps, bullets go to the file's lines at their indent
            form = BelowAWrappedLine("  x\n  y");
            rtb = JNote.Textbox(form);
            rtb.Select(rtb.Text.IndexOf("  x"), 7);
            JNote.Click(form, "bulletsToolStripMenuItem");
            // Each bullet goes after the line's two-space indent.
            Assert.Equal(new[] { "  • x", "  • y" }, rtb.Lines.Skip(1));
        }

        [Fact]
        public void MarkupColourSchemeZoomAndWordWrap()
        {
            Form1 form = FormWith("Headline\n========\n☐ Open task\n√ Done | Completed\nResponsible: Jane\nplain !!!now!!! text");
            RichTextBox rtb = JNote.Textbox(form);
            ColorScheme scheme = ColorSchemeCreator.ColorSchemeFactory()[0];
            JNote.Click(form, "inspectToolStripMenuItem");
            // colorAt selects a range and reads its foreground colour as ARGB.
            Func<int, int, int> colorAt = (start, length) => { rtb.Select(start, length); return rtb.SelectionColor.ToArgb(); };
            Assert.Equal(scheme.HeadlineColor.ToArgb(), colorAt(0, 8));
            Assert.Equal(scheme.TaskColor.ToArgb(), colorAt(rtb.GetFirstCharIndexFromLine(2), 5));
            Assert.Equal(scheme.TaskCompletedColor.ToArgb(), colorAt(rtb.GetFirstCharIndexFromLine(3), 5));
            // Twelve characters cover "Responsible:" including the colon.
            Assert.Equal(scheme.ColonColor.ToArgb(), colorAt(rtb.GetFirstCharIndexFromLine(4), 12));
            // The part coloured as important starts at offset 6 and is the nine characters
            // "!!!now!!!".
            Assert.Equal(scheme.ImportantColor.ToArgb(), colorAt(rtb.GetFirstCharIndexFromLine(5) + 6, 9));
            Assert.Equal(scheme.ForeColor.ToArgb(), colorAt(rtb.GetFirstCharIndexFromLine(5), 5));

            JNote.Click(form, "switchColorToolStripMenuItem");
            Assert.Equal(ColorSchemeCreator.ColorSchemeFactory()[1].BackColor, rtb.BackColor);

            JNote.Click(form, "zoomToolStripMenuItem");
            Assert.Equal(1.3f, rtb.ZoomFactor);
            bool wrap = rtb.WordWrap;
            JNote.Click(form, "wordWrapToolStripMenuItem");
            Assert.NotEqual(wrap, rtb.WordWrap);
            // Enter after a line that wraps keeps the indent of the file's line
            rtb.Text = string.Join(" ", Enumerable.Repeat("wrapped", 100)) + "\n  indented";
            // Lines[0] stays a single file line even though it wraps on screen, so the new line is
            // Lines[2].
            rtb.SelectionStart = rtb.TextLength;
            JNote.Call(form, "richTextBox_KeyDown", rtb, new KeyEventArgs(Keys.Return));
            Assert.Equal("  ", rtb.Lines[2]);

            // A document marked up in a dark scheme shows its plain text in the scheme's colour
            Settings.Default.Theme = "Terminal";
            // The theme must be set before the form is built for the form to use it; resetting
            // right after keeps later tests on defaults.
            form = FormWith("plain text");
            Settings.Default.Reset();
            rtb = JNote.Textbox(form);
            JNote.Click(form, "inspectToolStripMenuItem");
            Assert.Equal(ColorSchemeCreator.ColorSchemeFactory()[3].ForeColor.ToArgb(), colorAt(0, 5));
        }

        [Fact]
        public void InsertMenu()
        {
            Form1 form = FormWith("Top\n===\nSubsec\n---\n");
            RichTextBox rtb = JNote.Textbox(form);
            rtb.SelectionStart = 0;
            JNote.Click(form, "tableOfContentsToolStripMenuItem");
            Assert.Equal(new[] { "Table of contents", "=================", "Top......line 5", "Subsec...line 7" }, rtb.Lines.Take(4));

            rtb.Text = "";
            JNote.Click(form, "horizontalRuleToolStripMenuItem");
            JNote.Click(form, "toolStripMenuItem16");
            JNote.Click(form, "toolStripMenuItem6");
            JNote.Click(form, "toolStripMenuItem2");
            JNote.Click(form, "gUIDToolStripMenuItem");
            Assert.Equal(Formater.horizonRule, rtb.Lines[0]);
            Assert.StartsWith("░▒☺", rtb.Lines[1]);
            Guid guid;
            // Substring(3) drops the three-character prefix in front of the GUID.
            Assert.True(Guid.TryParse(rtb.Lines[1].Substring(3), out guid));

            int serial = Settings.Default.Serialnumber;
            rtb.Text = "";
            JNote.Click(form, "serialnumberToolStripMenuItem");
            JNote.Click(form, "timestampToolStripMenuItem");
            // The serial number is put back so the test leaves the setting as it found it.
            Settings.Default.Serialnumber = serial;
            Assert.StartsWith(serial.ToString() + DateTime.Now.ToString("g").Substring(0, 5), rtb.Text);
        }

        [Fact]
        public void BuiltinAndCustomTemplates()
        {
            Form1 form = FormWith("");
            RichTextBox rtb = JNote.Textbox(form);
            JNote.Click(form, "meetingToolStripMenuItem");
            // The resource uses \r\n but the box holds only \n, so \r is removed before comparing.
            Assert.Equal(Resources.Meeting.Replace("\r", "").TrimEnd(), rtb.Text.TrimEnd());

            string folder = Path.Combine(Path.GetTempPath(), "JNote Templates " + Guid.NewGuid());
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "Weekly review.txt"), "Weekly review\n=============\n");
            // A temporary folder is passed so only the one template written here appears.
            JNote.Call(form, "populateCustomTemplatesMenuStripItem", folder);
            ToolStripMenuItem template = JNote.Field<ToolStripMenuItem>(form, "templateToolStripMenuItem");
            rtb.Text = "";
            // The menu shows the template's file name without ".txt".
            template.DropDownItems.Cast<ToolStripItem>().Single(x => x.Text == "Weekly review").PerformClick();
            Assert.Equal(new[] { "Weekly review", "=============", "" }, rtb.Lines);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void GoMenuJumpsToHeadline()
        {
            Form1 form = FormWith("text\nFirst\n=====\nmore\nSecond\n------\nend");
            JNote.Click(form, "inspectToolStripMenuItem");
            ToolStripItem[] headlines = JNote.Field<ToolStripMenuItem>(form, "goToolStripMenuItem").DropDownItems.Find("dynamicallyAddedHeadlineMenuItem", false);
            // The first item found is left out; a '-' underline gives the deeper "◦" entry,
            // indented four spaces.
            Assert.Equal(new[] { "• First", "    ◦ Second" }, headlines.Skip(1).Select(x => x.Text));
            headlines[2].PerformClick();
            RichTextBox rtb = JNote.Textbox(form);
            Assert.Equal(4, rtb.GetLineFromCharIndex(rtb.SelectionStart));
        }

        [Fact]
        public void HelpPages()
        {
            Form1 form = JNote.NewForm();
            JNote.Click(form, "manualToolStripMenuItem");
            Assert.Equal(Resources.Helpfile_us.Replace("\r", "").TrimEnd(), JNote.Textbox(form).Text.TrimEnd());
            JNote.Click(form, "aboutToolStripMenuItem");
            string about = JNote.Textbox(form).Text;
            Assert.Contains("JNote version: " + typeof(Form1).Assembly.GetName().Version, about);
            // No "{JNOTE" placeholder may be left in the about text.
            Assert.DoesNotContain("{JNOTE", about);
            JNote.Click(form, "changelogToolStripMenuItem");
            Assert.Equal(FileFrameType.Settings, form.GetCurrentFile().frameType);
            Assert.Equal(Resources.Changelog_us.Replace("\r", "").TrimEnd(), JNote.Textbox(form).Text.TrimEnd());
        }

        [Fact]
        public void PrintPreviewRendersTheDocument()
        {
            // 120 lines are used so the document needs more than one page.
            Form1 form = FormWith(string.Join("\n", Enumerable.Range(1, 120).Select(x => "Line " + x)));
            PrintPreviewDialog preview = JNote.Field<PrintPreviewDialog>(form, "printPreviewDialog");
            int pages = 0;
            // Mono's preview has a ToolBar: its print button prints through JNote's print dialog
            ToolBar toolBar = preview.Controls.OfType<ToolBar>().Single();
            // EndPrint fires once per print run, and pages counts runs. Only the first run, the
            // preview, presses the print button, which causes the second run; BeginInvoke defers
            // this until the preview is shown.
            JNote.Field<System.Drawing.Printing.PrintDocument>(form, "printDocument").EndPrint += (s, e) => { if (pages++ == 0) preview.BeginInvoke((MethodInvoker)(() =>
            {
                JNote.OnNextDialog(printDialog => printDialog.AcceptButton.PerformClick());
                JNote.Call(toolBar, "OnButtonClick", new ToolBarButtonClickEventArgs(toolBar.Buttons[0]));
                preview.Close();
            })); };
            JNote.Click(form, "printPreviewToolStripMenuItem");
            Assert.Same(JNote.Field<System.Drawing.Printing.PrintDocument>(form, "printDocument"), preview.Document);
            Assert.Equal(2, pages);
            Assert.Equal("", JNote.Field<string>(form, "stringToPrint"));
        }
    }

    public class RulesTests
    {
        [Fact]
        public void EncodingDetection()
        {
            string file = Path.GetTempFileName();
            // This file is UTF-8 with a byte order mark.
            File.WriteAllText(file, "Grüße", new UTF8Encoding(true));
            string text;
            Assert.Equal(Encoding.UTF8, Helpers.DetectTextEncoding(file, out text));
            Assert.Equal("Grüße", text);
            // This file has no byte order mark, so UTF-8 must be recognised from the bytes.
            File.WriteAllText(file, "Grüße aus Köln", new UTF8Encoding(false));
            Assert.Equal(Encoding.UTF8, Helpers.DetectTextEncoding(file, out text));
            Assert.Equal("Grüße aus Köln", text);
            // Encoding.Unicode is UTF-16 little-endian with a byte order mark.
            File.WriteAllText(file, "Grüße", Encoding.Unicode);
            Assert.Equal(Encoding.Unicode, Helpers.DetectTextEncoding(file, out text));
            Assert.Equal("Grüße", text);
            File.Delete(file);
        }

        [Fact]
        public void TitleBoxNeedsTextAndIsFoundAgain()
        {
            RichTextBox rtb = new RichTextBox() { Text = "My document\nbody" };
            Formater.CreateTitle(ref rtb);
            // The box is 17 characters wide: the 11 of "My document", two spaces on each side, and
            // a bar at each end.
            Assert.Equal(new[] { "+---------------+", "|  My document  |", "+---------------+", "", "body" }, rtb.Lines);
            Assert.Equal("My document", Lookup.GetDocumentTitle(rtb));

            // The bars do not line up with the border, so this is not taken as a title and gives
            // "".
            rtb.Text = "+--+\n| a |\n+--+";
            Assert.Equal("", Lookup.GetDocumentTitle(rtb));
            rtb.Text = "";
            // Titling empty text shows a dialog and leaves the text unchanged.
            JNote.OnNextDialog(dialog => dialog.Close());
            Formater.CreateTitle(ref rtb);
            Assert.Equal("", rtb.Text);
        }

        [Fact]
        public void MatchingParentheses()
        {
            // The '(' at index 0 closes at index 8, after the nested "(b)".
            Assert.Equal(8, Helpers.GetCorrespondingParenthesesIndex("(a (b) c) (d)"));
            Assert.Equal(3, Helpers.GetCorrespondingParenthesesIndex("x (b) c", 1));
            // An unclosed parenthesis gives -1.
            Assert.Equal(-1, Helpers.GetCorrespondingParenthesesIndex("(a (b c"));
        }
    }
}

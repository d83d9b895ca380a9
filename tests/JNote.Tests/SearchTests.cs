/*
 * Exercises finding and replacing through Form1's search and replace windows, online search,
 * searching in files, the file crawler and go-to-line. The search and replace windows are
 * modeless: they are opened by a menu click, found in Application.OpenForms, and their buttons act
 * on whichever tab is current when pressed. Message boxes they raise are modal and are answered by
 * JNote.OnNextDialog callbacks registered before the press, which record the title and close the
 * box so the press can return. File searches run in new temp folders built by Folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using RalroZa.Properties;
using Xunit;

namespace RalroZa.Tests
{
    public class SearchTests
    {
        /// <summary>
        /// Opens the search window from the menu, types the term into it and returns it; Last picks
        /// this test's window over any left open.
        /// </summary>
        static SearchForm OpenSearch(Form1 form, string term)
        {
            JNote.Click(form, "searchToolStripMenuItem2");
            SearchForm search = Application.OpenForms.OfType<SearchForm>().Last();
            search.searchInputTextbox.Text = term;
            return search;
        }

        static void Press(Form dialog, string button)
        {
            JNote.Field<Button>(dialog, button).PerformClick();
        }

        /// <summary>
        /// Arguments alternate file name and content; each call makes a new folder under the temp
        /// path, and the space in its name shows up in the file links.
        /// </summary>
        static string Folder(params string[] nameAndText)
        {
            string folder = Path.Combine(Path.GetTempPath(), "hb search " + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            for (int i = 0; i < nameAndText.Length; i += 2)
            {
                File.WriteAllText(Path.Combine(folder, nameAndText[i]), nameAndText[i + 1]);
            }
            return folder;
        }

        [Fact]
        public void FindNextWrapsAndFollowsTheCurrentTab()
        {
            Form1 form = JNote.NewForm();
            JNote.Textbox(form).Text = "apple pear Apple";
            SearchForm search = OpenSearch(form, "apple");
            // Matching ignores case and wraps: 0, then 11 for 'Apple', then back to 0.
            Press(search, "nextButton");
            Assert.Equal(0, JNote.Textbox(form).SelectionStart);
            Press(search, "nextButton");
            Assert.Equal(11, JNote.Textbox(form).SelectionStart);
            Press(search, "nextButton");
            Assert.Equal(0, JNote.Textbox(form).SelectionStart);

            // The new tab becomes current, and the open window now searches it instead of the tab
            // it was opened from.
            form.CreateNewTab();
            JNote.Textbox(form).Text = "no fruit here, one apple";
            Press(search, "nextButton");
            // 'apple' begins at index 19 of the new text.
            Assert.Equal(19, JNote.Textbox(form).SelectionStart);
            Assert.Equal("apple", JNote.Textbox(form).SelectedText);

            string message = null;
            search.searchInputTextbox.Text = "cherry";
            // An absent term raises a message box titled 'Nothing found'.
            JNote.OnNextDialog(d => { message = d.Text; d.Close(); });
            Press(search, "nextButton");
            Assert.Equal("Nothing found", message);
            search.Dispose();
        }

        [Fact]
        public void ReplaceReplacesTheMatchFoundInAnyCaseAndNothingFindsNothing()
        {
            Form1 form = JNote.NewForm();
            JNote.Textbox(form).Text = "apple pear Apple";
            JNote.Click(form, "replaceToolStripMenuItem");
            ReplaceForm replace = Application.OpenForms.OfType<ReplaceForm>().Last();
            replace.searchInputTextbox.Text = "apple";
            JNote.Call(replace, "replaceInputTextBox_KeyDown", replace.replaceInputTextBox, new KeyEventArgs(Keys.X));
            replace.replaceInputTextBox.Text = "X";
            Press(replace, "nextButton");
            Assert.Equal("apple", JNote.Textbox(form).SelectedText);
            // Two presses replace both matches, whatever their case, and the second press, finding
            // nothing further, reports 'Nothing to replace'.
            Press(replace, "replaceButton");
            string message = null;
            JNote.OnNextDialog(d => { message = d.Text; d.Close(); });
            Press(replace, "replaceButton");
            Assert.Equal("X pear X", JNote.Textbox(form).Text);
            Assert.Equal("Nothing to replace", message);

            message = null;
            // With an empty term, Next reports that nothing can be replaced, and highlighting and
            // replace-all leave the text unchanged.
            replace.searchInputTextbox.Text = "";
            JNote.OnNextDialog(d => { message = d.Text; d.Close(); });
            Press(replace, "nextButton");
            Assert.Equal("Nothing to replace", message);
            Press(replace, "hightlightButton");
            Press(replace, "replaceAllButton");
            Assert.Equal("X pear X", JNote.Textbox(form).Text);
            replace.Dispose();

            // Alt+S searches for what was typed, the replace box untouched; replacing with nothing goes on where the match was
            form = JNote.NewForm();
            JNote.Textbox(form).Text = "aab a";
            JNote.Click(form, "replaceToolStripMenuItem");
            replace = Application.OpenForms.OfType<ReplaceForm>().Last();
            JNote.Call(replace, "searchInputTexbox_KeyDown", replace.searchInputTextbox, new KeyEventArgs(Keys.A));
            replace.searchInputTextbox.Text = "a";
            // Alt+S on the window searches and selects the first 'a', at index 0.
            JNote.Call(replace, "ReplaceForm_KeyDown", replace, new KeyEventArgs(Keys.Alt | Keys.S));
            Assert.Equal("a", JNote.Textbox(form).SelectedText);
            // The replace box is empty, so the 'a' is deleted: 'aab a' becomes 'ab a', and the
            // caret stays at 0, where the next 'a' now begins.
            Press(replace, "replaceButton");
            Assert.Equal("ab a", JNote.Textbox(form).Text);
            Assert.Equal(0, JNote.Textbox(form).SelectionStart);
            JNote.Textbox(form).Text = "aa";
            // With an empty replacement, every match is removed, so 'aa' becomes empty.
            Press(replace, "replaceAllButton");
            Assert.Equal("", JNote.Textbox(form).Text);
            replace.Dispose();
        }

        [Fact]
        public void SearchOnlineHandsTheSelectionToTheProvidersAddress()
        {
            // a stand-in for the desktop's handler of addresses writes down the address it gets
            string folder = Folder("xdg-open", "#!/bin/sh\nprintf %s \"$1\" > \"$0.tmp\" && mv \"$0.tmp\" \"$0.address\"\n");
            // The script must be executable before PATH can find it; this needs a Unix-like host
            // with chmod and sh.
            Process.Start("chmod", "+x \"" + Path.Combine(folder, "xdg-open") + "\"").WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            string provider = Settings.Default.OnlineSearchProvider;
            // The temp folder goes first in PATH, so the xdg-open found on it is the script.
            Environment.SetEnvironmentVariable("PATH", folder + ":" + path);
            Settings.Default.OnlineSearchProvider = "DuckDuckGo";
            Form1 form = JNote.NewForm();
            JNote.Textbox(form).Text = "apple pie";
            JNote.Textbox(form).Select(0, 9);
            // The menu item's name mentions one provider, but the OnlineSearchProvider setting
            // decides the address.
            JNote.Click(form, "searchWithBingToolStripMenuItem");
            string address = Path.Combine(folder, "xdg-open.address");
            // The script runs in another process and renames its file only once the file is fully
            // written, so this loop waits up to 100 × 50 ms = 5 s for it.
            for (int i = 0; i < 100 && !File.Exists(address); i++)
            {
                Thread.Sleep(50);
            }
            // PATH and the provider are restored before the assertion, so a failure leaves neither
            // changed.
            Environment.SetEnvironmentVariable("PATH", path);
            Settings.Default.OnlineSearchProvider = provider;
            // The space in the selection is sent as %20.
            Assert.Equal("https://duckduckgo.com/?q=apple%20pie", File.ReadAllText(address));
        }

        [Fact]
        public void SearchInFilesOpensAnUnchangedTabOfFileLinks()
        {
            string folder = Folder("notes.txt", "one\nbuy apples\n", "app.log", "Apple pie\n", "data.csv", "apple\n");
            Form1 form = JNote.NewForm();
            ((FileFrame)JNote.Call(form, "GetCurrentFile")).filename = Path.Combine(folder, "notes.txt");
            SearchForm search = OpenSearch(form, "apple");
            Press(search, "searchFilesButton");

            // Spaces in the folder path are written as %20 in the links.
            string link = "file://" + folder.Replace(" ", "%20") + "/";
            // One line per match, as link, file name and line: 'Apple pie' and 'buy apples' match
            // regardless of case, and data.csv's line does not appear.
            Assert.Equal(new[] { link + "app.log Apple pie", link + "notes.txt buy apples" }, JNote.Textbox(form).Lines);
            // The tab filled with results must not count as changed.
            Assert.False(((FileFrame)JNote.Call(form, "GetCurrentFile")).contentChanged);
            search.Dispose();
        }

        [Fact]
        public void SearchInFilesAsksForAFolderAndReportsATermThatIsNotThere()
        {
            Form1 form = JNote.NewForm();
            SearchForm search = OpenSearch(form, "apple");
            string message = null;
            Action<Form> answer = d => { message = d.Text; d.Close(); };
            JNote.OnNextDialog(answer);
            Press(search, "searchFilesButton");
            // Without a file name on the tab there is no folder to search, so a dialog titled
            // 'Search in files' is shown instead.
            Assert.Equal("Search in files", message);

            ((FileFrame)JNote.Call(form, "GetCurrentFile")).filename = Path.Combine(Folder("notes.txt", "pears\n"), "notes.txt");
            JNote.OnNextDialog(answer);
            Press(search, "searchFilesButton");
            Assert.Equal("Nothing found", message);
            // When nothing is found, no result tab is added.
            Assert.Equal(1, JNote.Field<TabControl>(form, "tabControl").TabCount);
            search.Dispose();
        }

        [Fact]
        public void SearchcrawlerHonoursCaseAndWholeWords()
        {
            string folder = Folder("a.txt", "Apple\napples\napple\n");
            // The lines are 'Apple', 'apples' and 'apple': a plain search finds all 3,
            // case-sensitive drops 'Apple' (2), whole-word drops 'apples' (2), and both together
            // leave only 'apple'.
            Assert.Equal(3, Searchcrawler.Search(folder, "apple", false, false).Count);
            Assert.Equal(2, Searchcrawler.Search(folder, "apple", true, false).Count);
            Assert.Equal(2, Searchcrawler.Search(folder, "apple", false, true).Count);
            Assert.Single(Searchcrawler.Search(folder, "apple", true, true));
        }

        [Theory]
        [InlineData("3", 2)]
        [InlineData("x", 0)]
        public void GoToLineMovesTheCaretToTheLineTyped(string typed, int line)
        {
            Form1 form = JNote.NewForm();
            JNote.Textbox(form).Text = "one\ntwo\nthree\nfour";
            JNote.Textbox(form).SelectionStart = 0;
            // Fills the line box and presses OK once the dialog shows.
            JNote.OnNextDialog(d => { JNote.Field<TextBox>(d, "lineTextBox").Text = typed; Press(d, "okButton"); });
            JNote.Click(form, "goToLineToolStripMenuItem1");
            Assert.Equal(JNote.Textbox(form).GetFirstCharIndexFromLine(line), JNote.Textbox(form).SelectionStart);
        }
    }
}

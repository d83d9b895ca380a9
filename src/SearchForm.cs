/*
 * A search dialog that works on whatever document the host hands it through the delegates given to
 * the constructor, and holds no document of its own. Find next searches from the end of the
 * current selection and wraps to the top. Highlight colours each match. Search in files passes the
 * saved file's folder to Searchcrawler and writes the hits into a new frame. A user close only
 * hides the form, so one instance keeps its text and options between uses.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace RalroZa
{
    public partial class SearchForm : Form
    {
        public delegate RichTextBox getRichtextbox();
        public delegate void newFileFrame(string title, bool clearForwardFrames = true);
        public delegate FileFrame getFileFrame();
        public delegate void resetContentChanged(FileFrame file);

        private getRichtextbox getTextBox;
        private newFileFrame newFile;
        private getFileFrame getFile;
        private resetContentChanged resetChanged;
        private Color highlightColor;

        public SearchForm(getRichtextbox getRichtextbox, newFileFrame newFileFrame, getFileFrame getFileFrame, Color highlight, resetContentChanged resetContentChanged)
        {
            InitializeComponent();
            getTextBox = getRichtextbox;
            newFile = newFileFrame;
            getFile = getFileFrame;
            highlightColor = highlight;
            resetChanged = resetContentChanged;
        }

        private void SearchForm_Activated(object sender, EventArgs e)
        {
            searchInputTextbox.Focus();
            searchInputTextbox.SelectAll();
        }

        /// <summary>
        /// Both boxes unchecked gives None, and both checked gives WholeWord | MatchCase.
        /// </summary>
        private RichTextBoxFinds getSearchOptions()
        {
            return (matchwholeCheckBox.Checked ? RichTextBoxFinds.WholeWord : RichTextBoxFinds.None) | (caseSenstitiveCheckbox.Checked ? RichTextBoxFinds.MatchCase : RichTextBoxFinds.None);
        }

        private void notFound(string where)
        {
            MessageBox.Show("There is no \"" + searchInputTextbox.Text + "\" in " + where + ".", "Nothing found", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void nextButton_Click(object sender, EventArgs e)
        {
            RichTextBox textBox = getTextBox();
            string term = searchInputTextbox.Text;
            if (term.Length == 0)
            {
                return;
            }
            // Starting after the selection moves past the match found last time. In "abab" with
            // 0..2 selected, the next search starts at 2.
            int start = textBox.SelectionStart + textBox.SelectionLength;
            // At the very end of the text no search is tried here, and the code falls back to the
            // wrap-around search from 0 below.
            int index = start < textBox.TextLength ? textBox.Find(term, start, getSearchOptions()) : -1;
            if (index < 0)
            {
                index = textBox.Find(term, 0, getSearchOptions());
            }
            if (index < 0)
            {
                notFound("the document");
                return;
            }
            textBox.Select(index, term.Length);
            textBox.ScrollToCaret();
        }

        private void hightlightButton_Click(object sender, EventArgs e)
        {
            RichTextBox textBox = getTextBox();
            string term = searchInputTextbox.Text;
            // An empty term is reported as not found here, whereas Find next returns silently.
            int index = term.Length == 0 ? -1 : textBox.Find(term, 0, getSearchOptions());
            if (index < 0)
            {
                notFound("the document");
            }
            while (index > -1)
            {
                textBox.Select(index, term.Length);
                textBox.SelectionBackColor = highlightColor;
                // Advancing by one rather than by the term length also colours overlapping
                // matches, such as both "aa" in "aaa".
                index = index + 1 < textBox.TextLength ? textBox.Find(term, index + 1, getSearchOptions()) : -1;
            }
        }

        private void searchFilesButton_Click(object sender, EventArgs e)
        {
            string filename = getFile().filename;
            if (searchInputTextbox.Text.Length == 0)
            {
                return;
            }
            if (filename == null)
            {
                MessageBox.Show("Save the document first: JNote searches the files in its folder.", "Search in files", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string folder = Path.GetDirectoryName(filename);
            List<string> hits = Searchcrawler.Search(folder, searchInputTextbox.Text, caseSenstitiveCheckbox.Checked, matchwholeCheckBox.Checked);
            if (hits.Count == 0)
            {
                notFound("the text files of " + folder);
                return;
            }
            // The text box and frame are fetched again after newFile, so they are whatever the
            // host reports once the results frame exists.
            newFile("Search results for " + searchInputTextbox.Text);
            getTextBox().Lines = hits.ToArray();
            resetChanged(getFile());
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Hide();
        }

        private void SearchForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only user closes are turned into Hide; other reasons, such as application exit, let
            // the form close.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}

/*
 * Runs search, replace and highlight on a RichTextBox that the caller passes in, driven by buttons
 * and keyboard shortcuts. Both text boxes start with grey placeholder hints that are cleared on
 * the first keystroke, and flags record whether that has happened. Find next keeps its position in
 * findIndex between calls, moves forward with RichTextBox.Find using the options from the
 * checkboxes, and wraps to the top once. Replace only acts on a selection that matches the search
 * text and then moves to the next match, while replace all and highlight each scan from the start.
 * The form dims to half opacity when it loses activation.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RalroZa
{
    public partial class ReplaceForm : Form
    {
        /// <summary>
        /// Placeholder hints. The constructor writes them over the designer text, and the KeyDown
        /// handlers compare against them to decide when to clear the box.
        /// </summary>
        private string initialsearchstring = "Search for...";
        private string initialreplacestring = "Replace with...";
        /// <summary>
        /// Set by the first keystroke that clears a placeholder and never reset. While the replace
        /// flag is false, replacing uses an empty string; while the search flag is false, Alt+S
        /// does nothing.
        /// </summary>
        private bool removedStartingSearchText;
        private bool removedStartingReplaceText;
        /// <summary>
        /// Where find() starts its next search. After a hit it holds the hit start plus one, after
        /// a failed wrap it holds -1, and replaceButton_Click sets it to the caret.
        /// </summary>
        private int findIndex;
        /// <summary>
        /// Counts hits since the search text last changed. A count of zero together with
        /// searchOverTheEdge means the document has no match.
        /// </summary>
        private int searchHitCounter;
        private string previousSearch;
        /// <summary>
        /// True once find() has restarted from the top for the current search text.
        /// </summary>
        private bool searchOverTheEdge;
        public RichTextBox parentText;

        /// <summary>
        /// Background colour that hightlight() paints on every match, taken from the colour scheme.
        /// </summary>
        public Color highlightColor;


        /// <summary>
        /// The box is kept in parentText, so every search and edit acts directly on the caller's
        /// document.
        /// </summary>
        public ReplaceForm(ref RichTextBox richtextbox,ColorScheme colorScheme)
        {
            InitializeComponent();
            searchInputTextbox.SelectionStart = 0;
            parentText = richtextbox;
            searchInputTextbox.Text = initialsearchstring;
            replaceInputTextBox.Text = initialreplacestring;
            searchInputTextbox.ForeColor = Color.Gray;
            replaceInputTextBox.ForeColor = Color.Gray;
            highlightColor = colorScheme.Highlight;
        }

        /// <summary>
        /// Hides Form.Focus instead of overriding it. It moves the caret to the start of the search
        /// box and always returns true.
        /// </summary>
        public bool Focus()
        {
            base.Focus();
            searchInputTextbox.Focus();
            searchInputTextbox.SelectionStart = 0;
            return true;
        }

        private void cancelButton_click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyDown runs before the key's character is inserted, so clearing the box here lets the
        /// first typed character land in an empty box.
        /// </summary>
        private void searchInputTexbox_KeyDown(object sender, KeyEventArgs e)
        {
            if (searchInputTextbox.Text == initialsearchstring && !removedStartingSearchText)
            {
                searchInputTextbox.ForeColor = Color.Black;
                searchInputTextbox.Clear();
                removedStartingSearchText = true;
            }
        }

        private void replaceInputTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (replaceInputTextBox.Text == initialreplacestring && !removedStartingReplaceText)
            {
                replaceInputTextBox.ForeColor = Color.Black;
                replaceInputTextBox.Clear();
                removedStartingReplaceText = true;
            }
        }

        /// <summary>
        /// With both boxes unchecked the search is a case-insensitive substring match.
        /// </summary>
        public RichTextBoxFinds getSearchOptions()
        {
            RichTextBoxFinds searcehoptins = RichTextBoxFinds.None;
            if(matchwholeCheckBox.Checked)
            {
                searcehoptins |= RichTextBoxFinds.WholeWord;
            }
            if(caseSenstitiveCheckbox.Checked)
            {
                searcehoptins |= RichTextBoxFinds.MatchCase;
            }
            return searcehoptins;
        }


        /// <summary>
        /// Advances one character per hit rather than the match length, so overlapping matches are
        /// coloured too; for example "aa" in "aaa" is coloured at 0 and at 1. A hit at 0 becomes 1
        /// and keeps the loop going, and the last match stays selected.
        /// </summary>
        private void hightlight()
        {
            int foundIndex = 0;
            do
            {
                foundIndex = searchInputTextbox.Text.Length == 0 ? -1 : parentText.Find(searchInputTextbox.Text, foundIndex, getSearchOptions()); // Mono's Find("") throws, .NET's finds nothing
                if (foundIndex > -1)
                {
                    //Select the word that we have found
                    //Highlight word
                    parentText.Select(foundIndex, searchInputTextbox.Text.Length);
                    parentText.SelectionBackColor = highlightColor;
                    foundIndex += 1;
                }
            } while (foundIndex > 0);
        }

        private void find()
        {
            // Selects the hit and sets findIndex to one past its start. The caret check below uses
            // that value on the next call.
            Action highlightAction = new Action(() =>
            {
                try
                {
                    parentText.Select(findIndex, searchInputTextbox.Text.Length); // Mono's Find selects nothing
                    parentText.ScrollToCaret();
                    searchHitCounter++;
                    findIndex += 1;
                    previousSearch = searchInputTextbox.Text;
                }
                catch
                {

                }
            });
            // New search text starts a fresh count and clears the wrap flag.
            if (previousSearch != searchInputTextbox.Text)
            {
                searchHitCounter = 0;
                previousSearch = searchInputTextbox.Text;
                searchOverTheEdge = false;
            }
            //the 2nd if-statement makes cursor act natural when we have moved around in
            //the text field by using arrows.
            if (findIndex > 0 && parentText.SelectionStart != findIndex - 1)
            {
                // After a hit the selection starts at findIndex - 1. Any other caret position
                // means the user moved the caret, so the search resumes from there.
                findIndex = parentText.SelectionStart;
            }
            if (findIndex < 0)
            {
                // -1 left by a failed search, so the search restarts at the top and counts as
                // already wrapped.
                findIndex = 0;
                searchOverTheEdge = true;
            }
            findIndex = searchInputTextbox.Text.Length == 0 ? -1 : parentText.Find(searchInputTextbox.Text, findIndex, getSearchOptions()); // Mono's Find("") throws, .NET's finds nothing
            if (findIndex > -1)
            {
                highlightAction();
            }
            else
            {
                // No hit since the text changed and the search has already wrapped, so there is
                // nothing to find.
                if (searchHitCounter == 0 && searchOverTheEdge == true)
                {
                    MessageBox.Show("The document does not contain " + searchInputTextbox.Text + ".", "Nothing to replace", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // Wraps once from the start. Example: "ab ab" searched for "ab" selects 0,
                    // then 3; then Find from 4 fails, the counter is 2, so it wraps and selects 0
                    // again.
                    findIndex = 0;
                    searchOverTheEdge = true;
                    findIndex = searchInputTextbox.Text.Length == 0 ? -1 : parentText.Find(searchInputTextbox.Text, findIndex, getSearchOptions());
                    if (findIndex < 0 && searchOverTheEdge == true)
                    {
                        MessageBox.Show("The document does not contain " + searchInputTextbox.Text +
                                ".", "Nothing to replace", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else if (findIndex > -1)
                    {
                        highlightAction();
                    }
                }
            }
        }

        /// <summary>
        /// KeyPreview routes keys here before the focused control sees them. Return and Ctrl+L/F
        /// are suppressed so no character reaches a box, while Escape and the Alt keys pass on.
        /// </summary>
        private void ReplaceForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Control && (e.KeyCode == Keys.L || e.KeyCode == Keys.F))
            {
                searchInputTextbox.Focus();
                searchInputTextbox.SelectAll();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Return)
            {
                nextButton.PerformClick();
                e.Handled = true;
                e.SuppressKeyPress = true;
            } 
            else if (e.KeyCode == Keys.Escape)
            {
                cancelButton_click(sender, e);
            }
            else if (e.Modifiers == Keys.Alt && e.KeyCode == Keys.S)
            {
                // Finds only after the user has typed in the search box.
                searchButton_Click(sender, e);
            }
            else if (e.Modifiers == Keys.Alt && e.KeyCode == Keys.J)
            {
                highlightButton_Click(sender, e);
            }
            else if (e.Modifiers == Keys.Alt && e.KeyCode == Keys.C)
            {
                cancelButton_click(sender, e);
            }
        }

        /// <summary>
        /// Reached only through Alt+J; the button itself is wired to hightlightButton_Click, and
        /// both run hightlight().
        /// </summary>
        private void highlightButton_Click(object sender, EventArgs e)
        {
            hightlight();
        }

        private void searchInputTextbox_Enter(object sender, EventArgs e)
        {
            // Keeps the caret in front of the placeholder while it is still shown.
            if (!removedStartingSearchText)
            {
                searchInputTextbox.SelectionStart = 0;
            }
        }

        private void replaceInputTextBox_Enter(object sender, EventArgs e)
        {
            if (!removedStartingReplaceText)
            {
                replaceInputTextBox.SelectionStart = 0;
            }
        }

        private void searchInputTextbox_MouseDown(object sender, MouseEventArgs e)
        {
            if (!removedStartingSearchText)
            {
                searchInputTextbox.SelectionStart = 0;
            }
        }

        private void replaceInputTextBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (!removedStartingReplaceText)
            {
                replaceInputTextBox.SelectionStart = 0;
            }
        }

        private void hightlightButton_Click(object sender, EventArgs e)
        {
            hightlight();
        }

        private void searchButton_Click(object sender, EventArgs e)
        {
            if (removedStartingSearchText)
            {
                find();
            }
        }

        private void nextButton_Click(object sender, EventArgs e)
        {
            // Unlike searchButton_Click this guard checks the text, not the flag, so an empty box
            // still calls find(), which then reports that nothing was found.
            if (searchInputTextbox.Text != initialsearchstring)
            {
                find();
            }
        }

        private void replaceButton_Click(object sender, EventArgs e)
        {
            // Replaces only when the selection equals the search text, with case following the
            // checkbox and whole words not rechecked. So on an unselected match the first click
            // only finds it. Example: "cat cat" with replacement "dog": Replace writes "dog", the
            // caret is at 3, and find() selects the second "cat" at 4.
            if (parentText.SelectionLength > 0 && string.Compare(parentText.SelectedText, searchInputTextbox.Text, !caseSenstitiveCheckbox.Checked) == 0)
            {
                // An uncleared placeholder counts as empty, so the hint never enters the document.
                parentText.SelectedText = removedStartingReplaceText ? replaceInputTextBox.Text : "";
                findIndex = parentText.SelectionStart; // go on behind the replacement: an empty one leaves the caret where the match began
                nextButton.PerformClick();
            }
            else
            {
                nextButton.PerformClick();
            }
        }

        private void replaceAllButton_Click(object sender, EventArgs e)
        {
            // This local shadows the field, so find()'s position stays untouched.
            int findIndex = 0;
            do
            {
                findIndex = searchInputTextbox.Text.Length == 0 ? -1 : parentText.Find(searchInputTextbox.Text, findIndex, getSearchOptions()); // Mono's Find("") throws, .NET's finds nothing
                if (findIndex > -1)
                {
                    parentText.Select(findIndex, searchInputTextbox.Text.Length);
                    string replacement = removedStartingReplaceText ? replaceInputTextBox.Text : "";
                    parentText.SelectedText = replacement;
                    // Skipping the inserted text stops a match inside it; replacing "a" with "aa"
                    // would otherwise never end. With an empty replacement the index stays at the
                    // match start, where the following text has moved up.
                    findIndex += replacement.Length;
                }
            } while (findIndex > -1);
        }

        private void EnteringForm(object sender, EventArgs e)
        {
            // Restores full opacity when the form is activated.
            this.Opacity = 1.00;
        }

        private void LeavingForm(object sender, EventArgs e)
        {
            try
            {
                // Dims the form while another window is active; any exception from setting Opacity
                // is ignored.
                this.Opacity = 0.50;
            }
            catch
            {

            }
        }
    }
}

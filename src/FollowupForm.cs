/*
 * Lists follow-ups that are due and lets the user postpone or remove the selected one in the given
 * rich text box. Each list row keeps its FollowupEntity in Tag, and that is how an action finds
 * what to change. DocumentFollowup items go to Followup and all others go to Tasks. After every
 * action the list is rebuilt from the getExpiredFollowups callback rather than edited in place,
 * and the form closes once the rebuilt list is empty.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RalroZa
{
    public partial class FollowupForm : Form
    {
        /// <summary>
        /// Editor that holds the follow-ups; it is passed by ref to the Followup and Tasks
        /// handlers.
        /// </summary>
        private RichTextBox richTextBox;
        /// <summary>
        /// Called after each action to get the current due list from the document again.
        /// </summary>
        private Func<List<FollowupEntity>> getExpiredFollowups;

        public FollowupForm(RichTextBox richTextBox, List<FollowupEntity> expired, Func<List<FollowupEntity>> getExpiredFollowups)
        {
            InitializeComponent();
            this.richTextBox = richTextBox;
            this.getExpiredFollowups = getExpiredFollowups;
            FillList(expired);
        }

        private void FillList(List<FollowupEntity> followups)
        {
            followupListView.Items.Clear();
            foreach (FollowupEntity followup in followups)
            {
                // Columns are the due time in short "g" format, the text, and the line number
                // shown 1-based.
                ListViewItem item = new ListViewItem(new string[] { followup.datetime.ToString("g"), followup.text, (followup.line + 1).ToString() });
                item.Tag = followup;
                followupListView.Items.Add(item);
            }
            if (followupListView.Items.Count > 0)
            {
                // Selecting the first row means the buttons act on something without a click
                // first.
                followupListView.Items[0].Selected = true;
            }
        }

        private void PostponeOrRemove(bool postpone)
        {
            // With no selection the buttons do nothing.
            if (followupListView.SelectedItems.Count == 0)
            {
                return;
            }
            FollowupEntity followup = (FollowupEntity)followupListView.SelectedItems[0].Tag;
            // An IndexOutOfRangeException from a handler is taken to mean the document changed
            // after the list was built; other exceptions are not caught here.
            try
            {
                if (followup is DocumentFollowup && postpone)
                {
                    Followup.postponeFollowup(ref richTextBox, (DocumentFollowup)followup);
                }
                else if (followup is DocumentFollowup)
                {
                    Followup.removeFollowup(ref richTextBox, (DocumentFollowup)followup);
                }
                else if (postpone)
                {
                    Tasks.postponeFollowup(ref richTextBox, (TaskFollowup)followup);
                }
                else
                {
                    Tasks.removeFollowup(ref richTextBox, (TaskFollowup)followup);
                }
            }
            catch (IndexOutOfRangeException)
            {
                MessageBox.Show("The follow-up has changed in the document since this list was made.", "Follow-up", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            // Rebuilt even after a failure so the rows match the document as it is now.
            FillList(getExpiredFollowups());
            if (followupListView.Items.Count == 0)
            {
                Close();
            }
        }

        private void postponeButton_Click(object sender, EventArgs e)
        {
            PostponeOrRemove(true);
        }

        private void removeButton_Click(object sender, EventArgs e)
        {
            PostponeOrRemove(false);
        }

        private void FollowupForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}

/*
 * Shows follow-ups in a list, earliest first, with each marked Expired in red or Upcoming. The
 * marking compares each time with the clock once, while the window is built. Escape or the close
 * button closes the window.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RalroZa
{
    public partial class changeButton : Form
    {
        public changeButton(List<FollowupEntity> followups)
        {
            InitializeComponent();
            foreach (FollowupEntity followup in followups.OrderBy(f => f.datetime))
            {
                // An entry dated exactly now already counts as expired, and the status never
                // refreshes while the window stays open.
                bool expired = followup.datetime <= DateTime.Now;
                // The line is stored zero-based and shown one-based, so 0 appears as 1.
                ListViewItem item = new ListViewItem(new string[] { followup.datetime.ToString("g"), expired ? "Expired" : "Upcoming", followup.text, (followup.line + 1).ToString() });
                item.ForeColor = expired ? Color.Red : SystemColors.WindowText;
                timelineListView.Items.Add(item);
            }
        }

        private void changeButton_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

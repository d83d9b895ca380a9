/*
 * Shows a list of tasks and closes on the Close button or on Escape.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RalroZa
{
    public partial class TaskOverviewForm : Form
    {
        public TaskOverviewForm(List<string[]> tasks)
        {
            InitializeComponent();
            foreach (string[] task in tasks)
            {
                // Each task needs five strings. task[4] is a zero-based line number shown
                // one-based, so "0" shows as "1", and text that is not a number throws.
                taskListView.Items.Add(new ListViewItem(new string[] { task[0], task[1], task[2], task[3], (int.Parse(task[4]) + 1).ToString() }));
            }
        }

        private void TaskOverviewForm_KeyDown(object sender, KeyEventArgs e)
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

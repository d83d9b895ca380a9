/*
 * Modal changelog prompt whose result field records which button closed it.
 */
using System;
using System.Windows.Forms;

namespace RalroZa
{
    public partial class ChangelogForm : Form
    {
        /// <summary>
        /// Stays "cancel" unless Add or Open is clicked. Both of those buttons close the dialog
        /// with DialogResult.OK.
        /// </summary>
        public string result = "cancel";

        public ChangelogForm()
        {
            InitializeComponent();
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            result = "done";
        }

        private void openButton_Click(object sender, EventArgs e)
        {
            result = "open";
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Whitespace-only text keeps Add disabled.
            addButton.Enabled = textBox1.Text.Trim().Length > 0;
        }
    }
}

/*
 * Code-behind for the feedback dialog: Escape, seen through form-level KeyPreview, reuses the
 * Close button handler, while a clicked link in the read-only text box or a click on the banner
 * image is handed to Process.Start to open.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace RalroZa
{
    public partial class FeedbackForm : Form
    {
        public FeedbackForm()
        {
            InitializeComponent();
        }

        private void FeedbackForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.closeButton_Click(sender, e);
            }
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void richTextBox1_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(e.LinkText);
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://elbenosoftware.example");
        }
    }
}

/*
 * Shows a user control beneath a headline banner. When a control is added to the inner panel, its
 * direct child buttons whose result is OK or Cancel become the form's accept and cancel buttons.
 * Escape also closes the form, because key preview is on.
 */
using System;
using System.Windows.Forms;

namespace RalroZa
{
    public partial class JNoteDialog : Form
    {
        public JNoteDialog()
        {
            InitializeComponent();
        }

        public void OnlyHeadline(object sender, EventArgs e)
        {
            descriptionSublineLabel.Visible = false;
            // With the 65-pixel panel and 18-pixel label, the top becomes (65 - 18) / 2 = 23.
            descriptionHeadlineLabel.Top = (descriptionPanel.Height - descriptionHeadlineLabel.Height) / 2;
        }

        private void panelForUserControl_ControlAdded(object sender, ControlEventArgs e)
        {
            foreach (Control control in e.Control.Controls)
            {
                Button button = control as Button;
                if (button != null && button.DialogResult == DialogResult.OK)
                {
                    AcceptButton = button;
                }
                else if (button != null && button.DialogResult == DialogResult.Cancel)
                {
                    CancelButton = button;
                }
            }
        }

        private void JNoteDialog_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}

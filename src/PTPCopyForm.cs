using System;
using System.Drawing;
using System.Windows.Forms;

namespace RalroZa
{
    public partial class PTPCopyForm : Form
    {
        private RichTextBox target;
        private string rtf;

        /// <summary>
        /// Keeps richtextbox as the insertion target and borrows its font; the back color comes
        /// from the caller.
        /// </summary>
        public PTPCopyForm(ref RichTextBox richtextbox, string rtf, Color backColor)
        {
            InitializeComponent();
            target = richtextbox;
            this.rtf = rtf;
            copyRichTextBox.Font = richtextbox.Font;
            copyRichTextBox.BackColor = backColor;
            // Mono drops the copy's formatting when Rtf is set before the window is shown
            Load += (s, e) => copyRichTextBox.Rtf = rtf;
        }

        private void insertButton_Click(object sender, EventArgs e)
        {
            // The document's tab may have been closed meanwhile
            if (target.IsDisposed)
            {
                Close();
                return;
            }
            // The copy's own Rtf would add a line break under Mono: insert what was copied
            target.SelectedRtf = rtf;
            // The form stays open after inserting, so the same copy can be inserted again
            // elsewhere.
            target.Focus();
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

/*
 * Shows the license text from resources in the read-only box, with line endings normalized, and
 * sets useracceptance when accept is clicked.
 */
using System;
using System.Windows.Forms;

namespace RalroZa
{
    public partial class EULA : Form
    {
        public bool useracceptance;

        public EULA()
        {
            InitializeComponent();
            eulaTextBox.Text = Properties.Resources.EULA_us.Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
        }

        private void acceptButton_Click(object sender, EventArgs e)
        {
            useracceptance = true;
        }
    }
}

/*
 * A form whose only behaviour of its own is closing itself when its close button is clicked.
 */
using System;
using System.Windows.Forms;

namespace RalroZa
{
    public partial class VerySimpleDiffForm : Form
    {
        public VerySimpleDiffForm()
        {
            InitializeComponent();
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

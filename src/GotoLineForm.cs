/*
 * Asks for a line number, which is parsed into gotoline when Go is pressed.
 */
using System;
using System.Windows.Forms;

namespace RalroZa
{
    public partial class GotoLineForm : Form
    {
        public int gotoline;

        public GotoLineForm()
        {
            InitializeComponent();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Text that is not a whole number sets gotoline to 0.
            int.TryParse(lineTextBox.Text, out gotoline);
        }
    }
}

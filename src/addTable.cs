/*
 * Dialog for the size of a table: column and row counts, plus a width choice that starts on
 * "Normal".
 */
using System;
using System.Windows.Forms;

namespace RalroZa
{
    public partial class addTable : Form
    {
        public addTable()
        {
            InitializeComponent();
            comboBox1.SelectedIndex = 2;
        }

        private void size_TextChanged(object sender, EventArgs e)
        {
            int columns, rows;
            // Both counts must parse as integers above zero, so "0", "-1" or "x" in either box
            // disables OK.
            okButton.Enabled = int.TryParse(txtColums.Text, out columns) && columns > 0 && int.TryParse(txtRows.Text, out rows) && rows > 0;
        }
    }
}

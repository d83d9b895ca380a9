/*
 * Fills a non-selectable list with the given unsaved document names; the caller reads the choice
 * from DialogResult.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace RalroZa
{
    public partial class ExitForm : Form
    {
        public ExitForm(List<string> unsaved)
        {
            InitializeComponent();
            unsavedListBox.Items.AddRange(unsaved.ToArray());
        }
    }
}

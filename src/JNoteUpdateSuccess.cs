/*
 * Shows the update notice, putting the first three parts of Updater.version, such as 2.1.0, into
 * the designer text's {0}.
 */
using System.Windows.Forms;

namespace RalroZa
{
    public partial class JNoteUpdateSuccess : UserControl
    {
        public JNoteUpdateSuccess()
        {
            InitializeComponent();
            this.messageTextbox.Text = string.Format(this.messageTextbox.Text, Updater.version.ToString(3));
        }
    }
}

/*
 * Read-only notice about always in sync, with Enable and Cancel buttons.
 */
using System.Windows.Forms;

namespace RalroZa
{
    public partial class JNoteCoopEnable : UserControl
    {
        public JNoteCoopEnable()
        {
            InitializeComponent();
        }
    }
}

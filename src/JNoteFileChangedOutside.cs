/*
 * User control that only builds its designer layout when constructed.
 */
using System.Windows.Forms;

namespace RalroZa
{
    public partial class JNoteFileChangedOutside : UserControl
    {
        public JNoteFileChangedOutside()
        {
            InitializeComponent();
        }
    }
}

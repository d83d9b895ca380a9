/*
 * A user control whose constructor only builds its designer layout.
 */
using System.Windows.Forms;

namespace RalroZa
{
    public partial class TaskAwaitUserControl : UserControl
    {
        public TaskAwaitUserControl()
        {
            InitializeComponent();
        }
    }
}

using System.Windows.Forms;

namespace RalroZa
{
    /// <summary>
    /// The textbox of a document. After SelectedText has replaced a selection, Mono remembers the old
    /// selection's length and selects that many characters again when SelectionStart is set next;
    /// .NET leaves nothing selected, which is what Form1's task, table and follow-up code counts on.
    /// </summary>
    public class JNoteRichTextBox : RichTextBox
    {
        public override string SelectedText
        {
            get
            {
                return base.SelectedText;
            }
            set
            {
                base.SelectedText = value;
                this.SelectionLength = 0;
            }
        }
    }
}

using System;
using System.Windows.Forms;

namespace RalroZa
{
    /// <summary>
    /// The textbox of a document. Mono remembers the length of the last selection made in code and selects
    /// that many characters again whenever SelectionStart is set, even after typing, a click or SelectedText
    /// has emptied the selection; .NET uses the selection as it is, which Form1's task, table and follow-up
    /// code counts on. Setting the empty length again also puts Mono's caret back in place after a click
    /// below the text, where Form1's SelectionChanged handler would otherwise fail inside Mono.
    /// </summary>
    public class JNoteRichTextBox : RichTextBox
    {
        private bool forgettingSelectionLength = false;

        protected override void OnTextChanged(EventArgs e)
        {
            ForgetSelectionLength();
            base.OnTextChanged(e);
        }

        protected override void OnSelectionChanged(EventArgs e)
        {
            ForgetSelectionLength();
            base.OnSelectionChanged(e);
        }

        public override string SelectedText
        {
            get
            {
                return base.SelectedText;
            }
            set
            {
                // Mono replaces the selection without moving its caret there first, and fails on the caret afterwards
                this.Select(this.SelectionStart, base.SelectedText.Length); // Mono's SelectionLength counts line breaks twice
                base.SelectedText = value;
            }
        }

        private void ForgetSelectionLength()
        {
            if (!forgettingSelectionLength && this.SelectedText.Length == 0)
            {
                forgettingSelectionLength = true;
                this.SelectionLength = 0;
                forgettingSelectionLength = false;
            }
        }
    }
}

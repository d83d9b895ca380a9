using System;
using System.Collections.Generic;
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
        /// <summary>
        /// Guards against re-entry, because setting SelectionLength raises SelectionChanged, which
        /// calls ForgetSelectionLength again.
        /// </summary>
        private bool forgettingSelectionLength = false;

        // Mono's own undo loses text and can throw, and it has no redo: Ctrl+Z and Ctrl+Y use these changes,
        // each kept as where it starts, the text it put there and the text it replaced
        private readonly Stack<Tuple<int, string, string>> undoChanges = new Stack<Tuple<int, string, string>>();
        private readonly Stack<Tuple<int, string, string>> redoChanges = new Stack<Tuple<int, string, string>>();
        /// <summary>
        /// The text as it was at the last TextChanged. Each change is found by comparing the new
        /// text with it.
        /// </summary>
        private string textBefore = "";
        /// <summary>
        /// True while Ctrl+Z or Ctrl+Y applies a change, so that edit is not recorded as a new undo
        /// step and the redo stack is kept.
        /// </summary>
        private bool undoing = false;

        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                undoChanges.Clear(); // like .NET, setting the whole text empties the undo
                redoChanges.Clear();
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            string text = this.Text;
            if (!undoing && text != textBefore)
            {
                int start = 0;
                while (start < text.Length && start < textBefore.Length && text[start] == textBefore[start])
                {
                    start++;
                }
                int end = 0;
                // The common end may not reach into the common start. "aa" to "aaa" gives start 2
                // and end 0, not end 2.
                while (end < text.Length - start && end < textBefore.Length - start && text[text.Length - 1 - end] == textBefore[textBefore.Length - 1 - end])
                {
                    end++;
                }
                // "abcd" to "abXd" gives start 2 and end 1, so (2, "X", "c") is recorded.
                undoChanges.Push(Tuple.Create(start, text.Substring(start, text.Length - start - end), textBefore.Substring(start, textBefore.Length - start - end)));
                redoChanges.Clear();
            }
            textBefore = text;
            ForgetSelectionLength();
            base.OnTextChanged(e);
        }

        protected override void OnSelectionChanged(EventArgs e)
        {
            ForgetSelectionLength();
            base.OnSelectionChanged(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Control && (e.KeyCode == Keys.Z || e.KeyCode == Keys.Y))
            {
                // Ctrl+Z takes from the undo stack and Ctrl+Y from the redo stack. The change goes
                // onto the other stack with its two texts swapped, so it can be reversed again.
                Stack<Tuple<int, string, string>> from = e.KeyCode == Keys.Z ? undoChanges : redoChanges;
                if (from.Count > 0)
                {
                    Tuple<int, string, string> change = from.Pop();
                    (from == undoChanges ? redoChanges : undoChanges).Push(Tuple.Create(change.Item1, change.Item3, change.Item2));
                    undoing = true;
                    // Selects the text the change put in and replaces it with the text it
                    // replaced.
                    this.Select(change.Item1, change.Item2.Length);
                    this.SelectedText = change.Item3; // the caret goes behind the text put back
                    undoing = false;
                }
                e.SuppressKeyPress = true;
            }
            base.OnKeyDown(e);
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
            // Only an empty selection is reset; a selection made by the user keeps its length.
            if (!forgettingSelectionLength && this.SelectedText.Length == 0)
            {
                forgettingSelectionLength = true;
                this.SelectionLength = 0;
                forgettingSelectionLength = false;
            }
        }
    }
}

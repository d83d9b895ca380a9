/*
 * Position and line queries on a RichTextBox, used by the formatting commands: the word at the
 * caret, line ends and indents, a boxed title near the top, and which lines a selection covers.
 * Line numbers here are logical lines of Text and Lines, found by counting '\n' before an index,
 * rather than the wrapped screen lines the control's own methods report. GetSelectedLinesContent
 * builds on getSelectedLines and, unlike the other queries, changes the selection. The small
 * queries return 0 on error instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RalroZa {
    public class Lookup {
        /// <summary>
        /// Returns the space-delimited word at the caret. It returns empty when the text is empty,
        /// when the caret is at the very end, or when the caret sits on a space. The word's start
        /// is found by searching the reversed line. For "foo bar baz" with the caret at offset 5,
        /// wordEnd is 7; searching "zab rab oof" from 4 finds the space at 7, and 11 - 7 gives the
        /// start 4, so the result is "bar".
        /// </summary>
        public static string getStringFromCaretPosition(RichTextBox richTextBox) {
            Console.WriteLine("getStringFromCaretPosition() says hi");
            if (richTextBox.Text.Length == 0) {
                return string.Empty;
            }
            if (richTextBox.TextLength == richTextBox.SelectionStart) {
                return string.Empty;
            }
            if (richTextBox.Text[richTextBox.SelectionStart] == ' ') {
                return string.Empty;
            }
            int lineStart = richTextBox.Text.Substring(0, richTextBox.SelectionStart).LastIndexOf('\n') + 1; // the file's line: GetFirstCharIndexOfCurrentLine and GetLineFromCharIndex count wrapped lines on screen
            int fileLine = richTextBox.Text.Substring(0, lineStart).Count(c => c == '\n');
            int caretOffset = richTextBox.SelectionStart - lineStart;
            string line = richTextBox.Lines[fileLine];
            int wordEnd = line.IndexOf(' ', caretOffset);
            if (wordEnd == -1) {
                wordEnd = line.Length;
            }
            string reversedLine = new string(line.ToCharArray().Reverse().ToArray());
            int reversedWordStart = reversedLine.IndexOf(' ', line.Length - wordEnd);
            if (reversedWordStart == -1) {
                reversedWordStart = reversedLine.Length;
            }
            int wordStart = line.Length - reversedWordStart;
            return line.Substring(wordStart, wordEnd - wordStart);
        }

        public static int getCurrentLineEndingIndex(RichTextBox richTextBox) {
            try
            {
                int fileLine = richTextBox.Text.Substring(0, richTextBox.SelectionStart).Count(c => c == '\n'); // the file's line: GetLineFromCharIndex counts wrapped lines on screen
                int length = richTextBox.Lines[fileLine].Length;
                // The line starts just past the last '\n' before the caret; adding the line's
                // length gives the index of its end, before its newline.
                return richTextBox.Text.Substring(0, richTextBox.SelectionStart).LastIndexOf('\n') + 1 + length;
            } catch
            {
                return 0;
            }
        }

        public static int getCurrentLineIdent(RichTextBox richTextBox) {
            try
            {
                // The indent is measured on the line holding the first character of the current
                // screen line, mapped to its file line.
                int firstCharIndexOfCurrentLine = richTextBox.GetFirstCharIndexOfCurrentLine();
                int fileLine = richTextBox.Text.Substring(0, firstCharIndexOfCurrentLine).Count(c => c == '\n'); // the file's line: GetLineFromCharIndex counts wrapped lines on screen
                return Lookup.getLineIndent(richTextBox, fileLine);
            }  catch
            {
                return 0;
            }
        }

        /// <summary>
        /// The indent is the count of leading whitespace, tabs included. An index out of range
        /// gives 0.
        /// </summary>
        public static int getLineIndent(RichTextBox richTextBox, int line) {
            try
            {
                int length = richTextBox.Lines[line].Length;
                int trimmedLength = richTextBox.Lines[line].TrimStart().Length;
                return length - trimmedLength;
            } catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Looks in the first 20 lines for a border starting "+-" and ending "-+" (the shape
        /// CreateTitle writes), followed by lines of the form "| ... |". The first such side line
        /// with more than two letters or digits becomes the title, stripped of its outer bars and
        /// spaces. A line that breaks the pattern ends that box and is not itself tried as a
        /// border. If nothing matches, the result is an empty string.
        /// </summary>
        public static string GetDocumentTitle(RichTextBox richTextBox) {
            Func<string, bool> isTitleSide = line => line.Length > 2 && line.StartsWith("| ") && line.EndsWith(" |");

            Func<string, bool> isTitleTopOrBottom = line => line.StartsWith("+-") && line.EndsWith("-+");

            string title = string.Empty;
            using (IEnumerator<string> enumerator = richTextBox.Lines.Take(20).GetEnumerator()) {
                while (enumerator.MoveNext() && string.IsNullOrEmpty(title)) {
                    if (isTitleTopOrBottom(enumerator.Current.Trim())) {
                        while (enumerator.MoveNext() && string.IsNullOrEmpty(title)) {
                            string trimmedLine = enumerator.Current.Trim();
                            if (!isTitleSide(trimmedLine)) {
                                break;
                            }
                            if (trimmedLine.Count(char.IsLetterOrDigit) > 2) {
                                trimmedLine = trimmedLine.Remove(trimmedLine.IndexOf("|"), 1);
                                trimmedLine = trimmedLine.Remove(trimmedLine.LastIndexOf("|"), 1);
                                trimmedLine = trimmedLine.Trim();
                                title = trimmedLine;
                            }
                        }
                    }
                }
            }
            return title;
        }

        public static int[] getSelectedLines(RichTextBox richTextBox) {
            List<int> result = new List<int>();
            int fileLine = richTextBox.Text.Substring(0, richTextBox.SelectionStart).Count(c => c == '\n'); // the file's line where the selection starts (GetLineFromCharIndex counts wrapped lines on screen; Mono's current line is the one the selection ends in)
            // An empty selection splits into one piece, so only the caret's line is returned.
            // "a\nb\n" splits into three pieces, and its trailing newline lowers the count to 2.
            int lineCount = richTextBox.SelectedText.Split(new char[]
                {
                '\n'
                }).Count();
            if (richTextBox.SelectedText.EndsWith("\n")) {
                lineCount--;
            }
            for (int i = fileLine; i < fileLine + lineCount; i++) {
                result.Add(i);
            }
            return result.ToArray();
        }

        /// <summary>
        /// Widens the selection to cover whole lines and returns their text. Callers then overwrite
        /// SelectedText with the rearranged lines, relying on this selection.
        /// </summary>
        public static List<string> GetSelectedLinesContent(RichTextBox rtb) {
            int[] selectedLines = Lookup.getSelectedLines(rtb);
            int totalLength = 0;
            foreach (int line in selectedLines) {
                // Each line counts its length plus one for its '\n'.
                totalLength += rtb.Lines[line].Length + 1;
            }
            int firstLineStart = rtb.Lines.Take(selectedLines[0]).Sum(l => l.Length + 1); // the file's line: GetFirstCharIndexFromLine counts wrapped lines on screen
            rtb.Select(firstLineStart, totalLength);
            List<string> lines = rtb.SelectedText.Split(new string[]
                {
                "\n"
                }, StringSplitOptions.None).ToList();
            // When the widened text ends in a newline, the split leaves an empty last piece. That
            // piece is dropped and the selection is shortened by one, so the final newline
            // survives the caller's replacement.
            if (lines[lines.Count - 1].Length == 0) {
                rtb.Select(firstLineStart, totalLength - (lines[lines.Count - 1].Length + 1));
                lines.RemoveAt(lines.Count - 1);
            }
            return lines;
        }
    }
}

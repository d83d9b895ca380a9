/*
 * Text-editing commands that act on a RichTextBox passed in by the caller: boxing the caret's line
 * as a title, setting tab stops, sorting or shuffling the selected lines, and putting bullets or
 * numbers in front of lines. The line-based commands ask Lookup which file lines the selection
 * covers. The sorting and shuffling commands let Lookup widen the selection to whole lines, then
 * overwrite that selection with the rearranged text. Caret offsets are summed from Lines, because
 * the control's own line methods count wrapped screen lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace RalroZa
{
    public class Formater
    {
        public static string horizonRule = "- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -";

        public static char largeHeadlineChar = '=';

        public static char smallHeadlineChar = '-';

        public static char bulletChar = '•';

        /// <summary>
        /// Replaces the caret's line with a three-line box. For "Hi", each border is "+" plus 6
        /// dashes (length + 4) plus "+", and the middle line is "|  Hi  |", so all three lines are
        /// the same width. Lookup.GetDocumentTitle recognises this shape.
        /// </summary>
        public static void CreateTitle(ref RichTextBox rtb)
        {
            Console.WriteLine("titleClick() says hi");
            int currentLine = rtb.GetLineFromCharIndex(rtb.SelectionStart);
            int lineLength = 0;
            // With no text, Lines is empty and lineLength stays 0, which leads to the message
            // instead of a box.
            if (rtb.Lines.Length != 0)
            {
                lineLength = rtb.Lines[currentLine].Length;
            }
            if (lineLength > 0)
            {
                rtb.DeselectAll();
                rtb.Select(rtb.GetFirstCharIndexOfCurrentLine(), lineLength);
                string selectedText = rtb.SelectedText;
                rtb.SelectedText = "+" + Helpers.charFactory('-', lineLength + 4) + "+" + Environment.NewLine + "|  " + selectedText + "  |" + Environment.NewLine + "+" + Helpers.charFactory('-', lineLength + 4) + "+" + Environment.NewLine;
                // Puts the caret on the line just after the box, three lines below the line that
                // was boxed.
                rtb.SelectionStart = rtb.GetFirstCharIndexFromLine(currentLine + 3);
                return;
            }
            MessageBox.Show("You have to type something first, before you can create a title.", "Nothing to do", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static void SetSelectionTab(ref RichTextBox rtb)
        {
            List<int> tabStops = new List<int>();
            // Stops every 32 pixels from 0 up to 928, 30 stops in all.
            for (int i = 0; i < 960; i += 32)
            {
                tabStops.Add(i);
            }
            rtb.SelectionTabs = tabStops.ToArray();
        }

        public static void SortLines(ref RichTextBox rtb, bool ascending = true)
        {
            List<string> lines = Lookup.GetSelectedLinesContent(rtb);
            if (ascending)
            {
                lines = lines.OrderBy(line => line).ToList();
            }
            else
            {
                lines = lines.OrderByDescending(line => line).ToList();
            }
            // The lines, rejoined with "\n", replace the whole-line selection that
            // GetSelectedLinesContent left in place.
            rtb.SelectedText = string.Join("\n", lines);
        }

        public static void InsertBullet(ref RichTextBox rtb)
        {
            int[] selectedLines = Lookup.getSelectedLines(rtb);
            rtb.DeselectAll();
            foreach (int line in selectedLines)
            {
                // The line's start offset is the sum of the earlier lines' lengths plus one
                // newline for each. The indent added is the one getCurrentLineIdent reads from the
                // caret's position before this move.
                rtb.SelectionStart = rtb.Lines.Take(line).Sum(l => l.Length + 1) + Lookup.getCurrentLineIdent(rtb); // the file's line: GetFirstCharIndexFromLine counts wrapped lines on screen
                rtb.SelectedText = string.Format("{0} ", bulletChar);
                rtb.SelectionStart = Lookup.getCurrentLineEndingIndex(rtb);
            }
        }

        public static void InsertNumbering(ref RichTextBox rtb)
        {
            int[] selectedLines = Lookup.getSelectedLines(rtb);
            rtb.DeselectAll();
            int number = 1;
            // Numbering continues from a previous line that begins with digits and a dot: after "
            // 4. item" the first new line gets 5. Parse accepts the space left where the dot was.
            // On the text's first line the index -1 throws, and the empty catch keeps the number
            // at 1.
            try
            {
                int fileLine = rtb.Text.Substring(0, rtb.GetFirstCharIndexOfCurrentLine()).Count(c => c == '\n'); // the file's line: GetLineFromCharIndex counts wrapped lines on screen
                string previousLine = rtb.Lines[fileLine - 1];
                Regex regex = new Regex(@"^\s*\d+\.");
                Match match = regex.Match(previousLine);
                if (match.Success)
                {
                    number = int.Parse(match.Value.Replace(".", " "));
                    number++;
                }
            }   catch (Exception)
            {
            }
            foreach (int line in selectedLines)
            {
                rtb.SelectionStart = rtb.Lines.Take(line).Sum(l => l.Length + 1) + Lookup.getCurrentLineIdent(rtb); // the file's line: GetFirstCharIndexFromLine counts wrapped lines on screen
                rtb.SelectedText = string.Format("{0}. ", number);
                rtb.SelectionStart = Lookup.getCurrentLineEndingIndex(rtb);
                number++;
            }
        }

        public static void SortSelectedRandomly(ref RichTextBox rtb)
        {
            List<string> lines = Lookup.GetSelectedLinesContent(rtb);
            Random random = new Random();
            // Fisher–Yates shuffle: each pass swaps the last unshuffled slot, i - 1, with a random
            // slot from 0 to i - 1.
            for (int i = lines.Count; i > 1; i--)
            {
                int index = random.Next(i);
                string line = lines[index];
                lines[index] = lines[i - 1];
                lines[i - 1] = line;
            }
            rtb.SelectedText = string.Join("\n", lines);
        }
    }
}

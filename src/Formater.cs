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

        public static void CreateTitle(ref RichTextBox rtb)
        {
            Console.WriteLine("titleClick() says hi");
            int lineFromCharIndex = rtb.GetLineFromCharIndex(rtb.SelectionStart);
            int lineLength = 0;
            if (rtb.Lines.Length != 0)
            {
                lineLength = rtb.Lines[lineFromCharIndex].Length;
            }
            if (lineLength > 0)
            {
                rtb.DeselectAll();
                rtb.Select(rtb.GetFirstCharIndexOfCurrentLine(), lineLength);
                string selectedText = rtb.SelectedText;
                rtb.SelectedText = "+" + Helpers.charFactory('-', lineLength + 4) + "+" + Environment.NewLine + "|  " + selectedText + "  |" + Environment.NewLine + "+" + Helpers.charFactory('-', lineLength + 4) + "+" + Environment.NewLine;
                int firstCharIndexFromLine = rtb.GetFirstCharIndexFromLine(lineFromCharIndex + 3);
                rtb.SelectionStart = firstCharIndexFromLine;
                return;
            }
            MessageBox.Show("You have to type something first, before you can create a title.", "Nothing to do", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static void SetSelectionTab(ref RichTextBox rtb)
        {
            List<int> list = new List<int>();
            for (int i = 0; i < 960; i += 32)
            {
                list.Add(i);
            }
            rtb.SelectionTabs = list.ToArray();
        }

        public static void SortLines(ref RichTextBox rtb, bool ascending = true)
        {
            List<string> list = Lookup.GetSelectedLinesContent(rtb);
            if (ascending)
            {
                list = list.OrderBy((string line) => line).ToList<string>();
            }
            else
            {
                list = list.OrderByDescending((string line) => line).ToList<string>();
            }
            rtb.SelectedText = string.Join("\n", list);
        }

        public static void InsertBullet(ref RichTextBox rtb)
        {
            int[] selectedLines = Lookup.getSelectedLines(rtb);
            rtb.DeselectAll();
            foreach (int line in selectedLines)
            {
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
            try
            {
                int lineFromCharIndex = rtb.Text.Substring(0, rtb.GetFirstCharIndexOfCurrentLine()).Count(c => c == '\n'); // the file's line: GetLineFromCharIndex counts wrapped lines on screen
                string previousLine = rtb.Lines[lineFromCharIndex - 1];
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
            List<string> list = Lookup.GetSelectedLinesContent(rtb);
            Random random = new Random();
            for (int i = list.Count; i > 1; i--)
            {
                int index = random.Next(i);
                string value = list[index];
                list[index] = list[i - 1];
                list[i - 1] = value;
            }
            rtb.SelectedText = string.Join("\n", list);
        }
    }
}

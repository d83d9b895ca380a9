/*
 * Recolours, in place, the text constructs JNote writes into a RichTextBox. Each public method
 * reads the control's Lines once and tests each line by string checks or a regular expression. It
 * passes a line index, offset and length to paint, which turns them into a character index with
 * GetFirstCharIndexFromLine. Painting moves the selection, and where two methods cover the same
 * text, the one called last sets its colour.
 */
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace RalroZa
{
    /// <summary>
    /// Colours in place what JNote itself writes into a document: headlines, tasks, labels,
    /// important text, spawned tasks, the title box and horizontal rules.
    /// </summary>
    public class Markup
    {
        /// <summary>
        /// A length of zero or less returns before Select, so an empty line leaves selection and
        /// colour alone. Bold builds on SelectionFont, or on the control's font when that is null,
        /// and drops any other style.
        /// </summary>
        private static void paint(RichTextBox rtb, int line, int start, int length, Color color, bool bold = false)
        {
            if (length <= 0)
            {
                return;
            }
            rtb.Select(rtb.GetFirstCharIndexFromLine(line) + start, length);
            rtb.SelectionColor = color;
            if (bold)
            {
                rtb.SelectionFont = new Font(rtb.SelectionFont ?? rtb.Font, FontStyle.Bold);
            }
        }

        /// <summary>
        /// An empty line is refused, since All is true on it.
        /// </summary>
        private static bool isDelimiterLine(string line, char delimiter)
        {
            return line.Length > 0 && line.All(c => c == delimiter);
        }

        /// <summary>
        /// A line over a line of = (large heading) or - (small heading).
        /// </summary>
        public static void markupHeadlines(ref RichTextBox rtb, ColorScheme cs)
        {
            string[] lines = rtb.Lines;
            // Starts at 1: line i is tested as the underline and line i - 1 as its text, which
            // must not be blank. Text over a large delimiter is bold; over a small one it is only
            // coloured.
            for (int i = 1; i < lines.Length; i++)
            {
                bool large = isDelimiterLine(lines[i], Formater.largeHeadlineChar);
                if ((large || isDelimiterLine(lines[i], Formater.smallHeadlineChar)) && lines[i - 1].Trim().Length > 0)
                {
                    paint(rtb, i - 1, 0, lines[i - 1].Length, cs.HeadlineColor, large);
                    paint(rtb, i, 0, lines[i].Length, cs.HeadlineColor);
                }
            }
        }

        /// <summary>
        /// Task and todo lines, coloured by their state icon and state text.
        /// </summary>
        public static void markupTasks(ref RichTextBox rtb, ColorScheme cs)
        {
            string[] lines = rtb.Lines;
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i];
                if (line.Length == 0 || !Tasks.tasksicons.Contains(line[0]))
                {
                    continue;
                }
                // The first matching test wins, so a line starting with ► that contains " |
                // Completed" gets the completed colour; awaiting is found only by its text.
                Color color = cs.TaskColor;
                if (line.Contains(" | Completed") || line[0] == '√') { color = cs.TaskCompletedColor; }
                else if (line.Contains(" | Canceled") || line[0] == '×') { color = cs.TaskCanceledColor; }
                else if (line.Contains(" | On hold") || line[0] == '■') { color = cs.TaskOnHoldColor; }
                else if (line.Contains(" | Awaiting")) { color = cs.TaskAwaitingColor; }
                else if (line.Contains(" | Started") || line[0] == '►') { color = cs.TaskStartedColor; }
                paint(rtb, i, 0, line.Length, color, true);
            }
        }

        /// <summary>
        /// "Label:" at the start of a line, such as Responsible: and Follow-up:
        /// </summary>
        public static void markupColons(ref RichTextBox rtb, ColorScheme cs)
        {
            // Leading whitespace, then a letter, then letters, digits, spaces, underscores or
            // hyphens up to a colon followed by whitespace or line end. Only group 2 is painted:
            // in "  Follow-up: soon" it starts at index 2, length 10.
            Regex label = new Regex(@"^(\s*)(\p{L}[\p{L}\p{N} _-]*:)(\s|$)");
            string[] lines = rtb.Lines;
            for (int i = 0; i < lines.Length; i++)
            {
                Match match = label.Match(lines[i]);
                if (match.Success)
                {
                    paint(rtb, i, match.Groups[2].Index, match.Groups[2].Length, cs.ColonColor, true);
                }
            }
        }

        /// <summary>
        /// Text between !!! marks.
        /// </summary>
        public static void markupImportant(ref RichTextBox rtb, ColorScheme cs)
        {
            // The lazy .*? stops at the nearest closing mark, so "!!!a!!! b !!!c!!!" gives two
            // matches and leaves " b " plain.
            Regex important = new Regex("!!!.*?!!!");
            string[] lines = rtb.Lines;
            for (int i = 0; i < lines.Length; i++)
            {
                foreach (Match match in important.Matches(lines[i]))
                {
                    paint(rtb, i, match.Index, match.Length, cs.ImportantColor, true);
                }
            }
        }

        /// <summary>
        /// Lines that a task has been spawned from.
        /// </summary>
        public static void markupSpawnedTasks(ref RichTextBox rtb, ColorScheme cs)
        {
            string[] lines = rtb.Lines;
            for (int i = 0; i < lines.Length; i++)
            {
                if (lines[i].EndsWith(" | A task has been spawned"))
                {
                    paint(rtb, i, 0, lines[i].Length, cs.SpawnedTaskColor);
                }
            }
        }

        /// <summary>
        /// Exactly two '+' refuses a table border with inner joints such as "+---+---+".
        /// </summary>
        private static bool isTitleTopOrBottom(string line)
        {
            line = line.Trim();
            return line.StartsWith("+-") && line.EndsWith("-+") && line.Count(c => c == '+') == 2;
        }

        /// <summary>
        /// The +---+ title box that Formater.CreateTitle writes.
        /// </summary>
        public static void markupTitle(ref RichTextBox rtb, ColorScheme cs)
        {
            string[] lines = rtb.Lines;
            for (int i = 0; i < lines.Length; i++)
            {
                // A title box has one column, and no table row follows it
                if (!isTitleTopOrBottom(lines[i]))
                {
                    continue;
                }
                // end stops on the first line that is not a single-cell row, or at the end of the
                // document.
                int end = i + 1;
                while (end < lines.Length && lines[end].Trim().StartsWith("|") && lines[end].Trim().EndsWith("|") && lines[end].Count(c => c == '|') == 2)
                {
                    end++;
                }
                bool tableRowFollows = end + 1 < lines.Length && lines[end + 1].Trim().StartsWith("|");
                if (end > i + 1 && end < lines.Length && isTitleTopOrBottom(lines[end]) && !tableRowFollows)
                {
                    for (int j = i; j <= end; j++)
                    {
                        paint(rtb, j, 0, lines[j].Length, cs.TitleColor, true);
                    }
                    i = end;
                }
            }
        }

        /// <summary>
        /// The horizontal rule of Formater.horizonRule.
        /// </summary>
        public static void markupHorizontalRule(ref RichTextBox rtb, ColorScheme cs)
        {
            string[] lines = rtb.Lines;
            for (int i = 0; i < lines.Length; i++)
            {
                // Trim allows indentation, and the whole line, indentation included, is painted.
                if (lines[i].Trim() == Formater.horizonRule)
                {
                    paint(rtb, i, 0, lines[i].Length, cs.HorizontalRuleColor);
                }
            }
        }
    }
}

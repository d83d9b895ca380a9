/*
 * Finds, reads, postpones and removes "(Follow-up at <date time>)" markers in RichTextBox lines,
 * where the marker may carry a trailing "(culture)" group. GetAllFollowups runs GetFollowup on
 * each line, which picks a culture through GetFollowupCulture and then parses the date with
 * GetFollowupDatetime. postponeFollowup and removeFollowup take a DocumentFollowup from such a
 * scan and throw if its stored origin no longer equals the current line, so edits are never made
 * at stale offsets. Both turn the file's line index into a character offset by summing the earlier
 * lines' lengths plus one separator each.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;

namespace RalroZa
{
    public static class Followup
    {
        public static String followupMarking = "(Follow-up at";
        public static String followupSample = "(Follow-up at 19-04-2018 06:51)";
        public static String followupSampleSmallestPossible = "(Follow-up at 1.4.19 6:51)";
        public static String followupSampleWithCulture = "(Follow-up at 19-04-2018 06:51 (da-DK))";
        public static String datetimeSample = "19-04-2018 06:51";
        /// <summary>
        /// Line numbers are zero-based indexes into richTextBox.Lines, and CurrentCulture is the
        /// fallback when a marker names no culture.
        /// </summary>
        public static List<DocumentFollowup> GetAllFollowups(RichTextBox richTextBox)
        {
            List<DocumentFollowup> outList = new List<DocumentFollowup>();
            int lineNumber = 0;
            foreach (string line in richTextBox.Lines)
            {
                var followup = GetFollowup(line, CultureInfo.CurrentCulture);
                if (followup != null)
                {
                    followup.line = lineNumber;
                    outList.Add(followup);
                }
                lineNumber++;
            }

            return outList;
        }

        public static void postponeFollowup(ref RichTextBox textbox, DocumentFollowup followup)
        {
            string whatsThere = textbox.Lines[followup.line];
            // The followup must come from a scan of the current text; if the line was edited
            // since, the throw stops a selection made with old offsets.
            if (whatsThere != followup.origin)
            {
                throw new IndexOutOfRangeException();
            }
            int indexOfFollowup = whatsThere.IndexOf(followupMarking);

            string followupSection = whatsThere.Substring(indexOfFollowup);

            bool isCultureAppended = false;

            int indexOfClosingPranthesis = Helpers.GetCorrespondingParenthesesIndex(followupSection, 0);

            bool hasClosingParenthesis = indexOfClosingPranthesis > 0;

            if (hasClosingParenthesis)
            {
                // Two ')' up to the match means a nested culture group; for example, "(Follow-up
                // at 19-04-2018 06:51 (da-DK))" holds ')' twice before it ends.
                if (followupSection.Substring(0, indexOfClosingPranthesis + 1).Count(c => c.Equals(')')) == 2)
                {
                    isCultureAppended = true;
                }
            }

            DateTime oneHourLater = DateTime.Now.AddHours(1);
            oneHourLater = oneHourLater.AddMinutes(0);

            int firstCharInLine = textbox.Lines.Take(followup.line).Sum(l => l.Length + 1); // the file's line: GetFirstCharIndexFromLine counts wrapped lines on screen
            if (isCultureAppended)
            {
                // The selection runs from the marker through its matching ')', so the old date and
                // any culture group are replaced whole.
                textbox.Select(firstCharInLine + indexOfFollowup, indexOfClosingPranthesis + 1);
                // "g" writes the short date and short time of CurrentCulture, and that culture's
                // name is written too, so the new text parses back with the same patterns.
                textbox.SelectedText = String.Format("{0} {1} ({2}))", followupMarking, oneHourLater.ToString("g"), CultureInfo.CurrentCulture);
            }
            else
            {
                textbox.Select(firstCharInLine + indexOfFollowup, indexOfClosingPranthesis + 1);
                // With no culture suffix, the date is later read in whatever CurrentCulture is
                // active at scan time.
                textbox.SelectedText = followupMarking + " " + oneHourLater.ToString("g") + ")";
            }
        }

        public static void removeFollowup(ref RichTextBox textbox, DocumentFollowup followup)
        {
            string whatsThere = textbox.Lines[followup.line];
            if (whatsThere != followup.origin)
            {
                throw new IndexOutOfRangeException();
            }
            int indexOfFollowup = whatsThere.IndexOf(followupMarking);
            string followupSection = whatsThere.Substring(indexOfFollowup);

            int indexOfClosingPranthesis = Helpers.GetCorrespondingParenthesesIndex(followupSection, 0);
            int firstCharInLine = textbox.Lines.Take(followup.line).Sum(l => l.Length + 1); // the file's line: GetFirstCharIndexFromLine counts wrapped lines on screen
            // Only the marker through its closing ')' is deleted; the text before and after it on
            // the line stays.
            textbox.Select(firstCharInLine + indexOfFollowup, indexOfClosingPranthesis + 1);
            textbox.SelectedText = "";
        }

        public static CultureInfo GetFollowupCulture(string followupLine, CultureInfo culture)
        {
            // Callers pass the section that starts at the marker, so index 0 is the marker's own
            // '('.
            int firstClosingPranthesisIndex = Helpers.GetCorrespondingParenthesesIndex(followupLine, 0);
            if (firstClosingPranthesisIndex > 0)
            {
                // Any exception in this block, including an unknown culture name passed to the
                // CultureInfo constructor, falls back to the supplied culture.
                try
                {
                    string culturedFollowupSection = followupLine.Substring(0, firstClosingPranthesisIndex + 1);
                    if (culturedFollowupSection.Count(c => c.Equals(')')) == 2)
                    {
                        int indexLastOpeningPranthesis = culturedFollowupSection.LastIndexOf('(');
                        int indexOfFinalClosingPranthesis = Helpers.GetCorrespondingParenthesesIndex(followupLine, indexLastOpeningPranthesis);
                        string cultureWithPranthesises = culturedFollowupSection.Substring(indexLastOpeningPranthesis, indexOfFinalClosingPranthesis + 1);
                        cultureWithPranthesises = cultureWithPranthesises.Substring(0, cultureWithPranthesises.Length - 1);
                        cultureWithPranthesises = cultureWithPranthesises.Substring(1);
                        return new CultureInfo(cultureWithPranthesises);
                    }
                }
                catch { }
            }
            return culture;
        }

        public static DateTime GetFollowupDatetime(string followupSection, CultureInfo culture)
        {
            // TryParseExact needs the culture's short date and short time patterns joined by one
            // space, which is the shape "g" writes in postponeFollowup.
            string expectedformat = culture.DateTimeFormat.ShortDatePattern + " " + culture.DateTimeFormat.ShortTimePattern;

            // A section shorter than the 26-character smallest sample cannot hold a date;
            // default(DateTime) stands for "no date".
            if (followupSection.Length < followupSampleSmallestPossible.Length)
            {
                return new DateTime();
            }

            string followup = followupSection.Substring(followupMarking.Length).Trim();

            // Cutting at the first '(' or ')' drops both the closing ')' and any culture group;
            // for example, "19-04-2018 06:51 (da-DK))" leaves "19-04-2018 06:51".
            int indexOfParenthesis = followup.IndexOfAny(new char[] { ')', '(' });

            string datetimestring = (indexOfParenthesis >= 0 ? followup.Substring(0, indexOfParenthesis) : followup).Trim();

            DateTimeStyles styles = DateTimeStyles.None;

            DateTime datetime;

            // A parse failure also returns default(DateTime), so callers cannot tell an unparsable
            // date from a too-short marker.
            if (!DateTime.TryParseExact(datetimestring, expectedformat, culture, styles, out datetime))
            {
                return new DateTime();
            }

            return datetime;
        }

        public static DocumentFollowup GetFollowup(string line, CultureInfo culture)
        {
            if (line.Contains(followupMarking))
            {
                // The whole-line length check is a quick reject; the check below repeats it on the
                // part from the marker onward.
                if (line.Length >= followupSampleSmallestPossible.Length)
                {
                    int indexOfFollowup = line.IndexOf(followupMarking);
                    string followupSection = line.Substring(indexOfFollowup);
                    if (followupSection.Length < followupSampleSmallestPossible.Length)
                    {
                        return null;
                    }

                    CultureInfo followupCulture = GetFollowupCulture(followupSection, culture);

                    DateTime datetime = GetFollowupDatetime(followupSection, followupCulture);

                    DocumentFollowup doc = new DocumentFollowup();
                    doc.datetime = datetime;
                    doc.origin = line;
                    // The text is everything before the marker, with leading whitespace trimmed
                    // and trailing whitespace kept; line is not set here, and GetAllFollowups
                    // fills it in.
                    doc.text = line.Substring(0, line.IndexOf(followupMarking)).TrimStart();
                    return doc;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// Fields shared by followup kinds: text, a zero-based line, the parsed datetime (default when
    /// unparsed) and origin, the full line text used to detect later edits.
    /// </summary>
    public abstract class FollowupEntity
    {
        public string text;
        public int line;
        public DateTime datetime;
        public string origin;
    }

    public class DocumentFollowup : FollowupEntity
    {
    }

    public class TaskFollowup : FollowupEntity
    {
    }
}

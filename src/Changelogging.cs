using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace RalroZa
{
    /// <summary>
    /// The history JNote keeps beside each saved file: a changelog with an entry for each save.
    /// </summary>
    public class Changelogging
    {
        public static string desiredFileExtention = ".changelog";

        /// <summary>
        /// The changelog that belongs to the file. A changelog belongs to itself.
        /// </summary>
        public static string GetChangelogFilename(string filename)
        {
            // The match ignores case, so "a.CHANGELOG" is returned as is rather than getting a
            // second extension. "a.txt" becomes "a.txt.changelog".
            if (filename.ToLower().EndsWith(desiredFileExtention))
            {
                return filename;
            }
            return filename + desiredFileExtention;
        }

        /// <summary>
        /// Adds an entry to the changelog of the file: date and time, user, the comment,
        /// and the lines added and removed since the last save.
        /// </summary>
        /// <param name="commentBlankAllowed">When false, nothing is written without a comment.</param>
        /// <param name="logChangedLines">When false, the entry holds the comment only.</param>
        /// <param name="confirmSaved">Tells the user that the entry has been written.</param>
        /// <returns>True if the changelog holds the entry.</returns>
        public static bool SaveToChangelog(string filename, string[] text, string[] original, Encoding encoding, string[] comment, bool commentBlankAllowed = true, bool logChangedLines = true, bool confirmSaved = false)
        {
            // A null comment counts as empty. The lines are trimmed and joined by single spaces,
            // so a multi-line comment becomes one line.
            string commentText = string.Join(" ", (comment ?? new string[] { }).Select(x => x.Trim())).Trim();
            if (commentText.Length == 0 && !commentBlankAllowed)
            {
                return false;
            }

            List<DiffLine> added = new List<DiffLine>();
            List<DiffLine> removed = new List<DiffLine>();
            if (logChangedLines)
            {
                Differ.Diff(original, text, ref added, ref removed);
            }
            // With nothing to record, this reports success without touching any file.
            if (commentText.Length == 0 && added.Count == 0 && removed.Count == 0)
            {
                return true;
            }

            try
            {
                string changelog = GetChangelogFilename(filename);
                StringBuilder log = new StringBuilder();
                // The old changelog text is kept and the new entry goes after it. The whole file
                // is rewritten at the end.
                if (File.Exists(changelog))
                {
                    string existing;
                    Helpers.DetectTextEncoding(changelog, out existing, 0);
                    log.Append(existing);
                }
                else
                {
                    string title = "Changelog of " + Path.GetFileName(filename);
                    // The border is the title plus two spaces on each side, so it matches the
                    // middle line. For example, "Changelog of a.txt" has 18 characters, giving 22
                    // dashes and two 24-character lines.
                    log.AppendLine("+" + Helpers.charFactory('-', title.Length + 4) + "+");
                    log.AppendLine("|  " + title + "  |");
                    log.AppendLine("+" + Helpers.charFactory('-', title.Length + 4) + "+");
                    log.AppendLine();
                }

                // "g" is the short date and time of the current culture. The underline takes its
                // length from this string.
                string headline = DateTime.Now.ToString("g") + " " + Environment.UserName;
                log.AppendLine(headline);
                log.AppendLine(Helpers.charFactory(Formater.smallHeadlineChar, headline.Length));
                if (commentText.Length > 0)
                {
                    log.AppendLine("Comment: " + commentText);
                }
                if (added.Count > 0)
                {
                    log.AppendLine("Added lines:");
                    added.ForEach(x => log.AppendLine(string.Format("  Line {0} : {1}", x.line, x.text)));
                }
                if (removed.Count > 0)
                {
                    log.AppendLine("Removed lines:");
                    removed.ForEach(x => log.AppendLine(string.Format("  Line {0} : {1}", x.line, x.text)));
                }
                log.AppendLine(Formater.horizonRule);
                log.AppendLine();

                // Uses the document's encoding, so an existing changelog is rewritten in that
                // encoding.
                File.WriteAllText(changelog, log.ToString(), encoding);
            }
            catch (Exception)
            {
                // Any read or write failure returns false, and no confirmation is shown.
                return false;
            }

            if (confirmSaved)
            {
                MessageBox.Show("The comment has been added to the changelog.", "Changelog", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return true;
        }
    }
}

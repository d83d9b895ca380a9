/*
 * Scans only the top level of one folder, in sorted path order, and reads each .txt and .log file
 * line by line against one pattern built once. The extension is compared case-insensitively.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace RalroZa
{
    public class Searchcrawler
    {
        public static Version version = new Version(1, 0);

        /// <summary>One "file://path line" entry per line of the .txt and .log files in folder that holds term.</summary>
        public static List<string> Search(string folder, string term, bool matchCase, bool wholeWord)
        {
            // Escaping makes the term literal. With wholeWord, "cat" matches "cat." but not
            // "concat".
            Regex pattern = new Regex(wholeWord ? @"\b" + Regex.Escape(term) + @"\b" : Regex.Escape(term), matchCase ? RegexOptions.None : RegexOptions.IgnoreCase);
            List<string> hits = new List<string>();
            foreach (string file in Directory.GetFiles(folder).OrderBy(f => f))
            {
                string extension = Path.GetExtension(file).ToLower();
                if (extension != ".txt" && extension != ".log")
                {
                    continue;
                }
                foreach (string line in File.ReadAllLines(file).Where(l => pattern.IsMatch(l)))
                {
                    // Spaces become %20 so the path stays one token before the trimmed line. Other
                    // characters are left as they are.
                    hits.Add("file://" + file.Replace(" ", "%20") + " " + line.Trim());
                }
            }
            return hits;
        }
    }
}

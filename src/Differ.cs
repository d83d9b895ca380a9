using System.Collections.Generic;
using System.Linq;

namespace RalroZa
{
    public class DiffLine
    {
        public int line;
        public string text;
    }

    public class Differ
    {
        /// <summary>
        /// Lists the lines of current that original lacks (added) and the lines of original
        /// that current lacks (removed), each with its line number. A new file's original is null.
        /// </summary>
        public static void Diff(string[] original, string[] current, ref List<DiffLine> added, ref List<DiffLine> removed)
        {
            // A null side counts as empty, so a new file reports every line as added.
            original = original ?? new string[] { };
            current = current ?? new string[] { };

            removed.AddRange(Unmatched(original, current));
            added.AddRange(Unmatched(current, original));
        }

        // The lines of 'lines' that 'other' does not hold, each line of 'other' matching once
        private static List<DiffLine> Unmatched(string[] lines, string[] other)
        {
            Dictionary<string, int> available = other.GroupBy(x => x).ToDictionary(x => x.Key, x => x.Count());
            List<DiffLine> unmatched = new List<DiffLine>();
            for (int i = 0; i < lines.Length; i++)
            {
                int count;
                if (available.TryGetValue(lines[i], out count) && count > 0)
                {
                    available[lines[i]] = count - 1;
                }
                else
                {
                    // Line numbers are 1-based.
                    unmatched.Add(new DiffLine() { line = i + 1, text = lines[i] });
                }
            }
            return unmatched;
        }
    }
}

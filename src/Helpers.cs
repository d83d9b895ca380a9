/*
 * Static utilities: saving application settings with retries, counting running copies of the
 * program, probing network reachability, opening targets with the desktop shell, guessing a file's
 * text encoding, matching parentheses, and making RichTextBox RTF readable again under Mono. The
 * methods share no state. The largest, DetectTextEncoding, reads a whole file and returns both the
 * chosen Encoding and the text decoded with it. It tries byte order marks first, then a UTF-8 byte
 * scan, then zero-byte counts, then a charset or encoding declaration inside the bytes, and
 * finally windows-1252.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using RalroZa.Properties;
using Microsoft.Win32;

namespace RalroZa
{
    public class Helpers
    {
        public static bool saveSettings()
        {
            bool saved = false;
            foreach (System.Configuration.SettingsProperty property in Settings.Default.Properties)
            {
                Settings.Default[property.Name] = Settings.Default[property.Name]; // Mono writes settings left at their default (and collections changed in place) as empty
            }
            // Returns true as soon as one Save succeeds. A failed Save is retried up to ten times
            // in all, each time after a random pause of 500 to 999 ms, so false means all ten
            // attempts threw.
            for (int i = 0; i < 10; i++)
            {
                try
                {
                    Settings.Default.Save();
                    saved = true;
                }
                catch
                {
                    System.Threading.Thread.Sleep(new Random().Next(500, 1000));
                    continue;
                }
                break;
            }
            return saved;
        }

        public static int GetRunningInstanceCount()
        {
            // Counts processes named after the entry assembly's file name without extension. The
            // current process is included, so a lone instance gives 1.
            return Process.GetProcessesByName(Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location)).Count();
        }

        public static bool CheckForInternetConnection()
        {
            // Any exception while opening the fixed URL yields false, whatever its cause. The
            // stream is disposed at once, because only the ability to connect matters.
            try
            {
                using (WebClient webClient = new WebClient())
                {
                    using (webClient.OpenRead("http://clients3.google.com/generate_204"))
                    {
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Opens an address or a folder with the desktop's handler. Mono 6.8 finds xdg-open for it but never runs it, so it is asked here.
        /// </summary>
        public static Process StartShell(string target)
        {
            try
            {
                return Process.Start(target);
            }
            catch (System.ComponentModel.Win32Exception) when (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                // The target is wrapped in double quotes so that a path with spaces reaches
                // xdg-open as one argument.
                return Process.Start("xdg-open", "\"" + target + "\"");
            }
        }

        public static bool FilePathHasInvalidChars(string path)
        {
            // A null or empty path is reported as having no invalid characters.
            return !string.IsNullOrEmpty(path) && path.IndexOfAny(Path.GetInvalidPathChars()) >= 0;
        }

        /// <summary>
        /// taster limits how many bytes the checks after the byte order marks examine; 0, or a
        /// value larger than the file, means the whole file. The returned text always decodes the
        /// whole buffer, leaving out any byte order mark.
        /// </summary>
        public static Encoding DetectTextEncoding(string filename, out String text, int taster = 0)
        {
            byte[] buffer = File.ReadAllBytes(filename);

            // The UTF-32 marks are tested before the UTF-16 ones because the little-endian UTF-32
            // mark FF FE 00 00 begins with the little-endian UTF-16 mark FF FE. Each branch starts
            // decoding just after the mark's bytes.
            if (buffer.Length >= 4 && buffer[0] == 0 && buffer[1] == 0 && buffer[2] == 0xFE && buffer[3] == 0xFF)
            {
                text = Encoding.GetEncoding("utf-32BE").GetString(buffer, 4, buffer.Length - 4);
                return Encoding.GetEncoding("utf-32BE");
            }
            else if (buffer.Length >= 4 && buffer[0] == 0xFF && buffer[1] == 0xFE && buffer[2] == 0 && buffer[3] == 0)
            {
                text = Encoding.UTF32.GetString(buffer, 4, buffer.Length - 4);
                return Encoding.UTF32;
            }
            else if (buffer.Length >= 2 && buffer[0] == 0xFE && buffer[1] == 0xFF)
            {
                text = Encoding.BigEndianUnicode.GetString(buffer, 2, buffer.Length - 2);
                return Encoding.BigEndianUnicode;
            }
            else if (buffer.Length >= 2 && buffer[0] == 0xFF && buffer[1] == 0xFE)
            {
                text = Encoding.Unicode.GetString(buffer, 2, buffer.Length - 2);
                return Encoding.Unicode;
            }
            else if (buffer.Length >= 3 && buffer[0] == 0xEF && buffer[1] == 0xBB && buffer[2] == 0xBF)
            {
                text = Encoding.UTF8.GetString(buffer, 3, buffer.Length - 3);
                return Encoding.UTF8;
            }
            else if (buffer.Length >= 3 && buffer[0] == 0x2B && buffer[1] == 0x2F && buffer[2] == 0x76)
            {
                text = Encoding.UTF7.GetString(buffer, 3, buffer.Length - 3);
                return Encoding.UTF7;
            }
            else if (taster == 0 || taster > buffer.Length)
            {
                taster = buffer.Length;
            }

            int indexFindEncoding;
            bool utf8 = false;
            // Walks the sample as UTF-8. ASCII bytes pass one at a time, and well-formed two-,
            // three- and four-byte sequences (lead byte C2–DF, E0–EF or F0–F4, continuation bytes
            // 80–BF) pass as a unit. The first byte that fits none of these clears the flag and
            // stops the walk. So UTF-8 is chosen only when the sample holds at least one multibyte
            // sequence and no invalid byte. Pure ASCII falls through, and so does a sequence cut
            // off by the end of the sample.
            for (indexFindEncoding = 0; indexFindEncoding < taster; )
            {
                if (buffer[indexFindEncoding] <= 0x7F)
                {
                    indexFindEncoding++;
                    continue;
                }
                if (indexFindEncoding + 1 < taster &&
                    buffer[indexFindEncoding] >= 0xC2 && buffer[indexFindEncoding] <= 0xDF &&
                    buffer[indexFindEncoding + 1] >= 0x80 && buffer[indexFindEncoding + 1] < 0xC0)
                {
                    indexFindEncoding += 2;
                    utf8 = true;
                    continue;
                }
                if (indexFindEncoding + 2 < taster && buffer[indexFindEncoding] >= 0xE0 && buffer[indexFindEncoding] <= 0xEF &&
                    buffer[indexFindEncoding + 1] >= 0x80 && buffer[indexFindEncoding + 1] < 0xC0 &&
                    buffer[indexFindEncoding + 2] >= 0x80 && buffer[indexFindEncoding + 2] < 0xC0)
                {
                    indexFindEncoding += 3;
                    utf8 = true;
                    continue;
                }
                if (indexFindEncoding + 3 < taster && buffer[indexFindEncoding] >= 0xF0 && buffer[indexFindEncoding] <= 0xF4 &&
                    buffer[indexFindEncoding + 1] >= 0x80 && buffer[indexFindEncoding + 1] < 0xC0 &&
                    buffer[indexFindEncoding + 2] >= 0x80 && buffer[indexFindEncoding + 2] < 0xC0 &&
                    buffer[indexFindEncoding + 3] >= 0x80 && buffer[indexFindEncoding + 3] < 0xC0)
                {
                    indexFindEncoding += 4;
                    utf8 = true;
                    continue;
                }

                utf8 = false;
                break;
            }
            if (utf8 == true)
            {
                text = Encoding.UTF8.GetString(buffer);
                return Encoding.UTF8;
            }

            double threshold = 0.1;
            int count = 0;
            int n;

            // Zero bytes at even positions suggest big-endian UTF-16, where "A" is 00 41; the
            // odd-position count below catches little-endian 41 00. The ratio is taken over the
            // whole sample, so ASCII text in UTF-16 scores about 0.5 against the 0.1 threshold. An
            // empty file gives 0/0, which is NaN and fails both tests.
            for (n = 0; n < taster; n += 2)
                if (buffer[n] == 0)
                    count++;
            if ((double)count / taster > threshold)
            {
                text = Encoding.BigEndianUnicode.GetString(buffer);
                return Encoding.BigEndianUnicode;
            }

            count = 0;
            for (n = 1; n < taster; n += 2)
                if (buffer[n] == 0) count++;
            if ((double)count / taster > threshold)
            {
                text = Encoding.Unicode.GetString(buffer);
                return Encoding.Unicode;
            }

            int curPos;

            // Searches for "charset=" or "encoding=" in either letter case, as found in HTML or
            // XML headers. The bound taster - 9 keeps curPos + 8 inside the sample.
            for (curPos = 0; curPos < taster - 9; curPos++)
            {
                if ((buffer[curPos + 0] == 0x63 || buffer[curPos + 0] == 0x43) &&
                    (buffer[curPos + 1] == 0x68 || buffer[curPos + 1] == 0x48) &&
                    (buffer[curPos + 2] == 0x61 || buffer[curPos + 2] == 0x41) &&
                    (buffer[curPos + 3] == 0x72 || buffer[curPos + 3] == 0x52) &&
                    (buffer[curPos + 4] == 0x73 || buffer[curPos + 4] == 0x53) &&
                    (buffer[curPos + 5] == 0x65 || buffer[curPos + 5] == 0x45) &&
                    (buffer[curPos + 6] == 0x74 || buffer[curPos + 6] == 0x54) &&
                    (buffer[curPos + 7] == 0x3D)
                    || // "Charset="
                    (buffer[curPos + 0] == 0x65 || buffer[curPos + 0] == 0x45) &&
                    (buffer[curPos + 1] == 0x6E || buffer[curPos + 1] == 0x4E) &&
                    (buffer[curPos + 2] == 0x63 || buffer[curPos + 2] == 0x43) &&
                    (buffer[curPos + 3] == 0x6F || buffer[curPos + 3] == 0x4F) &&
                    (buffer[curPos + 4] == 0x64 || buffer[curPos + 4] == 0x44) &&
                    (buffer[curPos + 5] == 0x69 || buffer[curPos + 5] == 0x49) &&
                    (buffer[curPos + 6] == 0x6E || buffer[curPos + 6] == 0x4E) &&
                    (buffer[curPos + 7] == 0x67 || buffer[curPos + 7] == 0x47) &&
                    (buffer[curPos + 8] == 0x3D) // "Encoding="
                   )
                {
                    // Steps past the keyword and its '=' (8 or 9 bytes), then past one opening
                    // quote. The name is then collected from letters, digits, '_' and '-': for
                    // charset="utf-8" the name is utf-8.
                    if (buffer[curPos + 0] == 0x63 || buffer[curPos + 0] == 0x43)
                        curPos += 8;
                    else
                        curPos += 9;

                    if (buffer[curPos] == 0x22 || buffer[curPos] == 0x27)
                        curPos++;

                    int encStart = curPos;

                    while (curPos < taster &&
                           (buffer[curPos] == 0x5F || buffer[curPos] == 0x2D || (buffer[curPos] >= 0x30 && buffer[curPos] <= 0x39) || (buffer[curPos] >= 0x61 && buffer[curPos] <= 0x7A) || (buffer[curPos] >= 0x41 && buffer[curPos] <= 0x5A))
                          )
                        curPos++;

                    byte[] nameBuffer = new byte[curPos - encStart];

                    Array.Copy(buffer, encStart, nameBuffer, 0, curPos - encStart);

                    // Only the first declaration found is tried. If GetEncoding rejects its name,
                    // the search stops and windows-1252 is used.
                    try
                    {
                        string encName = Encoding.ASCII.GetString(nameBuffer);

                        text = Encoding.GetEncoding(encName).GetString(buffer);
                        return Encoding.GetEncoding(encName);
                    }
                    catch
                    {
                    }
                    break;
                }
            }

            text = Encoding.GetEncoding("windows-1252").GetString(buffer); // Mono's Encoding.Default is UTF-8, not the ANSI code page
            return Encoding.GetEncoding("windows-1252");
        }

        /// <summary>
        /// Tracks nesting depth from start and returns the position, counted from start rather than
        /// from the beginning of line, of the first ')' met while the depth is 1. It returns -1 if
        /// the text ends first. For "(a(b)c)", the inner ')' at 4 only lowers the depth from 2 to
        /// 1, and the result is 6.
        /// </summary>
        public static int GetCorrespondingParenthesesIndex(string line, int start = 0)
        {
            char openChar = '(';
            char closeChar = ')';
            line = line.Substring(start);
            bool found = false;
            int depth = 0;
            int index = 0;
            foreach (char current in line)
            {
                if (current == openChar)
                {
                    depth++;
                }
                else if (current == closeChar && depth == 1)
                {
                    found = true;
                    break;
                }
                else if (current == closeChar)
                {
                    depth--;
                }
                index++;
            }
            if (found)
            {
                return index;
            }
            return -1;
        }

        public static bool ContainsUnicodeCharacter(string input)
        {
            // True when any character lies above U+00FF, outside the Latin-1 range.
            return input.Any((char c) => c > '\u00ff');
        }

        /// <summary>
        /// A count of zero or less gives an empty string.
        /// </summary>
        public static string charFactory(char item, int count)
        {
            StringBuilder stringBuilder = new StringBuilder();
            for (int i = 0; i < count; i++)
            {
                stringBuilder.Append(item);
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Mono's RichTextBox writes a character from 0x80 up as \' and its hex code, which its reader takes for \'XX
        /// and text. Those characters of the text are written as \uN? instead; RTF from elsewhere is left as it is.
        /// </summary>
        public static string MonoSafeRtf(string rtf, string text)
        {
            if (!rtf.Contains(@"{\*\generator Mono RichTextBox;}"))
            {
                return rtf;
            }
            // The text's characters from 0x80 up are taken in order, and each \' escape met in the
            // RTF is replaced by the next of them.
            Queue<char> nonAscii = new Queue<char>(text.Where(c => c >= 0x80));
            StringBuilder safeRtf = new StringBuilder();
            for (int i = 0; i < rtf.Length; i++)
            {
                if (rtf[i] == '\\' && i + 1 < rtf.Length && rtf[i + 1] == '\'' && nonAscii.Count > 0)
                {
                    int code = nonAscii.Dequeue();
                    safeRtf.Append("\\u" + code + "?");
                    i += 1 + code.ToString("X").Length;
                }
                else if (rtf[i] == '\\' && i + 1 < rtf.Length)
                {
                    // Other escapes are copied two characters at a time, so an escaped backslash
                    // followed by a quote is not read as \'.
                    safeRtf.Append(rtf, i++, 2);
                }
                else
                {
                    safeRtf.Append(rtf[i]);
                }
            }
            return safeRtf.ToString();
        }

        public static string Reverse(string s)
        {
            // Reverses UTF-16 code units, not combined characters.
            char[] chars = s.ToCharArray();
            Array.Reverse(chars);
            return new string(chars);
        }
    }
}

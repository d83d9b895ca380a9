using System.Windows.Forms;
using System.Text;

namespace RalroZa
{
    public class FileFrame
    {
        /// <summary>
        /// All fields keep their defaults here, so lines, initialLines, encoding and
        /// fileSystemWatcher are null until a caller assigns them.
        /// </summary>
        public FileFrame()
        {
        }
        /// <summary>
        /// The text in a textbox has a number of lines. This array contains those lines.
        /// </summary>
        public string[] lines;
        /// <summary>
        /// The saved state of lines
        /// </summary>
        public string[] initialLines;
        public int cursorPosition;
        public string filename;
        public string displayname;
        public bool contentChanged;
        public Encoding encoding;
        public System.IO.FileSystemWatcher fileSystemWatcher;
        public FileFrameType frameType;
    }
}

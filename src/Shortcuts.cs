/*
 * Lists shortcuts in a dialog. The menu shortcuts of an open Form1 come first, gathered by a
 * recursive walk over its menu strip, and the fixed key and action pairs of handledKeys follow.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace RalroZa
{
    public partial class Shortcuts : Form
    {
        // Keys that Form1's KeyDown handlers act on besides the menus
        private static readonly string[] handledKeys =
        {
            "Shift+Insert", "Paste (an image becomes ASCII art)",
            "Ctrl+Enter", "Open the link at the caret",
            "Enter", "In a task: add a comment line; in a table: add a row",
            "Tab", "Spaces instead of a tab (see Settings)",
            "F2", "History of the tab",
            "Ctrl+Shift+R", "Reload",
            "Pause", "Hide or show the tabs",
        };

        public Shortcuts()
        {
            InitializeComponent();
            // With no Form1 open, only the fixed keys are listed.
            Form1 main = Application.OpenForms.OfType<Form1>().FirstOrDefault();
            if (main != null)
            {
                AddMenuShortcuts(main.MainMenuStrip.Items, "");
            }
            // handledKeys holds flat pairs: the even index is the key and the next one its action,
            // so an odd count would throw on i + 1.
            for (int i = 0; i < handledKeys.Length; i += 2)
            {
                shortcutsListView.Items.Add(new ListViewItem(new[] { handledKeys[i], handledKeys[i + 1] }));
            }
        }

        private void AddMenuShortcuts(ToolStripItemCollection items, string path)
        {
            // Top-level menus are always walked, but deeper items only when available, so a hidden
            // item also hides its whole subtree. Names drop the & mnemonics, so "&File" becomes
            // "File", and tooltips are cut at the first period.
            foreach (ToolStripMenuItem item in items.OfType<ToolStripMenuItem>().Where(i => i.Available || path == "")) // the Tasks and Table menus show only in a task or a table
            {
                // Menu items that show an image or a Webdings glyph tell what they do in their tooltip
                string name = path + (item.Font.Name == "Webdings" || string.IsNullOrEmpty(item.Text) ? (item.ToolTipText ?? "").Split('.')[0] : item.Text.Replace("&", ""));
                // A display string wins over ShortcutKeys. Items with neither are not listed, but
                // their submenus are still walked with paths such as "File > Save".
                string keys = !string.IsNullOrEmpty(item.ShortcutKeyDisplayString) ? item.ShortcutKeyDisplayString
                    : item.ShortcutKeys != Keys.None ? new KeysConverter().ConvertToString(item.ShortcutKeys) : null;
                if (keys != null)
                {
                    shortcutsListView.Items.Add(new ListViewItem(new[] { keys, name }));
                }
                AddMenuShortcuts(item.DropDownItems, name + " > ");
            }
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

/*
 * Shows a tip dialog that starts on a random entry of a fixed list and steps through it in order,
 * and mirrors the show-at-start setting in its checkbox. The constructor fills the controls after
 * InitializeComponent, which has already wired CheckedChanged, so a stored true value raises the
 * handler once and saves the same value.
 */
using System;
using System.Windows.Forms;
using RalroZa.Properties;

namespace RalroZa
{
    public partial class MOTD : Form
    {
        private static readonly string[] tips =
        {
            "Press F1 to see every shortcut JNote knows.",
            "Alt+N makes a new task. Enter inside a task adds a comment line to it.",
            "Ctrl+Alt+T inserts an ASCII table. Enter inside the table adds a row.",
            "Ctrl+D opens EasyDraw: draw with the mouse, and the drawing lands in your document as text.",
            "Paste an image with Ctrl+V, or insert a PNG with Ctrl+I: JNote turns it into ASCII art.",
            "Ctrl+Shift+C keeps the selection in a small window, so you can insert it wherever you put the caret.",
            "F12 marks up the document: headlines, tasks and other elements get their colours.",
            "Ctrl+E adds a follow-up; F10 shows all of them on a timeline.",
            "F5 inserts a timestamp, and the Insert menu has GUIDs, serial numbers and passwords too.",
            "Ctrl+Enter on a link opens it; file:// links open in JNote.",
        };
        /// <summary>
        /// Next(n) returns 0 to n - 1, so with the ten tips the start index is 0 to 9.
        /// </summary>
        private int tip = new Random().Next(tips.Length);

        public MOTD()
        {
            InitializeComponent();
            showAtStartCheckBox.Checked = Settings.Default.DisplayMOTD;
            tipLabel.Text = tips[tip];
        }

        private void nextButton_Click(object sender, EventArgs e)
        {
            // Wraps round: with ten tips, index 9 goes to (9 + 1) % 10 = 0.
            tip = (tip + 1) % tips.Length;
            tipLabel.Text = tips[tip];
        }

        private void showAtStartCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Saved on each toggle, so closing with Escape keeps the choice.
            Settings.Default.DisplayMOTD = showAtStartCheckBox.Checked;
            Helpers.saveSettings();
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

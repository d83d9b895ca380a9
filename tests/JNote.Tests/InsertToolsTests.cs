/*
 * Exercises the Insert and Help tools of a Form1 through its own menu items: table, drawing, ASCII
 * art, password, point-to-point copy, the shortcuts list and the tip of the day. The table and
 * drawing dialogs are modal, so a JNote.OnNextDialog callback must be registered before the click,
 * because the click blocks until that callback closes the dialog. Modeless windows are taken from
 * Application.OpenForms after the click. Private controls and handlers are reached by reflection
 * through JNote.Field and JNote.Call, so each name passed must match a field or method name
 * exactly.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalroZa.Properties;
using Xunit;

namespace RalroZa.Tests
{
    public class InsertToolsTests
    {
        /// <summary>
        /// Takes the most recently opened form of type T, so a form of the same type left open by
        /// an earlier test is not picked; Last throws if none is open.
        /// </summary>
        private static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>
        /// The button is found by its field name at run time, so a misspelt name fails only when
        /// the test runs.
        /// </summary>
        private static void Press(Form dialog, string button)
        {
            JNote.Field<Button>(dialog, button).PerformClick();
        }

        [Fact]
        public void TableDialogInsertsTheTableItsSizesDescribe()
        {
            Form1 form = JNote.NewForm();
            // Registered before the click, because the click shows the table dialog modally and
            // returns only after this callback presses OK.
            JNote.OnNextDialog(d =>
            {
                addTable at = (addTable)d;
                // A non-numeric column count and then a zero row count must each leave OK
                // disabled, so both boxes are checked as they change.
                at.txtColums.Text = "x";
                Assert.False(JNote.Field<Button>(at, "okButton").Enabled);
                at.txtColums.Text = "2";
                at.txtRows.Text = "0";
                Assert.False(JNote.Field<Button>(at, "okButton").Enabled);
                at.txtRows.Text = "1";
                at.comboBox1.SelectedItem = "Tiny";
                Press(at, "okButton");
            });
            JNote.Click(form, "tableToolStripMenuItem");
            // With 2 columns and 1 row, the Tiny style is expected to give three-space cells, two
            // cells across and two cell rows down, each row closed by a border line.
            Assert.Equal("+---+---+\n|   |   |\n+---+---+\n|   |   |\n+---+---+\n", JNote.Textbox(form).Text);
        }

        [Fact]
        public void DrawingStartsFromTheSelectionAndReturnsWhatIsDrawn()
        {
            Form1 form = JNote.NewForm();
            RichTextBox rtb = JNote.Textbox(form);
            rtb.Text = "ab\n c";
            rtb.SelectAll();
            JNote.OnNextDialog(d =>
            {
                // Left drag from cell (0,3) to (3,3) draws '#', right click on (1,3) erases, left click far outside is ignored
                JNote.Call(d, "canvas_MouseDown", d, new MouseEventArgs(MouseButtons.Left, 1, 2, 3 * 15 + 2, 0));
                // The handlers map 8 pixels to a column and 15 to a row: x = 3*8+2 falls in column
                // 3, y = 3*15+2 in row 3, and the extra 2 pixels keep each point inside its cell.
                JNote.Call(d, "canvas_MouseMove", d, new MouseEventArgs(MouseButtons.Left, 0, 3 * 8 + 2, 3 * 15 + 2, 0));
                JNote.Call(d, "canvas_MouseDown", d, new MouseEventArgs(MouseButtons.Right, 1, 8 + 2, 3 * 15 + 2, 0));
                // A negative x and a very large y must be ignored rather than throw.
                JNote.Call(d, "canvas_MouseDown", d, new MouseEventArgs(MouseButtons.Left, 1, -20, 5000, 0));
                Press(d, "okButton");
            });
            JNote.Click(form, "drawingToolStrip");
            // The whole canvas comes back: rows 0 and 1 hold the selected text, row 2 stays blank,
            // and row 3 reads '#', the erased column as a space, then '##'; newlines are
            // normalised because the box may store Environment.NewLine.
            Assert.Equal("ab\n c\n\n# ##", rtb.Text.Replace(Environment.NewLine, "\n"));
        }

        [Fact]
        public void AsciiArtMapsBrightnessAndHalvesTheRows()
        {
            // 12x8 pixels: black in columns 0 to 5, white in 6 to 8, and transparent in 9 to 11.
            Bitmap image = new Bitmap(12, 8);
            using (Graphics g = Graphics.FromImage(image))
            {
                g.Clear(Color.Transparent);
                g.FillRectangle(Brushes.Black, 0, 0, 6, 8);
                g.FillRectangle(Brushes.White, 6, 0, 3, 8);
            }
            AsciiArt aa = new AsciiArt();
            // 12 / 20 is 0 in integer division, yet the resized image is still 1x1 rather than
            // empty.
            Assert.Equal(new Size(1, 1), aa.GetReSizedImage(image, image.Width / 20).Size);
            // One character per pixel column: black maps to '@', and white and transparent both
            // map to a space, giving 12 characters before the first newline.
            Assert.Equal("@@@@@@      " + Environment.NewLine, aa.ConvertToAscii(image).Substring(0, 12 + Environment.NewLine.Length));
            // Eight pixel rows give four text lines, so the rows are halved.
            Assert.Equal(4, aa.ConvertToAscii(image).Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).Length);
        }

        [Fact]
        public void PasswordIsInsertedAndDrawnFromTheLevelsAlphabet()
        {
            Form1 form = JNote.NewForm();
            JNote.Click(form, "passwordToolStripMenuItem");
            string password = JNote.Textbox(form).Text;
            // In an empty document the inserted text is exactly the password, 12 characters long
            // at the default level.
            Assert.Equal(12, password.Length);
            // Letters and digits only, and none of the characters l, I, O, 0 and 1.
            Assert.True(password.All(char.IsLetterOrDigit) && !password.Any(c => "lIO01".Contains(c)));
            // Fifty 20-character strong passwords are joined so that at least one non-alphanumeric
            // character all but surely appears, whatever the random draw.
            string strong = string.Concat(Enumerable.Range(0, 50).Select(i => PasswordGenerator.GetRandomPassword(20, PasswordGenerator.Strenght.strong)));
            Assert.Contains(strong, c => !char.IsLetterOrDigit(c));
            Assert.NotEqual(password, PasswordGenerator.GetRandomPassword(12, PasswordGenerator.Strenght.sloopy));
        }

        [Fact]
        public void PointToPointCopyInsertsTheFormattedSelectionAtTheCaret()
        {
            Form1 form = JNote.NewForm();
            RichTextBox rtb = JNote.Textbox(form);
            rtb.Text = "red plain";
            rtb.Select(0, 3);
            rtb.SelectionColor = Color.Red;
            // Only 'red' is coloured, so the copy window can show whether formatting survives.
            JNote.Click(form, "copyPointtopointToolStripMenuItem");
            // The copy window is modeless, so it is looked up after the click returns.
            PTPCopyForm ptp = Open<PTPCopyForm>();
            RichTextBox copy = JNote.Field<RichTextBox>(ptp, "copyRichTextBox");
            copy.Select(0, 3);
            Assert.Equal(Color.Red.ToArgb(), copy.SelectionColor.ToArgb());
            // An empty selection at the end means the insert goes at the caret and replaces
            // nothing.
            rtb.Select(rtb.TextLength, 0);
            Press(ptp, "insertButton");
            Assert.Equal("red plainred", rtb.Text);
            // 'red plain' has 9 characters, so index 10 is the 'e' of the inserted 'red', which
            // must still be red.
            rtb.Select(10, 1);
            Assert.Equal(Color.Red.ToArgb(), rtb.SelectionColor.ToArgb());
            // With the target box disposed, pressing insert closes and disposes the copy window
            // instead of throwing.
            rtb.Dispose();
            Press(ptp, "insertButton");
            Assert.True(ptp.IsDisposed);
        }

        [Fact]
        public void ShortcutsListTheMenusKeysAndTheEditorsOwn()
        {
            Form1 form = JNote.NewForm();
            JNote.Textbox(form).Text = "A note, no task"; // the Tasks menu shows only in a task
            JNote.Click(form, "showShortcutsToolStripMenuItem");
            Shortcuts list = Open<Shortcuts>();
            // It reads the menus of the shown JNote window, which a test cannot show (Load asks for the licence)
            JNote.Call(list, "AddMenuShortcuts", form.MainMenuStrip.Items, "");
            // Each row is flattened to 'keys=menu path', taken from the first two columns.
            string[] rows = JNote.Field<ListView>(list, "shortcutsListView").Items.Cast<ListViewItem>().Select(i => i.Text + "=" + i.SubItems[1].Text).ToArray();
            list.Close();
            Assert.Contains("Ctrl+Alt+T=Insert > Table...", rows);
            Assert.Contains("F2=History of the tab", rows);
            // Tasks entries are listed even though that menu is hidden, but the start-date item
            // must not be.
            Assert.Contains("Alt+Shift+N=Tasks > Spawn task", rows);
            Assert.DoesNotContain(rows, r => r.Contains("Add start date"));
        }

        [Fact]
        public void TipOfTheDayShowsTheNextTipAndSwitchesTheStartTips()
        {
            // The setting is saved first and written back at the end, because toggling the
            // checkbox changes it at once.
            bool display = Settings.Default.DisplayMOTD;
            Form1 form = JNote.NewForm();
            JNote.Click(form, "tipOfTheDayToolStripMenuItem");
            MOTD motd = Open<MOTD>();
            CheckBox atStart = JNote.Field<CheckBox>(motd, "showAtStartCheckBox");
            Assert.Equal(display, atStart.Checked);
            string tip = JNote.Field<Label>(motd, "tipLabel").Text;
            Press(motd, "nextButton");
            // Next must show a different text, which needs at least two tips.
            Assert.NotEqual(tip, JNote.Field<Label>(motd, "tipLabel").Text);
            atStart.Checked = !display;
            // The change is written without any OK button.
            Assert.Equal(!display, Settings.Default.DisplayMOTD);
            Settings.Default.DisplayMOTD = display;
            motd.Close();
        }
    }
}

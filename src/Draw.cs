/*
 * Turns text into a grid of characters that the mouse can paint on, and turns the grid back into
 * text. The constructor sizes the grid from the starting text, with at least 20 rows and 64
 * columns. The mouse handlers write the brush character into cells along the pointer path. Paint
 * draws every cell that is not a space, and OK joins the rows back into lines stored in result.
 * lastCell links one MouseMove call to the next so a fast drag becomes a connected stroke, and
 * MouseDown resets it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RalroZa
{
    public partial class Draw : Form
    {
        /// <summary>
        /// Set by the OK handler in this class; it stays null if the form is closed some other way.
        /// </summary>
        public string result;
        /// <summary>
        /// Pixel size of one cell, used both to turn mouse positions into cells and to place
        /// characters when painting, so changing either value moves both together.
        /// </summary>
        private const int cellWidth = 8, cellHeight = 15;
        /// <summary>
        /// Indexed [row, column]; a space means an empty cell and is never drawn.
        /// </summary>
        private char[,] grid;
        /// <summary>
        /// Previous cell of the current stroke, or (-1,-1) right after MouseDown so the first move
        /// paints only one cell.
        /// </summary>
        private Point lastCell;

        public Draw(string initial)
        {
            InitializeComponent();
            // Null becomes a single empty line, and carriage returns are removed so CRLF and LF
            // input split into the same lines.
            string[] lines = (initial ?? "").Replace("\r", "").Split('\n');
            // The grid grows to fit the text but is never smaller than 20 by 64; for example, 3
            // lines with the longest at 80 characters give 20 rows by 80 columns.
            grid = new char[Math.Max(20, lines.Length), Math.Max(64, lines.Max(l => l.Length))];
            Fill(lines);
            // Canvas size in pixels; the minimum grid gives 64×8 = 512 by 20×15 = 300.
            canvas.Size = new Size(grid.GetLength(1) * cellWidth, grid.GetLength(0) * cellHeight);
        }

        private void Fill(string[] lines)
        {
            for (int y = 0; y < grid.GetLength(0); y++)
            {
                for (int x = 0; x < grid.GetLength(1); x++)
                {
                    // Cells beyond a line's end, or below the last line, are padded with spaces.
                    grid[y, x] = y < lines.Length && x < lines[y].Length ? lines[y][x] : ' ';
                }
            }
        }

        private void canvas_MouseDown(object sender, MouseEventArgs e)
        {
            // Starts a new stroke and paints the clicked cell at once, without waiting for the
            // pointer to move.
            lastCell = new Point(-1, -1);
            canvas_MouseMove(sender, e);
        }

        // Left button draws with the brush, right button erases; a fast stroke is filled in between
        private void canvas_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left && e.Button != MouseButtons.Right)
            {
                return;
            }
            // The left button uses the first character of the brush box; the right button, or an
            // empty brush box, writes a space, which erases.
            char brush = e.Button == MouseButtons.Left && brushTextBox.TextLength > 0 ? brushTextBox.Text[0] : ' ';
            // Floor keeps positions left of or above the canvas negative, so they are dropped by
            // the bounds check and not rounded into cell 0.
            Point cell = new Point((int)Math.Floor((double)e.X / cellWidth), (int)Math.Floor((double)e.Y / cellHeight));
            Point from = lastCell.X < 0 ? cell : lastCell;
            // The larger of the column and row distances, so each cell on the line is hit; from
            // (2,3) to (7,5) it gives 5 steps, with x going 2..7 and y going 3,3,4,4,5,5. The
            // minimum of 1 avoids dividing by zero when the pointer stays in one cell.
            int steps = Math.Max(1, Math.Max(Math.Abs(cell.X - from.X), Math.Abs(cell.Y - from.Y)));
            for (int i = 0; i <= steps; i++)
            {
                int x = from.X + (int)Math.Round((cell.X - from.X) * (double)i / steps);
                int y = from.Y + (int)Math.Round((cell.Y - from.Y) * (double)i / steps);
                // Cells that fall outside the grid are skipped.
                if (x >= 0 && y >= 0 && y < grid.GetLength(0) && x < grid.GetLength(1))
                {
                    grid[y, x] = brush;
                }
            }
            lastCell = cell;
            canvas.Invalidate();
        }

        private void canvas_Paint(object sender, PaintEventArgs e)
        {
            for (int y = 0; y < grid.GetLength(0); y++)
            {
                for (int x = 0; x < grid.GetLength(1); x++)
                {
                    if (grid[y, x] != ' ')
                    {
                        e.Graphics.DrawString(grid[y, x].ToString(), canvas.Font, Brushes.Black, x * cellWidth, y * cellHeight);
                    }
                }
            }
        }

        private void clearButton_Click(object sender, EventArgs e)
        {
            // Writes a space into every cell and keeps the grid size.
            Fill(new string[0]);
            canvas.Invalidate();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Each row becomes a string with its trailing spaces trimmed. Trimming line breaks
            // from the joined text then removes empty rows at the top and bottom.
            IEnumerable<string> lines = Enumerable.Range(0, grid.GetLength(0))
                .Select(y => new string(Enumerable.Range(0, grid.GetLength(1)).Select(x => grid[y, x]).ToArray()).TrimEnd());
            result = string.Join(Environment.NewLine, lines).Trim('\r', '\n');
        }
    }
}

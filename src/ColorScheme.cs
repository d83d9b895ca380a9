/*
 * Holds the appearance settings as plain public fields. ColorSchemeCreator builds a fresh list of
 * four named schemes on each call. All four schemes in one list share a single Font object. The
 * tab fields come first and the markup fields follow. In every scheme the spawned-task,
 * canceled-task and horizontal-rule colours are equal, but they remain separate fields.
 */
using System.Collections.Generic;
using System.Drawing;

namespace RalroZa
{
    /// <summary>
    /// The colours and font of a tab, and the colours Markup paints the document with.
    /// </summary>
    public class ColorScheme
    {
        /// <summary>
        /// The label a scheme is known by. It is the only text field.
        /// </summary>
        public string Name;
        public Color BackColor;
        public Color ForeColor;
        public Color Highlight;
        public Font Font;

        /// <summary>
        /// Every scheme except Paper gives headlines and titles the same colour.
        /// </summary>
        public Color HeadlineColor;
        public Color TitleColor;
        public Color HorizontalRuleColor;
        public Color ColonColor;
        public Color ImportantColor;
        /// <summary>
        /// Matches TaskCanceledColor and HorizontalRuleColor in all four schemes. Changing one of
        /// them does not change the others.
        /// </summary>
        public Color SpawnedTaskColor;
        public Color TaskColor;
        public Color TaskStartedColor;
        public Color TaskCompletedColor;
        public Color TaskCanceledColor;
        public Color TaskOnHoldColor;
        public Color TaskAwaitingColor;
    }

    /// <summary>
    /// Has no state. It holds only the static factory.
    /// </summary>
    public class ColorSchemeCreator
    {
        /// <summary>
        /// The schemes "Switch tab color scheme" cycles through. "JNote 1.0" is the default.
        /// </summary>
        public static List<ColorScheme> ColorSchemeFactory()
        {
            // All four schemes reference this one Font instance, so disposing it through one
            // scheme disposes it for all schemes in the list.
            Font font = new Font("Consolas", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            // Each call returns a new list in this fixed order, so its indexes stay stable between
            // calls.
            return new List<ColorScheme>()
            {
                new ColorScheme()
                {
                    // Each of the four initializers sets all seventeen fields. A field left out
                    // would stay Color.Empty, or null for Name and Font, so a new field needs a
                    // value in every scheme.
                    Name = "JNote 1.0",
                    BackColor = Color.White,
                    ForeColor = Color.Black,
                    Highlight = Color.Yellow,
                    Font = font,
                    HeadlineColor = Color.Purple,
                    TitleColor = Color.Purple,
                    HorizontalRuleColor = Color.Gray,
                    ColonColor = Color.SteelBlue,
                    ImportantColor = Color.Red,
                    SpawnedTaskColor = Color.Gray,
                    TaskColor = Color.DarkBlue,
                    TaskStartedColor = Color.DarkOrange,
                    TaskCompletedColor = Color.Green,
                    TaskCanceledColor = Color.Gray,
                    TaskOnHoldColor = Color.SaddleBrown,
                    TaskAwaitingColor = Color.DarkViolet,
                },
                new ColorScheme()
                {
                    Name = "Midnight",
                    BackColor = Color.FromArgb(30, 30, 40),
                    ForeColor = Color.Gainsboro,
                    Highlight = Color.DarkSlateBlue,
                    Font = font,
                    HeadlineColor = Color.Orchid,
                    TitleColor = Color.Orchid,
                    HorizontalRuleColor = Color.DimGray,
                    ColonColor = Color.LightSkyBlue,
                    ImportantColor = Color.Tomato,
                    SpawnedTaskColor = Color.DimGray,
                    TaskColor = Color.CornflowerBlue,
                    TaskStartedColor = Color.Orange,
                    TaskCompletedColor = Color.LightGreen,
                    TaskCanceledColor = Color.DimGray,
                    TaskOnHoldColor = Color.Tan,
                    TaskAwaitingColor = Color.Plum,
                },
                new ColorScheme()
                {
                    Name = "Paper",
                    BackColor = Color.FromArgb(253, 246, 227),
                    ForeColor = Color.FromArgb(88, 110, 117),
                    Highlight = Color.FromArgb(238, 232, 213),
                    Font = font,
                    HeadlineColor = Color.FromArgb(108, 113, 196),
                    TitleColor = Color.FromArgb(211, 54, 130),
                    HorizontalRuleColor = Color.FromArgb(147, 161, 161),
                    ColonColor = Color.FromArgb(38, 139, 210),
                    ImportantColor = Color.FromArgb(220, 50, 47),
                    SpawnedTaskColor = Color.FromArgb(147, 161, 161),
                    TaskColor = Color.FromArgb(42, 161, 152),
                    TaskStartedColor = Color.FromArgb(203, 75, 22),
                    TaskCompletedColor = Color.FromArgb(133, 153, 0),
                    TaskCanceledColor = Color.FromArgb(147, 161, 161),
                    TaskOnHoldColor = Color.FromArgb(181, 137, 0),
                    TaskAwaitingColor = Color.FromArgb(108, 113, 196),
                },
                new ColorScheme()
                {
                    Name = "Terminal",
                    BackColor = Color.Black,
                    ForeColor = Color.LimeGreen,
                    Highlight = Color.DarkGreen,
                    Font = font,
                    HeadlineColor = Color.White,
                    TitleColor = Color.White,
                    HorizontalRuleColor = Color.DarkGreen,
                    ColonColor = Color.Cyan,
                    ImportantColor = Color.Yellow,
                    SpawnedTaskColor = Color.DarkGreen,
                    TaskColor = Color.Cyan,
                    TaskStartedColor = Color.Yellow,
                    TaskCompletedColor = Color.Lime,
                    TaskCanceledColor = Color.DarkGreen,
                    TaskOnHoldColor = Color.Orange,
                    TaskAwaitingColor = Color.Magenta,
                },
            };
        }
    }
}

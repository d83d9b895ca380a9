/*
 * Turns a picture into text art: GetReSizedImage scales a bitmap to a chosen width, keeping its
 * aspect ratio, and ConvertToAscii maps each pixel's brightness to one character of the shades
 * ramp. When the two are chained, the width given to GetReSizedImage becomes the length of each
 * text line.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;

namespace RalroZa
{
    public class AsciiArt
    {
        // From dark to light
        private const string shades = "@#%*+=-:. ";

        public Bitmap GetReSizedImage(Bitmap inputBitmap, int asciiWidth)
        {
            asciiWidth = Math.Max(1, asciiWidth);
            // The height keeps the aspect ratio and is rounded up, never below 1: a 200×100 image
            // at width 80 gives ceil(100·80/200) = 40 rows.
            int asciiHeight = Math.Max(1, (int)Math.Ceiling((double)inputBitmap.Height * asciiWidth / inputBitmap.Width));
            Bitmap result = new Bitmap(asciiWidth, asciiHeight);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(inputBitmap, 0, 0, asciiWidth, asciiHeight);
            }
            return result;
        }

        public string ConvertToAscii(Bitmap image)
        {
            StringBuilder sb = new StringBuilder();
            // Characters are about twice as high as wide: take every other row
            for (int h = 0; h < image.Height; h += 2)
            {
                for (int w = 0; w < image.Width; w++)
                {
                    Color c = image.GetPixel(w, h);
                    // Transparent pixels count as white paper
                    int gray = 255 - c.A * (255 - (c.R + c.G + c.B) / 3) / 255;
                    // This scales 0–255 onto indexes 0–9: a gray of 0 gives '@', 128 gives
                    // 128·9/255 = 4 ('+'), and 255 gives the final space.
                    sb.Append(shades[gray * (shades.Length - 1) / 255]);
                }
                sb.Append(Environment.NewLine);
            }
            return sb.ToString();
        }
    }
}

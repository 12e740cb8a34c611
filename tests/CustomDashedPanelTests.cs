/*
 * Renders CustomDashedPanel and TopDottedLinePanel onto a white background with DrawToBitmap and
 * inspects the pixels, so the checks cover what is painted and not only property values. The first
 * test fixes where the dashes fall, and the second checks that BorderColor belongs to each
 * instance.
 */
using System.Drawing;
using System.Linq;
using PrinoVex.UIFramework;
using Xunit;

namespace PrinoVex.UIFramework.Tests
{
    public class CustomDashedPanelTests
    {
        [Fact]
        public void DrawsDashesOfBorderColorOnTopAndBottomLinesOnly()
        {
            CustomDashedPanel panel = new CustomDashedPanel { BackColor = Color.White, Size = new Size(200, 50) };
            panel.BorderColor = Color.Red;
            Bitmap bitmap = new Bitmap(200, 50);
            panel.DrawToBitmap(bitmap, new Rectangle(0, 0, 200, 50));

            // Counts the red pixels row by row. On the 200-pixel-wide panel, rows 1 and 49 must be
            // between a quarter and three quarters red, which a dashed line gives and a solid one
            // would not. Every other row must hold none.
            for (int y = 0; y < 50; y++)
            {
                int red = 0;
                for (int x = 0; x < 200; x++)
                {
                    if (bitmap.GetPixel(x, y).ToArgb() == Color.Red.ToArgb())
                    {
                        red++;
                    }
                }
                if (y == 1 || y == 49)
                {
                    Assert.InRange(red, 50, 150);
                }
                else
                {
                    Assert.Equal(0, red);
                }
            }
        }

        [Fact]
        public void EachPanelKeepsAndDrawsItsOwnBorderColor()
        {
            CustomDashedPanel dashed = new CustomDashedPanel { BackColor = Color.White, Size = new Size(200, 50), BorderColor = Color.Red };
            TopDottedLinePanel dotted = new TopDottedLinePanel { BackColor = Color.White, Size = new Size(200, 50), BorderColor = Color.Red };
            // If the color were shared between panels, setting Blue on these unused instances
            // would show up in dashed and dotted.
            new CustomDashedPanel().BorderColor = Color.Blue;
            new TopDottedLinePanel().BorderColor = Color.Blue;

            Assert.Equal(Color.Red, dashed.BorderColor);
            Assert.Equal(Color.Red, dotted.BorderColor);
            Bitmap bitmap = new Bitmap(200, 50);
            dashed.DrawToBitmap(bitmap, new Rectangle(0, 0, 200, 50));
            Assert.Contains(Enumerable.Range(0, 200), x => bitmap.GetPixel(x, 1).ToArgb() == Color.Red.ToArgb());
            dotted.DrawToBitmap(bitmap, new Rectangle(0, 0, 200, 50));
            Assert.Contains(Enumerable.Range(0, 200), x => bitmap.GetPixel(x, 0).ToArgb() == Color.Red.ToArgb());
        }
    }
}

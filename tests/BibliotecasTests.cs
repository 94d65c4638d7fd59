/*
 * Checks that ImagensHelper.ResizeImage fills the whole target size by cropping the excess of the
 * long side rather than stretching it. The source is striped red, green and blue along its long
 * side. Two inner corners and the centre of the result must all be green with the source's alpha,
 * which holds only if the outer bands were cut away.
 */
using System.Drawing;
using Calsazo.Bibliotecas;
using Xunit;

namespace Calsazo.Tests
{
    public class BibliotecasTests
    {
        // Three bands along the long side: only the middle one (green, of the given alpha) should survive the crop.
        private static Bitmap Bands(int width, int height, bool tall, int alpha)
        {
            var bmp = new Bitmap(width, height);
            int length = tall ? height : width;
            for (int x = 0; x < width; x++)
                for (int y = 0; y < height; y++)
                {
                    int pos = tall ? y : x;
                    // Example: with length 200, positions 0 to 49 are red, 150 to 199 are blue and
                    // 50 to 149 are green; for these sizes the integer divisions come out exact.
                    bmp.SetPixel(x, y, pos < length / 4 ? Color.Red : pos >= length * 3 / 4 ? Color.Blue : Color.FromArgb(alpha, Color.Lime));
                }
            return bmp;
        }

        [Theory]
        [InlineData(100, 200, true, 48, 48, 255)]
        [InlineData(300, 60, false, 48, 48, 255)]
        [InlineData(100, 300, true, 48, 32, 128)]
        public void ResizeImage_CropsTheExcessAndKeepsTheMiddle(int width, int height, bool tall, int dstWidth, int dstHeight, int alpha)
        {
            using (var source = Bands(width, height, tall, alpha))
            using (var result = (Bitmap)ImagensHelper.ResizeImage(source, new Size(dstWidth, dstHeight)))
            {
                Assert.Equal(new Size(dstWidth, dstHeight), result.Size);
                foreach (var p in new[] { new Point(2, 2), new Point(dstWidth - 3, dstHeight - 3), new Point(dstWidth / 2, dstHeight / 2) })
                {
                    Color c = result.GetPixel(p.X, p.Y);
                    // Alpha may differ by up to 2, so resampled semi-transparent pixels still
                    // pass.
                    Assert.True(c.G > 200 && c.R < 60 && c.B < 60 && System.Math.Abs(c.A - alpha) < 3, $"pixel {p} is {c}");
                }
            }
        }
    }
}

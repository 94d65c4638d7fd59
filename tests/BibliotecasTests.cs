using System.Drawing;
using Calsazo.Bibliotecas;
using Xunit;

namespace Calsazo.Tests
{
    public class BibliotecasTests
    {
        // Three bands along the long side: only the middle one (green) should survive the crop.
        private static Bitmap Bands(int width, int height, bool tall)
        {
            var bmp = new Bitmap(width, height);
            int length = tall ? height : width;
            for (int x = 0; x < width; x++)
                for (int y = 0; y < height; y++)
                {
                    int pos = tall ? y : x;
                    bmp.SetPixel(x, y, pos < length / 4 ? Color.Red : pos >= length * 3 / 4 ? Color.Blue : Color.Lime);
                }
            return bmp;
        }

        [Theory]
        [InlineData(100, 200, true)]
        [InlineData(300, 60, false)]
        public void ResizeImage_CropsTheExcessAndKeepsTheMiddle(int width, int height, bool tall)
        {
            using (var source = Bands(width, height, tall))
            using (var result = (Bitmap)ImagensHelper.ResizeImage(source, new Size(48, 48)))
            {
                Assert.Equal(new Size(48, 48), result.Size);
                foreach (var p in new[] { new Point(2, 2), new Point(45, 45), new Point(24, 24) })
                {
                    Color c = result.GetPixel(p.X, p.Y);
                    Assert.True(c.G > 200 && c.R < 60 && c.B < 60, $"pixel {p} is {c}");
                }
            }
        }
    }
}

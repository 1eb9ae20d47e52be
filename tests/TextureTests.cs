/*
 * xUnit tests for FifaLibrary09 texture code: Fsh and Tga save-and-load round trips checked pixel
 * by pixel against one sample bitmap, FshUtil alpha helpers, and FifaUtil remapping, colour tuning
 * and auto-transparency. Each test builds its own bitmaps, so no state is shared between tests.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using FifaLibrary09;
using Xunit;

namespace Tests
{
    public class TextureTests
    {
        private static Bitmap Sample()
        {
            // The alpha values 0, 64, 128 and 255 make a round trip fail unless alpha is kept
            // exactly. Pixel (1,1) is left at its initial value.
            Bitmap b = new Bitmap(3, 2, PixelFormat.Format32bppArgb);
            b.SetPixel(0, 0, Color.FromArgb(0, 10, 20, 30));
            b.SetPixel(1, 0, Color.FromArgb(128, 200, 100, 50));
            b.SetPixel(2, 0, Color.FromArgb(255, 1, 2, 3));
            b.SetPixel(0, 1, Color.FromArgb(64, 9, 8, 7));
            b.SetPixel(2, 1, Color.FromArgb(255, 255, 0, 255));
            return b;
        }

        private static void AssertSame(Bitmap expected, Bitmap actual)
        {
            // Sizes are compared first so the loops stay in range. ToArgb then compares all four
            // channels.
            Assert.Equal(expected.Size, actual.Size);
            for (int y = 0; y < expected.Height; y++)
                for (int x = 0; x < expected.Width; x++)
                    Assert.Equal(expected.GetPixel(x, y).ToArgb(), actual.GetPixel(x, y).ToArgb());
        }

        [Fact]
        public void FshRoundTripKeepsAlpha()
        {
            MemoryStream stream = new MemoryStream();
            new Fsh(Sample()).Save(stream);
            byte[] bytes = stream.ToArray();
            // The saved data starts with ASCII "SHPI", followed by an Int32 at offset 4 that must
            // equal the total byte count.
            Assert.Equal("SHPI", System.Text.Encoding.ASCII.GetString(bytes, 0, 4));
            Assert.Equal(bytes.Length, System.BitConverter.ToInt32(bytes, 4));
            AssertSame(Sample(), new Fsh(bytes).GetBitmap(0));
            // Sixteen zero bytes lack that header, so loading must throw rather than return an
            // empty image.
            Assert.Throws<InvalidDataException>(() => new Fsh(new byte[16]));
        }

        [Fact]
        public void TgaRoundTripWritesRowsFromTheBottom()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".tga");
            Assert.True(new Tga(Sample()).Save(path));
            byte[] bytes = File.ReadAllBytes(path);
            // After the 18-byte header, the first stored pixel is the bottom-left one, (0,1) = A64
            // R9 G8 B7. It is written in B, G, R, A byte order as 7, 8, 9, 64.
            Assert.Equal(new byte[] { 7, 8, 9, 64 }, new byte[] { bytes[18], bytes[19], bytes[20], bytes[21] });
            AssertSame(Sample(), new Tga(path).Bitmap);
            File.Delete(path);
        }

        [Fact]
        public void GetAlfaFromChannelTakesTheByteInBgraOrder()
        {
            Bitmap source = new Bitmap(1, 1, PixelFormat.Format32bppArgb);
            source.SetPixel(0, 0, Color.FromArgb(40, 30, 20, 10));
            Bitmap target = new Bitmap(1, 1, PixelFormat.Format32bppArgb);
            // The channel index counts bytes in B, G, R, A order. For A40 R30 G20 B10, index 2
            // gives 30 (red) and index 1 gives 20 (green).
            FshUtil.GetAlfaFromChannel(target, source, 2);
            Assert.Equal(30, target.GetPixel(0, 0).A);
            FshUtil.GetAlfaFromChannel(target, source, 1);
            Assert.Equal(20, target.GetPixel(0, 0).A);
            FshUtil.RemoveAlfaChannel(target);
            Assert.Equal(255, target.GetPixel(0, 0).A);
        }

        [Fact]
        public void RemapRectangleScalesIntoTheTargetArea()
        {
            Bitmap source = new Bitmap(4, 4, PixelFormat.Format32bppArgb);
            source.SetPixel(2, 1, Color.Red);
            source.SetPixel(3, 2, Color.Blue);
            Bitmap target = new Bitmap(6, 6, PixelFormat.Format32bppArgb);
            // The 2x2 source area is doubled into the 4x4 target area at (1,1). Target (2,2) reads
            // source (2,1), which is red, and target (4,4) reads source (3,2), which is blue.
            FifaUtil.RemapRectangle(source, new Rectangle(2, 1, 2, 2), target, new Rectangle(1, 1, 4, 4));
            Assert.Equal(Color.Red.ToArgb(), target.GetPixel(2, 2).ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), target.GetPixel(4, 4).ToArgb());
            Assert.Equal(0, target.GetPixel(4, 2).A);
            Assert.Equal(0, target.GetPixel(0, 0).A);
        }

        [Fact]
        public void ColorTuningMovesTheToneToTheReference()
        {
            Bitmap toTune = new Bitmap(4, 1, PixelFormat.Format32bppArgb);
            Bitmap reference = new Bitmap(4, 1, PixelFormat.Format32bppArgb);
            for (int x = 0; x < 4; x++)
            {
                toTune.SetPixel(x, 0, Color.FromArgb(255, 100, 100, 100));
                reference.SetPixel(x, 0, Color.FromArgb(255, 200, 150, 20));
            }
            toTune.SetPixel(3, 0, Color.FromArgb(255, 60, 250, 10));
            // Inside the rectangle, reference minus toTune is +100, +50, -80. Pixel 3, (60, 250,
            // 10), therefore becomes (160, 300→255, -70→0), clamped to the byte range. The input
            // bitmap stays unchanged.
            Bitmap tuned = FifaUtil.ColorTuning(toTune, reference, new Rectangle(0, 0, 2, 1));
            Assert.Equal(Color.FromArgb(255, 200, 150, 20).ToArgb(), tuned.GetPixel(1, 0).ToArgb());
            Assert.Equal(Color.FromArgb(255, 160, 255, 0).ToArgb(), tuned.GetPixel(3, 0).ToArgb());
            Assert.Equal(100, toTune.GetPixel(1, 0).R);
        }

        [Fact]
        public void MakeAutoTransparentClearsTheBackgroundColour()
        {
            Bitmap b = new Bitmap(2, 1, PixelFormat.Format24bppRgb);
            b.SetPixel(0, 0, Color.Gray);
            b.SetPixel(1, 0, Color.White);
            // The gray pixel becomes fully transparent while white stays opaque, even though the
            // 24-bit input has no alpha.
            Bitmap t = FifaUtil.MakeAutoTransparent(b);
            Assert.Equal(0, t.GetPixel(0, 0).A);
            Assert.Equal(Color.White.ToArgb(), t.GetPixel(1, 0).ToArgb());
        }
    }
}

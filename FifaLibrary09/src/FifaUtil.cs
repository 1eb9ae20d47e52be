using System.Drawing;
using System.Text;

namespace FifaLibrary09
{
    /// <summary>
    /// Small helpers shared by the file formats of the library.
    /// </summary>
    public class FifaUtil
    {
        /// <summary>
        /// Strings of the database are stored as UTF-8 bytes followed by a zero.
        /// </summary>
        public static Encoding s_Encoding = Encoding.UTF8;

        public static int RoundUp4(int value)
        {
            return (value + 3) & ~3;
        }

        /// <summary>
        /// The encoded size of one zero-terminated string of part II or of the string area.
        /// </summary>
        public static int StringSize(string s)
        {
            if (s == null) return 1;
            return s_Encoding.GetByteCount(s) + 1;
        }

        public static string ReadNullTerminatedString(System.IO.BinaryReader r)
        {
            System.IO.MemoryStream bytes = new System.IO.MemoryStream();
            int b;
            while ((b = r.BaseStream.ReadByte()) > 0)
                bytes.WriteByte((byte)b);
            return s_Encoding.GetString(bytes.ToArray());
        }

        public static void WriteNullTerminatedString(System.IO.BinaryWriter w, string s)
        {
            if (s != null) w.Write(s_Encoding.GetBytes(s));
            w.Write((byte)0);
        }

        /// <summary>
        /// A 32-bit copy of the bitmap where every pixel of the colour of the top-left pixel (the
        /// background) is fully transparent.
        /// </summary>
        public static Bitmap MakeAutoTransparent(Bitmap bitmap)
        {
            byte[] pixels = FshUtil.ReadBgra(bitmap);
            for (int i = 0; i < pixels.Length; i += 4)
                if (pixels[i] == pixels[0] && pixels[i + 1] == pixels[1] && pixels[i + 2] == pixels[2])
                    pixels[i + 3] = 0;
            return FshUtil.CreateBitmap(bitmap.Width, bitmap.Height, pixels);
        }

        /// <summary>
        /// Copies the area from of source onto the area to of destination, scaled to its size:
        /// each destination pixel takes the source pixel under its centre, alpha included. Both
        /// areas lie inside their bitmaps.
        /// </summary>
        public static void RemapRectangle(Bitmap source, Rectangle from, Bitmap destination, Rectangle to)
        {
            byte[] src = FshUtil.ReadBgra(source);
            byte[] dst = FshUtil.ReadBgra(destination);
            for (int y = 0; y < to.Height; y++)
            {
                int sy = from.Y + (2 * y + 1) * from.Height / (2 * to.Height);
                for (int x = 0; x < to.Width; x++)
                {
                    int sx = from.X + (2 * x + 1) * from.Width / (2 * to.Width);
                    System.Array.Copy(src, (sy * source.Width + sx) * 4, dst, ((to.Y + y) * destination.Width + to.X + x) * 4, 4);
                }
            }
            FshUtil.WriteBgra(destination, dst);
        }

        /// <summary>
        /// A new bitmap: toTune with its blue, green and red shifted so that their means over area
        /// equal those of reference over the same area (values kept within 0..255, alpha kept).
        /// This brings the skin tone of one face texture to the other's.
        /// </summary>
        public static Bitmap ColorTuning(Bitmap toTune, Bitmap reference, Rectangle area)
        {
            byte[] pixels = FshUtil.ReadBgra(toTune);
            int[] tuneMean = MeanColor(pixels, toTune.Width, area);
            int[] referenceMean = MeanColor(FshUtil.ReadBgra(reference), reference.Width, area);
            for (int i = 0; i < pixels.Length; i += 4)
                for (int c = 0; c < 3; c++)
                {
                    int v = pixels[i + c] + referenceMean[c] - tuneMean[c];
                    pixels[i + c] = (byte)(v < 0 ? 0 : (v > 255 ? 255 : v));
                }
            return FshUtil.CreateBitmap(toTune.Width, toTune.Height, pixels);
        }

        /// <summary>
        /// The mean blue, green and red over an area of B, G, R, A pixels.
        /// </summary>
        private static int[] MeanColor(byte[] pixels, int width, Rectangle area)
        {
            int[] mean = new int[3];
            for (int y = area.Top; y < area.Bottom; y++)
                for (int x = area.Left; x < area.Right; x++)
                    for (int c = 0; c < 3; c++)
                        mean[c] += pixels[(y * width + x) * 4 + c];
            for (int c = 0; c < 3; c++)
                mean[c] /= area.Width * area.Height;
            return mean;
        }
    }
}

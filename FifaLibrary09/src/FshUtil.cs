using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace FifaLibrary09
{
    /// <summary>
    /// Pixel helpers for the 32-bit textures. Pixels are handled as one byte array of
    /// width * height * 4 bytes in B, G, R, A order, rows from the top; this is the memory layout
    /// of a Format32bppArgb bitmap and the pixel layout of the Fsh and Tga files.
    /// </summary>
    public class FshUtil
    {
        /// <summary>
        /// Makes every pixel opaque; the colours stay as they are. The bitmap is changed in place.
        /// </summary>
        public static void RemoveAlfaChannel(Bitmap bitmap)
        {
            byte[] pixels = ReadBgra(bitmap);
            for (int i = 3; i < pixels.Length; i += 4)
                pixels[i] = 255;
            WriteBgra(bitmap, pixels);
        }

        /// <summary>
        /// Sets the alpha of each pixel of target to one channel of the same pixel of source:
        /// channel is the byte index in B, G, R, A order (0 blue, 1 green, 2 red, 3 alpha). Both
        /// bitmaps have the same size. The target is changed in place.
        /// </summary>
        public static void GetAlfaFromChannel(Bitmap target, Bitmap source, int channel)
        {
            byte[] pixels = ReadBgra(target);
            byte[] alfa = ReadBgra(source);
            for (int i = 0; i < pixels.Length; i += 4)
                pixels[i + 3] = alfa[i + channel];
            WriteBgra(target, pixels);
        }

        /// <summary>
        /// The pixels of any bitmap as B, G, R, A bytes, rows from the top.
        /// </summary>
        internal static byte[] ReadBgra(Bitmap bitmap)
        {
            Rectangle all = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
            BitmapData data = bitmap.LockBits(all, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            byte[] pixels = new byte[bitmap.Width * bitmap.Height * 4];
            Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
            bitmap.UnlockBits(data);
            return pixels;
        }

        /// <summary>
        /// Writes all the pixels of a bitmap from B, G, R, A bytes, rows from the top.
        /// </summary>
        internal static void WriteBgra(Bitmap bitmap, byte[] pixels)
        {
            Rectangle all = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
            BitmapData data = bitmap.LockBits(all, ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);
            bitmap.UnlockBits(data);
        }

        /// <summary>
        /// A new Format32bppArgb bitmap made of B, G, R, A bytes, rows from the top.
        /// </summary>
        internal static Bitmap CreateBitmap(int width, int height, byte[] pixels)
        {
            Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            WriteBgra(bitmap, pixels);
            return bitmap;
        }
    }
}

using System.Drawing;
using System.IO;

namespace FifaLibrary09
{
    /// <summary>
    /// A 32-bit uncompressed TGA image with alpha, kept as a Format32bppArgb bitmap.
    /// Header (18 bytes, little-endian): id length, colour map type 0, image type 2
    /// (uncompressed true colour), 5 bytes of colour map spec, uint16 x and y origin, uint16
    /// width, uint16 height, bits per pixel 32, descriptor (low 4 bits: 8 alpha bits; bit 5 set
    /// when the rows run from the top). The id field follows, then the pixels as B, G, R, A
    /// bytes. Save writes id length 0, descriptor 8 and the rows from the bottom, as the game's
    /// files have them; Load reads either row order.
    /// </summary>
    public class Tga
    {
        Bitmap m_Bitmap;

        /// <summary>
        /// The image. Changes to it are saved with the Tga.
        /// </summary>
        public Bitmap Bitmap
        {
            get { return m_Bitmap; }
        }

        /// <summary>
        /// Throws InvalidDataException when the file is not a 32-bit uncompressed TGA.
        /// </summary>
        public Tga(string fileName)
        {
            using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                Load(new BinaryReader(stream));
        }

        /// <summary>
        /// Reads from the current position of the stream, which starts the file.
        /// </summary>
        public Tga(Stream stream)
        {
            Load(new BinaryReader(stream));
        }

        public Tga(Bitmap bitmap)
        {
            m_Bitmap = bitmap;
        }

        private void Load(BinaryReader r)
        {
            byte[] header = r.ReadBytes(18);
            if (header[2] != 2 || header[16] != 32)
                throw new InvalidDataException("Not a 32-bit uncompressed TGA file");
            int width = header[12] | (header[13] << 8);
            int height = header[14] | (header[15] << 8);
            r.ReadBytes(header[0]);
            byte[] pixels = r.ReadBytes(width * height * 4);
            if ((header[17] & 0x20) == 0)
                pixels = FlipRows(pixels, width * 4);
            m_Bitmap = FshUtil.CreateBitmap(width, height, pixels);
        }

        /// <summary>
        /// Returns false when the file cannot be written.
        /// </summary>
        public bool Save(string fileName)
        {
            try
            {
                using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                    Save(stream);
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the whole file at the current position of the stream.
        /// </summary>
        public void Save(Stream stream)
        {
            byte[] header = new byte[18];
            header[2] = 2;
            header[12] = (byte)m_Bitmap.Width;
            header[13] = (byte)(m_Bitmap.Width >> 8);
            header[14] = (byte)m_Bitmap.Height;
            header[15] = (byte)(m_Bitmap.Height >> 8);
            header[16] = 32;
            header[17] = 8;
            stream.Write(header, 0, 18);
            byte[] pixels = FlipRows(FshUtil.ReadBgra(m_Bitmap), m_Bitmap.Width * 4);
            stream.Write(pixels, 0, pixels.Length);
        }

        private static byte[] FlipRows(byte[] pixels, int rowSize)
        {
            byte[] flipped = new byte[pixels.Length];
            for (int y = 0; y < pixels.Length; y += rowSize)
                System.Array.Copy(pixels, y, flipped, pixels.Length - rowSize - y, rowSize);
            return flipped;
        }
    }
}

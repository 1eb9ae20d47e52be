using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;

namespace FifaLibrary09
{
    /// <summary>
    /// The "SHPI" texture container of the game, with 32-bit ARGB entries. All numbers are
    /// little-endian.
    /// Header: "SHPI", int32 file size, int32 number of entries, 4 chars directory id ("G354").
    /// Directory: per entry 4 chars name and int32 offset of the entry from the file start.
    /// Entry: int32 whose low byte is the record code 0x7D (32-bit ARGB) and whose upper 24 bits
    /// are the size of the entry (16 + width * height * 4), uint16 width, uint16 height, four
    /// uint16 (centre x, centre y, position x, position y, written as 0), then the pixels as
    /// B, G, R, A bytes, rows from the top.
    /// </summary>
    public class Fsh
    {
        const int c_Code32Bit = 0x7D;

        string m_DirectoryId = "G354";
        List<string> m_Names = new List<string>();
        List<Bitmap> m_Bitmaps = new List<Bitmap>();

        /// <summary>
        /// Throws InvalidDataException when the file does not start with "SHPI".
        /// </summary>
        public Fsh(string fileName)
        {
            using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                Load(new BinaryReader(stream));
        }

        /// <summary>
        /// Reads from the current position of the stream, which starts the file.
        /// </summary>
        public Fsh(Stream stream)
        {
            Load(new BinaryReader(stream));
        }

        public Fsh(byte[] bytes)
            : this(new MemoryStream(bytes))
        {
        }

        /// <summary>
        /// A container with one entry named "0000" holding the bitmap.
        /// </summary>
        public Fsh(Bitmap bitmap)
        {
            m_Names.Add("0000");
            m_Bitmaps.Add(bitmap);
        }

        public Bitmap GetBitmap(int index)
        {
            return m_Bitmaps[index];
        }

        private void Load(BinaryReader r)
        {
            long start = r.BaseStream.Position;
            if (Encoding.ASCII.GetString(r.ReadBytes(4)) != "SHPI")
                throw new InvalidDataException("Not an SHPI texture file");
            r.ReadInt32();
            int nEntries = r.ReadInt32();
            m_DirectoryId = Encoding.ASCII.GetString(r.ReadBytes(4));
            int[] offsets = new int[nEntries];
            for (int i = 0; i < nEntries; i++)
            {
                m_Names.Add(Encoding.ASCII.GetString(r.ReadBytes(4)));
                offsets[i] = r.ReadInt32();
            }
            for (int i = 0; i < nEntries; i++)
            {
                r.BaseStream.Position = start + offsets[i] + 4;
                int width = r.ReadUInt16();
                int height = r.ReadUInt16();
                r.ReadBytes(8);
                m_Bitmaps.Add(FshUtil.CreateBitmap(width, height, r.ReadBytes(width * height * 4)));
            }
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
            BinaryWriter w = new BinaryWriter(stream);
            int offset = 16 + m_Bitmaps.Count * 8;
            int[] offsets = new int[m_Bitmaps.Count];
            for (int i = 0; i < m_Bitmaps.Count; i++)
            {
                offsets[i] = offset;
                offset += 16 + m_Bitmaps[i].Width * m_Bitmaps[i].Height * 4;
            }

            w.Write(Encoding.ASCII.GetBytes("SHPI"));
            w.Write(offset);
            w.Write(m_Bitmaps.Count);
            w.Write(Encoding.ASCII.GetBytes(m_DirectoryId));
            for (int i = 0; i < m_Bitmaps.Count; i++)
            {
                w.Write(Encoding.ASCII.GetBytes(m_Names[i]));
                w.Write(offsets[i]);
            }
            for (int i = 0; i < m_Bitmaps.Count; i++)
            {
                Bitmap bitmap = m_Bitmaps[i];
                w.Write(c_Code32Bit | ((16 + bitmap.Width * bitmap.Height * 4) << 8));
                w.Write((ushort)bitmap.Width);
                w.Write((ushort)bitmap.Height);
                w.Write(new byte[8]);
                w.Write(FshUtil.ReadBgra(bitmap));
            }
            w.Flush();
        }
    }
}

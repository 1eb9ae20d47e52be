using System.IO;

namespace FifaLibrary09
{
    /// <summary>
    /// The crypt area of a database file. It is kept as it was read and never decoded: at its
    /// pointer an int32 length is followed by that many bytes.
    /// </summary>
    public class CryptArea
    {
        private byte[] m_Bytes = new byte[0];

        /// <summary>
        /// Reads the block at ptr and returns the stream to where it was.
        /// </summary>
        public void Load(BinaryReader r, int ptr)
        {
            long saveCurrPos = r.BaseStream.Position;
            r.BaseStream.Position = ptr;
            int length = r.ReadInt32();
            m_Bytes = r.ReadBytes(length);
            r.BaseStream.Position = saveCurrPos;
        }

        /// <summary>
        /// Writes the block at ptr and returns the stream to where it was.
        /// </summary>
        public void Save(BinaryWriter w, int ptr)
        {
            long saveCurrPos = w.BaseStream.Position;
            w.BaseStream.Position = ptr;
            w.Write(m_Bytes.Length);
            w.Write(m_Bytes);
            w.BaseStream.Position = saveCurrPos;
        }

        public int Size
        {
            get { return 4 + m_Bytes.Length; }
        }
    }
}

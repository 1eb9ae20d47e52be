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
    }
}

/*
 * Holds one songlist.bin entry as four strings: a name and three information lines. A SongHeader
 * is built either from given values or by reading the four zero-terminated strings in turn from a
 * reader, and Save writes them back in that same order, so a read followed by a save keeps the
 * layout. Name has no setter, so only the three information lines can change after construction.
 */
using System.IO;

namespace FifaLibrary09
{
    /// <summary>
    /// One song of songlist.bin: the name of its .sng file without extension and three lines of
    /// information. Record layout: the four texts as zero-terminated strings.
    /// </summary>
    public class SongHeader
    {
        private string m_Name;
        private string m_Info1;
        private string m_Info2;
        private string m_Info3;

        public string Name
        {
            get { return m_Name; }
        }
        public string Info1
        {
            get { return m_Info1; }
            set { m_Info1 = value; }
        }
        public string Info2
        {
            get { return m_Info2; }
            set { m_Info2 = value; }
        }
        public string Info3
        {
            get { return m_Info3; }
            set { m_Info3 = value; }
        }

        public SongHeader(string name, string info1, string info2, string info3)
        {
            m_Name = name;
            m_Info1 = info1;
            m_Info2 = info2;
            m_Info3 = info3;
        }

        public SongHeader(BinaryReader r)
        {
            // The strings carry no length or tag, so they must be read in exactly this order; a
            // swap would shift every field.
            m_Name = FifaUtil.ReadNullTerminatedString(r);
            m_Info1 = FifaUtil.ReadNullTerminatedString(r);
            m_Info2 = FifaUtil.ReadNullTerminatedString(r);
            m_Info3 = FifaUtil.ReadNullTerminatedString(r);
        }

        public void Save(BinaryWriter w)
        {
            // This order must match the reading constructor for songlist.bin to load back
            // correctly.
            FifaUtil.WriteNullTerminatedString(w, m_Name);
            FifaUtil.WriteNullTerminatedString(w, m_Info1);
            FifaUtil.WriteNullTerminatedString(w, m_Info2);
            FifaUtil.WriteNullTerminatedString(w, m_Info3);
        }
    }
}

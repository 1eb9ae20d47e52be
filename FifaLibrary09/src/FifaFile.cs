using System.IO;

namespace FifaLibrary09
{
    /// <summary>
    /// A file of the game held in memory: its name and its bytes. It is either an entry of a
    /// FifaBigFile (Archive is that archive) or a file read from disk (Archive is null). Setting
    /// Data changes only the copy in memory; an archive writes its entries when it is saved.
    /// </summary>
    public class FifaFile
    {
        protected string m_Name;
        protected byte[] m_Data;
        private FifaBigFile m_Archive;

        /// <summary>
        /// The file name without folder, as the archive directory lists it.
        /// </summary>
        public string Name
        {
            get { return m_Name; }
        }
        public byte[] Data
        {
            get { return m_Data; }
            set { m_Data = value; }
        }
        /// <summary>
        /// The archive that holds this entry, null for a file read from disk.
        /// </summary>
        public FifaBigFile Archive
        {
            get { return m_Archive; }
            set { m_Archive = value; }
        }

        public FifaFile(string name, byte[] data)
        {
            m_Name = name;
            m_Data = data;
        }

        /// <summary>
        /// Reads a file from disk; Name is its file name. When move is true the file on disk is
        /// deleted once read, so its bytes live on only in this object.
        /// </summary>
        public FifaFile(string fileName, bool move)
        {
            m_Name = Path.GetFileName(fileName);
            m_Data = File.ReadAllBytes(fileName);
            if (move) File.Delete(fileName);
        }
    }
}

using System.Collections;
using System.IO;

namespace FifaLibrary09
{
    /// <summary>
    /// The items of one file, stored one after the other with no count: an empty file is an empty
    /// list. The derived class reads and writes one item; Save writes the list back into the file
    /// it was read from.
    /// </summary>
    public abstract class EntryList : ArrayList
    {
        private FifaFile m_File;

        protected EntryList(FifaFile file)
        {
            m_File = file;
            BinaryReader r = new BinaryReader(new MemoryStream(file.Data));
            while (r.BaseStream.Position < r.BaseStream.Length)
                Add(ReadItem(r));
        }

        protected abstract object ReadItem(BinaryReader r);

        protected abstract void SaveItem(BinaryWriter w, object item);

        public void Save()
        {
            m_File.Data = ToBytes();
        }

        protected byte[] ToBytes()
        {
            MemoryStream stream = new MemoryStream();
            BinaryWriter w = new BinaryWriter(stream);
            foreach (object item in this)
                SaveItem(w, item);
            return stream.ToArray();
        }
    }
}

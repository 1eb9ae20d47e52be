using System;
using System.Collections.Generic;
using System.IO;

namespace FifaLibrary09
{
    /// <summary>
    /// An EA BIG archive, on disk or held as an entry of another archive (hdr_eng.big inside
    /// audio.big). Layout: "BIGF", the total size (little-endian uint32), the entry count and the
    /// header length (big-endian uint32), then for each entry its offset and size (big-endian
    /// uint32) and its zero-terminated name, then the data of the entries in directory order. The
    /// header length is the offset of the first data byte. Nothing is compressed. The whole
    /// archive is held in memory and Save writes it back: to its file, or into its parent's entry
    /// followed by the parent's own Save.
    /// </summary>
    public class FifaBigFile : FifaFile
    {
        private string m_FileName;
        private List<FifaFile> m_Files = new List<FifaFile>();

        public List<FifaFile> Files
        {
            get { return m_Files; }
        }

        /// <summary>
        /// If the file is missing the archive starts with no entries and Save creates it.
        /// </summary>
        public FifaBigFile(string fileName) : base(Path.GetFileName(fileName), null)
        {
            m_FileName = fileName;
            if (File.Exists(fileName))
                Load(File.ReadAllBytes(fileName));
        }

        /// <summary>
        /// Opens the archive held in an entry of another archive. Save writes it back into the
        /// parent's entry of the same name.
        /// </summary>
        public FifaBigFile(FifaFile entry) : base(entry.Name, entry.Data)
        {
            Archive = entry.Archive;
            Load(entry.Data);
        }

        private void Load(byte[] data)
        {
            BinaryReader r = new BinaryReader(new MemoryStream(data));
            // skip the signature and the total size
            r.BaseStream.Position = 8;
            int nFiles = ReadBigEndian(r);
            ReadBigEndian(r);
            for (int i = 0; i < nFiles; i++)
            {
                int offset = ReadBigEndian(r);
                int size = ReadBigEndian(r);
                string name = FifaUtil.ReadNullTerminatedString(r);
                byte[] fileData = new byte[size];
                Array.Copy(data, offset, fileData, 0, size);
                FifaFile file = new FifaFile(name, fileData);
                file.Archive = this;
                m_Files.Add(file);
            }
        }

        /// <summary>
        /// Returns the entry with that name, or null.
        /// </summary>
        public FifaFile GetArchivedFile(string name)
        {
            int index = GetArchivedFileIndex(name);
            return index >= 0 ? m_Files[index] : null;
        }

        /// <summary>
        /// Returns the index of the entry with that name, or -1.
        /// </summary>
        public int GetArchivedFileIndex(string name)
        {
            for (int i = 0; i < m_Files.Count; i++)
                if (m_Files[i].Name == name) return i;
            return -1;
        }

        /// <summary>
        /// Appends the file as a new entry named after it and returns its index. When move is true
        /// the file on disk is deleted once read.
        /// </summary>
        public int ImportNewFile(string fileName, bool move)
        {
            FifaFile file = new FifaFile(fileName, move);
            file.Archive = this;
            m_Files.Add(file);
            return m_Files.Count - 1;
        }

        /// <summary>
        /// Puts a new entry read from the file in place of the entry at index. The old entry object
        /// is left out of the archive, so later changes to it are not saved.
        /// </summary>
        public void ImportReplacingFile(string fileName, int index)
        {
            FifaFile file = new FifaFile(fileName, false);
            file.Archive = this;
            m_Files[index] = file;
        }

        /// <summary>
        /// Writes the entry with that name into the folder under the same name.
        /// </summary>
        public void ExportFile(string name, string folder)
        {
            File.WriteAllBytes(Path.Combine(folder, name), GetArchivedFile(name).Data);
        }

        /// <summary>
        /// Removes the entry with that name; nothing happens when there is none.
        /// </summary>
        public void Delete(string name)
        {
            m_Files.Remove(GetArchivedFile(name));
        }

        /// <summary>
        /// Orders the entries by name (ordinal comparison).
        /// </summary>
        public void Sort()
        {
            m_Files.Sort(CompareNames);
        }

        private static int CompareNames(FifaFile a, FifaFile b)
        {
            return String.CompareOrdinal(a.Name, b.Name);
        }

        public void Save()
        {
            byte[] data = ToBytes();
            if (Archive == null)
            {
                File.WriteAllBytes(m_FileName, data);
                return;
            }
            Archive.GetArchivedFile(Name).Data = data;
            Archive.Save();
        }

        private byte[] ToBytes()
        {
            int headerLength = 16;
            int totalSize = 0;
            foreach (FifaFile file in m_Files)
            {
                headerLength += 8 + FifaUtil.StringSize(file.Name);
                totalSize += file.Data.Length;
            }
            totalSize += headerLength;

            MemoryStream stream = new MemoryStream(totalSize);
            BinaryWriter w = new BinaryWriter(stream);
            w.Write(new byte[] { (byte)'B', (byte)'I', (byte)'G', (byte)'F' });
            w.Write(totalSize);
            WriteBigEndian(w, m_Files.Count);
            WriteBigEndian(w, headerLength);
            int offset = headerLength;
            foreach (FifaFile file in m_Files)
            {
                WriteBigEndian(w, offset);
                WriteBigEndian(w, file.Data.Length);
                FifaUtil.WriteNullTerminatedString(w, file.Name);
                offset += file.Data.Length;
            }
            foreach (FifaFile file in m_Files)
                w.Write(file.Data);
            return stream.ToArray();
        }

        private static int ReadBigEndian(BinaryReader r)
        {
            byte[] b = r.ReadBytes(4);
            return (b[0] << 24) | (b[1] << 16) | (b[2] << 8) | b[3];
        }

        private static void WriteBigEndian(BinaryWriter w, int value)
        {
            w.Write((byte)(value >> 24));
            w.Write((byte)(value >> 16));
            w.Write((byte)(value >> 8));
            w.Write((byte)value);
        }
    }
}

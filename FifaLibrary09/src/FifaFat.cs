using System;
using System.Collections.Generic;
using System.IO;

namespace FifaLibrary09
{
    /// <summary>
    /// The index of the game's data archives: every BIG archive in the data folder of the root
    /// (zdata_*.big and the others), looked up by file name. A name found in more than one
    /// archive is taken from the last one in name order, which overrides the others. New files
    /// go into that last archive; Save writes the archives that changed.
    /// </summary>
    public class FifaFat
    {
        private List<FifaBigFile> m_Archives = new List<FifaBigFile>();
        private List<FifaBigFile> m_Changed = new List<FifaBigFile>();

        public int NArchives
        {
            get { return m_Archives.Count; }
        }

        public FifaFat(string rootDir)
        {
            string dataDir = rootDir + "\\data";
            if (!Directory.Exists(dataDir)) return;
            string[] fileNames = Directory.GetFiles(dataDir, "*.big");
            Array.Sort(fileNames, StringComparer.Ordinal);
            foreach (string fileName in fileNames) m_Archives.Add(new FifaBigFile(fileName));
        }

        /// <summary>
        /// Returns the archived file with that name, or null.
        /// </summary>
        public FifaFile GetFile(string name)
        {
            for (int i = m_Archives.Count - 1; i >= 0; i--)
            {
                FifaFile file = m_Archives[i].GetArchivedFile(name);
                if (file != null) return file;
            }
            return null;
        }

        /// <summary>
        /// The bytes of the archived file, or null.
        /// </summary>
        public byte[] GetData(string name)
        {
            FifaFile file = GetFile(name);
            return file == null ? null : file.Data;
        }

        /// <summary>
        /// Replaces the bytes of the archived file, or adds it to the last archive.
        /// </summary>
        public void SetData(string name, byte[] data)
        {
            FifaFile file = GetFile(name);
            if (file == null)
            {
                file = new FifaFile(name, data);
                file.Archive = m_Archives[m_Archives.Count - 1];
                file.Archive.Files.Add(file);
            }
            file.Data = data;
            if (!m_Changed.Contains(file.Archive)) m_Changed.Add(file.Archive);
        }

        /// <summary>
        /// Removes the file from every archive; false when none held it.
        /// </summary>
        public bool Delete(string name)
        {
            bool deleted = false;
            foreach (FifaBigFile archive in m_Archives)
            {
                if (archive.GetArchivedFileIndex(name) < 0) continue;
                archive.Delete(name);
                if (!m_Changed.Contains(archive)) m_Changed.Add(archive);
                deleted = true;
            }
            return deleted;
        }

        /// <summary>
        /// Gives the file another name; false when there is no such file.
        /// </summary>
        public bool Rename(string name, string newName)
        {
            byte[] data = GetData(name);
            if (data == null) return false;
            Delete(name);
            SetData(newName, data);
            return true;
        }

        public void Save()
        {
            foreach (FifaBigFile archive in m_Changed) archive.Save();
            m_Changed.Clear();
        }
    }
}

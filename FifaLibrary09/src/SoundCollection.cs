using System.IO;

namespace FifaLibrary09
{
    /// <summary>
    /// The samples of a commentary .dat, one Sound each in the sound-stream layout, one after the
    /// other with no count. The header of the same name keeps where each one starts (see
    /// CommentaryHeader.Rebuild).
    /// </summary>
    public class SoundCollection : EntryList
    {
        public SoundCollection(FifaFile datFile) : base(datFile)
        {
        }

        protected override object ReadItem(BinaryReader r)
        {
            return new Sound(r);
        }

        protected override void SaveItem(BinaryWriter w, object item)
        {
            ((Sound)item).Save(w);
        }

        /// <summary>
        /// Writes the samples to a .dat file on disk; the entry is left as it is.
        /// </summary>
        public void Save(string fileName)
        {
            File.WriteAllBytes(fileName, ToBytes());
        }
    }
}

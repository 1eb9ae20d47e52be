using System.IO;

namespace FifaLibrary09
{
    /// <summary>
    /// The songs of songlist.bin, one SongHeader each (record layout in SongHeader), one after the
    /// other with no count.
    /// </summary>
    public class SongHeaders : EntryList
    {
        public SongHeaders(FifaFile file) : base(file)
        {
        }

        protected override object ReadItem(BinaryReader r)
        {
            return new SongHeader(r);
        }

        protected override void SaveItem(BinaryWriter w, object item)
        {
            ((SongHeader)item).Save(w);
        }
    }
}

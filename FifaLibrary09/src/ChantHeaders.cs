using System.IO;

namespace FifaLibrary09
{
    /// <summary>
    /// The chant references of chants.bin, one ChantHeader each (record layout in ChantHeader),
    /// one after the other with no count.
    /// </summary>
    public class ChantHeaders : EntryList
    {
        public ChantHeaders(FifaFile file) : base(file)
        {
        }

        protected override object ReadItem(BinaryReader r)
        {
            return new ChantHeader(r);
        }

        protected override void SaveItem(BinaryWriter w, object item)
        {
            ((ChantHeader)item).Save(w);
        }
    }
}

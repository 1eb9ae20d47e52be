using System.Collections;

namespace FifaLibrary09
{
    /// <summary>
    /// The commentary headers of a language: one CommentaryHeader per .hdr entry of its hdr
    /// archive, in archive order.
    /// </summary>
    public class CommentaryHeaders : ArrayList
    {
        private FifaBigFile m_HdrBig;

        public CommentaryHeaders(FifaBigFile hdrBig)
        {
            m_HdrBig = hdrBig;
            foreach (FifaFile file in hdrBig.Files)
                if (file.Name.EndsWith(".hdr"))
                    Add(new CommentaryHeader(file));
        }

        /// <summary>
        /// Writes every header back into its entry. A header read from a file on disk (a speech
        /// just imported) is first bound to the entry of its name that the import put in the
        /// archive, so that changes made to it before saving reach the archive.
        /// </summary>
        public void Save()
        {
            foreach (CommentaryHeader header in this)
            {
                if (header.theFifaFile.Archive == null)
                    header.theFifaFile = m_HdrBig.GetArchivedFile(header.HdrFileName);
                header.Save();
            }
        }
    }
}

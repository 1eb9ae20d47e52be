using System.Collections;

namespace FifaLibrary09
{
    /// <summary>
    /// The commentary headers of a language: one CommentaryHeader per .hdr entry of its hdr
    /// archive, in archive order.
    /// </summary>
    public class CommentaryHeaders : ArrayList
    {
        public CommentaryHeaders(FifaBigFile hdrBig)
        {
            foreach (FifaFile file in hdrBig.Files)
                if (file.Name.EndsWith(".hdr"))
                    Add(new CommentaryHeader(file));
        }

        /// <summary>
        /// Writes every header back into its entry.
        /// </summary>
        public void Save()
        {
            foreach (CommentaryHeader header in this)
                header.Save();
        }
    }
}

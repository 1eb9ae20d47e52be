using System;
using System.IO;

namespace FifaLibrary09
{
    /// <summary>
    /// A player's 3D head: part 1 the face, parts 2 and 3 the eyes, parts 4 and 5 the hair (either
    /// hair part may be missing). It loads a head model (.o), writes it as a DirectX .x file and
    /// merges or morphs the face and hair of other heads into itself.
    /// The .o file (little-endian): int32 magic 0x39304448 ("HD09"), then parts 1 to 5 in order,
    /// each in the layout of Head3DPart (a part with no vertices is a missing part). A model may
    /// hold only some parts: a generic hair model has only parts 4 and 5.
    /// The .x file is DirectX text ("xof 0302txt 0032") with one Mesh per existing part, named
    /// Part1..Part5; the texture of each part is one of the four texture file names, written as
    /// given and read relative to the .x file: [0] eyes (parts 2, 3), [1] face (part 1), [2] hair
    /// part 4, [3] hair part 5.
    /// </summary>
    public class Head3D
    {
        private const int c_Magic = 0x39304448;
        private static readonly int[] c_PartTexture = { 1, 0, 0, 2, 3 };

        public Head3DPart m_Face3DPart1;
        public Head3DPart m_Eye3DPart2;
        public Head3DPart m_Eye3DPart3;
        public Head3DPart m_Hair3DPart4;
        public Head3DPart m_Hair3DPart5;
        private string[] m_TextureFileNames;

        /// <summary>
        /// An empty head, whose parts the caller sets.
        /// </summary>
        public Head3D()
        {
        }

        /// <summary>
        /// Loads the model and at once writes it as the .x file xFile (not written when xFile is
        /// null). textureFileNames are the four textures, in the order given in the summary.
        /// </summary>
        public Head3D(string modelFile, string[] textureFileNames, string xFile)
        {
            Load(modelFile, c_Magic);
            m_TextureFileNames = textureFileNames;
            if (xFile != null) SaveXFile(xFile);
        }

        private Head3DPart[] Parts
        {
            get { return new Head3DPart[] { m_Face3DPart1, m_Eye3DPart2, m_Eye3DPart3, m_Hair3DPart4, m_Hair3DPart5 }; }
        }

        /// <summary>
        /// Reads the five parts of a model file that begins with magic; a file with another
        /// magic is not a head model and throws InvalidDataException.
        /// </summary>
        protected void Load(string fileName, int magic)
        {
            using (BinaryReader r = new BinaryReader(new FileStream(fileName, FileMode.Open, FileAccess.Read)))
            {
                if (r.ReadInt32() != magic)
                    throw new InvalidDataException(fileName + " is not a head model");
                m_Face3DPart1 = Head3DPart.Load(r);
                m_Eye3DPart2 = Head3DPart.Load(r);
                m_Eye3DPart3 = Head3DPart.Load(r);
                m_Hair3DPart4 = Head3DPart.Load(r);
                m_Hair3DPart5 = Head3DPart.Load(r);
            }
        }

        /// <summary>
        /// Writes the head as a .o file, the layout the constructor loads.
        /// </summary>
        public void SaveSpecificModel(string fileName)
        {
            using (BinaryWriter w = new BinaryWriter(new FileStream(fileName, FileMode.Create)))
            {
                w.Write(c_Magic);
                foreach (Head3DPart part in Parts) Head3DPart.Save(w, part);
            }
        }

        /// <summary>
        /// Writes the head as a DirectX text .x file, one mesh per existing part.
        /// </summary>
        public void SaveXFile(string fileName)
        {
            using (StreamWriter w = new StreamWriter(fileName))
            {
                w.WriteLine("xof 0302txt 0032");
                Head3DPart[] parts = Parts;
                for (int i = 0; i < parts.Length; i++)
                    if (parts[i] != null)
                        parts[i].SaveX(w, "Part" + (i + 1), m_TextureFileNames[c_PartTexture[i]]);
            }
        }

        /// <summary>
        /// Deep copy: parts and texture names.
        /// </summary>
        public Head3D Clone()
        {
            Head3D head = new Head3D();
            head.m_Face3DPart1 = Head3DPart.Clone(m_Face3DPart1);
            head.m_Eye3DPart2 = Head3DPart.Clone(m_Eye3DPart2);
            head.m_Eye3DPart3 = Head3DPart.Clone(m_Eye3DPart3);
            head.MergeHair(this);
            head.m_TextureFileNames = m_TextureFileNames == null ? null : (string[])m_TextureFileNames.Clone();
            return head;
        }

        /// <summary>
        /// The face of source fits this head when both faces have the same vertex layout.
        /// </summary>
        public bool CanMergeFace(Head3D source)
        {
            return source != null && Head3DPart.Matches(m_Face3DPart1, source.m_Face3DPart1);
        }

        /// <summary>
        /// Hair can be taken from a head that has hair (part 4).
        /// </summary>
        public bool CanMergeHair(Head3D source)
        {
            return source != null && source.m_Hair3DPart4 != null;
        }

        /// <summary>
        /// Morphing needs a base and a source whose faces have this head's face layout.
        /// </summary>
        public bool CanMorphing(Head3D baseHead, Head3D source)
        {
            return baseHead != null && source != null
                && Head3DPart.Matches(m_Face3DPart1, baseHead.m_Face3DPart1)
                && Head3DPart.Matches(m_Face3DPart1, source.m_Face3DPart1);
        }

        /// <summary>
        /// Takes copies of the face and of the eyes that sit in it from source (see CanMergeFace).
        /// </summary>
        public void MergeFace(Head3D source)
        {
            m_Face3DPart1 = Head3DPart.Clone(source.m_Face3DPart1);
            m_Eye3DPart2 = Head3DPart.Clone(source.m_Eye3DPart2);
            m_Eye3DPart3 = Head3DPart.Clone(source.m_Eye3DPart3);
        }

        /// <summary>
        /// Takes copies of both hair parts of source (see CanMergeHair).
        /// </summary>
        public void MergeHair(Head3D source)
        {
            m_Hair3DPart4 = Head3DPart.Clone(source.m_Hair3DPart4);
            m_Hair3DPart5 = Head3DPart.Clone(source.m_Hair3DPart5);
        }

        /// <summary>
        /// Moves each face vertex from baseHead's towards source's: factor 0 gives the base, 1 the
        /// source (see CanMorphing). The eyes follow where all three heads have matching eyes.
        /// </summary>
        public void MorphingFace(Head3D baseHead, Head3D source, float factor)
        {
            Head3DPart[] parts = Parts;
            Head3DPart[] baseParts = baseHead.Parts;
            Head3DPart[] sourceParts = source.Parts;
            for (int i = 0; i < 3; i++)
                if (Head3DPart.Matches(parts[i], baseParts[i]) && Head3DPart.Matches(parts[i], sourceParts[i]))
                    parts[i].Morph(baseParts[i], sourceParts[i], factor);
        }
    }
}

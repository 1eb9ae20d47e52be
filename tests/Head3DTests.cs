/*
 * Checks Head3D. A model saved to .o and read back must keep every number, and the .x file written
 * on load must name its textures in a fixed order. The tests also check that a FIFA08 header is
 * refused by Head3D, that a generic face merges or morphs only after conversion, and that morphing
 * moves from base to source. Finally, Viewer3D must draw fresh textures at each show. Heads come
 * from SampleHeads.Build, and Numbers and AssertSameShape compare them through the raw bytes
 * SaveSpecificModel writes.
 */
using System;
using System.Drawing;
using System.IO;
using FifaControls09;
using FifaLibrary09;
using SampleGame;
using Xunit;

namespace Tests
{
    public class Head3DTests
    {
        static readonly string s_Dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "Head3DTests")).FullName;
        /// <summary>
        /// The order given here is eyes, face, hair4, hair5. The .x file lists face before eyes, so
        /// it does not simply follow this array.
        /// </summary>
        static readonly string[] s_Textures = { "eyes.png", "face.png", "hair4.png", "hair5.png" };

        /// <summary>
        /// Saves the head to .o and builds a new Head3D from that file, writing xFile as well when
        /// it is not null.
        /// </summary>
        static Head3D Load(Head3D head, string xFile)
        {
            string o = Path.Combine(s_Dir, "head.o");
            head.SaveSpecificModel(o);
            return new Head3D(o, s_Textures, xFile);
        }

        /// <summary>The numbers of the head's .o file, read 4 bytes at a time as floats.</summary>
        static float[] Numbers(Head3D head)
        {
            string o = Path.Combine(s_Dir, "numbers.o");
            head.SaveSpecificModel(o);
            byte[] bytes = File.ReadAllBytes(o);
            float[] numbers = new float[bytes.Length / 4];
            // Integer division drops a trailing part under 4 bytes.
            for (int i = 0; i < numbers.Length; i++) numbers[i] = BitConverter.ToSingle(bytes, i * 4);
            return numbers;
        }

        /// <summary>
        /// Positions may differ by less than 1e-4, since merging and morphing compute them rather
        /// than copy them.
        /// </summary>
        static void AssertSameShape(Head3D expected, Head3D actual)
        {
            float[] a = Numbers(expected), b = Numbers(actual);
            Assert.Equal(a.Length, b.Length);
            // Counts and indices read as floats are tiny (denormal) numbers: those must be equal.
            for (int i = 0; i < a.Length; i++) Assert.True(a[i] == b[i] || (Math.Abs(a[i]) > 1e-30f && Math.Abs(a[i] - b[i]) < 1e-4f));
        }

        [Fact]
        public void ModelRoundTripKeepsShapeAndXFileNamesTextures()
        {
            Head3D head = SampleHeads.Build(false, 1.1f, 0.4f);
            string x = Path.Combine(s_Dir, "head.x");
            Head3D loaded = Load(head, x);
            // A plain save and load must reproduce every number exactly.
            Assert.Equal(Numbers(head), Numbers(loaded));
            // Built with 0 as its last argument, the reloaded head has no m_Hair3DPart4.
            Assert.Null(Load(SampleHeads.Build(false, 1, 0), null).m_Hair3DPart4);
            string text = File.ReadAllText(x);
            Assert.StartsWith("xof 0302txt 0032", text);
            Assert.Contains("Mesh Part1 {", text);
            int face = text.IndexOf("\"face.png\";"), eyes = text.IndexOf("\"eyes.png\";");
            int hair4 = text.IndexOf("\"hair4.png\";"), hair5 = text.IndexOf("\"hair5.png\";");
            Assert.True(0 < face && face < eyes && eyes < hair4 && hair4 < hair5);
        }

        [Fact]
        public void Fifa08ModelHasItsOwnMagic()
        {
            string o = Path.Combine(s_Dir, "08.o");
            SampleHeads.Build(false, 1, 0.4f).SaveSpecificModel(o);
            byte[] bytes = File.ReadAllBytes(o);
            // Changing byte 3 to '8' turns the header into the FIFA08 one. Head3D_FIFA08 then
            // reads 2700 face vertices and Head3D throws.
            bytes[3] = (byte)'8';
            File.WriteAllBytes(o, bytes);
            Assert.Equal(2700, new Head3D_FIFA08(o).m_Face3DPart1.NVertex);
            Assert.Throws<InvalidDataException>(() => new Head3D(o, s_Textures, null));
        }

        [Fact]
        public void GenericFaceMergesOnlyOnceConverted()
        {
            Head3D target = SampleHeads.Build(false, 1, 0.4f);
            Head3D generic = SampleHeads.Build(true, 1.3f, 0);
            // The generic face has 2775 vertices against the specific 2700, so no merge or morph
            // is allowed yet, nor any with a null head.
            Assert.Equal(2775, generic.m_Face3DPart1.NVertex);
            Assert.False(target.CanMergeFace(generic));
            Assert.False(target.CanMorphing(target.Clone(), generic));
            Assert.False(target.CanMorphing(null, target.Clone()));
            Assert.False(target.CanMorphing(target.Clone(), null));
            Assert.False(target.CanMergeHair(generic));
            Assert.False(target.CanMergeFace(null));

            generic.m_Face3DPart1.ConvertHeadPart1FromGenericToSpecific();
            Assert.True(target.CanMergeFace(generic));
            Assert.True(target.CanMorphing(target.Clone(), generic));
            target.MergeFace(generic);
            // The expected head takes the generic head's 1.3 face and the target's hair, which is
            // what a face merge should produce.
            Head3D expected = SampleHeads.Build(false, 1.3f, 0);
            expected.MergeHair(target);
            AssertSameShape(expected, target);
        }

        [Fact]
        public void MorphingGoesFromBaseToSource()
        {
            Head3D baseHead = SampleHeads.Build(false, 1, 0);
            Head3D source = SampleHeads.Build(false, 1.4f, 0);
            Head3D target = baseHead.Clone();
            // Each call starts again from baseHead rather than from the previous result. The 0.5
            // step therefore lands at 1.2, halfway between 1 and 1.4.
            target.MorphingFace(baseHead, source, 1);
            AssertSameShape(source, target);
            target.MorphingFace(baseHead, source, 0.5f);
            AssertSameShape(SampleHeads.Build(false, 1.2f, 0), target);
            target.MorphingFace(baseHead, source, 0);
            AssertSameShape(baseHead, target);
        }

        [Fact]
        public void ViewerReadsTheTexturesAtEachShow()
        {
            string x = Path.Combine(s_Dir, "view.x");
            Load(SampleHeads.Build(false, 1, 0), x);
            Viewer3D viewer = new Viewer3D();
            viewer.Size = new Size(200, 200);
            viewer.BackColor = Color.Gray;
            foreach (Color color in new Color[] { Color.Red, Color.Blue })
            {
                Bitmap face = new Bitmap(8, 8);
                using (Graphics g = Graphics.FromImage(face)) g.Clear(color);
                // Rewriting face.png between shows checks that Show3D reads the texture again
                // rather than reusing the first one.
                face.Save(Path.Combine(s_Dir, "face.png"));
                viewer.Show3D(x);
                Color center = viewer.Photo().GetPixel(100, 130);
                // The pixel at 100, 130 falls on the face, so its colour must be dominated by the
                // current texture.
                Assert.True(color == Color.Red ? center.R > 4 * center.B : center.B > 4 * center.R);
            }
            // After ShowEmpty the pixel shows only the gray BackColor.
            viewer.ShowEmpty();
            Assert.Equal(Color.Gray.ToArgb(), viewer.Photo().GetPixel(100, 130).ToArgb());
        }
    }
}

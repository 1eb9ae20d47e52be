/*
 * Checks two face-design controls. ViewerMesh.Merge turns a face .x file plus the point lists of
 * two viewers on one form into RealTexture.x. RgbControl changes a bitmap's colours only when OK
 * is pressed. Files go to one temp folder shared by the class.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FifaControls09;
using FifaLibrary09;
using Renderer;
using Xunit;

namespace Tests
{
    public class FaceDesignTests
    {
        static readonly string s_Dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "FaceDesignTests")).FullName;

        /// <summary>
        /// Every viewer gets the same three points. Only the picture size and XOffset differ, and
        /// Merge finds the second viewer through the shared form.
        /// </summary>
        static ViewerMesh Mesh(Form form, int width, int height, int xOffset)
        {
            ViewerMesh viewer = new ViewerMesh();
            viewer.Picture = new Bitmap(width, height);
            viewer.X = new int[] { 10, 50, 30 };
            viewer.Y = new int[] { 20, 20, 64 };
            viewer.XOffset = xOffset;
            form.Controls.Add(viewer);
            return viewer;
        }

        [Fact]
        public void MergePlacesTheFaceAtTheBasePointsAndTexturesItAtThePhotoPoints()
        {
            Form form = new Form();
            ViewerMesh photo = Mesh(form, 100, 128, 0);
            // The second viewer supplies the base points: 512 by 256 with XOffset 256.
            Mesh(form, 512, 256, 256);
            string faceX = Path.Combine(s_Dir, "FaceTexture.x");
            using (StreamWriter w = new StreamWriter(faceX))
            {
                w.WriteLine("xof 0302txt 0032");
                // The face part has all-zero positions, six texture numbers and one triangle, so
                // every coordinate in the result comes from the viewers' points.
                new Head3DPart(new float[9], new float[6], new int[] { 0, 1, 2 }).SaveX(w, "Face", "tp01.bmp");
            }
            photo.Merge(faceX);

            XFile result = new XFile(Path.Combine(s_Dir, "RealTexture.x"));
            // The first mesh is a fixed quad spanning -2..2 by -1..1, drawn before the face.
            Assert.Equal(new float[] { -2, 1, 0, 2, 1, 0, 2, -1, 0, -2, -1, 0 }, result.Meshes[0].Position);
            // Base point (10 + 256, 20) of 512 x 256 is x = 4 * 266 / 512 - 2, y = 1 - 2 * 20 / 256.
            float[] position = result.Meshes[1].Position;
            Assert.Equal(0.078125f, position[0], 5);
            Assert.Equal(0.84375f, position[1], 5);
            Assert.Equal(-0.01f, position[2], 5);
            // Index 7 is the y of the third vertex: base y 64 gives 1 - 2 * 64 / 256 = 0.5.
            Assert.Equal(0.5f, position[7], 5);
            // Texture coordinates are photo points over the 100 by 128 photo, for example 10 / 100
            // = 0.1 and 64 / 128 = 0.5.
            Assert.Equal(new float[] { 0.1f, 20f / 128, 0.5f, 20f / 128, 0.3f, 0.5f }, result.Meshes[1].TexCoord);
            Assert.Equal(new int[] { 0, 1, 2 }, result.Meshes[1].Triangle);
            string text = File.ReadAllText(Path.Combine(s_Dir, "RealTexture.x"));
            // The face texture name is written before the quad's Real.bmp.
            Assert.True(text.IndexOf("\"tp01.bmp\"") < text.IndexOf("\"Real.bmp\""));
        }

        [Fact]
        public void RgbChangesTheBitmapOnlyOnOk()
        {
            Bitmap bitmap = new Bitmap(2, 1);
            bitmap.SetPixel(0, 0, Color.FromArgb(255, 10, 200, 250));
            // The cancelled pass must leave the pixel alone. The OK pass gives 10 + 20 = 30, 200 -
            // 210 = -10 clamped to 0, and 250 + 10 = 260 clamped to 255.
            foreach (bool ok in new bool[] { false, true })
            {
                RgbControl rgb = new RgbControl(bitmap, null);
                rgb.Show();
                rgb.numericRed.Value = 20;
                rgb.numericGreen.Value = -210;
                rgb.numericBlue.Value = 10;
                (ok ? rgb.buttonOK : rgb.buttonCancel).PerformClick();
                rgb.Dispose();
            }
            // Once, kept within 0..255.
            Assert.Equal(Color.FromArgb(255, 30, 0, 255), bitmap.GetPixel(0, 0));
        }
    }
}

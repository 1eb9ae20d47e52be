using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FifaLibrary09;
using Renderer;

namespace FifaControls09
{
    /// <summary>
    /// A Viewer2D (512 x 256, images kept at their own size and shown unscaled from the top-left)
    /// that draws a mesh of points over its picture: point i at (X[i] + XOffset, Y[i] + YOffset)
    /// in picture pixels. With the mesh shown (buttonShowMesh), a point can be dragged with the
    /// mouse. ImageChanged is called with the new picture whenever the shown picture changes
    /// (an import of any kind, remove). Merge builds a face texture from the photo of this
    /// viewer and the base texture of the other ViewerMesh of the form.
    /// </summary>
    public class ViewerMesh : Viewer2D
    {
        public delegate bool ImageChangedHandler(object sender, Bitmap bitmap);

        /// <summary>
        /// A click this close (in pixels, along x and y) to a point picks it up.
        /// </summary>
        private const int c_PickDistance = 4;

        private ImageChangedHandler m_ImageChanged;
        private int[] m_X = new int[0];
        private int[] m_Y = new int[0];
        private int m_XOffset;
        private int m_YOffset;
        private int m_DraggedPoint = -1;
        public ToolStripButton buttonShowMesh;

        public ImageChangedHandler ImageChanged
        {
            get { return m_ImageChanged; }
            set { m_ImageChanged = value; }
        }
        public int[] X
        {
            get { return m_X; }
            set { m_X = value; m_PictureBox.Invalidate(); }
        }
        public int[] Y
        {
            get { return m_Y; }
            set { m_Y = value; m_PictureBox.Invalidate(); }
        }
        public int XOffset
        {
            get { return m_XOffset; }
            set { m_XOffset = value; m_PictureBox.Invalidate(); }
        }
        public int YOffset
        {
            get { return m_YOffset; }
            set { m_YOffset = value; m_PictureBox.Invalidate(); }
        }

        public ViewerMesh()
        {
            ExtendedFormat = true;
            ImageLayout = ImageLayout.None;
            ImageSize = new Size(512, 256);
            buttonShowMesh = new ToolStripButton("Mesh");
            buttonShowMesh.ToolTipText = "Show mesh";
            buttonShowMesh.CheckOnClick = true;
            buttonShowMesh.Checked = true;
            buttonShowMesh.CheckedChanged += new EventHandler(this.buttonShowMesh_CheckedChanged);
            m_ToolStrip.Items.Add(buttonShowMesh);
            m_PictureBox.Paint += new PaintEventHandler(this.pictureBox_Paint);
            m_PictureBox.MouseDown += new MouseEventHandler(this.pictureBox_MouseDown);
            m_PictureBox.MouseMove += new MouseEventHandler(this.pictureBox_MouseMove);
            m_PictureBox.MouseUp += new MouseEventHandler(this.pictureBox_MouseUp);
            m_PictureBox.BackgroundImageChanged += new EventHandler(this.pictureBox_BackgroundImageChanged);
        }

        private void buttonShowMesh_CheckedChanged(object sender, EventArgs e)
        {
            m_PictureBox.Invalidate();
        }

        private void pictureBox_BackgroundImageChanged(object sender, EventArgs e)
        {
            if (m_ImageChanged != null)
                m_ImageChanged(this, (Bitmap)Picture);
        }

        private void pictureBox_Paint(object sender, PaintEventArgs e)
        {
            if (!buttonShowMesh.Checked)
                return;
            for (int i = 0; i < m_X.Length; i++)
            {
                int x = m_X[i] + m_XOffset;
                int y = m_Y[i] + m_YOffset;
                e.Graphics.FillRectangle(i == m_DraggedPoint ? Brushes.Red : Brushes.Yellow, x - 2, y - 2, 5, 5);
                e.Graphics.DrawRectangle(Pens.Black, x - 3, y - 3, 6, 6);
            }
        }

        private void pictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (!buttonShowMesh.Checked)
                return;
            for (int i = 0; i < m_X.Length; i++)
                if (Math.Abs(e.X - m_X[i] - m_XOffset) <= c_PickDistance && Math.Abs(e.Y - m_Y[i] - m_YOffset) <= c_PickDistance)
                {
                    m_DraggedPoint = i;
                    m_PictureBox.Invalidate();
                    return;
                }
        }

        private void pictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_DraggedPoint < 0)
                return;
            m_X[m_DraggedPoint] = e.X - m_XOffset;
            m_Y[m_DraggedPoint] = e.Y - m_YOffset;
            m_PictureBox.Invalidate();
        }

        private void pictureBox_MouseUp(object sender, MouseEventArgs e)
        {
            m_DraggedPoint = -1;
            m_PictureBox.Invalidate();
        }

        /// <summary>
        /// Writes RealTexture.x beside meshXFile, for a Viewer3D of 512 x 256 at ViewZ -2.4 (where
        /// x -2..2, y -1..1 at z 0 fill the view). Mesh Base: a quad over that area textured
        /// with the base texture tp01.bmp. Mesh Face, at z -0.01 (just in front): the first
        /// mesh of meshXFile (the face mesh, vertex i for point i), its vertex i placed where
        /// point i of the base viewer lies on the base texture and textured from the photo
        /// Real.bmp at point i of this viewer. The base viewer is the other ViewerMesh of the
        /// form; tp01.bmp and Real.bmp are the pictures of the two viewers, saved beside
        /// meshXFile by the form. Nothing is written unless both viewers have a picture.
        /// </summary>
        public void Merge(string meshXFile)
        {
            ViewerMesh baseViewer = FindOther(FindForm());
            if (Picture == null || baseViewer == null || baseViewer.Picture == null)
                return;
            XMesh face = new XFile(meshXFile).Meshes[0];
            int n = face.Position.Length / 3;
            float[] position = new float[n * 3];
            float[] texCoord = new float[n * 2];
            for (int i = 0; i < n; i++)
            {
                position[i * 3] = 4f * (baseViewer.m_X[i] + baseViewer.m_XOffset) / baseViewer.Picture.Width - 2;
                position[i * 3 + 1] = 1 - 2f * (baseViewer.m_Y[i] + baseViewer.m_YOffset) / baseViewer.Picture.Height;
                position[i * 3 + 2] = -0.01f;
                texCoord[i * 2] = (float)(m_X[i] + m_XOffset) / Picture.Width;
                texCoord[i * 2 + 1] = (float)(m_Y[i] + m_YOffset) / Picture.Height;
            }
            Head3DPart quad = new Head3DPart(new float[] { -2, 1, 0, 2, 1, 0, 2, -1, 0, -2, -1, 0 },
                new float[] { 0, 0, 1, 0, 1, 1, 0, 1 }, new int[] { 0, 1, 2, 0, 2, 3 });
            using (StreamWriter w = new StreamWriter(Path.Combine(Path.GetDirectoryName(meshXFile), "RealTexture.x")))
            {
                w.WriteLine("xof 0302txt 0032");
                quad.SaveX(w, "Base", "tp01.bmp");
                new Head3DPart(position, texCoord, face.Triangle).SaveX(w, "Face", "Real.bmp");
            }
        }

        /// <summary>
        /// The first ViewerMesh other than this one among the controls of parent and their
        /// children, or null.
        /// </summary>
        private ViewerMesh FindOther(Control parent)
        {
            if (parent == null)
                return null;
            foreach (Control control in parent.Controls)
            {
                ViewerMesh found = control != this && control is ViewerMesh ? (ViewerMesh)control : FindOther(control);
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}

using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Renderer;

namespace FifaControls09
{
    /// <summary>
    /// Shows a DirectX .x file (as Head3D writes it) with its textures, seen from the view point
    /// (ViewX, ViewY, ViewZ) towards the origin, lit by a point light at (LightX, LightY, LightZ)
    /// and a directional light along (0, 0, LightDirectionZ), on BackColor. The picture is drawn
    /// once per Show3D, ShowEmpty or resize and kept for painting and Photo.
    /// </summary>
    public class Viewer3D : UserControl
    {
        private XFile m_Scene;
        private Bitmap m_Image;
        private float m_ViewX = 0;
        private float m_ViewY = 0;
        private float m_ViewZ = 30;
        private float m_LightX = 100;
        private float m_LightY = 100;
        private float m_LightZ = 10;
        private float m_LightDirectionZ = -1;

        public float ViewX
        {
            get { return m_ViewX; }
            set { m_ViewX = value; }
        }
        public float ViewY
        {
            get { return m_ViewY; }
            set { m_ViewY = value; }
        }
        public float ViewZ
        {
            get { return m_ViewZ; }
            set { m_ViewZ = value; }
        }
        public float LightX
        {
            get { return m_LightX; }
            set { m_LightX = value; }
        }
        public float LightY
        {
            get { return m_LightY; }
            set { m_LightY = value; }
        }
        public float LightZ
        {
            get { return m_LightZ; }
            set { m_LightZ = value; }
        }
        public float LightDirectionZ
        {
            get { return m_LightDirectionZ; }
            set { m_LightDirectionZ = value; }
        }

        public Viewer3D()
        {
            DoubleBuffered = true;
        }

        /// <summary>
        /// Reads xFile and its textures from disk again (the editors rewrite them between calls)
        /// and shows them; a missing file shows nothing.
        /// </summary>
        public void Show3D(string xFile)
        {
            m_Scene = File.Exists(xFile) ? new XFile(xFile) : null;
            Render();
        }

        public void ShowEmpty()
        {
            m_Scene = null;
            Render();
        }

        /// <summary>
        /// A copy of what is shown, of the size of the client area.
        /// </summary>
        public Bitmap Photo()
        {
            if (m_Image == null) Render();
            return new Bitmap(m_Image);
        }

        private void Render()
        {
            int width = Math.Max(1, ClientSize.Width);
            int height = Math.Max(1, ClientSize.Height);
            Bitmap image = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(image)) g.Clear(BackColor);
            if (m_Scene != null)
                SceneRenderer.Draw(image, m_Scene.Meshes, new float[] { m_ViewX, m_ViewY, m_ViewZ },
                    new float[] { m_LightX, m_LightY, m_LightZ }, new float[] { 0, 0, m_LightDirectionZ });
            if (m_Image != null) m_Image.Dispose();
            m_Image = image;
            Invalidate();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (m_Image != null) Render();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_Image != null) e.Graphics.DrawImageUnscaled(m_Image, 0, 0);
        }
    }
}

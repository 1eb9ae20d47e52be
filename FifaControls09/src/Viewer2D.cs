using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using FifaLibrary09;

namespace FifaControls09
{
    /// <summary>
    /// Shows Picture in an area of ImageSize times ImageSizeMultiplier, with a strip of buttons
    /// under it: import and export of an image, of an FSH and of a TGA, full size and remove.
    /// An import reads the chosen file into a Bitmap, Fsh or Tga (null when the file cannot be
    /// read), shows it and passes it to the matching handler; when the handler returns false the
    /// previous picture comes back. FSH and TGA exports are left to their handler; with no
    /// handler, and for the image export, the control writes Picture itself. Remove calls
    /// ImageDelete and clears Picture when it returns true or is not set.
    /// </summary>
    public class Viewer2D : UserControl
    {
        public delegate bool ImageImportHandler(object sender, Bitmap bitmap);
        public delegate bool FshImportHandler(object sender, Fsh fsh);
        public delegate bool FshExportHandler(object sender);
        public delegate bool TgaImportHandler(object sender, Tga tga);
        public delegate bool TgaExportHandler(object sender);
        public delegate bool ImageDeleteHandler(object sender);

        /// <summary>
        /// The scale of the shown area: each step doubles it, One is the image size.
        /// </summary>
        public enum SizeMultiplier
        {
            Sixteenth,
            Eighth,
            Quarter,
            Half,
            One,
            Double
        }

        /// <summary>
        /// The folder of the last file chosen in any viewer; the next dialog starts there.
        /// </summary>
        static string s_CurrentFolder;

        ImageImportHandler m_ImageImport;
        FshImportHandler m_FshImport;
        FshExportHandler m_FshExport;
        TgaImportHandler m_TgaImport;
        TgaExportHandler m_TgaExport;
        ImageDeleteHandler m_ImageDelete;
        bool m_AutoTransparency;
        bool m_ExtendedFormat;
        Size m_ImageSize = new Size(128, 128);
        SizeMultiplier m_ImageSizeMultiplier = SizeMultiplier.One;

        protected PictureBox m_PictureBox;
        protected ToolStrip m_ToolStrip;
        public ToolStripButton buttonImportImage;
        public ToolStripButton buttonExportImage;
        public ToolStripButton buttonImportFsh;
        public ToolStripButton buttonExportFsh;
        public ToolStripButton buttonImportTga;
        public ToolStripButton buttonExportTga;
        public ToolStripButton buttonFullSize;
        public ToolStripButton buttonRemove;

        public ImageImportHandler ImageImport
        {
            get { return m_ImageImport; }
            set { m_ImageImport = value; }
        }
        public FshImportHandler FshImport
        {
            get { return m_FshImport; }
            set { m_FshImport = value; }
        }
        public FshExportHandler FshExport
        {
            get { return m_FshExport; }
            set { m_FshExport = value; }
        }
        public TgaImportHandler TgaImport
        {
            get { return m_TgaImport; }
            set { m_TgaImport = value; }
        }
        public TgaExportHandler TgaExport
        {
            get { return m_TgaExport; }
            set { m_TgaExport = value; }
        }
        public ImageDeleteHandler ImageDelete
        {
            get { return m_ImageDelete; }
            set { m_ImageDelete = value; }
        }

        public Image Picture
        {
            get { return m_PictureBox.BackgroundImage; }
            set
            {
                m_PictureBox.BackgroundImage = value;
                // the same Bitmap handed back after an edit is drawn again too
                m_PictureBox.Invalidate();
            }
        }

        /// <summary>
        /// When set, an imported image gets its background (the colour of its top-left pixel)
        /// made transparent.
        /// </summary>
        public bool AutoTransparency
        {
            get { return m_AutoTransparency; }
            set { m_AutoTransparency = value; }
        }

        /// <summary>
        /// When set, an imported image keeps its own size; otherwise it is scaled to ImageSize.
        /// </summary>
        public bool ExtendedFormat
        {
            get { return m_ExtendedFormat; }
            set { m_ExtendedFormat = value; }
        }

        public ImageLayout ImageLayout
        {
            get { return m_PictureBox.BackgroundImageLayout; }
            set { m_PictureBox.BackgroundImageLayout = value; }
        }

        /// <summary>
        /// The size of the images this viewer holds. Setting it or ImageSizeMultiplier sizes the
        /// control to the shown area plus the button strip.
        /// </summary>
        public Size ImageSize
        {
            get { return m_ImageSize; }
            set { m_ImageSize = value; FitToImage(); }
        }

        public SizeMultiplier ImageSizeMultiplier
        {
            get { return m_ImageSizeMultiplier; }
            set { m_ImageSizeMultiplier = value; FitToImage(); }
        }

        public bool ButtonStripVisible
        {
            get { return m_ToolStrip.Visible; }
            set { m_ToolStrip.Visible = value; }
        }

        public Viewer2D()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            m_PictureBox = new PictureBox();
            m_ToolStrip = new ToolStrip();
            buttonImportImage = NewButton("Img", "Import image", buttonImportImage_Click);
            buttonExportImage = NewButton("Img>", "Export image", buttonExportImage_Click);
            buttonImportFsh = NewButton("Fsh", "Import FSH", buttonImportFsh_Click);
            buttonExportFsh = NewButton("Fsh>", "Export FSH", buttonExportFsh_Click);
            buttonImportTga = NewButton("Tga", "Import TGA", buttonImportTga_Click);
            buttonExportTga = NewButton("Tga>", "Export TGA", buttonExportTga_Click);
            buttonFullSize = NewButton("1:1", "Full size", buttonFullSize_Click);
            buttonRemove = NewButton("X", "Remove", buttonRemove_Click);
            buttonImportTga.Visible = false;
            buttonExportTga.Visible = false;
            SuspendLayout();
            m_PictureBox.Dock = DockStyle.Fill;
            m_PictureBox.BackgroundImageLayout = ImageLayout.Zoom;
            m_ToolStrip.Dock = DockStyle.Bottom;
            m_ToolStrip.GripStyle = ToolStripGripStyle.Hidden;
            m_ToolStrip.Items.AddRange(new ToolStripItem[] {
                buttonImportImage, buttonExportImage, buttonImportFsh, buttonExportFsh,
                buttonImportTga, buttonExportTga, buttonFullSize, buttonRemove });
            Controls.Add(m_PictureBox);
            Controls.Add(m_ToolStrip);
            Name = "Viewer2D";
            FitToImage();
            ResumeLayout(false);
            PerformLayout();
        }

        private ToolStripButton NewButton(string text, string toolTip, EventHandler click)
        {
            ToolStripButton button = new ToolStripButton(text);
            button.DisplayStyle = ToolStripItemDisplayStyle.Text;
            button.ToolTipText = toolTip;
            button.Click += click;
            return button;
        }

        private void FitToImage()
        {
            int shift = (int)m_ImageSizeMultiplier - (int)SizeMultiplier.One;
            int width = shift >= 0 ? m_ImageSize.Width << shift : m_ImageSize.Width >> -shift;
            int height = shift >= 0 ? m_ImageSize.Height << shift : m_ImageSize.Height >> -shift;
            Size = new Size(width, height + m_ToolStrip.Height);
        }

        /// <summary>
        /// Shows the image and returns the picture shown before.
        /// </summary>
        private Image ShowImported(Image image)
        {
            Image previous = Picture;
            Picture = image;
            return previous;
        }

        /// <summary>
        /// Shows an open or save dialog; returns the chosen file, or null.
        /// </summary>
        private string AskFile(FileDialog dialog, string filter)
        {
            dialog.Filter = filter;
            dialog.InitialDirectory = s_CurrentFolder;
            string fileName = dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
            dialog.Dispose();
            if (fileName != null)
                s_CurrentFolder = Path.GetDirectoryName(fileName);
            return fileName;
        }

        private void buttonImportImage_Click(object sender, EventArgs e)
        {
            string fileName = AskFile(new OpenFileDialog(), "image files (*.bmp;*.png;*.jpg;*.gif)|*.bmp;*.png;*.jpg;*.gif");
            if (fileName == null)
                return;
            Bitmap bitmap = null;
            try
            {
                using (Bitmap file = new Bitmap(fileName))
                    bitmap = m_ExtendedFormat ? new Bitmap(file) : new Bitmap(file, m_ImageSize);
                if (m_AutoTransparency)
                    bitmap = FifaUtil.MakeAutoTransparent(bitmap);
            }
            catch (Exception)
            {
            }
            Image previous = ShowImported(bitmap);
            if (m_ImageImport != null ? !m_ImageImport(this, bitmap) : bitmap == null)
                Picture = previous;
        }

        private void buttonExportImage_Click(object sender, EventArgs e)
        {
            if (Picture == null)
                return;
            string fileName = AskFile(new SaveFileDialog(), "png files (*.png)|*.png|bmp files (*.bmp)|*.bmp|jpg files (*.jpg)|*.jpg");
            if (fileName == null)
                return;
            string extension = Path.GetExtension(fileName).ToLower();
            ImageFormat format = extension == ".bmp" ? ImageFormat.Bmp : (extension == ".jpg" ? ImageFormat.Jpeg : ImageFormat.Png);
            Picture.Save(fileName, format);
        }

        private void buttonImportFsh_Click(object sender, EventArgs e)
        {
            string fileName = AskFile(new OpenFileDialog(), "fsh files (*.fsh)|*.fsh");
            if (fileName == null)
                return;
            Fsh fsh = null;
            try
            {
                fsh = new Fsh(fileName);
            }
            catch (Exception)
            {
            }
            Image previous = ShowImported(fsh == null ? null : fsh.GetBitmap(0));
            if (m_FshImport != null ? !m_FshImport(this, fsh) : fsh == null)
                Picture = previous;
        }

        private void buttonExportFsh_Click(object sender, EventArgs e)
        {
            if (m_FshExport != null)
            {
                m_FshExport(this);
                return;
            }
            if (Picture == null)
                return;
            string fileName = AskFile(new SaveFileDialog(), "fsh files (*.fsh)|*.fsh");
            if (fileName != null)
                new Fsh((Bitmap)Picture).Save(fileName);
        }

        private void buttonImportTga_Click(object sender, EventArgs e)
        {
            string fileName = AskFile(new OpenFileDialog(), "tga files (*.tga)|*.tga");
            if (fileName == null)
                return;
            Tga tga = null;
            try
            {
                tga = new Tga(fileName);
            }
            catch (Exception)
            {
            }
            Image previous = ShowImported(tga == null ? null : tga.Bitmap);
            if (m_TgaImport != null ? !m_TgaImport(this, tga) : tga == null)
                Picture = previous;
        }

        private void buttonExportTga_Click(object sender, EventArgs e)
        {
            if (m_TgaExport != null)
            {
                m_TgaExport(this);
                return;
            }
            if (Picture == null)
                return;
            string fileName = AskFile(new SaveFileDialog(), "tga files (*.tga)|*.tga");
            if (fileName != null)
                new Tga((Bitmap)Picture).Save(fileName);
        }

        private void buttonFullSize_Click(object sender, EventArgs e)
        {
            if (Picture == null)
                return;
            Form form = new Form();
            PictureBox box = new PictureBox();
            box.SizeMode = PictureBoxSizeMode.AutoSize;
            box.Image = Picture;
            form.Text = Picture.Width + " x " + Picture.Height;
            form.AutoScroll = true;
            form.ClientSize = new Size(Math.Min(Picture.Width, 1024), Math.Min(Picture.Height, 768));
            form.Controls.Add(box);
            form.ShowDialog(this);
            form.Dispose();
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            if (m_ImageDelete == null || m_ImageDelete(this))
                Picture = null;
        }
    }
}

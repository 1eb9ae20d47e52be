using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace FifaControls09
{
    /// <summary>
    /// A modal dialog that shifts the red, green and blue of a bitmap: each channel of every
    /// pixel gets the value of its box added (-255..255, kept within 0..255, alpha kept). The
    /// preview shows the result on a copy; OK writes it into the bitmap given to the
    /// constructor, Cancel leaves that bitmap as it was.
    /// </summary>
    public class RgbControl : Form
    {
        private Bitmap m_Bitmap;
        private Bitmap m_Preview;
        private PictureBox m_PictureBox;
        public NumericUpDown numericRed;
        public NumericUpDown numericGreen;
        public NumericUpDown numericBlue;
        public Button buttonOK;
        public Button buttonCancel;

        public RgbControl(Bitmap bitmap, Form owner)
        {
            m_Bitmap = bitmap;
            // The preview is a copy, so the caller's bitmap stays untouched until OK and Cancel
            // needs no undo. This form owns the copy and disposes it.
            m_Preview = new Bitmap(bitmap);
            Owner = owner;
            m_PictureBox = new PictureBox();
            m_PictureBox.Bounds = new Rectangle(8, 8, 256, 256);
            m_PictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            m_PictureBox.Image = m_Preview;
            Controls.Add(m_PictureBox);
            numericRed = NewChannel("Red", 0);
            numericGreen = NewChannel("Green", 1);
            numericBlue = NewChannel("Blue", 2);
            buttonOK = NewButton("OK", DialogResult.OK, 120);
            buttonOK.Click += new EventHandler(this.buttonOK_Click);
            buttonCancel = NewButton("Cancel", DialogResult.Cancel, 150);
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            ClientSize = new Size(380, 272);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "RGB";
        }

        private NumericUpDown NewChannel(string name, int row)
        {
            Label label = new Label();
            label.Text = name;
            label.Bounds = new Rectangle(276, 10 + 30 * row, 40, 20);
            Controls.Add(label);
            NumericUpDown numeric = new NumericUpDown();
            // -255..255 lets any channel be pushed fully to 0 or to 255.
            numeric.Minimum = -255;
            numeric.Maximum = 255;
            numeric.Bounds = new Rectangle(318, 8 + 30 * row, 54, 20);
            numeric.ValueChanged += new EventHandler(this.numeric_ValueChanged);
            Controls.Add(numeric);
            return numeric;
        }

        private Button NewButton(string text, DialogResult result, int y)
        {
            Button button = new Button();
            button.Text = text;
            button.DialogResult = result;
            button.Bounds = new Rectangle(296, y, 76, 24);
            Controls.Add(button);
            return button;
        }

        private void numeric_ValueChanged(object sender, EventArgs e)
        {
            // Always shifts from the original, not from the preview, so changes don't add up. Red
            // set to 10 and then to 20 shows +20, not +30.
            Shift(m_Bitmap, m_Preview);
            m_PictureBox.Invalidate();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Runs before the dialog closes with OK. Source and target may be the same bitmap
            // because Shift copies all pixels out and unlocks before locking for the write.
            Shift(m_Bitmap, m_Bitmap);
        }

        /// <summary>
        /// Writes into target the pixels of source with the three shifts added.
        /// </summary>
        private void Shift(Bitmap source, Bitmap target)
        {
            Rectangle all = new Rectangle(0, 0, source.Width, source.Height);
            // Locking as 32bppArgb gives 4 bytes per pixel whatever the stored format. The stride
            // is then Width * 4, so one copy of Width * Height * 4 bytes covers every row.
            BitmapData data = source.LockBits(all, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            byte[] pixels = new byte[source.Width * source.Height * 4];
            Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
            source.UnlockBits(data);
            // B, G, R, A order.
            int[] shift = { (int)numericBlue.Value, (int)numericGreen.Value, (int)numericRed.Value };
            // c stops at 3, so alpha at i + 3 is kept. The sum is clamped: 200 + 100 gives 255,
            // and 30 - 50 gives 0.
            for (int i = 0; i < pixels.Length; i += 4)
                for (int c = 0; c < 3; c++)
                    pixels[i + c] = (byte)Math.Max(0, Math.Min(255, pixels[i + c] + shift[c]));
            data = target.LockBits(all, ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);
            target.UnlockBits(data);
        }

        protected override void Dispose(bool disposing)
        {
            // Only the preview is disposed; m_Bitmap belongs to the caller.
            if (disposing)
                m_Preview.Dispose();
            base.Dispose(disposing);
        }
    }
}

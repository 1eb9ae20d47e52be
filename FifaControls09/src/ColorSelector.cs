using System;
using System.Drawing;
using System.Windows.Forms;

namespace FifaControls09
{
    /// <summary>
    /// A small modal dialog that shows a palette as a row of swatches, the current one framed;
    /// a click on a swatch chooses it and closes the dialog with OK, Cancel keeps the colour.
    /// </summary>
    public class ColorSelector : Form
    {
        private Color[] m_Palette;
        private int m_SelectedIndex;

        public ColorSelector(Color[] palette, int selectedIndex)
        {
            m_Palette = palette;
            m_SelectedIndex = selectedIndex;
            for (int i = 0; i < palette.Length; i++)
            {
                Button swatch = new Button();
                swatch.FlatStyle = FlatStyle.Flat;
                swatch.FlatAppearance.BorderSize = i == selectedIndex ? 3 : 1;
                swatch.BackColor = palette[i];
                swatch.Bounds = new Rectangle(8 + 36 * i, 8, 32, 32);
                swatch.Tag = i;
                swatch.Click += new EventHandler(this.swatch_Click);
                Controls.Add(swatch);
            }
            Button cancel = new Button();
            cancel.Text = "Cancel";
            cancel.DialogResult = DialogResult.Cancel;
            cancel.Location = new Point(8, 48);
            Controls.Add(cancel);
            CancelButton = cancel;
            ClientSize = new Size(16 + 36 * palette.Length, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Colour";
        }

        /// <summary>
        /// The index in the palette of the chosen colour.
        /// </summary>
        public int SelectedIndex
        {
            get { return m_SelectedIndex; }
        }

        public Color SelectedColor
        {
            get { return m_Palette[m_SelectedIndex]; }
        }

        private void swatch_Click(object sender, EventArgs e)
        {
            m_SelectedIndex = (int)((Button)sender).Tag;
            DialogResult = DialogResult.OK;
        }
    }
}

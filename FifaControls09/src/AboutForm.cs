using System.Drawing;
using System.Windows.Forms;

namespace FifaControls09
{
    /// <summary>
    /// The About box of the editors: the caller writes the product name and the release into
    /// labelProduct and labelRelease before ShowDialog; OK closes it.
    /// </summary>
    public class AboutForm : Form
    {
        public Label labelProduct;
        public Label labelRelease;

        public AboutForm()
        {
            labelProduct = new Label();
            // Built from the form's own font family, so the title matches the dialog's typeface at
            // 14 pt bold.
            labelProduct.Font = new Font(Font.FontFamily, 14F, FontStyle.Bold);
            labelProduct.TextAlign = ContentAlignment.MiddleCenter;
            // 12 + 296 + 12 = 320, the client width, so both labels are centred in the dialog.
            labelProduct.Bounds = new Rectangle(12, 12, 296, 32);
            labelRelease = new Label();
            labelRelease.TextAlign = ContentAlignment.MiddleCenter;
            labelRelease.Bounds = new Rectangle(12, 48, 296, 20);
            Button buttonOk = new Button();
            buttonOk.Text = "OK";
            buttonOk.DialogResult = DialogResult.OK;
            buttonOk.Bounds = new Rectangle(120, 80, 80, 24);
            Controls.Add(labelProduct);
            Controls.Add(labelRelease);
            Controls.Add(buttonOk);
            // Enter and Escape both press OK, so the keyboard can only end the dialog with OK.
            AcceptButton = buttonOk;
            CancelButton = buttonOk;
            ClientSize = new Size(320, 116);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "About";
        }
    }
}

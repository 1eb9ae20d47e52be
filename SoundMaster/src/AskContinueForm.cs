using System.Drawing;
using System.Windows.Forms;

namespace SoundMaster
{
	/// <summary>
	/// A question with answer buttons. As built by SoundMaster it asks whether to go on, and
	/// ShowDialog returns Yes or No; closing the window returns Cancel.
	/// </summary>
	public class AskContinueForm : Form
	{
		public AskContinueForm(string text)
			: this(text, new string[] { "Yes", "No" }, new DialogResult[] { DialogResult.Yes, DialogResult.No })
		{
		}

		/// <summary>
		/// Shows the text above one button per answer, from left to right; each button closes the
		/// dialog with its answer.
		/// </summary>
		protected AskContinueForm(string text, string[] answers, DialogResult[] results)
		{
			Label label = new Label();
			label.Text = text;
			label.Bounds = new Rectangle(12, 12, 436, 72);
			Controls.Add(label);
			int x = 460 - 88 * answers.Length;
			for (int i = 0; i < answers.Length; i++)
			{
				Button button = new Button();
				button.Text = answers[i];
				button.DialogResult = results[i];
				button.Bounds = new Rectangle(x + 88 * i, 92, 80, 24);
				Controls.Add(button);
			}
			ClientSize = new Size(460, 128);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Sound Master";
		}
	}
}

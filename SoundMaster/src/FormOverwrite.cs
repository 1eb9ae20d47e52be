using System.Windows.Forms;

namespace SoundMaster
{
	/// <summary>
	/// Asks whether an existing file may be replaced. ShowDialog returns OK (yes to all), Yes,
	/// No, Ignore (no to all) or Cancel (stop); closing the window also returns Cancel.
	/// </summary>
	public class FormOverwrite : AskContinueForm
	{
		public FormOverwrite(string fileName)
			: base("The file " + fileName + " already exists. Do you want to replace it?",
				new string[] { "Yes to all", "Yes", "No", "No to all", "Stop" },
				new DialogResult[] { DialogResult.OK, DialogResult.Yes, DialogResult.No, DialogResult.Ignore, DialogResult.Cancel })
		{
		}
	}
}

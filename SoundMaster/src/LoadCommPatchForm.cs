using System.Collections;
using System.Data;

namespace SoundMaster
{
	/// <summary>
	/// Loads a commentary patch made by CreateCommPatchForm: the hdr and dat files of the checked
	/// speeches go into the open language's archives through ImportSelectedSpeech.
	/// </summary>
	public class LoadCommPatchForm : LoadPatchForm
	{
		public LoadCommPatchForm(SoundMasterForm smf)
			: base(smf, new SpeechPatchDataSet(), "speech.xml", "Commentary Patch Loader")
		{
		}

		protected override void LoadRows(ArrayList rows, string patchFolder)
		{
			string[] fileNames = new string[rows.Count];
			for (int i = 0; i < rows.Count; i++)
			{
				fileNames[i] = patchFolder + "\\" + (string)((DataRow)rows[i])["HdrFile"];
			}
			m_SoundMasterForm.ImportSelectedSpeech(fileNames);
		}
	}
}

using System;
using System.Collections;
using System.Data;
using FifaLibrary09;

namespace SoundMaster
{
	/// <summary>
	/// Loads a chants patch made by CreateChantPatchForm: the .asf files of the checked references
	/// go into the audio folder through ImportChantAsf, and each checked reference that Chants
	/// does not hold yet is added to it.
	/// </summary>
	public class LoadChantsPatchForm : LoadPatchForm
	{
		public LoadChantsPatchForm(SoundMasterForm smf)
			: base(smf, new ChantsPatchDataSet(), "chants.xml", "Chants Patch Loader")
		{
		}

		protected override void LoadRows(ArrayList rows, string patchFolder)
		{
			// Several references can share one .asf, which is imported once.
			ArrayList fileNames = new ArrayList();
			foreach (DataRow row in rows)
			{
				string fileName = patchFolder + "\\" + (string)row["Name"] + ".asf";
				if (!fileNames.Contains(fileName))
				{
					fileNames.Add(fileName);
				}
			}
			m_SoundMasterForm.ImportChantAsf((string[])fileNames.ToArray(typeof(string)));

			ChantHeaders chants = m_SoundMasterForm.Chants;
			foreach (DataRow row in rows)
			{
				ChantHeader header = new ChantHeader();
				header.Name = (string)row["Name"];
				header.ChantType = (EChantType)Enum.Parse(typeof(EChantType), (string)row["ChantType"]);
				header.Id = (int)row["Id"];
				header.Event = (EChantEvent)Enum.Parse(typeof(EChantEvent), (string)row["Event"]);
				if (!Contains(chants, header))
				{
					chants.Add(header);
				}
			}
		}

		private static bool Contains(ChantHeaders chants, ChantHeader header)
		{
			foreach (ChantHeader c in chants)
			{
				if (c.Name == header.Name && c.ChantType == header.ChantType && c.Id == header.Id && c.Event == header.Event)
				{
					return true;
				}
			}
			return false;
		}
	}
}

using System.Data;

namespace SoundMaster
{
	/// <summary>
	/// The speech.xml of a commentary patch (.smp). Tables[0] "Entries" holds one row per speech:
	/// Name (as the speech list shows it), DatFile and HdrFile (the entry names in the dat and hdr
	/// archives, packed in the zip under those names). Tables[1] "PatchIdentity" holds one row:
	/// Name, Version, Description, Game.
	/// </summary>
	public class SpeechPatchDataSet : DataSet
	{
		public SpeechPatchDataSet()
		{
			DataSetName = "SpeechPatchDataSet";
			DataTable table = Tables.Add("Entries");
			table.Columns.Add("Name", typeof(string));
			table.Columns.Add("DatFile", typeof(string));
			table.Columns.Add("HdrFile", typeof(string));
			ChantsPatchDataSet.AddPatchIdentity(this);
		}
	}
}

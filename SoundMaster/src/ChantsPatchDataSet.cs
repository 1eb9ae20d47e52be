using System.Data;

namespace SoundMaster
{
	/// <summary>
	/// The chants.xml of a chants patch (.smp). Tables[0] "DataTableChantReference" holds one row
	/// per chant reference: Name (the .asf without extension), ChantType and Event (the names of
	/// EChantType and EChantEvent), Id (integer). "PatchIdentity" holds one row: Name, Version,
	/// Description, Game. Written and read with WriteXml/ReadXml, without schema.
	/// </summary>
	public class ChantsPatchDataSet : DataSet
	{
		public ChantsPatchDataSet()
		{
			DataSetName = "ChantsPatchDataSet";
			DataTable table = Tables.Add("DataTableChantReference");
			table.Columns.Add("Name", typeof(string));
			table.Columns.Add("ChantType", typeof(string));
			table.Columns.Add("Id", typeof(int));
			table.Columns.Add("Event", typeof(string));
			AddPatchIdentity(this);
		}

		/// <summary>
		/// Adds the "PatchIdentity" table that chants and speech patches both carry, with the
		/// columns Name, Version, Description and Game, in that order.
		/// </summary>
		internal static void AddPatchIdentity(DataSet dataSet)
		{
			DataTable table = dataSet.Tables.Add("PatchIdentity");
			table.Columns.Add("Name", typeof(string));
			table.Columns.Add("Version", typeof(string));
			table.Columns.Add("Description", typeof(string));
			table.Columns.Add("Game", typeof(string));
		}
	}
}

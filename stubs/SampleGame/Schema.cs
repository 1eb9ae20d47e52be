// Part of the stand-in for the FIFA 09 install: the tables of the sample main database and
// their records. Columns are written "name min max" for an int, "name s" for a string.
using System;
using System.Collections.Generic;
using FifaLibrary09;

namespace SampleGame
{
    public class Schema
    {
        public TableDescriptor[] Descriptors = new TableDescriptor[TI.NTables];
        public Record[][] Records = new Record[TI.NTables][];

        public Schema()
        {
            Add(TI.teams, "teams", Fill("assetid 0 65535|teamid 1 1024|countryid 1 512|stadiumid 1 512|teamname s|teamshortname s", 21),
                new object[] { 1, 1, 1, 1, "Red Lions", "RED" },
                new object[] { 2, 2, 2, 2, "Blue Stars", "BLU" });
            Add(TI.international_ids, "international_ids", "teamid 0 127", new object[] { 1 });
            Add(TI.teamwrite, "teamwrite", Fill("teamid 0 1023|position 0 15", 14), new object[] { 1, 1 });
            Add(TI.teamkits, "teamkits", Fill("teamid 0 1023|kittype 0 3", 30), new object[] { 1, 0 });
            Add(TI.stadiums, "stadiums", Fill("stadiumid 0 65535|stadiumname s|yearbuilt 1900 2000|capacitycode 1 16", 9),
                new object[] { 1, "Lion Park", 1950, 3 },
                new object[] { 2, "Star Arena", 1990, 5 });
            Add(TI.players, "players", Fill("playerid 0 65535|firstname s|surname s", 109),
                new object[] { 1, "Mario", "Rossi" },
                new object[] { 2, "John", "Smith" });
            Add(TI.career_sponsors, "career_sponsors", "sponsorid 0 63|sponsorname s", new object[] { 1, "Acme" });
            Add(TI.referees, "referees", Fill("birthyear -2000 -1900|firstname s|surname s", 32), new object[] { -1960, "Pierluigi", "Bianchi" });
            Add(TI.finalstadiums, "finalstadiums", "stadiumid 1 1024", new object[] { 1 });
            Add(TI.career_internationals, "career_internationals", "teamid 0 1023|nationid 0 127|rank 0 127", new object[] { 1, 1, 1 });
            Add(TI.leagues, "leagues", "leagueid 0 1023|level 0 15|leaguename s|countryid 0 511",
                new object[] { 1, 1, "Sample League", 1 });
            Add(TI.rewards, "rewards", "rewardid 0 1023|amount 0 1048575", new object[] { 1, 50000 });
            Add(TI.challenges, "challenges", "challengeid 0 1023|timestamp 0 99999999",
                new object[] { 1, 12345673 }, new object[] { 2, 12345670 }, new object[] { 3, 9999993 });
        }

        /// <summary>
        /// Appends int columns named fieldNN (0..7) until the table has count columns.
        /// </summary>
        public static string Fill(string columns, int count)
        {
            int n = columns.Split('|').Length;
            for (int i = n; i < count; i++) columns += "|field" + i.ToString("00") + " 0 7";
            return columns;
        }

        /// <summary>
        /// Adds a table: its descriptor from the column spec and one record per row. A row's
        /// missing trailing values are the column's minimum or an empty string.
        /// </summary>
        public void Add(int index, string tableName, string columns, params object[][] rows)
        {
            string[] spec = columns.Split('|');
            int n = spec.Length;
            string[] names = new string[n];
            int[] types = new int[n];
            int[] min = new int[n];
            int[] max = new int[n];
            for (int c = 0; c < n; c++)
            {
                string[] words = spec[c].Split(' ');
                names[c] = words[0];
                if (words[1] == "s")
                {
                    types[c] = TableDescriptor.c_String;
                }
                else
                {
                    types[c] = TableDescriptor.c_Integer;
                    min[c] = Convert.ToInt32(words[1]);
                    max[c] = Convert.ToInt32(words[2]);
                }
            }
            Descriptors[index] = new TableDescriptor(tableName, names, types, min, max);
            List<Record> records = new List<Record>();
            foreach (object[] row in rows)
            {
                Record record = new Record(n);
                for (int c = 0; c < n; c++)
                {
                    if (types[c] == TableDescriptor.c_String)
                        record.StringField[c] = c < row.Length ? (string)row[c] : "";
                    else
                        record.IntField[c] = c < row.Length ? (int)row[c] : min[c];
                }
                records.Add(record);
            }
            Records[index] = records.ToArray();
        }
    }
}

/*
 * Checks DbFile against a database that SampleGame.Program.WriteFifaDb writes to a fresh random
 * temp file for each test. The areas covered are save and reload of changed fields and strings,
 * DataSet conversion both ways, exact table lookup by name, Expand, the maximum check made by
 * Load, and OptimizeChallenges. Tables are indexed by the TI constants. The constructor alone is
 * enough to read the tables, so Load is called only where its result is checked.
 */
using System.Data;
using System.IO;
using FifaLibrary09;
using Xunit;
using Record = FifaLibrary09.Record;

namespace Tests
{
    public class DbFileTests
    {
        /// <summary>
        /// Each caller gets its own file, so edits and saves in one test never reach another.
        /// </summary>
        private static string NewSampleDb()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".db");
            SampleGame.Program.WriteFifaDb(path);
            return path;
        }

        [Fact]
        public void SaveAndLoadKeepChangedFieldsAndStrings()
        {
            string path = NewSampleDb();
            DbFile db = new DbFile(path);
            Assert.True(db.Load(path));
            Table players = db.Table[TI.players];
            int surname = players.GetColumnIndex("surname");
            // The new surname is longer than the sample's, so this checks that a string can grow
            // across a save.
            players.Records[1].StringField[surname] = "Smithson-Longername";
            players.Records[0].IntField[0] = 777;
            Assert.True(db.Save(path));

            DbFile again = new DbFile(path);
            Assert.Equal(db.NTables, again.NTables);
            Assert.Equal("Smithson-Longername", again.Table[TI.players].Records[1].StringField[surname]);
            // Field 2 of the first record was not touched, so this checks that neighbouring
            // strings are kept intact.
            Assert.Equal("Mario", again.Table[TI.players].Records[0].StringField[2]);
            Assert.Equal(777, again.Table[TI.players].Records[0].IntField[0]);
            Assert.Equal("Lion Park", again.Table[TI.stadiums].Records[0].StringField[1]);
            // A negative value reads back unchanged, so the field keeps its sign through the save.
            Assert.Equal(-1960, again.Table[TI.referees].Records[0].IntField[0]);
            Assert.Equal("challenges", again.Table[TI.challenges].TableDescriptor.TableName);
        }

        [Fact]
        public void DataSetRoundTripAndEmptyFile()
        {
            string path = NewSampleDb();
            DbFile db = new DbFile(path);
            DataSet dataSet = db.ConvertToDataSet();
            Assert.Equal(TI.NTables, dataSet.Tables.Count);
            Assert.Equal("teamname", dataSet.Tables[TI.teams].Columns[4].ColumnName);
            dataSet.Tables[TI.teams].Rows[0][4] = "Green Lions";
            // An all-null row of 21 values becomes a third team record once converted back.
            dataSet.Tables[TI.teams].Rows.Add(new object[21]);
            db.ConvertFromDataSet(dataSet);
            db.Save(path);
            DbFile again = new DbFile(path);
            Assert.Equal(3, again.Table[TI.teams].NRecords);
            Assert.Equal("Green Lions", again.ConvertToDataSet().Tables[TI.teams].Rows[0][4]);

            // A missing file leaves the DbFile with no tables.
            Assert.Null(new DbFile(path + ".missing").ConvertToDataSet());
        }

        [Fact]
        public void GetTableIndexIsExact()
        {
            DbFile db = new DbFile(NewSampleDb());
            Assert.Equal(TI.players, db.GetTableIndex("players"));
            // The lookup is case-sensitive: "Players" and unknown names both give -1.
            Assert.Equal(-1, db.GetTableIndex("Players"));
            Assert.Equal(-1, db.GetTableIndex("nosuchtable"));
        }

        [Fact]
        public void ExpandWidensFieldsThatSurviveSave()
        {
            string path = NewSampleDb();
            DbFile db = new DbFile(path);
            // On the freshly written sample Expand returns false. The larger values set below
            // still come back after save and reload.
            Assert.False(db.Expand());
            db.Table[TI.teams].Records[0].IntField[6] = 13;
            db.Table[TI.players].Records[0].IntField[102] = 500000;
            db.Table[TI.career_internationals].Records[0].IntField[1] = 200;
            db.Save(path);
            DbFile again = new DbFile(path);
            Assert.True(again.Load(path));
            Assert.Equal(13, again.Table[TI.teams].Records[0].IntField[6]);
            Assert.Equal(500000, again.Table[TI.players].Records[0].IntField[102]);
            Assert.Equal(200, again.Table[TI.career_internationals].Records[0].IntField[1]);
            Assert.Equal("Red Lions", again.Table[TI.teams].Records[0].StringField[4]);
            Assert.Equal("players", again.Table[TI.players].TableDescriptor.TableName);
            // The reloaded file answers true to Expand, unlike the freshly written one.
            Assert.True(again.Expand());
        }

        [Fact]
        public void LoadRefusesValueOverItsMaximum()
        {
            string path = NewSampleDb();
            DbFile db = new DbFile(path);
            db.Table[TI.teams].Records[0].IntField[6] = 7;
            // 0..7 and 0..5 take the same three bits, so 7 is written but does not fit.
            db.Table[TI.teams].TableDescriptor.MaxValues[6] = 5;
            db.Save(path);
            // The constructor reads the file without complaint, but Load reports false because 7
            // exceeds the stored maximum of 5.
            Assert.False(new DbFile(path).Load(path));
        }

        [Fact]
        public void OptimizeChallengesLowersOnlyLargeStampsEndingIn3()
        {
            DbFile db = new DbFile(NewSampleDb());
            // True means at least one stamp changed. Only the first two records are lowered;
            // 9999993 ends in 3 but is too small, and a second call finds nothing to change.
            Assert.True(db.OptimizeChallenges());
            Record[] records = db.Table[TI.challenges].Records;
            Assert.Equal(12345672, records[0].IntField[1]);
            Assert.Equal(12345670, records[1].IntField[1]);
            Assert.Equal(9999993, records[2].IntField[1]);
            Assert.False(db.OptimizeChallenges());
        }
    }
}

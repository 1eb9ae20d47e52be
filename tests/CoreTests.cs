/*
 * Exercises the library's shared FifaEnvironment against a sample game folder that each test
 * creates and disposes at the end of its using block. The tests cover opening a registered game
 * and following the links between players, teams, countries and leagues, and what the registry
 * gives when no game is installed. They also cover opening a game by hand, a save-and-reload round
 * trip, player id management, message suppression in UserMessage, and the export folder option.
 * FifaEnvironment is static, so each test opens or initializes it before asserting and cannot rely
 * on state left by another test.
 */
using System.Windows.Forms;
using FifaLibrary09;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    public class CoreTests
    {
        [Fact]
        public void RegisteredGameOpensWithLinkedLists()
        {
            using (SampleGameFolder game = new SampleGameFolder())
            {
                // The static Open reloads the environment from the new folder. The sample data it
                // reads holds four players with ids 1 to 4.
                SampleGameFolder.Open();
                Assert.Equal(game.Root, FifaEnvironment.RootDir);
                Assert.Equal(4, FifaEnvironment.Players.Count);
                // SearchId returns a base type, so player 1 is cast to CareerPlayer to reach its
                // country, target team, leadership, stats, contract and wage.
                CareerPlayer mario = (CareerPlayer)FifaEnvironment.Players.SearchId(1);
                Assert.Equal("Mario Rossi", mario.ToString());
                Assert.Equal("Italy", mario.m_Country.ToString());
                Assert.True(mario.IsPlayingFor((Team)FifaEnvironment.Teams.SearchId(1)));
                Assert.Equal("Blue Stars", mario.m_WouldSignTeam.ToString());
                Assert.True(mario.m_leadership);
                Assert.True(mario.m_HasStats && mario.m_HasContract);
                Assert.Equal(25000f, mario.m_wage);
                // Player 3 is also a CareerPlayer but, unlike player 1, carries no stats.
                Assert.False(((CareerPlayer)FifaEnvironment.Players.SearchId(3)).m_HasStats);
                Assert.Equal("England", ((Team)FifaEnvironment.Teams.SearchId(2)).m_Country.ToString());
                Assert.Equal("Italy", ((League)FifaEnvironment.Leagues[0]).m_Country.ToString());
                Assert.Equal(2, FifaEnvironment.Stadiums.Count);
                // The free agent list starts with player 4, the one player not asserted to play
                // for a team.
                Assert.Equal(4, ((Player)FifaEnvironment.FreeAgents[0]).Id);
                Assert.Equal("Goalkeeper", FifaEnvironment.Language.GetRoleLongString(0));
                Assert.Equal("Shot Stopper", FifaEnvironment.Language.GetPlayingStyleString(12));
            }
        }

        [Fact]
        public void UnregisteredGameHasNoInstallDir()
        {
            using (new SampleGameFolder())
            {
                // After unregistering, both registry lookups return null instead of throwing.
                SampleGameFolder.Unregister();
                Assert.Null(RegistryInfo.GetInstallDir09());
                Assert.Null(RegistryInfo.GetDbFilename09());
            }
        }

        [Fact]
        public void GameChosenByHandOpensWithItsLanguageDatabase()
        {
            using (SampleGameFolder game = new SampleGameFolder())
            {
                SampleGameFolder.Unregister();
                // Initialize clears whatever an earlier test left in the shared environment before
                // the paths are set by hand.
                FifaEnvironment.Initialize();
                // as Open - Select all: a root and a main database, no language database named
                FifaEnvironment.RootDir = game.Root;
                FifaEnvironment.FifaDbFileName = game.Root + "\\data\\cmn\\fifa.db";
                // With no language database named, OpenLangDb still succeeds and the role strings
                // read back below, so it finds the language data from the root and main database
                // alone.
                FifaEnvironment.LangDbFileName = null;
                Assert.True(FifaEnvironment.OpenFifaDb() && FifaEnvironment.OpenLangDb());
                Assert.Equal("Goalkeeper", FifaEnvironment.Language.GetRoleLongString(0));
            }
        }

        [Fact]
        public void SavedChangeComesBackAndNothingElseChanges()
        {
            using (new SampleGameFolder())
            {
                SampleGameFolder.Open();
                // The whole database is captured as XML so the final comparison can show that the
                // save wrote back only what was changed and then restored.
                string before = FifaEnvironment.FifaDb.ConvertToDataSet().GetXml();
                Player john = (Player)FifaEnvironment.Players.SearchId(2);
                john.m_surname = "Smythe";
                // Shifting the birthdate by 3 days and undoing it at the end also checks that
                // dates survive two save cycles without drifting.
                john.m_birthdate = john.m_birthdate.AddDays(3);
                FifaEnvironment.SaveFifaDb();
                // Reopening reads from disk, so the surname check below sees the saved value, not
                // the edited in-memory object.
                SampleGameFolder.Open();
                john = (Player)FifaEnvironment.Players.SearchId(2);
                Assert.Equal("Smythe", john.m_surname);
                john.m_surname = "Smith";
                john.m_birthdate = john.m_birthdate.AddDays(-3);
                FifaEnvironment.SaveFifaDb();
                Assert.Equal(before, FifaEnvironment.FifaDb.ConvertToDataSet().GetXml());
            }
        }

        [Fact]
        public void PlayersAreCreatedClonedRenumberedAndDeleted()
        {
            using (new SampleGameFolder())
            {
                SampleGameFolder.Open();
                PlayerList players = FifaEnvironment.Players;
                // The new id is 5, one past the highest existing id 4. The clone then gets 6,
                // keeps Rossi, and belongs to no team.
                Player created = (Player)players.CreateNewId();
                Assert.Equal(5, created.Id);
                Player mario = (Player)players.SearchId(1);
                Player clone = (Player)players.CloneId(mario);
                Assert.Equal(6, clone.Id);
                Assert.Equal("Rossi", clone.m_surname);
                Assert.Empty(clone.m_PlayingForTeams);
                players.ChangeId(clone, 40);
                Player hans = (Player)players.SearchId(3);
                Team lions = (Team)hans.m_PlayingForTeams[0];
                // Hans is removed from his team before he is deleted, so no team keeps a link to a
                // deleted player.
                lions.RemoveTeamPlayer(hans);
                players.DeletePlayer(hans);
                // With ids 1, 2, 4, 5 and 40 in use, GetNewId returns the freed 3 rather than 41.
                Assert.Equal(3, players.GetNewId());
                FifaEnvironment.SaveFifaDb();

                SampleGameFolder.Open();
                players = FifaEnvironment.Players;
                Assert.Null(players.SearchId(3));
                Assert.Equal("New Player", players.SearchId(5).ToString());
                Assert.Equal("Mario Rossi", players.SearchId(40).ToString());
                Assert.Single(((Team)FifaEnvironment.Teams.SearchId(1)).m_Players);
                // Capping MaxId at 5 makes CreateNewId take 3. That fills ids 1 to 5, so the next
                // request returns -1.
                players.MaxId = 5;
                players.CreateNewId();
                Assert.Equal(-1, players.GetNewId());
            }
        }

        /// <summary>
        /// Replaces the dialog with a counter that always answers No and asks not to be shown
        /// again, so suppression can be checked without user input.
        /// </summary>
        private class CountingMessage : UserMessage
        {
            public int Shown;
            protected override DialogResult Ask(string text, MessageBoxButtons buttons, out bool dontShowAgain)
            {
                Shown++;
                dontShowAgain = true;
                return DialogResult.No;
            }
        }

        [Fact]
        public void MessageTurnedOffStaysOffUntilEnabled()
        {
            CountingMessage messages = new CountingMessage();
            messages.EnableMessages(true);
            // The first call asks and returns No. The second returns Yes without calling Ask,
            // because message 13 is now suppressed.
            Assert.Equal(DialogResult.No, messages.ShowMessage(13));
            Assert.Equal(DialogResult.Yes, messages.ShowMessage(13));
            // A fresh UserMessage also skips message 13, so the suppression is stored outside the
            // instance.
            Assert.Equal(DialogResult.Yes, new UserMessage().ShowMessage(13));
            Assert.Equal(1, messages.Shown);
            // Re-enabling makes Ask run again, taking Shown to 2.
            messages.EnableMessages(true);
            messages.ShowMessage(13);
            Assert.Equal(2, messages.Shown);
            // This re-enables message 13 again so the suppression set just above does not carry
            // into later runs.
            messages.EnableMessages(true);
        }

        [Fact]
        public void NewExportFolderIsUsedAfterInitialize()
        {
            // A random folder name keeps the path from colliding with any existing folder.
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName());
            RegistryKey key = Registry.CurrentUser.CreateSubKey(UserMessage.c_OptionsKey);
            key.SetValue("ExportFolder", folder);
            key.Close();
            try
            {
                // Initialize reads ExportFolder from the options key and creates a Temp subfolder
                // under it.
                FifaEnvironment.Initialize();
                Assert.Equal(folder, FifaEnvironment.ExportFolder);
                Assert.True(System.IO.Directory.Exists(folder + "/Temp"));
            }
            finally
            {
                key = Registry.CurrentUser.CreateSubKey(UserMessage.c_OptionsKey);
                key.DeleteValue("ExportFolder");
                key.Close();
                System.IO.Directory.Delete(folder, true);
            }
        }
    }
}

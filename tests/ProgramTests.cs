/*
 * Drives the SoundMaster, ManagerMaster and FaceDesignMaster09 forms by calling their non-public
 * event handlers and reading their controls through reflection, each against a fresh sample game.
 * Field and Click find members by name on the form's runtime type, so a renamed control or handler
 * makes a test throw rather than fail an assert. SampleGameFolder turns messages off, so the
 * handlers run without dialogs. Most tests save through the form's own save handler, then read the
 * result back either by reopening the form's lists or by calling SampleGameFolder.Open.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using FifaLibrary09;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The programs' own handlers, run on the sample game as a click would run them.
    /// </summary>
    public class ProgramTests
    {
        private static object Field(object form, string name)
        {
            // Finds an instance field of either visibility; Type.GetField returns null for an
            // unknown name, so GetValue then throws a NullReferenceException.
            return form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        private static void Click(object form, string handler)
        {
            // Calls a non-public handler with the form as sender and EventArgs.Empty; an exception
            // inside the handler reaches the test wrapped in a TargetInvocationException.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        [Fact]
        public void SoundMasterOpensEditsAndSavesChants()
        {
            using (SampleGameFolder game = new SampleGameFolder())
            {
                SoundMaster.SoundMasterForm form = new SoundMaster.SoundMasterForm();
                string tune = Path.Combine(game.Root, "data/audio/league_tune.asf");
                byte[] tuneBytes = File.ReadAllBytes(tune);
                // With the league tune deleted, the chant list loads while one chant's audio is
                // missing; the bytes are written back before the clone runs.
                File.Delete(tune);
                Click(form, "menuChants_Click");
                ListView chants = (ListView)Field(form, "listChants");
                // The sample game has 6 chants; after the clone and save the reloaded form has 7.
                Assert.Equal(6, chants.Items.Count);
                // a league chant of a league the database lacks, and whose audio file is missing,
                // shows no league and keeps its name; the list keeps a selection once it has its
                // window
                Assert.NotEqual(IntPtr.Zero, chants.Handle);
                foreach (ListViewItem item in chants.Items)
                    if (((ChantHeader)item.Tag).ChantType == EChantType.League)
                    {
                        ((ChantHeader)item.Tag).Id = 9;
                        item.Selected = true;
                    }
                Assert.Equal("", ((ComboBox)Field(form, "comboIdentifier")).Text);
                ChantHeader league = (ChantHeader)chants.SelectedItems[0].Tag;
                Assert.Equal("league_tune", league.Name);
                // The league id is set back to 1 and the audio restored before the clone and save
                // handlers run on the selected chant.
                league.Id = 1;
                File.WriteAllBytes(tune, tuneBytes);
                Click(form, "menuCloneReference_Click");
                Click(form, "menuSave_Click");
                // closed and opened again in the same window, on lists loaded again
                Click(form, "menuClose_Click");
                Click(form, "menuChants_Click");
                Assert.Equal(7, form.Chants.Count);
                // The form is never shown, so it is disposed rather than closed.
                form.Dispose();
            }
        }

        [Fact]
        public void ManagerMasterEditsAndSavesAPlayer()
        {
            using (new SampleGameFolder())
            {
                ManagerMaster.MainForm form = OpenManagerMaster();
                object playerForm = Field(form, "m_PlayerForm");
                // The player form opens on player 1, whose first name is Mario.
                Assert.Equal("Mario", ((TextBox)Field(playerForm, "textFirstName")).Text);
                ((TextBox)Field(playerForm, "textSurname")).Text = "Bianco";
                // The overall value moves the rating and the group averages, each within its bounds;
                // a rating set by hand outlives viewing the player again.
                Player mario = (Player)FifaEnvironment.Players.SearchId(1);
                TabControl tabs = (TabControl)Field(playerForm, "tabEditPlayer");
                // Tab 1 holds the skill controls.
                tabs.SelectedIndex = 1;
                NumericUpDown overall = (NumericUpDown)Field(playerForm, "numericRandomize");
                NumericUpDown goalkeeper = (NumericUpDown)Field(playerForm, "numericGoalkeeperSkills");
                NumericUpDown defence = (NumericUpDown)Field(playerForm, "numericDefensiveSkills");
                goalkeeper.Value = 10;
                overall.Value = 20;
                // Worked case: with the goalkeeper group at 10, an overall value of 20 sets the
                // rating to 20 and pulls the goalkeeper group down to 0.
                Assert.Equal(0, goalkeeper.Value);
                Assert.Equal(20, mario.m_overallrating);
                ((TrackBar)Field(playerForm, "trackOverallrating")).Value = 75;
                defence.Value = 40;
                // Switching to tab 0 and back to tab 1 redisplays the player; the rating of 75 set
                // by hand is still there.
                tabs.SelectedIndex = 0;
                tabs.SelectedIndex = 1;
                Assert.Equal(75, mario.m_overallrating);
                // the groups already average 26, so only the rating moves
                defence.Value = 44;
                overall.Value = 26;
                // With the groups already at the requested average, the rating takes the value 26.
                Assert.Equal(26, mario.m_overallrating);
                tabs.SelectedIndex = 0;
                // a jump to the country of the current player keeps him current
                FifaControls09.PickUpControl pickUp = (FifaControls09.PickUpControl)Field(playerForm, "pickUpControl");
                // The player at index 3 is selected, and the jump goes to his own country.
                pickUp.combo.SelectedIndex = 3;
                Player luis = (Player)pickUp.combo.SelectedItem;
                ManagerMaster.MainForm.CM08.JumpTo(luis.m_Country);
                Assert.Same(luis, pickUp.combo.SelectedItem);
                Click(form, "menuSave_Click");
                form.Close();

                // Opening again reads the saved database, so the full name checks the saved
                // surname.
                SampleGameFolder.Open();
                Assert.Equal("Mario Bianco", FifaEnvironment.Players.SearchId(1).ToString());
            }
        }

        [Fact]
        public void FaceDesignMasterSavesTheTargetHeadIntoFifa09()
        {
            using (SampleGameFolder game = new SampleGameFolder())
            {
                FaceDesignMaster09.FDM_Form form = new FaceDesignMaster09.FDM_Form();
                Click(form, "menuOpenFifa09_Click");
                FifaControls09.PickUpControl pickUp = (FifaControls09.PickUpControl)Field(form, "pickUpControl_1");
                // The player at index 1 has no head model of his own before the save.
                pickUp.combo.SelectedIndex = 1;
                Player player = (Player)pickUp.combo.SelectedItem;
                Assert.False(player.HasSpecificHeadModel);
                // Load 3D model without its file dialog, then the source player's face texture.
                string model = Path.Combine(game.Root, "m228__Base_1.o");
                // A sample head is built and saved as an .o file under the game root, so
                // CreateTargetModel can load it without the file dialog.
                SampleGame.SampleHeads.Build(false, 1, 0.45f).SaveSpecificModel(model);
                form.CreateTargetModel(model);
                Click(form, "buttonGetFaceTexture_Click");
                Click(form, "menuSave_Click");
                form.Dispose();

                SampleGameFolder.Open();
                // After the reload the player is found by his id and now has his own head model.
                Assert.True(((Player)FifaEnvironment.Players.SearchId(player.Id)).HasSpecificHeadModel);
            }
        }

        [Fact]
        public void SoundMasterClonesAndReassignsASpeech()
        {
            using (new SampleGameFolder())
            {
                SoundMaster.SoundMasterForm form = new SoundMaster.SoundMasterForm();
                // Loads the English commentary lists and archives into the form.
                Click(form, "menuEngComm_Click");
                ToolStripComboBox search = (ToolStripComboBox)Field(form, "comboSearch");
                ListBox speech = (ListBox)Field(form, "listSpeech");
                // the search selects Mario Rossi's speech; John Smith, who has none, is the target
                search.SelectedItem = FifaEnvironment.Players.SearchId(1);
                search.SelectedItem = FifaEnvironment.Players.SearchId(2);
                Click(form, "menuClonePlayer_Click");
                // The clone's name is the speech prefix followed by the target's id padded to four
                // digits.
                Assert.Equal("pn0002", ((CommentaryHeader)speech.SelectedItem).Name);
                // Mario Rossi's speech goes to player 3 and leaves him
                search.SelectedItem = FifaEnvironment.Players.SearchId(1);
                search.SelectedItem = FifaEnvironment.Players.SearchId(3);
                // Assigning the target renames the selected speech to player 3's name, pn0003.
                Click(form, "stripButtonAssignTarget_Click");
                Assert.Equal("pn0003", ((CommentaryHeader)speech.SelectedItem).Name);
                Click(form, "menuSave_Click");
                // Closing and opening the commentary again reloads the lists from the saved
                // archives.
                Click(form, "menuClose_Click");
                Click(form, "menuEngComm_Click");
                search.SelectedItem = FifaEnvironment.Players.SearchId(2);
                CommentaryHeader clone = (CommentaryHeader)speech.SelectedItem;
                Assert.Equal("pn0002", clone.Name);
                Assert.NotNull(((FifaBigFile)Field(form, "m_DatBig")).GetArchivedFile(clone.DatFileName));
                // After the save, player 1's speech is gone from both archives and player 3's
                // header is there.
                Assert.Null(((FifaBigFile)Field(form, "m_DatBig")).GetArchivedFile("pn0001.dat"));
                Assert.Null(((FifaBigFile)Field(form, "m_HdrBig")).GetArchivedFile("pn0001.hdr"));
                Assert.NotNull(((FifaBigFile)Field(form, "m_HdrBig")).GetArchivedFile("pn0003.hdr"));
                // removed, then Remove again with no speech current
                Click(form, "menuRemovePlayer_Click");
                // The second call must return without throwing, even though no speech is current
                // any more.
                Click(form, "menuRemovePlayer_Click");
                Assert.Null(((FifaBigFile)Field(form, "m_HdrBig")).GetArchivedFile("pn0002.hdr"));
                form.Dispose();
            }
        }

        [Fact]
        public void SoundMasterExtractsAPatchIntoItsFolders()
        {
            using (new SampleGameFolder())
            {
                SoundMaster.SoundMasterForm form = new SoundMaster.SoundMasterForm();
                MemoryStream patch = new MemoryStream();
                ICSharpCode.SharpZipLib.Zip.ZipOutputStream zip = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(patch);
                form.AddStreamToZip(zip, new MemoryStream(new byte[] { 1, 2, 3 }), "speech/pn0001.dat");
                // Finish writes the zip's central directory without closing the MemoryStream, so
                // its bytes can then be copied out whole.
                zip.Finish();
                // The target folder lies outside the game root, so it is not removed when the
                // SampleGameFolder is disposed.
                string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                Directory.CreateDirectory(folder);
                form.ZipExtractAllFiles(new ICSharpCode.SharpZipLib.Zip.ZipInputStream(new MemoryStream(patch.ToArray())), folder);
                // The entry sits under speech/, so ZipExtractAllFiles must create that subfolder
                // itself.
                Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(folder, "speech/pn0001.dat")));
                form.Dispose();
            }
        }

        [Fact]
        public void SoundMasterEditsAndSavesASongInfoLine()
        {
            using (new SampleGameFolder())
            {
                SoundMaster.SoundMasterForm form = new SoundMaster.SoundMasterForm();
                Click(form, "menuSong_Click");
                ListBox songs = (ListBox)Field(form, "listSound");
                // The song at index 1 is selected before its second info line is edited.
                songs.SelectedIndex = 1;
                ((TextBox)Field(form, "textSongInfo2")).Text = "New title";
                Click(form, "menuSave_Click");
                Click(form, "menuClose_Click");
                Click(form, "menuSong_Click");
                songs.SelectedIndex = 1;
                // After the save, close and reload, selecting the same song again fills
                // m_SongHeader with the edited title.
                Assert.Equal("New title", ((SongHeader)Field(form, "m_SongHeader")).Info2);
                form.Dispose();
            }
        }

        private static ManagerMaster.MainForm OpenManagerMaster()
        {
            ManagerMaster.MainForm form = new ManagerMaster.MainForm();
            // The form is shown before the open handler runs, and DoEvents lets queued window
            // messages run before the tests read the controls.
            form.Show();
            Click(form, "menuOpenFifa09_Click");
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void ManagerMasterGenericHeadFollowsTheHairChoice()
        {
            using (new SampleGameFolder())
            {
                ManagerMaster.MainForm form = OpenManagerMaster();
                object playerForm = Field(form, "m_PlayerForm");
                Player john = (Player)FifaEnvironment.Players.SearchId(2);
                ((FifaControls09.PickUpControl)Field(playerForm, "pickUpControl")).combo.SelectedItem = john;
                string xFile = System.IO.Path.Combine(FifaEnvironment.TempFolder, "Player.x");
                // Selecting player 2 leaves his generic head in Player.x, which is read here to
                // compare with after the hair change.
                string head = System.IO.File.ReadAllText(xFile);
                // John's hair is the first short model (code 2); the second is code 21
                ((ComboBox)Field(playerForm, "comboShort")).SelectedIndex = 1;
                Assert.Equal(21, john.m_hairtypecode);
                // Choosing the second short hair sets hair code 21 and rewrites Player.x.
                Assert.NotEqual(head, System.IO.File.ReadAllText(xFile));
                form.Close();
            }
        }

        [Fact]
        public void ManagerMasterRemovesAHeadModel()
        {
            using (new SampleGameFolder())
            {
                ManagerMaster.MainForm form = OpenManagerMaster();
                object playerForm = Field(form, "m_PlayerForm");
                Assert.True(((Player)FifaEnvironment.Players.SearchId(1)).HasSpecificHeadModel);
                Click(playerForm, "buttonRemove3DModel_Click");
                // Once the model is removed, the generic face controls become usable.
                Assert.True(((GroupBox)Field(playerForm, "groupGenericFace")).Enabled);
                Click(form, "menuSave_Click");
                form.Close();

                SampleGameFolder.Open();
                // After the save and reload, player 1 no longer has a head model of his own.
                Assert.False(((Player)FifaEnvironment.Players.SearchId(1)).HasSpecificHeadModel);
            }
        }
    }
}

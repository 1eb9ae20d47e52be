using System;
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
            return form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        private static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        [Fact]
        public void SoundMasterOpensEditsAndSavesChants()
        {
            using (SampleGameFolder game = new SampleGameFolder())
            {
                SoundMaster.SoundMasterForm form = new SoundMaster.SoundMasterForm();
                Click(form, "menuChants_Click");
                Assert.Equal(6, ((ListView)Field(form, "listChants")).Items.Count);
                Click(form, "menuCloneReference_Click");
                Click(form, "menuSave_Click");
                form.Dispose();

                form = new SoundMaster.SoundMasterForm();
                Click(form, "menuChants_Click");
                Assert.Equal(7, form.Chants.Count);
                form.Dispose();
            }
        }

        [Fact]
        public void ManagerMasterEditsAndSavesAPlayer()
        {
            using (new SampleGameFolder())
            {
                ManagerMaster.MainForm form = new ManagerMaster.MainForm();
                form.Show();
                Click(form, "menuOpenFifa09_Click");
                Application.DoEvents();
                object playerForm = Field(form, "m_PlayerForm");
                Assert.Equal("Mario", ((TextBox)Field(playerForm, "textFirstName")).Text);
                ((TextBox)Field(playerForm, "textSurname")).Text = "Bianco";
                Click(form, "menuSave_Click");
                form.Close();

                SampleGameFolder.Open();
                Assert.Equal("Mario Bianco", FifaEnvironment.Players.SearchId(1).ToString());
            }
        }
    }
}

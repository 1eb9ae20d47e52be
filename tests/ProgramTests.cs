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
                // closed and opened again in the same window, on lists loaded again
                Click(form, "menuClose_Click");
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
                // a jump to the country of the current player keeps him current
                FifaControls09.PickUpControl pickUp = (FifaControls09.PickUpControl)Field(playerForm, "pickUpControl");
                pickUp.combo.SelectedIndex = 3;
                Player luis = (Player)pickUp.combo.SelectedItem;
                ManagerMaster.MainForm.CM08.JumpTo(luis.m_Country);
                Assert.Same(luis, pickUp.combo.SelectedItem);
                Click(form, "menuSave_Click");
                form.Close();

                SampleGameFolder.Open();
                Assert.Equal("Mario Bianco", FifaEnvironment.Players.SearchId(1).ToString());
            }
        }
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;
using FifaLibrary09;

namespace ManagerMaster
{
    /// <summary>
    /// Main window: opens the registered FIFA 09, shows the player editor docked in it and saves
    /// the database.
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// The running main window, through which the editor jumps to a team, a country or shoes.
        /// </summary>
        public static MainForm CM08;

        private MenuStrip menuStrip;
        private ToolStripMenuItem menuFile;
        private ToolStripMenuItem menuOpenFifa09;
        private ToolStripMenuItem menuSave;
        private ToolStripMenuItem menuExit;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel statusBar;
        private PlayerForm m_PlayerForm;

        public MainForm()
        {
            CM08 = this;
            this.menuOpenFifa09 = new ToolStripMenuItem("Open FIFA 09", null, new EventHandler(this.menuOpenFifa09_Click));
            this.menuSave = new ToolStripMenuItem("Save", null, new EventHandler(this.menuSave_Click));
            this.menuSave.Enabled = false;
            this.menuExit = new ToolStripMenuItem("Exit", null, new EventHandler(this.menuExit_Click));
            this.menuFile = new ToolStripMenuItem("File", null, new ToolStripItem[] { this.menuOpenFifa09, this.menuSave, this.menuExit });
            this.menuStrip = new MenuStrip();
            this.menuStrip.Items.Add(this.menuFile);
            this.statusBar = new ToolStripStatusLabel("Open FIFA 09 from the File menu");
            this.statusStrip = new StatusStrip();
            this.statusStrip.Items.Add(this.statusBar);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.ClientSize = new Size(1024, 760);
            this.Text = "ManagerMaster";
        }

        /// <summary>
        /// Opens the game the registry names (archives, database, language database, lists) and
        /// shows the player editor; a database that does not open stops the opening.
        /// </summary>
        private void menuOpenFifa09_Click(object sender, EventArgs e)
        {
            FifaEnvironment.Initialize();
            if (RegistryInfo.GetInstallDir09() == null)
            {
                FifaEnvironment.UserMessages.ShowMessage(FifaMessageTable.eFifaMessageId.Register09_notfound);
                return;
            }
            statusBar.Text = "Opening fat file";
            this.Refresh();
            // Without the archives only the photos, textures and heads are missing: the
            // database is still edited.
            FifaEnvironment.OpenFat();
            statusBar.Text = "Opening database";
            this.Refresh();
            if (!FifaEnvironment.OpenFifaDb() || !FifaEnvironment.OpenLangDb())
                return;
            statusBar.Text = "Loading";
            this.Refresh();
            FifaEnvironment.LoadLists();
            // The editor's Load event marks it loaded and fills its lists.
            m_PlayerForm = new PlayerForm();
            m_PlayerForm.TopLevel = false;
            m_PlayerForm.FormBorderStyle = FormBorderStyle.None;
            m_PlayerForm.Dock = DockStyle.Fill;
            this.Controls.Add(m_PlayerForm);
            m_PlayerForm.BringToFront();
            m_PlayerForm.Show();
            menuOpenFifa09.Enabled = false;
            menuSave.Enabled = true;
            statusBar.Text = "Ready";
        }

        private void menuSave_Click(object sender, EventArgs e)
        {
            FifaEnvironment.SaveFifaDb();
            statusBar.Text = "Saved";
        }

        private void menuExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// This program has no editor for teams, countries or shoes: the object is shown in the
        /// status bar, and a team or a country becomes the player list's filter.
        /// </summary>
        public void JumpTo(object obj)
        {
            statusBar.Text = obj.GetType().Name + ": " + obj.ToString();
            m_PlayerForm.pickUpControl.FilterBy(obj);
        }
    }
}

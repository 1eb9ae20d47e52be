using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace FifaLibrary09
{
    /// <summary>
    /// The state that the programs share: the folders, the game's databases and the lists of
    /// its objects. The export and temp folders are options kept in the options key of
    /// UserMessage for the next start.
    /// </summary>
    public static class FifaEnvironment
    {
        private static string s_LaunchDir;
        private static string s_ExportFolder;
        private static string s_TempFolder;
        private static string s_RootDir;
        private static string s_FifaDbFileName;
        private static string s_LangDbFileName;
        private static DbFile s_FifaDb;
        private static Language s_Language;
        private static UserMessage s_UserMessages = new UserMessage();
        private static CountryList s_Countries = new CountryList();
        private static IdArrayList s_Leagues = new IdArrayList();
        private static IdArrayList s_Stadiums = new IdArrayList();
        private static TeamList s_Teams = new TeamList();
        private static PlayerList s_Players = new PlayerList();
        private static IdArrayList s_FreeAgents = new IdArrayList();
        private static FifaFat s_Fat;
        private static bool s_Career;
        private static string s_GuiExportFolder;

        public static string LaunchDir { get { return s_LaunchDir; } }
        public static string ExportFolder { get { return s_ExportFolder; } }
        public static string TempFolder { get { return s_TempFolder; } }
        public static string RootDir
        {
            get { return s_RootDir; }
            set { s_RootDir = value; }
        }
        public static string FifaDbFileName
        {
            get { return s_FifaDbFileName; }
            set { s_FifaDbFileName = value; }
        }
        public static string LangDbFileName
        {
            get { return s_LangDbFileName; }
            set { s_LangDbFileName = value; }
        }
        public static DbFile FifaDb { get { return s_FifaDb; } }
        /// <summary>
        /// The index of the game's data archives, once OpenFat has run.
        /// </summary>
        public static FifaFat Fat { get { return s_Fat; } }
        public static Language Language { get { return s_Language; } }
        public static UserMessage UserMessages { get { return s_UserMessages; } }
        public static CountryList Countries { get { return s_Countries; } }
        public static IdArrayList Leagues { get { return s_Leagues; } }
        public static IdArrayList Stadiums { get { return s_Stadiums; } }
        public static TeamList Teams { get { return s_Teams; } }
        public static PlayerList Players { get { return s_Players; } }
        /// <summary>
        /// The players who play for no team, as loaded.
        /// </summary>
        public static IdArrayList FreeAgents { get { return s_FreeAgents; } }

        /// <summary>
        /// Sets the launch folder, the export and temp folders from the options (creating them)
        /// and, when the game is registered, its root folder and database names.
        /// </summary>
        public static void Initialize()
        {
            s_LaunchDir = Application.StartupPath;
            RegistryKey key = Registry.CurrentUser.CreateSubKey(UserMessage.c_OptionsKey);
            s_ExportFolder = (string)key.GetValue("ExportFolder", s_LaunchDir + "\\Export");
            s_TempFolder = (string)key.GetValue("TempFolder", s_ExportFolder + "\\Temp");
            key.Close();
            Directory.CreateDirectory(s_ExportFolder);
            Directory.CreateDirectory(s_TempFolder);
            if (RegistryInfo.GetInstallDir09() != null)
            {
                s_RootDir = RegistryInfo.GetInstallDir09();
                s_FifaDbFileName = RegistryInfo.GetDbFilename09();
                s_LangDbFileName = RegistryInfo.GetLanguageFilename09();
            }
        }

        /// <summary>
        /// Opens the data archives under the root folder; false when there are none.
        /// </summary>
        public static bool OpenFat()
        {
            if (s_RootDir == null) return false;
            s_Fat = new FifaFat(s_RootDir);
            return s_Fat.NArchives > 0;
        }

        /// <summary>
        /// Exports an archived file to a folder the user picks, starting from folder; the folder
        /// picked becomes the next start folder. False when the file is not archived or the
        /// user cancels.
        /// </summary>
        public static bool AskAndExportFromZdata(string name, ref string folder)
        {
            byte[] data = s_Fat == null ? null : s_Fat.GetData(name);
            if (data == null) return false;
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.Description = "Export " + name + " to";
            dialog.SelectedPath = folder == null ? s_ExportFolder : folder;
            if (dialog.ShowDialog() != DialogResult.OK) return false;
            folder = dialog.SelectedPath;
            File.WriteAllBytes(Path.Combine(folder, name), data);
            return true;
        }

        /// <summary>
        /// As AskAndExportFromZdata, for the interface files (photos), with a start folder of its
        /// own.
        /// </summary>
        public static bool AskAndExportFromGui(string name)
        {
            return AskAndExportFromZdata(name, ref s_GuiExportFolder);
        }

        /// <summary>
        /// Asks for a head model file, starting from folder (the folder picked becomes the next
        /// start folder); null when nothing is chosen or the file is not a head model.
        /// </summary>
        public static string BrowseAndCheckModel(ref string folder)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "model files (*.o)|*.o";
            dialog.Title = "Open 3D Model file";
            dialog.InitialDirectory = folder == null ? s_ExportFolder : folder;
            if (dialog.ShowDialog() != DialogResult.OK) return null;
            folder = Path.GetDirectoryName(dialog.FileName);
            try
            {
                new Head3D(dialog.FileName, new string[4], null);
            }
            catch (Exception)
            {
                return null;
            }
            return dialog.FileName;
        }

        public static bool OpenFifaDb()
        {
            if (s_FifaDbFileName == null || !File.Exists(s_FifaDbFileName)) return false;
            s_FifaDb = new DbFile(s_FifaDbFileName);
            return true;
        }

        /// <summary>
        /// Opens the language database; when none has been named (a game chosen by hand), the
        /// root's data\loc\eng.db.
        /// </summary>
        public static bool OpenLangDb()
        {
            if (s_LangDbFileName == null && s_RootDir != null)
                s_LangDbFileName = RegistryInfo.GetLanguageFilename(s_RootDir, null);
            if (s_LangDbFileName == null || !File.Exists(s_LangDbFileName)) return false;
            s_Language = new Language(new DbFile(s_LangDbFileName));
            return true;
        }

        public static void LoadLists()
        {
            LoadLists((EFifaObjects)63);
        }

        /// <summary>
        /// Loads the chosen lists from the database, each linked to the lists loaded before it:
        /// countries, leagues, stadiums, teams, then the players with their teams and would-sign
        /// teams, and with Career their stats and contracts.
        /// </summary>
        public static void LoadLists(EFifaObjects objects)
        {
            if ((objects & EFifaObjects.Countries) != 0)
                s_Countries = (CountryList)LoadList(new CountryList(), typeof(Country), TI.countries, "countryid");
            if ((objects & EFifaObjects.Leagues) != 0)
            {
                s_Leagues = LoadList(new IdArrayList(), typeof(League), TI.leagues, "leagueid");
                foreach (League league in s_Leagues) league.m_Country = s_Countries.SearchCountry(league.m_countryid);
            }
            if ((objects & EFifaObjects.Stadiums) != 0)
                s_Stadiums = LoadList(new IdArrayList(), typeof(Stadium), TI.stadiums, "stadiumid");
            if ((objects & EFifaObjects.Teams) != 0)
            {
                s_Teams = (TeamList)LoadList(new TeamList(), typeof(Team), TI.teams, "teamid");
                foreach (Team team in s_Teams) team.m_Country = s_Countries.SearchCountry(team.m_countryid);
            }
            if ((objects & EFifaObjects.Players) != 0)
            {
                s_Career = (objects & EFifaObjects.Career) != 0;
                s_Players = (PlayerList)LoadList(new PlayerList(), s_Career ? typeof(CareerPlayer) : typeof(Player), TI.players, "playerid");
                Table players = s_FifaDb.Table[TI.players];
                s_Players.MaxId = players.TableDescriptor.MaxValues[players.GetColumnIndex("playerid")];
                foreach (Player player in s_Players)
                {
                    player.m_Country = s_Countries.SearchCountry(player.m_nationality);
                    player.m_WouldSignTeam = (Team)s_Teams.SearchId(player.m_wouldsignfor);
                    player.m_WouldNotSignTeam = (Team)s_Teams.SearchId(player.m_wouldnotsignfor);
                    // his own files are named after the id he is loaded with
                    player.ChangeId();
                }
                Table links = s_FifaDb.Table[TI.teamplayerlinks];
                foreach (Record record in links.Records)
                {
                    Team team = (Team)s_Teams.SearchId(record.IntField[links.GetColumnIndex("teamid")]);
                    Player player = (Player)s_Players.SearchId(record.IntField[links.GetColumnIndex("playerid")]);
                    if (team != null && player != null) team.AddTeamPlayer(player);
                }
                if (s_Career)
                {
                    LoadCareer(TI.career_playerstats, true);
                    LoadCareer(TI.career_playercontract, false);
                }
                s_FreeAgents = new IdArrayList();
                foreach (Player player in s_Players)
                    if (player.m_PlayingForTeams.Count == 0) s_FreeAgents.InsertId(player);
            }
        }

        private static IdArrayList LoadList(IdArrayList list, Type type, int tableIndex, string idColumn)
        {
            Table table = s_FifaDb.Table[tableIndex];
            foreach (Record record in table.Records)
            {
                IdObject idObject = (IdObject)Activator.CreateInstance(type);
                idObject.Load(table, record, idColumn);
                list.InsertId(idObject);
            }
            return list;
        }

        private static void LoadCareer(int tableIndex, bool stats)
        {
            Table table = s_FifaDb.Table[tableIndex];
            foreach (Record record in table.Records)
            {
                CareerPlayer player = (CareerPlayer)s_Players.SearchId(record.IntField[table.GetColumnIndex("playerid")]);
                if (player == null) continue;
                table.ReadFields(record, player);
                if (stats) player.m_HasStats = true;
                else player.m_HasContract = true;
            }
        }

        /// <summary>
        /// Writes every loaded object back into its records, rebuilds the links, career stats
        /// and contracts from the players, and saves the database and the changed archives.
        /// </summary>
        public static void SaveFifaDb()
        {
            SaveList(s_Countries, TI.countries, "countryid");
            SaveList(s_Leagues, TI.leagues, "leagueid");
            SaveList(s_Stadiums, TI.stadiums, "stadiumid");
            SaveList(s_Teams, TI.teams, "teamid");
            SaveList(s_Players, TI.players, "playerid");
            Table links = s_FifaDb.Table[TI.teamplayerlinks];
            System.Collections.ArrayList records = new System.Collections.ArrayList();
            foreach (Team team in s_Teams)
            {
                foreach (Player player in team.m_Players)
                {
                    Record record = links.NewRecord();
                    record.IntField[links.GetColumnIndex("teamid")] = team.Id;
                    record.IntField[links.GetColumnIndex("playerid")] = player.Id;
                    records.Add(record);
                }
            }
            links.Records = (Record[])records.ToArray(typeof(Record));
            if (s_Career)
            {
                SaveCareer(TI.career_playerstats, true);
                SaveCareer(TI.career_playercontract, false);
            }
            s_FifaDb.Save(s_FifaDbFileName);
            if (s_Fat != null) s_Fat.Save();
        }

        private static void SaveList(IdArrayList list, int tableIndex, string idColumn)
        {
            if (list.Count == 0) return;
            Table table = s_FifaDb.Table[tableIndex];
            Record[] records = new Record[list.Count];
            for (int i = 0; i < records.Length; i++) records[i] = ((IdObject)list[i]).Save(table, idColumn);
            table.Records = records;
        }

        private static void SaveCareer(int tableIndex, bool stats)
        {
            Table table = s_FifaDb.Table[tableIndex];
            System.Collections.ArrayList records = new System.Collections.ArrayList();
            foreach (CareerPlayer player in s_Players)
            {
                if (stats ? !player.m_HasStats : !player.m_HasContract) continue;
                Record record = table.NewRecord();
                table.WriteFields(record, player);
                record.IntField[table.GetColumnIndex("playerid")] = player.Id;
                records.Add(record);
            }
            table.Records = (Record[])records.ToArray(typeof(Record));
        }

        /// <summary>
        /// A dialog for the export and temp folders; OK keeps them for the next start and uses
        /// them at once.
        /// </summary>
        public static void ShowOptions()
        {
            Form form = new Form();
            form.Text = "Options";
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterParent;
            form.ClientSize = new System.Drawing.Size(420, 110);
            TextBox textExport = AddFolderRow(form, "Export folder", s_ExportFolder, 12);
            TextBox textTemp = AddFolderRow(form, "Temp folder", s_TempFolder, 42);
            Button ok = new Button();
            ok.SetBounds(252, 76, 75, 24);
            ok.Text = "OK";
            ok.DialogResult = DialogResult.OK;
            Button cancel = new Button();
            cancel.SetBounds(333, 76, 75, 24);
            cancel.Text = "Cancel";
            cancel.DialogResult = DialogResult.Cancel;
            form.Controls.Add(ok);
            form.Controls.Add(cancel);
            form.AcceptButton = ok;
            form.CancelButton = cancel;
            if (form.ShowDialog() == DialogResult.OK)
            {
                RegistryKey key = Registry.CurrentUser.CreateSubKey(UserMessage.c_OptionsKey);
                key.SetValue("ExportFolder", textExport.Text);
                key.SetValue("TempFolder", textTemp.Text);
                key.Close();
                Initialize();
            }
            form.Dispose();
        }

        private static TextBox AddFolderRow(Form form, string caption, string folder, int y)
        {
            Label label = new Label();
            label.SetBounds(12, y + 3, 90, 20);
            label.Text = caption;
            TextBox text = new TextBox();
            text.SetBounds(104, y, 270, 20);
            text.Text = folder;
            Button browse = new Button();
            browse.SetBounds(380, y, 28, 22);
            browse.Text = "...";
            browse.Click += delegate(object sender, EventArgs e)
            {
                FolderBrowserDialog dialog = new FolderBrowserDialog();
                dialog.SelectedPath = text.Text;
                if (dialog.ShowDialog() == DialogResult.OK) text.Text = dialog.SelectedPath;
            };
            form.Controls.Add(label);
            form.Controls.Add(text);
            form.Controls.Add(browse);
            return text;
        }
    }
}

/*
 * A WinForms editor for three kinds of game audio. Chants are .asf files in m_AudioFolder that are
 * referenced by chant headers. Commentary is hdr/dat pairs kept in the m_HdrBig and m_DatBig
 * archives. Songs are listed in songlist.bin inside audio.big and stored as .sng files.
 * m_CurrentEditing (1 chants, 2 commentary, 3 songs) decides which controls EnablePanels toggles
 * and which Save method AskAndSave runs. Conversions between wav and asf go through the external
 * sx tool, run inside m_LaunchDir. Editing exports a wav, opens it in audacity, then disables the
 * form and sets m_EditFileFlag, so any further edit request is refused while that flag is set.
 */
using System;
using System.IO;
using System.Media;
using System.Windows.Forms;
using FifaLibrary09;
using FifaControls09;

namespace SoundMaster
{
	public partial class SoundMasterForm : Form
	{
		
		//--------------------------------------------------------------
		// main
		//--------------------------------------------------------------
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			// Application.Run blocks until this form closes, so the form's lifetime is the
			// program's lifetime.
			Application.Run(new SoundMasterForm());
		}
		
		//--------------------------------------------------------------
		// Methods
		//--------------------------------------------------------------
		private void EnableMenus(bool enable)
		{
			this.menuSave.Enabled = enable;
			this.menuClose.Enabled = enable;
		}
		
		/// <summary>
		/// Shows or hides one mode's controls; currentEditing 1, 2 or 3 picks the mode, and any
		/// other value changes nothing. listSound is cleared in all three cases whether enabling or
		/// disabling, so stale rows from another mode never carry over.
		/// </summary>
		private void EnablePanels(bool enable, int currentEditing)
		{
			switch (currentEditing)
			{
				case 1:
					this.listChants.Visible = enable;
					this.panelChantDetails.Visible = enable;
					this.panelLeftBottom.Visible = enable;
                    this.listSound.Items.Clear();
                    this.listSound.Visible = enable;
                    // The chant list is sorted by name only while chant mode is on.
                    this.listSound.Sorted = enable;
					this.toolStripLeft.Enabled = enable;
					this.toolStripRight.Enabled = enable;
                    this.stripButtonNewReference.Visible=enable;
                    this.stripButtonRemoveReference.Visible = enable;
                    this.stripButtonCloneReference.Visible=enable;
                    this.stripButtonImportChantAsf.Visible = enable;
                    this.stripButtonImportChantWav.Visible = enable;
                    this.stripButtonExportChantWav.Visible = enable;
                    this.stripButtonExportChantAsf.Visible = enable;
                    this.stripButtonRemoveChant.Visible = enable;
                    this.stripButtonEditChant.Visible = enable;
                    this.stripButtonPlaySound.Visible = enable;
                    this.menuChants.Visible = enable;
                    this.menuChantsPatch.Visible = enable;
					break;
				
				case 2:
					// Inverted on purpose: commentary mode hides the bottom-left panel that chant
					// and song modes show.
					this.panelLeftBottom.Visible = !enable;
					this.listSpeech.Visible = enable;
					this.listSpeech.Sorted = true;
					this.listSound.Visible = enable;
					this.listSound.Items.Clear();
					// Commentary rows are "Sample 0", "Sample 1"…; unsorted keeps a row's index
					// equal to its sample number when enabling.
					this.listSound.Sorted = !enable;
					this.toolStripLeft.Enabled = enable;
					this.toolStripRight.Enabled = enable;
					this.toolStripFIlter.Visible = enable;
					this.toolStripSearch.Visible = enable;
					this.stripButtonImportSpeech.Visible = enable;
					this.stripButtonExportSpeech.Visible = enable;
					this.stripButtonCloneTarget.Visible = enable;
					this.stripButtonRemoveTarget.Visible = enable;
					this.stripButtonAssignTarget.Visible = enable;
					this.stripButtonImportSound.Visible = enable;
					this.stripButtonExportSound.Visible = enable;
					this.stripButtonEditSample.Visible = enable;
					this.stripButtonCopySample.Visible = enable;
					this.stripButtonPasteSample.Visible = enable;
					this.stripButtonPlaySound.Visible = enable;
					this.menuCommentary.Visible = enable;
					this.menuCommentaryPatch.Visible = enable;
					break;
				
				case 3:
					this.panelSongDetails.Visible = enable;
					this.panelLeftBottom.Visible = enable;
					this.stripButtonExportSong.Visible = enable;
					this.stripButtonImportSong.Visible = enable;
					this.stripButtonEditSong.Visible = enable;
					this.stripButtonPlaySound.Visible = enable;
					this.toolStripRight.Enabled = enable;
					this.listSound.Visible = enable;
					// Always unsorted, so each "Song n. k" row stays at index k. Sorting would put
					// "Song n. 10" before "Song n. 2".
					this.listSound.Sorted = false;
					this.menuSongs.Visible = enable;
					break;
			}
		}
		
		/// <summary>
		/// Always returns true; any failure inside the library calls surfaces as an exception, not
		/// as a false result.
		/// </summary>
		private bool OpenDb()
		{
			statusBar.Text = "Opening database ...";
			FifaEnvironment.OpenFifaDb();
			EFifaObjects objects;
			objects = (EFifaObjects)31;
			FifaEnvironment.LoadLists(objects);
			return true;
		}
		
		/// <summary>
		/// EnablePanels must run before m_CurrentEditing is reset, because it uses the current mode
		/// to know which controls to hide.
		/// </summary>
		private void CloseFile()
		{
			m_OpenFileFlag = false;
			this.EnableMenus(false);
			this.EnablePanels(false, m_CurrentEditing);
			m_CurrentEditing = 0;
		}
		
		/// <summary>
		/// Returns true when the caller may go on and false when it must stop. Yes saves the
		/// current mode; No or OK go on without saving; any other answer returns false. In chant
		/// mode, a No from ChantsAreOk's warning also returns false and nothing is saved. With no
		/// mode active, Yes saves nothing and still returns true.
		/// </summary>
		private bool AskAndSave()
		{
			DialogResult dlgRes;
			
			dlgRes = m_UserMessages.ShowMessage(1);
			if (dlgRes == DialogResult.Yes)
			{
				switch (m_CurrentEditing)
				{
					case 1:
						if (this.ChantsAreOk())
						{
							this.SaveChants();
						}
						else
						{
							return false;
						}
						break;
					case 2:
						this.SaveCommentary();
						break;
					case 3:
						this.SaveSongs();
						break;
					default:
						break;
				}
				return true;
			}
			else if (dlgRes==DialogResult.No || dlgRes==DialogResult.OK)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		
		/// <summary>
		/// Lists every .asf file in the top level of m_AudioFolder by base name, for example
		/// "…\abc.asf" becomes "abc". The same names feed listSound and comboChantNames, so
		/// ChantHeaderToPanel can select a header's Name in both.
		/// </summary>
		private void ChantsSoundsToPanel()
		{
			string[] fileNames;
			
			statusBar.Text = "Listing Chants";
			
			listSound.BeginUpdate();
			listSound.Items.Clear();
			fileNames = System.IO.Directory.GetFiles(m_AudioFolder, "*.asf");
			
			for (int k=0; k<fileNames.Length; k++)
			{
				// The array is rewritten in place, so both lists below receive base names rather
				// than full paths.
				fileNames[k] = Path.GetFileNameWithoutExtension(fileNames[k]);
			}			
			
			listSound.Items.AddRange(fileNames);
			listSound.EndUpdate();
			
			comboChantNames.BeginUpdate();
			comboChantNames.Items.Clear();
			comboChantNames.Items.AddRange(fileNames);
			comboChantNames.EndUpdate();
			
			statusBar.Text = "Ready";
		}
		
		private void ChantsHeadersToPanel()
		{
			ListViewItem item;
			
			statusBar.Text = "Listing Chants Heders";
			
			listChants.BeginUpdate();
			listChants.Items.Clear();
			
			// Rebuilds the list in collection order; only the row whose header is the same object
			// as m_ChantHeader is marked selected.
			foreach(ChantHeader chantHeader in m_ChantHeaders)
			{
				item = chantHeader.ConvertToListViewItem();
				// Verifica se è il record corrente
				if (chantHeader == m_ChantHeader)
				{
					item.Selected = true;
				}
				listChants.Items.Add(item);
			}

			listChants.EndUpdate();
			
			statusBar.Text = "Ready";
		}
		
		/// <summary>
		/// Fills the detail controls from one header. ChantType is 1-based and the combo index is
		/// 0-based, so type 1 maps to index 0 (team) and type 4 maps to index 3 (league). The index
		/// then picks how Id is resolved into comboIdentifier.
		/// </summary>
		private void ChantHeaderToPanel(ChantHeader cHeader)
		{
			if (cHeader.Name == "")
			{
				this.comboChantNames.Text = "";
			}
			else
			{
				this.comboChantNames.SelectedItem = cHeader.Name;
				// In single-selection mode the assignment leaves just this name selected.
				// Multi-select is then restored for the remove and export commands.
				this.listSound.SelectionMode = SelectionMode.One;
				this.listSound.SelectedItem = cHeader.Name;
				this.listSound.SelectionMode = SelectionMode.MultiExtended;
			}
			this.comboChantType.SelectedIndex = (int)cHeader.ChantType - 1;
			
			int chantType = this.comboChantType.SelectedIndex;
			string identifierName = null;
			switch (chantType)
			{
				 
				case 0: // team
					Team team;
					team = (Team)FifaEnvironment.Teams.SearchId(cHeader.Id);
					if (team == null)
					{
						// An id with no matching team falls back to the first team, and its id is
						// written back into the header. Showing a header can therefore change it.
						team = (Team) FifaEnvironment.Teams[0];
						cHeader.Id = team.Id;
					}
					this.comboIdentifier.SelectedItem = team;
					identifierName = this.comboIdentifier.SelectedItem.ToString();
					this.comboEvent.SelectedItem = cHeader.Event.ToString();
					break;
				
				case 1: // region
					// Regions are resolved through the m_Regions table built in OpenChants, for
					// example id 0x03 gives "Italy".
					this.comboIdentifier.SelectedItem = m_Regions.GetMnemonic(cHeader.Id);
					this.comboEvent.SelectedItem = cHeader.Event.ToString();
					break;
				
				case 2: // player
					this.comboIdentifier.SelectedItem = FifaEnvironment.Players.SearchId(cHeader.Id);
					if (this.comboIdentifier.SelectedItem != null)
					{
						identifierName = this.comboIdentifier.SelectedItem.ToString();
					}
					else
					{
						identifierName = "Undefined";
					}
					this.comboEvent.SelectedItem = cHeader.Event.ToString();
					break;
				
				case 3: // league
					this.comboIdentifier.SelectedItem = FifaEnvironment.Leagues.SearchId(cHeader.Id);
					if (this.comboIdentifier.SelectedItem != null)
						identifierName = this.comboIdentifier.SelectedItem.ToString();
					else
						identifierName = "Undefined";
					this.comboEvent.SelectedItem = cHeader.Event.ToString();
					break;
			}
			
			// The player and league branches set "Undefined" when no player or league matches the
			// id. The identifier text is then left blank.
			if (identifierName == "Undefined")
			{
				comboIdentifier.Text = "";
			}
		}
		
		/// <summary>
		/// Calls SetTarget on every header with the league, team, player and stadium lists before
		/// showing it. The array is filled in collection order; any ordering on screen comes from
		/// listSpeech.Sorted.
		/// </summary>
		private void CommentaryHeadersToPanel()
		{
			listSpeech.Items.Clear();
			int nHeaders = m_CommentaryHeaders.Count;
			CommentaryHeader[] sortedHeaders = new CommentaryHeader[nHeaders];
			int k = 0;
			foreach (CommentaryHeader cHdr in m_CommentaryHeaders)
			{
				cHdr.SetTarget(
					FifaEnvironment.Leagues,
					FifaEnvironment.Teams,
					FifaEnvironment.Players,
					FifaEnvironment.Stadiums
					);
				sortedHeaders[k]=cHdr;
				k++;
			}
			listSpeech.Items.AddRange(sortedHeaders);
		}
		
		/// <summary>
		/// Adds one row per sample of the current header, "Sample 0" to "Sample NSamples-1", and
		/// selects the first row. With no current header the list stays empty.
		/// </summary>
		private void CommentarySoundsToPanel()
		{
			string sampleName;

			listSound.Items.Clear();
			CommentaryHeader cHdr = m_CommentaryHeader;
			if (cHdr != null)
			{
				for (int k = 0; k < cHdr.NSamples; k++)
				{
					sampleName = "Sample " + k.ToString();
					listSound.Items.Add(sampleName);
				}
				listSound.SelectedIndex = 0;
			}

		}
		
		/// <summary>
		/// Loads the song table from songlist.bin inside m_AudioFolder\audio.big and clears the
		/// current song. Each failure shows a message, sets the status text and returns false. On
		/// success m_AudioBig stays open for SaveSongs.
		/// </summary>
		private bool OpenSongs()
		{
			statusBar.Text = "Opening songs ...";
			string curAudio = m_AudioFolder + "\\audio.big";
			bool found = File.Exists(curAudio);
			if (!found)
			{
				m_UserMessages.ShowMessage(10020);
				statusBar.Text = "Failed while opening audio.big";
				return false; // Non c'è audio.big
			}
			
			m_AudioBig = new FifaBigFile(curAudio);
			if (m_AudioBig == null)
			{
				m_UserMessages.ShowMessage(10020);
				statusBar.Text = "Failed while opening audio.big";
				return false;
			}
			
			m_SonglistBin = m_AudioBig.GetArchivedFile("songlist.bin");
			if (m_SonglistBin == null)
			{
				m_UserMessages.ShowMessage(10024);
				statusBar.Text = "Failed while opening songlist.bin";
				return false; // Non esiste il file
			}
			m_SongHeaders = new SongHeaders(m_SonglistBin);
			m_SongHeader = null;

			listSound.BeginUpdate();
			listSound.Items.Clear();
			listSound.Sorted = false;
            // The list always gets exactly 42 rows, "Song n. 0" to "Song n. 41", whatever
            // songlist.bin holds; a row's index is the song number.
            for (int k = 0; k < 42; k++)
			{
				listSound.Items.Add("Song n. " + k.ToString());
			}
			listSound.EndUpdate();
			
			statusBar.Text = "Ready";
			return true;
		}
		
		/// <summary>
		/// Opens audio.big and takes chants.bin from it, stopping with a message and false at the
		/// first missing piece. It then builds the id/name tables used to show and choose chant
		/// identifiers and events. Always returns true once chants.bin is found.
		/// </summary>
		private bool OpenChants()
		{
			statusBar.Text = "Opening chants ...";
			string curAudio = m_AudioFolder + "\\audio.big";
			bool found = File.Exists(curAudio);
			if (!found)
			{
				statusBar.Text = "Failed while opening audio.big";
				m_UserMessages.ShowMessage(10020);
				return false; // Non c'è audio.big
			}
			
			m_AudioBig = new FifaBigFile(curAudio);
			if (m_AudioBig == null)
			{
				statusBar.Text = "Failed while opening audio.big";
				m_UserMessages.ShowMessage(10020);
				return false;
			}
			
			m_ChantsBin = m_AudioBig.GetArchivedFile("chants.bin");
			if (m_ChantsBin == null)
			{
				statusBar.Text = "Failed while opening chants.bin";
				m_UserMessages.ShowMessage(10021);
				return false; // Non esiste il file
			}
			
			// I mnemonics
			
			m_Regions = new IdMnemonic(9);
			m_Regions.Add(0x00, "England");
			m_Regions.Add(0x02, "Germany");
			m_Regions.Add(0x03, "Italy");
			m_Regions.Add(0x04, "Spain");
			m_Regions.Add(0x05, "South America");
			m_Regions.Add(0x06, "Japan");
			m_Regions.Add(0x07, "Korea");
			m_Regions.Add(0x08, "USA");
			// Id 0x01 is added last, but its position in the list doesn't affect the id it maps
			// to.
			m_Regions.Add(0x01, "Other");
			
			m_TeamEvents = new IdMnemonic(8);
			m_RegionEvents = new IdMnemonic(8);
			m_PlayerEvents = new IdMnemonic(1);
			m_LeagueEvents = new IdMnemonic(1);
			
			m_TeamEvents.Add(0x00, "Generic");
			m_TeamEvents.Add(0x02, "Team_Celebration");
			m_TeamEvents.Add(0x03, "Leading_1_Goal");
			m_TeamEvents.Add(0x07, "Motivational");
			m_TeamEvents.Add(0x08, "Vs_Generic_Opponent");
			m_TeamEvents.Add(0x09, "Vs_Specific_Opponent");
			m_TeamEvents.Add(0x0C, "Goal_Celebration");
			m_TeamEvents.Add(0x10, "Anthem");
			m_RegionEvents.Add(0x02, "Team_Celebration");
			m_RegionEvents.Add(0x06, "Speaker");
			m_RegionEvents.Add(0x07, "Motivational");
			m_RegionEvents.Add(0x08, "Vs_Generic_Opponent");
			m_RegionEvents.Add(0x0A, "Leading_3_Goals");
			m_RegionEvents.Add(0x0B, "Leading_2_Goals");
			m_RegionEvents.Add(0x0E, "Background");
			m_RegionEvents.Add(0x0F, "Gloating_Opponent");
			m_PlayerEvents.Add(0x0D, "Player_Celebration");
			m_LeagueEvents.Add(0x11, "Music");

			statusBar.Text = "Ready";
			
			return true;
		}
		
		/// <summary>
		/// Checks that every header's Name has a matching .asf in m_AudioFolder. At the first
		/// missing file the user is asked: Yes returns true without checking the remaining headers,
		/// No returns false, and any other answer goes on to the next header. An empty header
		/// collection returns true.
		/// </summary>
		private bool ChantsAreOk()
		{
			string asfName;
			bool exist;
			string warnWord;
			AskContinueForm dlg;
			DialogResult dlgRes;
			
			foreach (ChantHeader cHeader in m_ChantHeaders)
			{
				asfName = cHeader.Name + ".asf";
				exist = File.Exists(m_AudioFolder + "\\" + asfName);
				if (!exist)
				{
					warnWord = "Warning on file " + asfName + ".\r\n One or more chants are referenced but are not present. Do you want to continue anyway? If you choose YES this can cause a FIFA crash at run-time";
					dlg = new AskContinueForm(warnWord);
					dlgRes = dlg.ShowDialog();
					// The dialog is disposed before its result is used, so its value is read from
					// dlgRes, which was saved first.
					dlg.Dispose();
					switch (dlgRes)
					{
						case DialogResult.Yes:
							return true;
						case DialogResult.No:
							return false;
					}
				}
			}
			return true;
		}
		
		/// <summary>
		/// Refresh repaints the status text before the save blocks the UI thread. The chant headers
		/// are saved before the archive that holds them.
		/// </summary>
		private void SaveChants()
		{
			statusBar.Text = "Saving chants ...";
			this.Refresh();
			m_ChantHeaders.Save();
			m_AudioBig.Save();
			statusBar.Text = "Ready";
		}
		
		private void SaveSongs()
		{
			statusBar.Text = "Saving songs ...";
			m_SongHeaders.Save();
			m_AudioBig.Save();
			statusBar.Text = "Ready";
		}
		
		/// <summary>
		/// Both archives are sorted before saving. Afterwards OpenCommentary reloads the commentary
		/// state from what was just written.
		/// </summary>
		private void SaveCommentary()
		{
			statusBar.Text = "Saving commentary ...";
			this.Refresh();
			m_CommentaryHeaders.Save();
			m_HdrBig.Sort();
			m_HdrBig.Save();
			m_DatBig.Sort();
			m_DatBig.Save();
			
			this.OpenCommentary();
			statusBar.Text = "Ready";
		}
		
		/// <summary>
		/// Deletes the .asf file for every selected name after a confirmation; No or Cancel abort.
		/// Items are first collected in an array and removed afterwards, because removing them
		/// while enumerating SelectedItems would change the collection being enumerated. Headers
		/// that still name a deleted file are not touched, so ChantsAreOk warns about them when
		/// saving.
		/// </summary>
		private void RemoveChant()
		{
			DialogResult dlgRes;
			string asfName;
			int nRemoved;
			object[] removed;
			
			if (this.listSound.SelectedIndices.Count == 0)
			{
				m_UserMessages.ShowMessage(1018); // No sound selected
				statusBar.Text = "No Sound Selected - Ready";
				return;
			}
			dlgRes = m_UserMessages.ShowMessage(22); // are you sure y/n
			if (dlgRes == DialogResult.No || dlgRes == DialogResult.Cancel)
			{
				return;
			}
			
			nRemoved = 0;
			removed = new object[this.listSound.SelectedIndices.Count];
			foreach (object item in this.listSound.SelectedItems)
			{
				asfName = Path.GetFileNameWithoutExtension((string)item);
				asfName = asfName + ".asf";
				File.Delete(m_AudioFolder + "\\" + asfName);
				removed[nRemoved] = item;
				nRemoved++;
			}
			for (int k = 0; k < nRemoved; k++)
			{
				this.listSound.Items.Remove(removed[k]);
			}
			statusBar.Text = nRemoved.ToString() + " Chants Removed - Ready";
		}
		
		/// <summary>
		/// Exports the selection to wav and opens the first one in audacity. m_EditFileName is
		/// assigned even when the export returned null.
		/// </summary>
		private void EditChant()
		{
			string fullPath;
			
			if(m_EditFileFlag)
			{
				// Running a process already - don't re-enter
				m_UserMessages.ShowMessage(1019);
				statusBar.Text = "Already editing a sound - Ready";
				return;
			}
			
			fullPath = this.ExportChant();
			m_EditFileName = fullPath;
			if(fullPath == null)
			{
				return;
			}
			
			// Saves the wav's write time as it was right after export, so a later check can tell
			// whether the editor changed the file.
			m_EditDateTime = File.GetLastWriteTime(fullPath);
			this.LaunchAudacity(fullPath);
		}
		
		/// <summary>
		/// Same flow as EditChant, for a commentary sample; it also checks here that a row is
		/// selected before exporting.
		/// </summary>
		private void EditSample()
		{
			string fullPath;
			
			if(m_EditFileFlag)
			{
				// Running a process already - don't re-enter
				m_UserMessages.ShowMessage(1019);
				statusBar.Text = "Already editing a sound - Ready";
				return;
			}
			if(this.listSound.SelectedItem == null)
			{
				m_UserMessages.ShowMessage(1018);
				statusBar.Text = "No sound selected - Ready";
				return;
			}
			
			fullPath = this.ExportSample();
			m_EditFileName = fullPath;
			if(fullPath == null)
			{
				return;
			}
			
			m_EditDateTime = File.GetLastWriteTime(fullPath);
			
			this.LaunchAudacity(fullPath);
		}
		
		/// <summary>
		/// Same flow for a song, with its own no-selection message (1022).
		/// </summary>
		private void EditSong()
		{
			string fullPath;
			
			if(m_EditFileFlag)
			{
				// Running a process already - don't re-enter
				m_UserMessages.ShowMessage(1019);
				statusBar.Text = "Already editing a sound - Ready";
				return;
			}
			if(this.listSound.SelectedItem == null)
			{
				m_UserMessages.ShowMessage(1022);
				statusBar.Text = "No sound selected - Ready";
				return;
			}
			
			fullPath = this.ExportSong();
			m_EditFileName = fullPath;
			if(fullPath == null)
			{
				return;
			}
			
			m_EditDateTime = File.GetLastWriteTime(fullPath);
			
			this.LaunchAudacity(fullPath);
		}
		
		/// <summary>
		/// Runs "audacity" with m_ExportFolder as working directory and only the quoted file name
		/// as argument. The file is found relative to the export folder, where the Export methods
		/// write it. Because UseShellExecute is false, the executable is found by a path search,
		/// not by file association.
		/// </summary>
		private void LaunchAudacity(string fullPath)
		{
			if(fullPath == null)
			{
				return;
			}
			
			string fileName = Path.GetFileName(fullPath);
			processAudacity.StartInfo.WorkingDirectory = m_ExportFolder;
			processAudacity.StartInfo.FileName = "audacity";
			processAudacity.StartInfo.CreateNoWindow = false;
			processAudacity.StartInfo.UseShellExecute = false;
			processAudacity.StartInfo.Arguments = "\"" + fileName + "\"";
			processAudacity.Start();
			// Waits until audacity's window is ready for input. Only then is the form disabled and
			// m_EditFileFlag set.
			processAudacity.WaitForInputIdle();
			statusBar.Text = "Editing " + fileName + ". Close it to continue";
			this.Enabled = false;
			m_EditFileFlag = true;
		}
		
		private void RenameChant()
		{
		}
		
		/// <summary>
		/// For each selected name: copy its .asf into m_LaunchDir, run "sx -wave" there to make a
		/// .wav, delete the copied .asf, then move the .wav to m_ExportFolder. Returns the path of
		/// the first exported wav, for example "abc" gives m_ExportFolder\abc.wav. Returns null if
		/// nothing is selected or if the first conversion fails.
		/// </summary>
		private string ExportChant()
		{
			int n;
			string soundName;
			string soundWaveName;
			string soundAsfName;
			string fullPath;
			
			if (this.listSound.SelectedIndices.Count == 0)
			{
				m_UserMessages.ShowMessage(1018); // No sound selected
				statusBar.Text = "No Sound Selected";
				return null;
			}

			n=0;
			fullPath = null;
			foreach (object item in this.listSound.SelectedItems)
			{
				soundName = Path.GetFileNameWithoutExtension((string)item);
				soundAsfName = soundName+".asf";
				soundWaveName = soundName+".wav";

				// copy input to launch
				File.Copy(
					m_AudioFolder + "\\" + soundAsfName,
					m_LaunchDir + "\\" + soundAsfName,
					true
					);

				// launch sx
				processSX.StartInfo.WorkingDirectory = m_LaunchDir;
				processSX.StartInfo.FileName = "sx";
				processSX.StartInfo.CreateNoWindow = true;
				processSX.StartInfo.UseShellExecute = false;
				processSX.StartInfo.Arguments = "-wave \"" + soundAsfName + "\" -=\"" + soundWaveName + "\"";
				processSX.StartInfo.RedirectStandardOutput = false;
				processSX.Start();
				// sx runs synchronously; the loop only checks for its output after the process has
				// exited.
				processSX.WaitForExit();

				// remove control file
				if (File.Exists(m_LaunchDir + "\\" + soundAsfName))
				{
					File.Delete(m_LaunchDir + "\\" + soundAsfName);
				}

				// copy back the export
				if (File.Exists(m_LaunchDir + "\\" + soundWaveName))
				{
					File.Copy(
						m_LaunchDir + "\\" + soundWaveName,
						m_ExportFolder + "\\" + soundWaveName,
						true
						);
					File.Delete(m_LaunchDir + "\\" + soundWaveName);
				}
				else
				{
					m_UserMessages.ShowMessage(10033); // Wave not found
					// A missing wav stops the whole loop. Files already exported stay in the
					// export folder, and fullPath keeps the first one's path.
					break;
				}

				if (n == 0)
				{
					fullPath = m_ExportFolder + "\\" + soundWaveName;
				}
				n++;
			}
			return fullPath;
		}
		
		/// <summary>
		/// Copies the selected .asf files unchanged into m_ExportFolder, with no sx step. Returns
		/// the first copy's path, or null when nothing is selected.
		/// </summary>
		private string ExportChantAsf()
		{
			int n;
			string soundName;
			string soundAsfName;
			string fullPath;
			
			if (this.listSound.SelectedIndices.Count == 0)
			{
				m_UserMessages.ShowMessage(1018); // No sound selected
				statusBar.Text = "No Sound Selected";
				return null;
			}

			n=0;
			fullPath = null;
			foreach (object item in this.listSound.SelectedItems)
			{
				soundName = Path.GetFileNameWithoutExtension((string)item);
				soundAsfName = soundName+".asf";

				File.Copy(
					m_AudioFolder + "\\" + soundAsfName,
					m_ExportFolder + "\\" + soundAsfName,
					true
					);
				
				if (n == 0)
				{
					fullPath = m_ExportFolder + "\\" + soundAsfName;
				}
				n++;
			}
			return fullPath;
		}

		
		/// <summary>
		/// Runs only if the confirmation message 1030 returns OK. The folder of the first chosen
		/// file is remembered for the next dialog.
		/// </summary>
		private void ImportSpeech()
		{
			DialogResult dlgRes;
			
			dlgRes = FifaEnvironment.UserMessages.ShowMessage(1030);
			if (dlgRes != DialogResult.OK) return;
			
			OpenFileDialog openDlg;
			string[] fileNames;

			openDlg = new OpenFileDialog();
			openDlg.InitialDirectory = m_ImportSpeechFolder;
			openDlg.Title = "Import Files";
			openDlg.Filter = "header files (*.hdr)|*.hdr";
			openDlg.FilterIndex = 1;
			openDlg.Multiselect = true;
			if (openDlg.ShowDialog() == DialogResult.OK)
			{
				fileNames = openDlg.FileNames;
				
				this.ImportSelectedSpeech(fileNames);
				
				statusBar.Text = "Import operation complete - Ready";
				m_ImportSpeechFolder = Path.GetDirectoryName(fileNames[0]);
			}
			
			openDlg.Dispose();
		}
		
		/// <summary>
		/// Imports hdr/dat pairs into m_HdrBig and m_DatBig. For a name already in the header
		/// archive, the overwrite dialog decides: OK means yes to all, Yes replaces this one, No
		/// skips it, Ignore means no to all, and any other answer stops the loop. Once a to-all
		/// answer is given, replace follows overwriteAll without asking. Names new to the archive
		/// get a CommentaryHeader built from the chosen .hdr file and are added to listSpeech and
		/// m_CommentaryHeaders. Existing names are only replaced inside the archives.
		/// </summary>
		public void ImportSelectedSpeech(string[] fileNames)
		{
			if (fileNames == null) return;
			bool mustMessage = true;
			bool overwriteAll = true;
			bool stop = false;
			int nImported = 0;
			
			for (int fileCount = 0; fileCount<fileNames.Length; fileCount++)
			{
				string fileName = Path.GetFileNameWithoutExtension(fileNames[fileCount]);
				string headerName = fileName + ".hdr";
				string sampleName = fileName + ".dat";
				
				int idx = m_HdrBig.GetArchivedFileIndex(headerName);
				FifaFile ff = m_HdrBig.GetArchivedFile( headerName );
				CommentaryHeader cHeader = null;
				if (ff == null)
				{
					// The header is parsed from the chosen file only when the name is new. For
					// names already archived cHeader stays null, and it is used only on the
					// not-present branch below.
					ff = new FifaFile(fileNames[fileCount], false);
					cHeader = new CommentaryHeader( ff );
				}
				
				bool alreadyPresent = false;
				bool replace = true;
				
				if (idx >= 0)
				{
					// replace or not ?
					alreadyPresent = true;
					if (mustMessage)
					{
						FormOverwrite dlg = new FormOverwrite(fileName);
						DialogResult dlgRes = dlg.ShowDialog();
						switch (dlgRes)
						{
							case DialogResult.OK:
								mustMessage = false;
								replace = true; overwriteAll = true;
								break;
							case DialogResult.Yes:
								replace = true;
								break;
							case DialogResult.No:
								replace = false;
								break;
							case DialogResult.Ignore:
								mustMessage = false; replace = false; overwriteAll = false;
								break;
							default:
								stop = true;
								replace = false;
								break;
						}
						dlg.Dispose();
					}
					else
					{
						replace = overwriteAll;
					}
				}
				if (stop) break;
				if (replace)
				{
					// import the file(s)
					statusBar.Text = "Importing " + fileName;
					
					// The .dat is looked for next to the chosen .hdr, under the same base name.
					// For example C:\x\abc.hdr needs C:\x\abc.dat.
					string folderImport = Path.GetDirectoryName(fileNames[fileCount]);
					folderImport = folderImport + "\\" + fileName;
					headerName = folderImport + ".hdr";
					sampleName = folderImport + ".dat";
					if (!File.Exists(headerName))
					{
						string msg = "Cannot import. File " + Path.GetFileName(headerName) + " not found";
						m_UserMessages.ShowMessage(5044, msg);
						// A missing half skips this file without stopping the loop, and the file
						// is not counted in nImported.
						continue;
					}
					if (!File.Exists(sampleName))
					{
						String msg = "Cannot import. File " + Path.GetFileName(sampleName) + " not found";
						m_UserMessages.ShowMessage(5044, msg);
						continue;
					}
					ImportFileInBig(headerName, m_HdrBig);
					ImportFileInBig(sampleName, m_DatBig);
					nImported ++;
					if (!alreadyPresent)
					{
						cHeader.SetTarget(
							FifaEnvironment.Leagues,
							FifaEnvironment.Teams,
							FifaEnvironment.Players,
							FifaEnvironment.Stadiums
						);
						listSpeech.Items.Add(cHeader);
						m_CommentaryHeaders.Add(cHeader);
					}
					
				}
			}
			statusBar.Text = nImported + " Files imported";
		}
		
		/// <summary>
		/// Replaces the current song's audio, so m_SongHeader must be set. Example: Name "song01"
		/// and a chosen "x.mp3" are copied to m_LaunchDir\song01.mp3, converted to
		/// m_LaunchDir\song01.asf, then moved to m_AudioFolder\song01.sng. If the conversion fails,
		/// message 10026 is shown and the .sng is left untouched.
		/// </summary>
		private void ImportSong()
		{
			// Dialogs
			OpenFileDialog openDlg;
			string fileName;

			openDlg = new OpenFileDialog();
			openDlg.InitialDirectory = m_ImportSongFolder;
			openDlg.Title = "Import Files";
			openDlg.Filter = "mp3 or wave files |*.wav;*.mp3";
			openDlg.FilterIndex = 1;
			openDlg.Multiselect = false;
			if (openDlg.ShowDialog() == DialogResult.OK)
			{
				fileName = openDlg.FileName;
				if (fileName == null) return;
				
				m_ImportSongFolder = Path.GetDirectoryName(fileName);
				
				string baseName = m_SongHeader.Name;
				string ext = Path.GetExtension(fileName);
				string localCopy = baseName + ext;
				string sngName = m_LaunchDir + "\\" + localCopy;

				File.Copy( fileName, sngName, true );
				string asfName = this.ConvertWavToAsf(sngName);
				// The launch-folder copy is deleted whether or not the conversion succeeded.
				File.Delete( sngName );

				localCopy = m_AudioFolder + "\\" + baseName + ".sng";
				if (asfName != null)
				{
					File.Copy(asfName, localCopy, true);
					File.Delete(asfName);
					statusBar.Text = fileName + " imported as " + baseName + ".sng";
				}
				else
				{
					m_UserMessages.ShowMessage(10026);
					statusBar.Text = "Unable to import " + fileName;
				}
			}
			openDlg.Dispose();
		}
		
		/// <summary>
		/// Converts the chosen wav files to .asf chants in m_AudioFolder. Names are checked by
		/// IsWrongName (no spaces, at most 12 characters) and bad ones are skipped. For existing
		/// chants the overwrite dialog decides: OK replaces this and every later one without
		/// asking, Yes replaces this one, No skips it, and any other answer stops the loop. The
		/// sound list is rebuilt at the end, even after a stop.
		/// </summary>
		private void ImportChant()
		{
			// Dialogs
			OpenFileDialog openDlg;
			string[] fileNames;
			
			openDlg = new OpenFileDialog();
			openDlg.InitialDirectory = m_ImportChantFolder;
			openDlg.Title = "Import Files";
			openDlg.Filter = "waveform files (*.wav)|*.wav";
			openDlg.FilterIndex = 1;
			openDlg.Multiselect = true;
			if (openDlg.ShowDialog() == DialogResult.OK)
			{
				fileNames = openDlg.FileNames;
				if (fileNames == null) return;
				
				m_ImportChantFolder = Path.GetDirectoryName(fileNames[0]);
				
				string baseName;
				string asfName;
				bool exist;
				bool mustMessage = true;
				bool replace = true;
				bool stop = false;
				
				for (int k=0; k<fileNames.Length; k++)
				{
					baseName = Path.GetFileNameWithoutExtension( fileNames[k] );
					
					if (this.IsWrongName(baseName, 12))
					{
						continue;
					}
					
					asfName = baseName + ".asf";
					// replace is reset for each file. After an OK answer, later existing files are
					// replaced because no dialog runs to clear it.
					replace = true;
					
					// Check overwriting
					exist = File.Exists(m_AudioFolder + "\\" + asfName);

					if (exist)
					{
						if (mustMessage)
						{
							FormOverwrite dlg = new FormOverwrite(baseName);
							DialogResult dlgRes = dlg.ShowDialog();
							switch (dlgRes)
							{
								case DialogResult.OK:
									mustMessage = false;
									replace = true;
									break;
								case DialogResult.Yes:
									replace = true;
									break;
								case DialogResult.No:
									replace = false;
									break;
								default:
									stop = true;
									replace = false;
									break;
							}
							dlg.Dispose();
						}
					}
					if (stop) break;
					if (replace)
					{
						asfName = this.ConvertWavToAsf( fileNames[k] );
						if (asfName != null)
						{
							// Import in audio
							File.Copy( asfName, m_AudioFolder + "\\" + Path.GetFileName(asfName), true );
							File.Delete( asfName );
						}
					}
				}
				
				this.ChantsSoundsToPanel();
			}
			
			openDlg.Dispose();
		}
		
		/// <summary>
		/// Picks .asf files and hands them to the array overload. The folder of the first file is
		/// remembered for the next dialog.
		/// </summary>
		private void ImportChantAsf()
		{
			// Dialogs
			OpenFileDialog openDlg;
			string[] fileNames;
			
			openDlg = new OpenFileDialog();
			openDlg.InitialDirectory = m_ImportChantFolder;
			openDlg.Title = "Import Files";
			openDlg.Filter = "asf files (*.asf)|*.asf";
			openDlg.FilterIndex = 1;
			openDlg.Multiselect = true;
			if (openDlg.ShowDialog() == DialogResult.OK)
			{
				fileNames = openDlg.FileNames;
				this.ImportChantAsf(fileNames);
				m_ImportChantFolder = Path.GetDirectoryName(fileNames[0]);
			}
			openDlg.Dispose();
		}
		
		/// <summary>
		/// Copies the chosen .asf files straight into m_AudioFolder, with no conversion. Name
		/// checks and overwrite handling work as in ImportChant.
		/// </summary>
		public void ImportChantAsf(string[] fileNames)
		{
			if (fileNames == null) return;
			bool mustMessage = true;
			bool replace = true;
			bool stop = false;
			
			for (int k=0; k<fileNames.Length; k++)
			{
				
				// Check appropriateness
				string baseName = Path.GetFileNameWithoutExtension( fileNames[k] );
				string asfName = baseName + ".asf";
				
				if (this.IsWrongName(baseName, 12))
				{
					continue;
				}
				
				replace = true;
				
				// Check overwriting
				bool exist = File.Exists(m_AudioFolder + "\\" + asfName);

				if (exist)
				{
					if (mustMessage)
					{
						FormOverwrite dlg = new FormOverwrite(baseName);
						DialogResult dlgRes = dlg.ShowDialog();
						switch (dlgRes)
						{
							case DialogResult.OK:
								mustMessage = false;
								replace = true;
								break;
							case DialogResult.Yes:
								replace = true;
								break;
							case DialogResult.No:
								replace = false;
								break;
							default:
								stop = true;
								replace = false;
								break;
						}
						dlg.Dispose();
					}
				}					
				if (stop) break;
				if (replace)
				{
					// Import in audio
					File.Copy(
						fileNames[k],
						m_AudioFolder + "\\" + Path.GetFileName(fileNames[k]),
						true
						);
				}
			}
			this.ChantsSoundsToPanel();
		}
		
		/// <summary>
		/// Returns true, after showing a message, when the name contains a space or is longer than
		/// len. With len 12, "abcdefghijkl" is accepted and "abcdefghijklm" (13 characters) is
		/// rejected. The space check comes first, so a name with both faults gets only the space
		/// message.
		/// </summary>
		private bool IsWrongName(string baseName, int len)
		{
			if ( baseName.LastIndexOf(' ') >= 0 )
			{
				string msg = "Cannot import " + baseName;
				msg += " Please remove spaces from the name.";
				FifaEnvironment.UserMessages.ShowMessage(20000, msg);
				return true;
			}
			if ( baseName.Length > len)
			{
				string msg = "Cannot import " + baseName;
				msg = msg + " Please use names no longer then "+len.ToString()+" characters.";
				FifaEnvironment.UserMessages.ShowMessage(20000, msg);
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Returns the full path of the new .asf in m_LaunchDir, or null if the input is missing or
		/// sx produced nothing. The caller must move and delete that .asf. The input is copied in
		/// as &lt;base&gt;.wav whatever its own extension, so "song01.mp3" is run by sx as
		/// song01.wav.
		/// </summary>
		private string ConvertWavToAsf(string fullWavName)
		{
			// Computes
			string wavBase = Path.GetFileNameWithoutExtension(fullWavName);
			string wavName = wavBase + ".wav";
			string asfName = wavBase + ".asf";
			string localWavName = m_LaunchDir + "\\" +wavName;

			// launch sx
			if (! File.Exists(fullWavName)) return null;
			// copy input to local
			if (fullWavName != localWavName)
			{
				File.Copy( fullWavName, localWavName, true );
			}

			processSX.StartInfo.WorkingDirectory = m_LaunchDir;
			processSX.StartInfo.FileName = "sx";
			processSX.StartInfo.CreateNoWindow = true;
			processSX.StartInfo.UseShellExecute = false;
			processSX.StartInfo.Arguments = "-sndstream \"" + wavName + "\" -=\"" + asfName + "\"";
			processSX.StartInfo.RedirectStandardOutput = false;
			processSX.Start();
			processSX.WaitForExit();

			// copy back the export
			asfName = m_LaunchDir + "\\" + asfName;
			// The launch-folder wav is always deleted. If the input already was
			// m_LaunchDir\<base>.wav, no copy was made and this deletes the caller's input itself.
			File.Delete( localWavName );
			if (!File.Exists(asfName)) return null;
			return asfName;
		}


	}

}

/*
 * Connects the main form's menus, toolbar buttons, lists and combo boxes to the sound-editing
 * operations. It also holds the commentary search, the speech-list filter, zip helpers for patch
 * files and preview playback. The item kind being edited is held in m_CurrentEditing (1 chants, 2
 * samples, 3 songs, going by the export each value triggers). comboShow, comboFilter and comboBy
 * feed one another and all end in Filter, which rebuilds listSpeech from m_CommentaryHeaders.
 * SearchTarget and SearchText share m_CurrentSearchIndex, so each search continues circularly
 * after the last hit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using Microsoft.DirectX.AudioVideoPlayback;
using FifaLibrary09;
using ICSharpCode.SharpZipLib.Zip;


namespace SoundMaster
{
	public partial class SoundMasterForm : System.Windows.Forms.Form
	{
		private void listSound_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Only song mode (3) reacts here. m_SongHeaders is indexed by the same position as
			// listSound, and a null entry means the song is not in the directory, as the status
			// text reports.
			if (m_CurrentEditing == 3)
			{
				int selectedIndex = listSound.SelectedIndex;
				if (selectedIndex >= 0)
				{
					// m_SongHeader is assigned before the text boxes are filled. The TextChanged
					// handlers fired by those assignments therefore write each value back into the
					// newly selected header rather than the previous one.
					m_SongHeader = (SongHeader)m_SongHeaders[selectedIndex];
					if (m_SongHeader != null)
					{
						textSongInfo1.Text = m_SongHeader.Info1;
						textSongInfo2.Text = m_SongHeader.Info2;
						textSongInfo3.Text = m_SongHeader.Info3;
						statusBar.Text = "Ready";
					}
					else
					{
						// With m_SongHeader null here, the TextChanged handlers skip their write,
						// so clearing the boxes changes no header.
						textSongInfo1.Text = "";
						textSongInfo2.Text = "";
						textSongInfo3.Text = "";
						statusBar.Text = "Song not present in the directory";
					}
				}
			}
		}

		private void textSongInfo1_TextChanged(object sender, EventArgs e)
		{
			// Every keystroke is written straight into the selected header; nothing is buffered,
			// so edits are live in the header object as soon as they are typed.
			if (m_SongHeader != null)
				m_SongHeader.Info1 = textSongInfo1.Text;
		}

		private void textSongInfo2_TextChanged(object sender, EventArgs e)
		{
			if (m_SongHeader != null)
				m_SongHeader.Info2 = textSongInfo2.Text;
		}

		private void textSongInfo3_TextChanged(object sender, EventArgs e)
		{
			if (m_SongHeader != null)
				m_SongHeader.Info3 = textSongInfo3.Text;
		}

		private void menuImportChantsAsf_Click(object sender, EventArgs e)
		{
			ImportChantAsf();
		}

		private void menuImportChantsWav_Click(object sender, EventArgs e)
		{
			ImportChant();
		}


		private void menuExportChantsAsf_Click(object sender, EventArgs e)
		{
			ExportChantAsf();
		}

		private void menuExportChantsWav_Click(object sender, EventArgs e)
		{
			ExportChant();
		}

		private void menuChantsEdit_Click(object sender, EventArgs e)
		{
			EditChant();
		}

		private void menuChantsRemove_Click(object sender, EventArgs e)
		{
			RemoveChant();
		}

		private void menuNewReference_Click(object sender, EventArgs e)
		{
			NewChantReference();
		}

		private void menuCloneReference_Click(object sender, EventArgs e)
		{
			CloneChantReference();
		}

		private void menuRemoveReference_Click(object sender, EventArgs e)
		{
			RemoveChantReference();
		}

		private void menuImportSound_Click(object sender, EventArgs e)
		{
			ImportSample();
		}

		private void menuExportSound_Click(object sender, EventArgs e)
		{
			ExportSample();
		}

		private void menuEditSound_Click(object sender, EventArgs e)
		{
			EditSample();
		}

		private void menuImportSpeech_Click(object sender, EventArgs e)
		{
			ImportSpeech();
		}

		private void menuExportSpeech_Click(object sender, EventArgs e)
		{
			ExportSpeech();
		}

		private void menuClonePlayer_Click(object sender, EventArgs e)
		{
			QuickCloneTarget();
		}

		private void menuRemovePlayer_Click(object sender, EventArgs e)
		{
			RemoveTarget();
		}

		private void menuExportSong_Click(object sender, EventArgs e)
		{
			ExportSong();
		}

		private void menuImportSong_Click(object sender, EventArgs e)
		{
			ImportSong();
		}

		private void menuEditSong_Click(object sender, EventArgs e)
		{
			EditSong();
		}

		private void menuBraComm_Click(object sender, EventArgs e)
		{
			// Both names are set before AskAndOpenCommentary runs, so it gets the matching
			// header/data pair; every language handler below follows the same order.
			m_HdrBigFileName = "hdr_brp.big";
			m_DatBigFileName = "dat_brp.big";
			AskAndOpenCommentary();		
		}

		private void menuDanComm_Click(object sender, EventArgs e)
		{
			m_HdrBigFileName = "hdr_dan.big";
			m_DatBigFileName = "dat_dan.big";
			AskAndOpenCommentary();		
		}

		private void menuGreComm_Click(object sender, EventArgs e)
		{
			m_HdrBigFileName = "hdr_gre.big";
			m_DatBigFileName = "dat_gre.big";
			AskAndOpenCommentary();		
		}

		private void menuHunComm_Click(object sender, EventArgs e)
		{
			m_HdrBigFileName = "hdr_hun.big";
			m_DatBigFileName = "dat_hun.big";
			AskAndOpenCommentary();		
		}

		private void menuKorComm_Click(object sender, EventArgs e)
		{
			m_HdrBigFileName = "hdr_kor.big";
			m_DatBigFileName = "dat_kor.big";
			AskAndOpenCommentary();		
		}

		private void menuMexComm_Click(object sender, EventArgs e)
		{
			m_HdrBigFileName = "hdr_mex.big";
			m_DatBigFileName = "dat_mex.big";
			AskAndOpenCommentary();		
		}

		private void menuNorComm_Click(object sender, EventArgs e)
		{
			m_HdrBigFileName = "hdr_nor.big";
			m_DatBigFileName = "dat_nor.big";
			AskAndOpenCommentary();		
		}

		private void menuPolComm_Click(object sender, EventArgs e)
		{
			m_HdrBigFileName = "hdr_pol.big";
			m_DatBigFileName = "dat_pol.big";
			AskAndOpenCommentary();		
		}

		private void menuPorComm_Click(object sender, EventArgs e)
		{
			m_HdrBigFileName = "hdr_por.big";
			m_DatBigFileName = "dat_por.big";
			AskAndOpenCommentary();		
		}

		private void menuRusComm_Click(object sender, EventArgs e)
		{
			m_HdrBigFileName = "hdr_rus.big";
			m_DatBigFileName = "dat_rus.big";
			AskAndOpenCommentary();		
		}

		private void menuSweComm_Click(object sender, EventArgs e)
		{
			m_HdrBigFileName = "hdr_swe.big";
			m_DatBigFileName = "dat_swe.big";
			AskAndOpenCommentary();		
		}

		private void menuImportAllPlayers_Click(object sender, EventArgs e)
		{
            // Only files directly in the export folder whose names start with "pn" and end in .hdr
            // are passed on, in the order Directory.GetFiles returns them.
            string[] speechFiles = Directory.GetFiles(m_ExportFolder, "pn*.hdr");
            ImportSelectedSpeech(speechFiles);

		}

		private void SoundMasterForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Closing is never cancelled here; the handler only clears the open-file flag.
			if (m_OpenFileFlag)
			{
				m_OpenFileFlag = false;
			}
		}

		private void menuEnableAllMessages_Click(object sender, EventArgs e)
		{
			m_UserMessages.EnableMessages(true);
		}

		private void menuHelpFile_Click(object sender, EventArgs e)
		{
			CultureInfo cultureInfo = CultureInfo.CurrentUICulture;
			// The first two letters of the UI culture name pick the help subfolder, e.g. "fr-FR"
			// gives m_LaunchDir\fr\SoundMaster09.htm.
			string languageName = cultureInfo.Name.Substring(0, 2);
			string directoryName = m_LaunchDir + "\\" + languageName;
			if (Directory.Exists(directoryName))
			{
				string helpFile = directoryName + "\\SoundMaster09.htm";
				if (File.Exists(helpFile))
				{
					Help.ShowHelp(this, helpFile);
					return;
				}
			}
			// When that localized folder or file is missing, the bare file name without any folder
			// is passed instead.
			Help.ShowHelp(this, "SoundMaster09.htm");
		}

		private void menuCreateChantsPatch_Click(object sender, EventArgs e)
		{
			// Refresh repaints the form before the modal dialog opens. The dialog receives this
			// form and is disposed once it closes.
			Refresh();
			CreateChantPatchForm createChantPatchForm = new CreateChantPatchForm(this);
			createChantPatchForm.ShowDialog();
			createChantPatchForm.Dispose();
		}

		public bool AddStreamToZip(ZipOutputStream zip, Stream inputStream, string fileName)
		{
			// A null stream shows user message 10025 and returns false without adding an entry, so
			// callers can test the result.
			if (inputStream == null)
			{
				m_UserMessages.ShowMessage(10025);
				return false;
			}
			ICSharpCode.SharpZipLib.Checksum.Crc32 crc = new ICSharpCode.SharpZipLib.Checksum.Crc32();

			//read file to Stream
			byte[] inputStreamArray = new byte[inputStream.Length];
			// The buffer is sized by Length but filled from the stream's current position. The
			// stream must therefore sit at its start for the whole content to reach the entry.
			inputStream.Read(inputStreamArray, 0, inputStreamArray.Length);

			ZipEntry entry = new ZipEntry(fileName);
			entry.DateTime = System.DateTime.Now;

			// set Size and the crc, because the information
			// about the size and crc should be stored in the header
			// if it is not set it is automatically written in the footer.
			entry.Size = inputStream.Length;

			crc.Reset();
			crc.Update(inputStreamArray);
			entry.Crc = crc.Value;

			// PutNextEntry ends any previous entry in the zip and opens this one. The bytes
			// written next belong to it, and finishing or closing the zip is left to the caller.
			zip.PutNextEntry(entry);

			zip.Write(inputStreamArray, 0, inputStreamArray.Length);
			return true;
		}

		private void menuLoadChantsPatch_Click(object sender, EventArgs e)
		{
			Refresh();
			LoadChantsPatchForm loadChantsPatchForm = new LoadChantsPatchForm(this);
			loadChantsPatchForm.ShowDialog();
			loadChantsPatchForm.Dispose();
			// After the patch dialog closes, both chant panels are rebuilt so anything it loaded
			// is shown.
			ChantsSoundsToPanel();
			ChantsHeadersToPanel();
		}

		private void ZipExtractSingleFile(ZipInputStream zip, ZipEntry zipEntry, string exportFolder)
		{
			// Entry names may include folders, e.g. "chants\a.asf" gives directory "chants" and
			// file "a.asf". An entry with no file part, such as a folder entry, writes nothing.
			string directoryName = Path.GetDirectoryName(zipEntry.Name);
			string fileName = Path.GetFileName(zipEntry.Name);

			if (fileName != String.Empty)
			{
				// Rooted names are skipped. The target path is then resolved and must lie under
				// the export folder, e.g. an entry "..\x.wav" resolves to the export folder's
				// parent and is skipped.
				if (Path.IsPathRooted(zipEntry.Name))
					return;
				string baseFolder = Path.GetFullPath(exportFolder + "\\");
				// The separator is ensured so that a sibling such as "out2" cannot pass the
				// StartsWith test against a base folder "out".
				if (!baseFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
					baseFolder += Path.DirectorySeparatorChar;
				string targetPath = Path.GetFullPath(exportFolder + "\\" + zipEntry.Name);
				if (!targetPath.StartsWith(baseFolder, StringComparison.OrdinalIgnoreCase))
					return;
				if (directoryName != String.Empty)
					Directory.CreateDirectory(Path.GetDirectoryName(targetPath));
				// File.Create overwrites any existing file at the target path.
				FileStream streamWriter = File.Create(targetPath);
				int size = 2048;
				byte[] data = new byte[2048];

				try
				{
					while (true)
					{
						// Each Read returns up to 2048 bytes of the current entry only, and 0 at
						// the entry's end, which stops the copy. The finally block closes the file
						// even when reading throws.
						size = zip.Read(data, 0, data.Length);
						if (size > 0)
							streamWriter.Write(data, 0, size);
						else
							break;
					}
				}
				finally
				{
					streamWriter.Close();
				}
			}
		}

		public void ZipExtractAllFiles(ZipInputStream zip, string exportFolder)
		{
			ZipEntry zipEntry;
			// ZipExtractSingleFile reads each entry's data from the same stream before the next
			// GetNextEntry call; null marks the end of the archive.
			while ((zipEntry = zip.GetNextEntry()) != null)
			{
				ZipExtractSingleFile(zip, zipEntry, exportFolder);
			}
		}


		private void menuCreateCommentaryPatch_Click(object sender, EventArgs e)
		{
			Refresh();
			CreateCommPatchForm createCommPatchForm = new CreateCommPatchForm(this);
			createCommPatchForm.ShowDialog();
			createCommPatchForm.Dispose();
		}

		private void menuLoadCommentaryPatch_Click(object sender, EventArgs e)
		{
			Refresh();
			LoadCommPatchForm loadCommPatchForm = new LoadCommPatchForm(this);
			loadCommPatchForm.ShowDialog();
			loadCommPatchForm.Dispose();
		}

		private void listSound_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// A double-click during playback acts as stop. The player is switched to Silence.wav
			// from the launch folder, and the right toolbar is enabled again.
			if (m_Audio != null && m_Audio.Playing)
			{
				toolStripRight.Enabled = true;
				m_Audio.Open(m_LaunchDir + "\\Silence.wav");
			}
			else
			{
				// A null name ends the handler without playing. That is also what results for any
				// m_CurrentEditing value other than 1 to 3.
				string fileName = null;
				switch (m_CurrentEditing)
				{
					case 1:
                        fileName = ExportChant();
						break;
					case 2:
                        fileName = ExportSample();
						break;
					case 3:
                        fileName = ExportSong();
						break;
				}
				if (fileName == null)
					return;
				// The Audio object is created once, with autoplay, and its Ending handler is
				// attached once. Later plays reuse it through Open, so the handler is not added
				// twice.
				if (m_Audio == null)
				{
					m_Audio = new Audio(fileName, true);
					m_Audio.Ending += new EventHandler(audio_Ending);
				}
				else
					m_Audio.Open(fileName, true);
				// The right toolbar stays disabled while a preview plays. Its enabled state is how
				// audio_Ending tells a real preview from the silence file.
				toolStripRight.Enabled = false;
			}
		}

		private void audio_Ending(object sender, EventArgs e)
		{
			// When the silence file ends, the toolbar is already enabled, so nothing is reopened
			// and the handler does not loop.
			if (!toolStripRight.Enabled)
			{
				m_Audio.Open(m_LaunchDir + "\\Silence.wav");
				toolStripRight.Enabled = true;
			}
		}

		private void stripButtonImportSpeech_Click(object sender, EventArgs e)
		{
			ImportSpeech();
		}

		private void stripButtonExportSpeech_Click(object sender, EventArgs e)
		{
			ExportSpeech();
		}

		private void stripButtonCloneTarget_Click(object sender, EventArgs e)
		{
			QuickCloneTarget();
		}

		private void stripButtonRemoveTarget_Click(object sender, EventArgs e)
		{
			RemoveTarget();
		}

		private void stripButtonAssignTarget_Click(object sender, EventArgs e)
		{
			QuickReassignTarget();
		}

		private void stripButtonImportSound_Click(object sender, EventArgs e)
		{
			ImportSample();
		}

		private void stripButtonExportSound_Click(object sender, EventArgs e)
		{
			ExportSample();
		}

		private void stripButtonEditSample_Click(object sender, EventArgs e)
		{
			EditSample();
		}

		private void stripButtonImportChantAsf_Click(object sender, EventArgs e)
		{
			ImportChantAsf();
		}

		private void stripButtonExportChantAsf_Click(object sender, EventArgs e)
		{
			ExportChantAsf();
		}

		private void stripButtonImportChantWav_Click(object sender, EventArgs e)
		{
			ImportChant();
		}

		private void stripButtonExportChantWav_Click(object sender, EventArgs e)
		{
			ExportChant();
		}

		private void stripButtonEditChant_Click(object sender, EventArgs e)
		{
			EditChant();
		}

		private void stripButtonRemoveChant_Click(object sender, EventArgs e)
		{
			RemoveChant();
		}

		private void stripButtonNewReference_Click(object sender, EventArgs e)
		{
			NewChantReference();
		}

		private void stripButtonRemoveReference_Click(object sender, EventArgs e)
		{
			RemoveChantReference();
		}

		private void stripButtonCloneReference_Click(object sender, EventArgs e)
		{
			CloneChantReference();
		}

		private void stripButtonEditSong_Click(object sender, EventArgs e)
		{
			EditSong();
		}

		private void stripButtonImportSong_Click(object sender, EventArgs e)
		{
			ImportSong();
		}

		private void stripButtonExportSong_Click(object sender, EventArgs e)
		{
			ExportSong();
		}

		private void comboSearchtarget_SelectedIndexChanged(object sender, EventArgs e)
		{
			SearchTarget();
		}

		private void stripButtonSearchAgain_Click(object sender, EventArgs e)
		{
			SearchTarget();
		}

		private void SearchTarget()
		{
			// Searches listSpeech circularly for a header whose TargetName ends with the selected
			// search item's text, starting just after the last hit.
			if (comboSearch.SelectedItem == null)
				return;
			string tagName = comboSearch.SelectedItem.ToString();
			int currentIndex = m_CurrentSearchIndex;
			int count = listSpeech.Items.Count;
			if (count == 0)
				return;
			// If filtering shrank the list below the saved index, the search restarts from item 0.
			if (m_CurrentSearchIndex >= count)
			{
				m_CurrentSearchIndex = 0;
				currentIndex = 0;
			}
			// The scan starts one past the saved index and checks the saved index last. With 5
			// items and index 3 the order is 4, 0, 1, 2, 3, so repeating the search steps to the
			// next match.
			currentIndex++;
			if (currentIndex >= count)
				currentIndex = 0;
			while (true)
			{
				// listSpeech holds the CommentaryHeader objects that Filter added, which is what
				// this cast relies on.
				CommentaryHeader commentaryHeader = (CommentaryHeader)listSpeech.Items[currentIndex];
				if (commentaryHeader.TargetName.EndsWith(tagName))
				{
					listSpeech.SelectedIndex = currentIndex;
					listSpeech.TopIndex = currentIndex;
					statusBar.Text = "Target Found";
					// Storing the hit makes the next search continue after it.
					m_CurrentSearchIndex = currentIndex;
					return;
				}
				if (currentIndex == m_CurrentSearchIndex)
					break;
				currentIndex++;
				if (currentIndex == count)
					currentIndex = 0;
			}
			statusBar.Text = "Target Not Found";
		}

		private int SearchText(int searchMode)
		{
			string tagName = this.toolStripTextSearch.Text;
			// An empty search box or an empty list returns -1 without touching the status bar.
			if (tagName == null || tagName == string.Empty)
				return -1;
			int currentIndex = m_CurrentSearchIndex;
			int count = listSpeech.Items.Count;
			if (count == 0)
				return -1;
			if (m_CurrentSearchIndex >= count)
			{
				m_CurrentSearchIndex = 0;
				currentIndex = 0;
			}
			currentIndex++;
			if (currentIndex >= count)
				currentIndex = 0;
			// Modes are: 0, the name starts with the text; 1, the text followed by a space appears
			// anywhere; 2, the name starts with the text plus a space, so "Ron" finds "Ron X" but
			// not "Ronaldo"; 3, the text appears anywhere. Each mode scans in the same circular
			// order as SearchTarget. A mode outside 0 to 3 matches no case and reports Not Found.
			switch (searchMode)
			{
				// Case 0 & 2 search from begining for text
				case 0:  //"Sound search starting with this ... " no ending ' '
					while (true)
					{
						CommentaryHeader commentaryHeader = (CommentaryHeader)listSpeech.Items[currentIndex];
						if (commentaryHeader.TargetName.StartsWith(tagName))
						{
							listSpeech.SelectedIndex = currentIndex;
							listSpeech.TopIndex = currentIndex;
							statusBar.Text = "Found";
							m_CurrentSearchIndex = currentIndex;
							return m_CurrentSearchIndex;
						}
						if (currentIndex == m_CurrentSearchIndex)
							break;
						currentIndex++;
						if (currentIndex == count)
							currentIndex = 0;
					}
					break;
				case 1:    // "Sound search ending with this ... ", no starting ' '
					tagName += " ";  // add ' ' to the end of the searched text
					while (true)
					{
						CommentaryHeader commentaryHeader = (CommentaryHeader)listSpeech.Items[currentIndex];
						if (commentaryHeader.TargetName.Contains(tagName))
						{
							listSpeech.SelectedIndex = currentIndex;
							listSpeech.TopIndex = currentIndex;
							statusBar.Text = "Found";
							m_CurrentSearchIndex = currentIndex;
							return m_CurrentSearchIndex;
						}
						if (currentIndex == m_CurrentSearchIndex)
							break;
						currentIndex++;
						if (currentIndex == count)
							currentIndex = 0;
					}
					break;
				case 2:    //"Sounds with identical names", ending with ' ' 
					tagName += " ";
					while (true)
					{
						CommentaryHeader commentaryHeader = (CommentaryHeader)listSpeech.Items[currentIndex];
						if (commentaryHeader.TargetName.StartsWith(tagName))
						{
							listSpeech.SelectedIndex = currentIndex;
							listSpeech.TopIndex = currentIndex;
							statusBar.Text = "Found";
							m_CurrentSearchIndex = currentIndex;
							return m_CurrentSearchIndex;
						}
						if (currentIndex == m_CurrentSearchIndex)
							break;
						currentIndex++;
						if (currentIndex == count)
							currentIndex = 0;
					}
					break;
				case 3:    // "Targets containing this ... ", no starting or ending ' '
					while (true)
					{
						CommentaryHeader commentaryHeader = (CommentaryHeader)listSpeech.Items[currentIndex];
						if (commentaryHeader.TargetName.Contains(tagName))
						{
							listSpeech.SelectedIndex = currentIndex;
							listSpeech.TopIndex = currentIndex;
							statusBar.Text = "Found";
							m_CurrentSearchIndex = currentIndex;
							return m_CurrentSearchIndex;
						}
						if (currentIndex == m_CurrentSearchIndex)
							break;
						currentIndex++;
						if (currentIndex == count)
							currentIndex = 0;
					}
					break;
			}
			statusBar.Text = "Not Found";
			// The index of the hit, or -1, is returned; the toolbar handlers below ignore it.
			return -1;
		}		

		private void othersToolStripMenuItem_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.InitialDirectory = m_AudioFolder;
			openFileDialog.Title = "Select a language .bi file";
			// Only files named dat_*.big are offered; the header file name is then derived from
			// the chosen one.
			openFileDialog.Filter = "Commenatry Files(*.big)|dat_*.big";
			openFileDialog.FilterIndex = 1;
			openFileDialog.Multiselect = false;
			string bigFileName = null;
			if (openFileDialog.ShowDialog() == DialogResult.OK)
				bigFileName = openFileDialog.FileName;
			openFileDialog.Dispose();
			if (bigFileName != null)
			{
				// Only the file name is kept and the folder is dropped. Replace turns each "dat"
				// into "hdr", e.g. dat_ita.big becomes hdr_ita.big.
				m_DatBigFileName = Path.GetFileName(bigFileName);
				m_HdrBigFileName = m_DatBigFileName.Replace("dat", "hdr");
				AskAndOpenCommentary();
			}
		}

		private void comboShow_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedIndex is -1 when nothing is selected, e.g. after the items are cleared; that
			// case is ignored.
			if (comboShow.SelectedIndex < 0)
				return;
			// The flag is set before the combo boxes are refilled. Setting
			// comboFilter.SelectedIndex can run comboFilter_SelectedIndexChanged, which filters
			// and clears the flag, so the closing Filter call then returns at once instead of
			// rebuilding the list twice.
			m_NeedFilter = true;
			switch (comboShow.SelectedIndex)
			{
				case 0:
					// Index 0 shows every target type and offers players, stadiums and teams
					// together in the search box.
					m_TargetType = ETargetType.All;
					comboFilter.Items.Clear();
					comboFilter.Items.Add("All");
					comboFilter.Items.Add("Country");
					comboFilter.Items.Add("Team");
					comboFilter.SelectedIndex = 0;
					comboSearch.Items.Clear();
					comboSearch.Items.AddRange(FifaEnvironment.Players.ToArray());
					comboSearch.Items.AddRange(FifaEnvironment.Stadiums.ToArray());
					comboSearch.Items.AddRange(FifaEnvironment.Teams.ToArray());
					comboSearch.Text = string.Empty;
					// Selecting the first search item can fire comboSearch_SelectedIndexChanged.
					// m_CurrentSearchIndex is reset afterwards, so the next search begins at item
					// 1 and checks item 0 last.
					comboSearch.SelectedIndex = 0;
					m_CurrentSearchIndex = 0;
					break;
				case 1:
					m_TargetType = ETargetType.Player;
					comboFilter.Items.Clear();
					comboFilter.Items.Add("All");
					comboFilter.Items.Add("Country");
					comboFilter.Items.Add("Team");
					comboFilter.Items.Add("Player");
					comboFilter.SelectedIndex = 0;
					comboSearch.Items.Clear();
					comboSearch.Items.AddRange(FifaEnvironment.Players.ToArray());
					comboSearch.Text = string.Empty;
					comboSearch.SelectedIndex = 0;
					m_CurrentSearchIndex = 0;
					break;
				case 2:
					m_TargetType = ETargetType.StadiumName;
					comboFilter.Items.Clear();
					comboFilter.Items.Add("All");
					comboFilter.Items.Add("Stadium");
					comboFilter.SelectedIndex = 0;
					comboSearch.Items.Clear();
					comboSearch.Items.AddRange(FifaEnvironment.Stadiums.ToArray());
					comboSearch.Text = string.Empty;
					comboSearch.SelectedIndex = 0;
					m_CurrentSearchIndex = 0;
					break;
				case 3:
					m_TargetType = ETargetType.Team;
					comboFilter.Items.Clear();
					comboFilter.Items.Add("All");
					comboFilter.Items.Add("Country");
					comboFilter.Items.Add("Team");
					comboFilter.SelectedIndex = 0;
					comboSearch.Items.Clear();
					comboSearch.Items.AddRange(FifaEnvironment.Teams.ToArray());
					comboSearch.Text = string.Empty;
					comboSearch.SelectedIndex = 0;
					m_CurrentSearchIndex = 0;
					break;
			}
			Filter();
		}

		private void comboFilter_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (comboFilter.SelectedIndex < 0)
				return;
			m_NeedFilter = true;
			// The choice is matched on display text, so these strings must match the items added
			// in comboShow_SelectedIndexChanged.
			if (comboFilter.SelectedItem.ToString() == "All")
			{
				m_FilterType = null;
				comboBy.Enabled = false;
				comboBy.Items.Clear();
				comboBy.Text = string.Empty;
			}
			else if (comboFilter.SelectedItem.ToString() == "Country")
			{
				// m_FilterType is the runtime type of the list's first element, and Filter
				// compares its Name with "Country", "Team", "Stadium" or "Player". This needs the
				// list to be non-empty.
				m_FilterType = FifaEnvironment.Countries[0].GetType();
				comboBy.Enabled = true;
				comboBy.Items.Clear();
				comboBy.Items.AddRange(FifaEnvironment.Countries.ToArray());
				// Selecting the first entry can run comboBy_SelectedIndexChanged, which sets
				// m_FilterBy and rebuilds the list.
				comboBy.SelectedIndex = 0;
			}
			else if (comboFilter.SelectedItem.ToString() == "Team")
			{
				m_FilterType = FifaEnvironment.Teams[0].GetType();
				comboBy.Enabled = true;
				comboBy.Items.Clear();
				comboBy.Items.AddRange(FifaEnvironment.Teams.ToArray());
				comboBy.SelectedIndex = 0;
			}
			else if (comboFilter.SelectedItem.ToString() == "Stadium")
			{
				m_FilterType = FifaEnvironment.Stadiums[0].GetType();
				comboBy.Enabled = true;
				comboBy.Items.Clear();
				comboBy.Items.AddRange(FifaEnvironment.Stadiums.ToArray());
				comboBy.SelectedIndex = 0;
			}
			else if (comboFilter.SelectedItem.ToString() == "Player")
			{
				m_FilterType = FifaEnvironment.Players[0].GetType();
				comboBy.Enabled = true;
				comboBy.Items.Clear();
				comboBy.Items.AddRange(FifaEnvironment.Players.ToArray());
				comboBy.SelectedIndex = 0;
			}
			Filter();
		}

		private void comboBy_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The chosen country, team, stadium or player becomes m_FilterBy. Filter compares
			// targets against it with != or, for players under a team filter, with IsPlayingFor.
			m_FilterBy = (IdObject)comboBy.SelectedItem;
			m_NeedFilter = true;
			Filter();
		}

		private void Filter()
		{
			// Returns at once unless a handler has set the flag. Otherwise listSpeech is rebuilt
			// from all of m_CommentaryHeaders in their stored order.
			if (!m_NeedFilter)
				return;
			listSpeech.Items.Clear();
			foreach (CommentaryHeader commentaryHeader in m_CommentaryHeaders)
			{
				// A header passes the type test when the shown type is All or equals its own type.
				// It then has to pass the comboFilter filter, if one is set.
				if (m_TargetType == ETargetType.All || commentaryHeader.TargetType == m_TargetType)
				{
					if (m_FilterType != null)
					{
						if (m_FilterType.Name == "Country")
						{
							// The country filter keeps only player and team targets whose
							// m_Country is the chosen item. Any other target kind, and any target
							// whose object is null, is dropped.
							switch (commentaryHeader.TargetType)
							{
								case ETargetType.Player:
									Player player = (Player)commentaryHeader.TargetObject;
									if (player == null)
										continue;
									if (player.m_Country != m_FilterBy)
										continue;
									break;
								case ETargetType.Team:
									Team team = (Team)commentaryHeader.TargetObject;
									if (team == null)
										continue;
									if (team.m_Country != m_FilterBy)
										continue;
									break;
								default:
									continue;
							}
						}
						else if (m_FilterType.Name == "Team")
						{
							// The team filter keeps players for which IsPlayingFor returns true
							// for the chosen team, and that team's own entry.
							switch (commentaryHeader.TargetType)
							{
								case ETargetType.Player:
									Player player = (Player)commentaryHeader.TargetObject;
									if (player == null)
										continue;
									if (!player.IsPlayingFor((Team)m_FilterBy))
										continue;
									break;
								case ETargetType.Team:
									Team team = (Team)commentaryHeader.TargetObject;
									if (team == null)
										continue;
									if (team != m_FilterBy)
										continue;
									break;
								default:
									continue;
							}
						}
						else if (m_FilterType.Name == "Player")
						{
							// The Player and Stadium filters keep only targets of that type whose
							// object is the chosen one.
							if (commentaryHeader.TargetType != ETargetType.Player)
								continue;
							Player player = (Player)commentaryHeader.TargetObject;
							if (player == null)
								continue;
							if (player != m_FilterBy)
								continue;
						}
						else if (m_FilterType.Name == "Stadium")
						{
							if (commentaryHeader.TargetType != ETargetType.StadiumName)
								continue;
							Stadium stadium = (Stadium)commentaryHeader.TargetObject;
							if (stadium == null || stadium != m_FilterBy)
								continue;
						}
					}
					// Apply the filter
					listSpeech.Items.Add(commentaryHeader);
				}
			}
			// Clearing the flag makes later Filter calls skip until a handler sets it again.
			m_NeedFilter = false;
		}

		private void comboSearch_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The chosen item's Id is shown in textId even while m_ChangingTarget is set; only the
			// search is skipped then.
			IdObject idObject = (IdObject)comboSearch.SelectedItem;
			textId.Text = idObject.Id.ToString();
			if (m_ChangingTarget) return;
			SearchTarget();
		}

		private void stripButtonPlaySound_Click(object sender, EventArgs e)
		{
			// The double-click handler reads neither argument, so the button passes null for both
			// and toggles playback the same way.
			listSound_MouseDoubleClick(null, null);
		}

		private void stripButtonCopySample_Click(object sender, EventArgs e)
		{
			CopySample();
		}

		private void stripButtonPasteSample_Click(object sender, EventArgs e)
		{
			PasteSample();
		}

		private void copySampleToClipboardToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CopySample();
		}

		private void pasteSampleFromClipboardToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PasteSample();
		}

        private void convertSpeechFrom08To09ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Message 1031 must be confirmed with OK before the file dialog opens.
            DialogResult result = FifaEnvironment.UserMessages.ShowMessage(1031);
            if (result != DialogResult.OK)
                return;

            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = m_ExportFolder;
            openFileDialog.Title = "Convert Files to 09 Format ";
            openFileDialog.Filter = "header files (*.hdr)|*.hdr";
            openFileDialog.FilterIndex = 1;
            openFileDialog.Multiselect = true;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Each selected .hdr file is passed to ConvertFrom08To09 in turn, and the status
                // text is set once after all of them.
                foreach (string headerFile in openFileDialog.FileNames)
                {
                    CommentaryHeader.ConvertFrom08To09(headerFile);
                }
                statusBar.Text = "Convertion complete - Ready";
            }
            openFileDialog.Dispose();
        }

		private void convertSpeechArchiveTo09FormatToolStripMenuItem_Click(object sender, EventArgs e)
		{
			folderBrowser.SelectedPath = FifaEnvironment.RootDir;
			folderBrowser.ShowNewFolderButton = false;
			folderBrowser.Description = "Select a folder containing .hdr files";
			DialogResult folderResult = folderBrowser.ShowDialog(this);
			if (folderResult != DialogResult.OK)
				return;

			// Only .hdr files directly in the chosen folder are converted; subfolders are not
			// searched.
			string[] headerFiles = Directory.GetFiles(folderBrowser.SelectedPath, "*.hdr");
			for (int i = 0; i < headerFiles.Length; i++)
			{
				statusBar.Text = "Converting " + headerFiles[i];
				CommentaryHeader.ConvertFrom08To09(headerFiles[i]);
			}
			statusBar.Text = "Convertion complete - Ready";
		}

		/// <summary>
		/// The four search buttons map to SearchText modes: Starting 0, Ending 1, Exact 2,
		/// Containing 3.
		/// </summary>
		private void toolStripButtonSearchStarting_Click(object sender, EventArgs e)
		{
			SearchText(0);
		}

		private void toolStripButtonSearchExact_Click(object sender, EventArgs e)
		{
			SearchText(2);
		}

		private void toolStripButtonSearchContaining_Click(object sender, EventArgs e)
		{
			SearchText(3);
		}

		private void toolStripButtonSearchEnding_Click(object sender, EventArgs e)
		{
			SearchText(1);
		}
	}
}

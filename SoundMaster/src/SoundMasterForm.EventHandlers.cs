/*
 * Handles the main form's editing of chant, commentary and song audio, and runs the external sx
 * tool to convert between game sound files and wav. Commentary is read from a header BIG nested
 * inside audio.big plus a separate dat BIG per language. Selecting a header in listSpeech loads
 * its SoundCollection into m_CommentarySounds. Samples are exported to wav in m_ExportFolder,
 * converted back through ConvertWavToAsf and written by replacing one collection entry, saving the
 * collection and rebuilding the header. The menu handlers set m_CurrentEditing (1 chants, 2
 * commentary, 3 songs) and m_OpenFileFlag, and saving and the editor-exit handler branch on both.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using FifaLibrary09;

namespace SoundMaster
{
	public partial class SoundMasterForm : System.Windows.Forms.Form
	{
		#region Audacity specific
		/// <summary>
		/// Copies the asf into m_LaunchDir, runs sx there to make a wav, and moves the wav to
		/// m_ExportFolder. Returns that path, or null when the input file does not exist.
		/// </summary>
		private string ConvertAsfToWav(string fullAsfName)
		{
			if(!File.Exists(fullAsfName))
				return null;

			// SX specific
			string baseName = Path.GetFileNameWithoutExtension(fullAsfName);

			// Only the base name is kept, so any input extension becomes .asf; for example
			// "C:\x\a.snd" is staged as "a.asf" in m_LaunchDir.
			string asf = baseName + ".asf";
			string wav = baseName + ".wav";

			string asfFullName = m_LaunchDir + @"\" + asf;
			string wavFullName = m_LaunchDir + @"\" + wav;
			string resultFullName = m_ExportFolder + @"\" + wav;
			
			// When the input already is m_LaunchDir\<name>.asf, the copy is skipped because
			// File.Copy rejects a file as its own destination. In that case the input itself is
			// deleted after conversion.
			if(fullAsfName != asfFullName) File.Copy(fullAsfName, asfFullName, true);

			processSX.StartInfo.WorkingDirectory = m_LaunchDir;
			processSX.StartInfo.FileName = "sx";
			processSX.StartInfo.CreateNoWindow = true;
			processSX.StartInfo.UseShellExecute = false;
			// sx is given bare file names, so the working directory must be m_LaunchDir; for "a"
			// the arguments are "-wave a.asf -=a.wav".
			processSX.StartInfo.Arguments = "-wave " + asf + " -=" + wav;
			processSX.StartInfo.RedirectStandardOutput = false;

			processSX.Start();
			// WaitForExit blocks the UI thread until sx ends, so the wav is complete before it is
			// moved.
			processSX.WaitForExit();

			File.Delete(asfFullName);
			// If sx wrote no wav, this copy throws and the method does not return.
			File.Copy(wavFullName, resultFullName, true);
			File.Delete(wavFullName);

			return resultFullName;
		}

		/// <summary>
		/// Replaces the archived entry with the same file name if the BIG holds one, otherwise adds
		/// the file as a new entry.
		/// </summary>
		private void ImportFileInBig(string fullFileName, FifaBigFile bigFile)
		{
			string fileName = Path.GetFileName(fullFileName);
			int ix = bigFile.GetArchivedFileIndex(fileName);
			if(ix >= 0)
				bigFile.ImportReplacingFile(fullFileName, ix);
			else
				ix = bigFile.ImportNewFile(fullFileName, false);
		}

		/// <summary>
		/// Replaces the first selected commentary sample with a wav the user picks. The wav is
		/// copied to m_ExportFolder under the sample's export name, converted by ConvertWavToAsf
		/// and stored through ImportSoundInDat, which saves both the dat and the header.
		/// </summary>
		private void ImportSample()
		{
			if(listSound.SelectedIndices.Count == 0)
			{
				m_UserMessages.ShowMessage(1018);
				statusBar.Text = "No Sound Selected";
				return;
			}

			OpenFileDialog dlg = new OpenFileDialog();
			dlg.InitialDirectory = m_ImportSampleFolder;
			dlg.CheckFileExists = true;
			dlg.Title = "Open Wave file";
			dlg.Filter = "Wave files (*.wav)|*.wav";
			dlg.FilterIndex  = 1;
			dlg.Multiselect = false;

			if(dlg.ShowDialog() != DialogResult.OK)
			{
				dlg.Dispose();
				return;
			}
			string fileName = dlg.FileName;

			// Remembering the folder makes the next dialog open where the user last picked a file.
			m_ImportSampleFolder = Path.GetDirectoryName(fileName);
			dlg.Dispose();

			int ix = listSound.SelectedIndices[0];

			string commnName = Path.GetFileNameWithoutExtension(m_CommentaryHeader.Name);
			// This is the same name ExportSample uses: header "abc.hdr" and index 5 give
			// "abc_Sample_5.wav", so an imported wav overwrites that sample's export.
			string wav = commnName + "_Sample_" + ix.ToString() + ".wav";
			
			string fullFileName;
			fullFileName = null;

			string resultFullName = m_ExportFolder + @"\" + wav;
			File.Copy(fileName, resultFullName, true);
			// A null result counts as failure and is reported with the copied path.
			fullFileName = ConvertWavToAsf(resultFullName);

			if(fullFileName != null)
			{
				ImportSoundInDat(ix, fullFileName);
				// The intermediate asf is deleted once the sample has been stored.
				File.Delete(fullFileName);
				statusBar.Text = resultFullName + " imported";
			}
			else
			{
				statusBar.Text = "File not found: " + resultFullName;
				m_UserMessages.ShowMessage(10005,statusBar.Text);
			}
		}

		/// <summary>
		/// Needs exactly one selected row and a Sound put on the clipboard by CopySample. The Sound
		/// object itself is inserted, so rows pasted from one copy refer to the same instance.
		/// </summary>
		private void PasteSample()
		{
			if(listSound.SelectedIndices.Count != 1)
			{
				m_UserMessages.ShowMessage(1018);
				statusBar.Text = "Can copy from the clipboard only one sample";
				return;
			}

			if(m_ClipboardSound == null)
			{
				m_UserMessages.ShowMessage(5045);
				statusBar.Text = "Cannot copy. There is no Sound in the clipboard";
				return;
			}

			int ix = listSound.SelectedIndices[0];
			ImportSoundInDat(ix, m_ClipboardSound);
		}
		/// <summary>
		/// Loads an asf into a new Sound and puts it at position ix of m_CommentarySounds. A
		/// negative index, which is what listSound.SelectedIndex gives with no selection, does
		/// nothing.
		/// </summary>
		private void ImportSoundInDat(int ix, string asfName)
		{
			if(ix < 0) return;
			FifaLibrary09.Sound s = new FifaLibrary09.Sound();
			s.Load(asfName);
			// RemoveAt followed by Insert leaves every other sample at its index.
			m_CommentarySounds.RemoveAt(ix);
			m_CommentarySounds.Insert(ix,s);
			m_CommentarySounds.Save();

			// The header is rebuilt from the collection after the dat is saved, so both reflect
			// the replaced sample.
			m_CommentaryHeader.Rebuild(m_CommentarySounds);
			m_CommentaryHeader.Save();
		}

		/// <summary>
		/// Performs the same replacement with an already loaded Sound; this is the paste path.
		/// </summary>
		private void ImportSoundInDat(int ix, FifaLibrary09.Sound s)
		{
			if(ix < 0)
				return;

			m_CommentarySounds.RemoveAt(ix);
			m_CommentarySounds.Insert(ix,s);
			m_CommentarySounds.Save();

			m_CommentaryHeader.Rebuild(m_CommentarySounds);
			m_CommentaryHeader.Save();
		}

		/// <summary>
		/// Copies the current song's .sng from m_AudioFolder into m_LaunchDir, converts it with sx
		/// and moves the wav to m_ExportFolder. Returns that path, or null when nothing is selected
		/// or the .sng is missing.
		/// </summary>
		private string ExportSong()
		{
			if(listSound.SelectedIndices.Count == 0)
			{
				m_UserMessages.ShowMessage(1022);
				statusBar.Text = "No Song Selected";
				return null;
			}
			int ix = listSound.SelectedIndex;
			string songName = m_SongHeader.Name;

			string sng = songName + ".sng";
			string wav = songName + ".wav";

			if(!File.Exists(m_AudioFolder + @"\" + sng))
			{
				m_UserMessages.ShowMessage(10025);
				statusBar.Text = "Song not present";
				return null;
			}

			File.Copy(m_AudioFolder + @"\" + sng, m_LaunchDir + @"\" + sng, true);

			// SX specific
			processSX.StartInfo.WorkingDirectory = m_LaunchDir;
			processSX.StartInfo.FileName = "sx";
			processSX.StartInfo.CreateNoWindow = true;
			processSX.StartInfo.UseShellExecute = false;
			processSX.StartInfo.Arguments = "-wave " + sng + " -=" + wav;
			processSX.StartInfo.RedirectStandardOutput = false;

			processSX.Start();
			processSX.WaitForExit();

			// The staged .sng and the wav are removed from m_LaunchDir, leaving only the exported
			// copy.
			File.Delete(m_LaunchDir + @"\" + sng);
			File.Copy(m_LaunchDir + @"\" + wav, m_ExportFolder + @"\" + wav, true);
			File.Delete(m_LaunchDir + @"\" + wav);

			string resultFullName = m_ExportFolder + @"\" + wav;
			return resultFullName;
		}

		/// <summary>
		/// For each selected sample, writes the Sound to an asf in m_LaunchDir, converts it with sx
		/// and moves the wav to m_ExportFolder. Returns the first exported path, or null if nothing
		/// is selected or the first conversion fails. A missing wav stops the loop after a message,
		/// and wavs already exported stay in place.
		/// </summary>
		private string ExportSample()
		{
			if(listSound.SelectedIndices.Count == 0)
			{
				m_UserMessages.ShowMessage(1018);
				statusBar.Text = "No Sound Selected";
				return null;
			}
			int k = 0;
			string firstOne = null;
			foreach(int ix in listSound.SelectedIndices)
			{
				// extract the ASF
				string commnName = m_CommentaryHeader.Name;
				commnName = Path.GetFileNameWithoutExtension(commnName) + "_Sample_" + ix.ToString();

				string asf = commnName + ".asf";
				string wav = commnName + ".wav";
				// save the ASF file
				FileStream fs = new System.IO.FileStream(m_LaunchDir + @"\" + asf, FileMode.OpenOrCreate, FileAccess.Write);
				BinaryWriter bw = new BinaryWriter(fs);

				FifaLibrary09.Sound s = (FifaLibrary09.Sound)m_CommentarySounds[ix];
				s.Save(bw);

				bw.Close();
				fs.Close();

				// SX specific
				processSX.StartInfo.WorkingDirectory = m_LaunchDir;
				processSX.StartInfo.FileName = "sx";
				processSX.StartInfo.CreateNoWindow = true;
				processSX.StartInfo.UseShellExecute = false;
				processSX.StartInfo.Arguments = "-wave " + asf + " -=" + wav;
				processSX.StartInfo.RedirectStandardOutput = false;

				processSX.Start();
				processSX.WaitForExit();

				// The staged asf is removed whether or not sx succeeded.
				if(File.Exists(m_LaunchDir + @"\" + asf))
					File.Delete(m_LaunchDir + @"\" + asf);

				if(File.Exists(m_LaunchDir + @"\" + wav))
				{
					File.Copy(m_LaunchDir + @"\" + wav, m_ExportFolder + @"\" + wav, true);
					File.Delete(m_LaunchDir + @"\" + wav);
				}
				else
				{
					m_UserMessages.ShowMessage(10033);
					break;
				}
				// k counts finished exports, and only the first path is kept. Selecting rows 3 and
				// 7 returns ..._Sample_3.wav, because SelectedIndices lists rows in ascending
				// order.
				if(k == 0)
					firstOne = m_ExportFolder + @"\" + wav;
				k++;
			}
			return firstOne;
		}

		/// <summary>
		/// Stores a reference to the single selected Sound in m_ClipboardSound. After the count
		/// checks, the loop body runs exactly once.
		/// </summary>
		private void CopySample()
		{
			if(listSound.SelectedIndices.Count == 0)
			{
				m_UserMessages.ShowMessage(1018);
				statusBar.Text = "No Sound Selected";
				return;
			}

			if(listSound.SelectedIndices.Count != 1)
			{
				m_UserMessages.ShowMessage(5048);
				statusBar.Text = "Can copy only one sound on the clipboard.";
				return;
			}

			foreach(int ix in listSound.SelectedIndices)
			{
				// copies the ASF
				m_ClipboardSound = (FifaLibrary09.Sound)m_CommentarySounds[ix];
			}
		}
		#endregion

		#region Event Handlers
		//**************************************************************************************
		// Chants Event Handlers
		//**************************************************************************************
		private void listChants_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			// Each click flips the order. Column 2 gets the comparer with its third argument true,
			// and every other column gets false.
			if(listChants.Sorting == SortOrder.Ascending) listChants.Sorting = SortOrder.Descending;
			else listChants.Sorting = SortOrder.Ascending;
			if(e.Column != 2) listChants.ListViewItemSorter = new ListViewItemComparer(e.Column, listChants.Sorting, false);
			else  listChants.ListViewItemSorter = new ListViewItemComparer(e.Column, listChants.Sorting, true);
			listChants.Sort();
		}

		/// <summary>
		/// A selection change makes the clicked row's Tag the current ChantHeader and fills the
		/// panel from it. When nothing is selected, for example mid-change, m_ChantHeader keeps the
		/// previous chant.
		/// </summary>
		private void listChants_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			listChants.Update();
			if(listChants.SelectedItems.Count > 0)
			{
				m_ChantHeader = (ChantHeader)listChants.SelectedItems[0].Tag;
				ChantHeaderToPanel(m_ChantHeader);
				m_LastSelectedItem = listChants.SelectedItems[0];
			}
		}

		private void comboChantNames_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// No name is selected when the shown chant's audio file is missing from the list; its
			// name is kept.
			if(m_ChantHeader == null || comboChantNames.SelectedItem == null)
				return;

			// The row text comes from ConvertToListViewItem, so a rename rebuilds the row and
			// reinserts it at the same index. This requires a selected row, because
			// SelectedIndices[0] throws otherwise.
			string chantName = (string)comboChantNames.SelectedItem;
			if(m_ChantHeader.Name != chantName)
			{
				m_ChantHeader.Name = chantName;
				ListViewItem lvi = m_ChantHeader.ConvertToListViewItem();
				lvi.Selected = true;
				int index = listChants.SelectedIndices[0];
				listChants.SelectedItems[0].Remove();
				listChants.Items.Insert(index,lvi);
			}
		}
		//**************************************************************************************
		// End Chants Event Handlers
		//**************************************************************************************
		//**************************************************************************************
		// Chant References
		//**************************************************************************************
		private void NewChantReference()
		{
			// Appends a default ChantHeader and a matching selected row, scrolls to it and makes
			// it current.
			m_ChantHeader = new ChantHeader();
			m_ChantHeaders.Add(m_ChantHeader);

			ListViewItem lvi = m_ChantHeader.ConvertToListViewItem();
			lvi.Selected = true;
			listChants.Items.Add(lvi);
			listChants.TopItem = lvi;

			statusBar.Text = "New reference created - Ready";
		}

		private void RemoveChantReference()
		{
			// Confirmation is asked before the selection is checked, so with nothing selected the
			// user sees both messages and nothing is removed.
			DialogResult result = m_UserMessages.ShowMessage(23);
			if(listChants.SelectedItems.Count  <= 0)
				m_UserMessages.ShowMessage(1020);

			if(result == DialogResult.No || result == DialogResult.Cancel)
				return;

			if(listChants.SelectedItems.Count  > 0)
			{
				// Removes m_ChantHeader, which listChants_SelectedIndexChanged keeps equal to the
				// Tag of the first selected row.
				m_ChantHeaders.Remove(m_ChantHeader);
				listChants.SelectedItems[0].Remove();
				m_ChantHeader = null;
				statusBar.Text = "Reference removed - Ready";
			}
		}

		private void CloneChantReference()
		{
			if(m_ChantHeader == null)
				return;

			// The copy constructor duplicates the current chant; the duplicate becomes current and
			// gets its own row.
			m_ChantHeader = new ChantHeader(m_ChantHeader);
			m_ChantHeaders.Add(m_ChantHeader);

			ListViewItem lvi = m_ChantHeader.ConvertToListViewItem();
			lvi.Selected = true;
			listChants.Items.Add(lvi);
			listChants.TopItem = lvi;

			statusBar.Text = "Reference cloned - Ready";
		}
		//**************************************************************************************
		// Speech Event Handlers
		//**************************************************************************************
		private void ExportSpeech()
		{
			// For each selected header, extracts its hdr and dat entries from the two BIGs into
			// m_ExportFolder. The status line shows how many headers were processed.
			int cnt = 0;
			foreach (object o in listSpeech.SelectedItems)
			{
				CommentaryHeader ch = (CommentaryHeader)o;
				m_HdrBig.ExportFile(ch.HdrFileName, m_ExportFolder);
				m_DatBig.ExportFile(ch.DatFileName, m_ExportFolder);
				
				cnt++;
			}
			statusBar.Text = cnt.ToString() + " Export operation completed - Ready";
		}

		private void RemoveTarget()
		{
			// Only headers with IsClonable set can be removed. After confirmation, this drops the
			// header, deletes its entries from both BIGs and clears the lists. Setting
			// m_CommentaryHeader to null is what tells QuickReassignTarget that the removal
			// happened.
			if(m_CommentaryHeader == null || !m_CommentaryHeader.IsClonable)
			{
				m_UserMessages.ShowMessage(1021);
				statusBar.Text = "Cannot remove - Ready";
				return;
			}

			DialogResult result = m_UserMessages.ShowMessage(24);
			if(result == DialogResult.No || result == DialogResult.Cancel)
				return;

			m_CommentaryHeaders.Remove(m_CommentaryHeader);
			// remove from BIG files
			m_HdrBig.Delete(m_CommentaryHeader.HdrFileName);
			m_DatBig.Delete(m_CommentaryHeader.DatFileName);
			// refresh lists
			listSpeech.Items.Remove(m_CommentaryHeader);
			listSound.Items.Clear();

			// Resets the values to null
			m_CommentaryHeader = null;
			m_CommentarySounds = null;
			statusBar.Text = "Player removed - Ready";
		}

		/// <summary>
		/// Copies the current commentary header and binds the copy to the object chosen in
		/// comboSearch, under a new hdr/dat name built from the name radix and the padded target
		/// id. Returns false with archives unchanged when the target kind does not match or that
		/// hdr name already exists. On success it saves and imports both files and makes the copy
		/// current.
		/// </summary>
		private bool QuickCloneTarget()
		{
			if(m_CommentaryHeader == null || !m_CommentaryHeader.IsClonable)
			{
				m_UserMessages.ShowMessage(1021);
				statusBar.Text = "Cannot clone - Ready";
				return false;
			}

			int targetId = 0;
			string targetName = null;

			// comboSearch holds players, stadiums and teams, in that order, as filled by
			// OpenCommentary.
			FifaLibrary09.IdObject target = (FifaLibrary09.IdObject)(comboSearch.SelectedItem);

			switch(m_CommentaryHeader.TargetType)
			{
				case ETargetType.Player:
					// The kind is checked by runtime class name, and header types other than these
					// three accept any chosen object.
					if(target.GetType().Name != "Player")
					{
						statusBar.Text = "Unable to complete the operation";
						return false;
					}
					break;
				case ETargetType.Team:
					if(target.GetType().Name != "Team")
					{
						statusBar.Text = "Unable to complete the operation";
						return false;
					}
					break;
				case ETargetType.Stadium:
					if(target.GetType().Name != "Stadium")
					{
						statusBar.Text = "Unable to complete the operation";
						return false;
					}
					break;
				default:
					break;
			}

			targetId = target.Id;
			targetName = target.ToString();

			string nameRadix = null;
			// Get the correct Name Radix (4* padded integer)
			nameRadix = m_CommentaryHeader.GetNameRadix();
			// Get the Pad
			string pad = m_CommentaryHeader.IntToPadString(targetId);

			string headFile = m_ExportFolder + @"\" + nameRadix + pad;

			string datFile = headFile + ".dat";
			string hdrFile = headFile + ".hdr";

			string fName = Path.GetFileName(hdrFile);
			// The duplicate check looks only at the hdr archive.
			if(m_HdrBig.GetArchivedFileIndex(fName) >= 0)
			{
				m_UserMessages.ShowMessage(5054);
				statusBar.Text = "Unable to complete the operation";
				return false;
			}
			// Ok if new file does not exist
			m_CommentarySounds.Save(datFile);
			m_DatBig.ImportNewFile(datFile,false);

			CommentaryHeader newCh = m_CommentaryHeader.Clone();
			newCh.TargetId = targetId;
			newCh.TargetName = targetName;
			newCh.TargetObject = target;

			fName = Path.GetFileNameWithoutExtension(hdrFile);
			newCh.Name = fName;

			newCh.Save(hdrFile);
			m_HdrBig.ImportNewFile(hdrFile, false);
			FifaLibrary09.FifaFile headArchivedFile = m_HdrBig.GetArchivedFile(Path.GetFileName(hdrFile));
			// Links the new header to its entry inside the hdr BIG.
			newCh.theFifaFile = headArchivedFile;

			if(headArchivedFile == null)
			{
				m_UserMessages.ShowMessage(10022);
				statusBar.Text = "Unable to complete the operation";
				return false;
			}
			// adding to the database
			m_CommentaryHeader = newCh;
			m_CommentaryHeaders.Add(m_CommentaryHeader);
			listSpeech.Items.Add(m_CommentaryHeader);
			// The list may raise SelectedIndexChanged on adding (Mono does), which resets
			// m_CommentaryHeader, so the clone is selected and made current by name.
			listSpeech.SelectedItem = newCh;
			m_CommentaryHeader = newCh;
			listSpeech.TopIndex = listSpeech.Items.IndexOf(listSpeech.SelectedItem);
			statusBar.Text = "Cloned - Ready";
			return true;
		}

		private void QuickReassignTarget()
		{
			// Clones the current header onto the chosen target, then removes the original.
			// RemoveTarget acts on m_CommentaryHeader, so the original is restored first. If the
			// user declines removal, only the clone remains as a new entry and the status says so.
			FifaLibrary09.CommentaryHeader currentCommentaryHeader = m_CommentaryHeader;

			if(!QuickCloneTarget())
				return;

			FifaLibrary09.CommentaryHeader clonedCommentaryHeader = m_CommentaryHeader;

			m_CommentaryHeader = currentCommentaryHeader;
			RemoveTarget();
			// RemoveTarget clears m_CommentaryHeader only when the original is removed.
			bool removed = m_CommentaryHeader == null;

			m_CommentaryHeader = clonedCommentaryHeader;
			listSpeech.SelectedItem = m_CommentaryHeader;
			listSpeech.TopIndex = listSpeech.Items.IndexOf(listSpeech.SelectedItem);
			// RemoveTarget cleared listSound and m_CommentarySounds, so the handler is called
			// directly to reload the clone's sounds.
			listSpeech_SelectedIndexChanged(listSpeech, null);
			statusBar.Text = removed ? "Reassigned - Ready" : "Cloned - Ready";
		}
		//**************************************************************************************
		// End Speech Event Handlers
		//**************************************************************************************
		//**************************************************************************************
		// Menu Event Handlers
		//**************************************************************************************
		private void menuSave_Click(object sender, System.EventArgs e)
		{
			// Saving dispatches on m_CurrentEditing, and chants are saved only when ChantsAreOk
			// passes.
			if(!m_OpenFileFlag)
				return;
			switch(m_CurrentEditing)
			{
				case 1:
					if(!ChantsAreOk())
						break;
					SaveChants();
					break;
				case 2:
					SaveCommentary();
					break;
				case 3:
					SaveSongs();
					break;
				default:
					break;
			}
		}

		private void menuClose_Click(object sender, System.EventArgs e)
		{
			CloseFile();
		}

		private void menuExit_Click(object sender, System.EventArgs e)
		{
			// Exits in both cases; with a file open, m_OpenFileFlag is cleared first and nothing
			// is saved.
			if(m_OpenFileFlag)
		    {
                m_OpenFileFlag = false;
				Application.Exit();
				return;
			}
			Application.Exit();
		}

		private void menuChants_Click(object sender, System.EventArgs e)
		{
			// An open file is offered for saving and closed, and a false answer from AskAndSave
			// cancels the switch. If OpenChants fails, chant mode is still recorded but menus and
			// panels are disabled.
			this.Refresh();
			if(m_OpenFileFlag)
			{
				if(AskAndSave())
					CloseFile();
				else
					return;
			}

			if(!OpenDb())
			{
				statusBar.Text = "Failed while opening fifa.db - Ready";
				return;
			}

			if(!OpenChants())
			{
				m_CurrentEditing = 1;
				m_OpenFileFlag = false;
				EnableMenus(false);
				EnablePanels(false,m_CurrentEditing);
				return;
			}
			m_CurrentEditing = 1;
			m_OpenFileFlag = true;

			EnableMenus(true);
			EnablePanels(true,m_CurrentEditing);
			m_ChantHeaders = new ChantHeaders(m_ChantsBin);

			// The first chant becomes current before both panels are filled.
			m_ChantHeader = (ChantHeader)m_ChantHeaders[0];

			ChantsSoundsToPanel();
			ChantsHeadersToPanel();
		}

		private void menuEngComm_Click(object sender, System.EventArgs e)
		{
			// Each language menu only sets the two archive names before sharing
			// AskAndOpenCommentary.
			m_HdrBigFileName = @"hdr_eng.big";
			m_DatBigFileName = @"dat_eng.big";
			AskAndOpenCommentary();
		}


		private void menuItaComm_Click(object sender, System.EventArgs e)
		{
			m_HdrBigFileName = @"hdr_ita.big";
			m_DatBigFileName = @"dat_ita.big";
			AskAndOpenCommentary();
		}

		private void menuFraComm_Click(object sender, System.EventArgs e)
		{
			m_HdrBigFileName = @"hdr_fre.big";
			m_DatBigFileName = @"dat_fre.big";
			AskAndOpenCommentary();
		}

		private void menuGerComm_Click(object sender, System.EventArgs e)
		{
			m_HdrBigFileName = @"hdr_ger.big";
			m_DatBigFileName = @"dat_ger.big";
			AskAndOpenCommentary();
		}

		private void menuSpaComm_Click(object sender, System.EventArgs e)
		{
			m_HdrBigFileName = @"hdr_spa.big";
			m_DatBigFileName = @"dat_spa.big";
			AskAndOpenCommentary();
		}

		private void menuDutCommentary_Click(object sender, System.EventArgs e)
		{
			m_HdrBigFileName = @"hdr_dut.big";
			m_DatBigFileName = @"dat_dut.big";
			AskAndOpenCommentary();
		}

		private void menuSong_Click(object sender, System.EventArgs e)
		{
			if(m_OpenFileFlag)
			{
				if(AskAndSave())
					CloseFile();
				else
					return;
			}

			// Song mode is set only after OpenSongs succeeds.
			if(!OpenSongs())
				return;

			m_CurrentEditing = 3;
			m_OpenFileFlag = true;

			EnableMenus(true);
			EnablePanels(true,m_CurrentEditing);
		}
		#endregion


		//**************************************************************************************
		// Open and Close
		//**************************************************************************************
		private void AskAndOpenCommentary()
		{
			// Relies on the caller having set m_HdrBigFileName and m_DatBigFileName, then opens
			// the database and the commentary.
			if(m_OpenFileFlag)
			{
				if(AskAndSave())
					CloseFile();
				else
					return;
			}
			this.Refresh();
			statusBar.Text = "Opening database ...";
			OpenDb();

			OpenCommentary();

		}

		/// <summary>
		/// Opens audio.big, finds the header BIG inside it and opens the language dat BIG as a
		/// separate file in m_AudioFolder. It then builds the header list, enters commentary mode
		/// and fills comboSearch with selectable targets.
		/// </summary>
		private void OpenCommentary()
		{
			statusBar.Text = "Opening commentary ...";
			m_AudioBig = new FifaBigFile(m_AudioFolder + @"\audio.big");

			if(m_AudioBig == null)
			{
				m_UserMessages.ShowMessage(10020);
				statusBar.Text = "Failed while opening audio.big";
				return;
			}

			int i = m_AudioBig.GetArchivedFileIndex(m_HdrBigFileName);

			if(i == -1)
			{
				m_UserMessages.ShowMessage(10022);
				statusBar.Text = "Failed while opening hdr file";
				return;
			}

			m_HdrBig = new FifaBigFile(m_AudioBig.Files[i]);

			// The opened nested archive replaces the raw entry in audio.big, so changes to
			// m_HdrBig are held by the parent archive.
			m_AudioBig.Files[i] = m_HdrBig;

			if(m_HdrBig == null)
			{
				m_UserMessages.ShowMessage(10022);
				statusBar.Text = "Failed while opening hdr file";
				return;
			}

			m_DatBig = new FifaBigFile(m_AudioFolder + @"\" + m_DatBigFileName);
			if(m_DatBig == null)
			{
				m_UserMessages.ShowMessage(10023);
				statusBar.Text = "Failed while opening dat file";
				return;
			}

			m_CommentaryHeaders = new CommentaryHeaders(m_HdrBig);

			CommentaryHeadersToPanel();

			m_CurrentEditing = 2;
			m_OpenFileFlag = true;

			EnableMenus(true);
			EnablePanels(true,m_CurrentEditing);

			comboSearch.Items.Clear();
			comboSearch.Items.AddRange(FifaEnvironment.Players.ToArray());
			comboSearch.Items.AddRange(FifaEnvironment.Stadiums.ToArray());
			comboSearch.Items.AddRange(FifaEnvironment.Teams.ToArray());
			// Sets the initial search index
			comboSearch.Text = String.Empty;
			// Index 0 selects the first player, since players were added first.
			comboSearch.SelectedIndex = 0;
			m_CurrentSearchIndex = comboSearch.SelectedIndex;

			statusBar.Text = "Ready";
		}

		/// <summary>
		/// Offers to save and closes the open file, and does nothing if the user declines.
		/// </summary>
		private void CheckForSave()
		{
			if(m_OpenFileFlag)
			{
				if(AskAndSave())
					CloseFile();
			}
		}
		
		/// <summary>
		/// Performs the same archive opening as OpenCommentary without building the header list,
		/// changing the editing mode or enabling the UI.
		/// </summary>
		private void OpenCommentaryBig()
		{
			statusBar.Text = "Opening commentary ...";
			m_AudioBig = new FifaBigFile(m_AudioFolder + @"\audio.big");

			if(m_AudioBig == null)
			{
				m_UserMessages.ShowMessage(10020);
				statusBar.Text = "Failed while opening audio.big";
				return;
			}

			int i = m_AudioBig.GetArchivedFileIndex(m_HdrBigFileName);

			if(i == -1)
			{
				m_UserMessages.ShowMessage(10022);
				statusBar.Text = "Failed while opening hdr file";
				return;
			}
			
			m_HdrBig = new FifaBigFile(m_AudioBig.Files[i]);

			m_AudioBig.Files[i] = m_HdrBig;

			if(m_HdrBig == null)
			{
				m_UserMessages.ShowMessage(10022);
				statusBar.Text = "Failed while opening hdr file";
				return;
			}

			m_DatBig = new FifaBigFile(m_AudioFolder + @"\" + m_DatBigFileName);
			if(m_DatBig == null)
			{
				m_UserMessages.ShowMessage(10023);
				statusBar.Text = "Failed while opening dat file";
			}
		}
		//**************************************************************************************
		// End Open and Close
		//**************************************************************************************

		//**************************************************************************************
		// Environment Event Handlers
		//**************************************************************************************
		private void textRootFolder_TextChanged(object sender, System.EventArgs e)
		{
			// Every edit updates both paths; for example "D:\Game" gives an audio folder of
			// "D:\Game\data\audio".
			FifaEnvironment.RootDir = textRootFolder.Text;
			m_AudioFolder = textRootFolder.Text + @"\data\audio";
		}

		private void buttonBrowse_Click(object sender, System.EventArgs e)
		{
			// Setting textRootFolder.Text raises textRootFolder_TextChanged, which updates the
			// root and audio paths.
			folderBrowser.SelectedPath = FifaEnvironment.RootDir;
			folderBrowser.ShowNewFolderButton = false;
			folderBrowser.Description = "Select the root folder";
			DialogResult result = folderBrowser.ShowDialog(this);
			if(result == System.Windows.Forms.DialogResult.OK)
				textRootFolder.Text = folderBrowser.SelectedPath;
		}
		//**************************************************************************************
		// End Environment Event Handlers
		//**************************************************************************************
		//**************************************************************************************
		// Audacity Event Handlers
		//**************************************************************************************
		private void processAudacity_Exited(object sender, System.EventArgs e)
		{
			// Runs when the external editor exits. A last-write time equal to m_EditDateTime means
			// the file was not saved, so nothing is imported. Otherwise the wav is converted and
			// stored according to m_CurrentEditing, and the form is enabled again on every path.
			m_EditFileFlag = false;

			if(File.Exists(m_EditFileName))
			{
				DateTime date = File.GetLastWriteTime(m_EditFileName);
			
				if(m_EditDateTime != date)
				{
					string newFileName;
					switch(m_CurrentEditing)
					{
						case 1:
							// For chants the converted file replaces the chant in the audio folder.
							newFileName = ConvertWavToAsf(m_EditFileName);
							if(newFileName != null)
							{
								File.Copy(newFileName, m_AudioFolder + @"\" + Path.GetFileName(newFileName), true);
								File.Delete(newFileName);
								statusBar.Text = m_EditFileName + " Imported";
							}
							else
								statusBar.Text = "Failed to convert " + m_EditFileName;
							break;
						case 2:
							newFileName = ConvertWavToAsf(m_EditFileName);
							if(newFileName != null)
							{
								// The converted sample replaces whichever listSound row is
								// selected when the editor exits.
								int ix = listSound.SelectedIndex;
								ImportSoundInDat(ix, newFileName);
								File.Delete(newFileName);
								statusBar.Text = m_EditFileName + " Imported";
							}
							else
							{
								statusBar.Text = "File not found: " + m_EditFileName;
							}
							break;
						case 3:
							newFileName = ConvertWavToAsf(m_EditFileName);
							// For songs the converted file overwrites <song name>.sng in the audio
							// folder.
							string destName = m_AudioFolder + @"\" + m_SongHeader.Name + ".sng";
							if(newFileName != null)
							{
								File.Copy(newFileName,destName,true);
								File.Delete(newFileName);
								statusBar.Text = m_EditFileName + " Imported";
							}
							else
							{
								statusBar.Text = "File not found: " + m_EditFileName;
							}
							break;
						default:
							break;
					}
				}
				else
				{
					statusBar.Text = "Ready";
				}
			}
			else
			{
				statusBar.Text = "Ready";
			}
			this.Enabled = true;
		}
		//**************************************************************************************
		// End Audacity Event Handlers
		//**************************************************************************************
		#region Chant Data Event Handlers
		private void comboChantType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(m_ChantHeader == null)
				return;

			int index = comboChantType.SelectedIndex;
			// The combo index is one less than the enum value, so index 0 (Team) maps to
			// EChantType 1.
			EChantType chantType = (EChantType)(index + 1);
			ListViewItem lvi;

			// Sets the combo elements
			switch(index)
			{
				case 0: //Team
					comboIdentifier.Items.Clear();
					comboIdentifier.Items.AddRange(FifaEnvironment.Teams.ToArray());
					m_TeamEvents.InitializeCombo(comboEvent);
					break;
				case 1: //Region
					m_Regions.InitializeCombo(comboIdentifier);
					m_RegionEvents.InitializeCombo(comboEvent);
					break;
				case 2: //Player
					comboIdentifier.Items.Clear();
					comboIdentifier.Items.AddRange(FifaEnvironment.Players.ToArray());
					m_PlayerEvents.InitializeCombo(comboEvent);
					break;
				case 3: //League
					comboIdentifier.Items.Clear();
					comboIdentifier.Items.AddRange(FifaEnvironment.Leagues.ToArray());
					m_LeagueEvents.InitializeCombo(comboEvent);
					break;
				default:
					break;
			}

			// Only a real type change rebuilds the row and resets the identifier and event, so
			// refilling the combos alone leaves the chant untouched.
			if(m_ChantHeader.ChantType != chantType)
			{
				m_ChantHeader.ChantType = chantType;
				lvi = m_ChantHeader.ConvertToListViewItem();
				lvi.Selected = true;
				index = listChants.SelectedIndices[0];
				// Sorting is turned off so the reinserted row keeps its index instead of being
				// re-sorted.
				listChants.Sorting = SortOrder.None;
				listChants.SelectedItems[0].Remove();
				listChants.Items.Insert(index,lvi);
				// These assignments normally raise the identifier and event handlers, which store
				// the first id and event valid for the new type.
				comboIdentifier.SelectedIndex = 0;
				comboEvent.SelectedIndex = 0;
			}
		}
		#endregion
		private void listSpeech_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Loads the selected header's sounds from the dat BIG by its dat name. If the dat
			// entry is missing, m_CommentaryHeader has already changed but m_CommentarySounds
			// keeps the previous samples.
			if(listSpeech.SelectedItem == null)
			return;

			m_CommentaryHeader = (CommentaryHeader)listSpeech.SelectedItem;

			if(m_CommentaryHeader == null)
				return;

			FifaFile datFile = m_DatBig.GetArchivedFile(m_CommentaryHeader.DatFileName);
			if(datFile == null)
			{
				statusBar.Text = "hdr dat mismatch";
				return;
			}
			m_CommentarySounds = new SoundCollection(datFile);
			CommentarySoundsToPanel();
		}

		private void comboIdentifier_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(m_ChantHeader == null)
				return;

			// The chant id comes from the selected object's Id for teams, players and leagues, and
			// from m_Regions by name for regions. A null object selection leaves the chant
			// unchanged, and an unknown type gives id 0.
			IdObject id = null;
			int chantId = 0;
			string regionName;
			ListViewItem lvi;
			int index = comboChantType.SelectedIndex;

			switch(index)
			{
				case 0: //Team
					id = (IdObject)comboIdentifier.SelectedItem;
					if(id == null)
						return;
					chantId = id.Id;
					break;
				case 1: //Region
					regionName = (string)comboIdentifier.SelectedItem;
					chantId = m_Regions.GetId(regionName);
					break;
				case 2: //Player
					id = (IdObject)comboIdentifier.SelectedItem;
					if(id == null)
						return;
					chantId = id.Id;
					break;
				case 3: //League
					id = (IdObject)comboIdentifier.SelectedItem;
					if(id == null)
						return;
					chantId = id.Id;
					break;
				default:
					break;
			}

			if(m_ChantHeader.Id != chantId)
			{
				m_ChantHeader.Id = chantId;
				lvi = m_ChantHeader.ConvertToListViewItem();
				lvi.Selected = true;
				listChants.Sorting = SortOrder.None;
				index = listChants.SelectedIndices[0];
				listChants.SelectedItems[0].Remove();
				listChants.Items.Insert(index,lvi);
			}
		}

		private void comboEvent_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(m_ChantHeader == null)
				return;

			// The event name is looked up in the table for the current chant type and cast to
			// EChantEvent, and an unknown type gives 0.
			string eventName = (string)comboEvent.SelectedItem;
			EChantEvent chantEvent = 0;
			int index = comboChantType.SelectedIndex;
			ListViewItem lvi;

			switch(index)
			{
				case 0: //Team
					chantEvent = (EChantEvent)m_TeamEvents.GetId(eventName);
					break;
				case 1: //Region
					chantEvent = (EChantEvent)m_RegionEvents.GetId(eventName);
					break;
				case 2: //Player
					chantEvent = (EChantEvent)m_PlayerEvents.GetId(eventName);
					break;
				case 3: //League
					chantEvent = (EChantEvent)m_LeagueEvents.GetId(eventName);
					break;
				default:
					break;
			}

			if(m_ChantHeader.Event != chantEvent)
			{
				m_ChantHeader.Event = chantEvent;
				lvi = m_ChantHeader.ConvertToListViewItem();
				lvi.Selected = true;
				index = listChants.SelectedIndices[0];
				listChants.SelectedItems[0].Remove();
				listChants.Items.Insert(index,lvi);
			}
		}

		private void menuAbout_Click(object sender, System.EventArgs e)
		{
			m_AboutForm.labelProduct.Text = "Sound Master 09";
			m_AboutForm.labelRelease.Text = "Release 9.2";
			m_AboutForm.ShowDialog();
		}

		private void menuTempFolder_Click(object sender, System.EventArgs e)
		{
			FifaEnvironment.ShowOptions();
		}

		

	}
}

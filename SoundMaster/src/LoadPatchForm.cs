using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FifaLibrary09;
using ICSharpCode.SharpZipLib.Zip;

namespace SoundMaster
{
	/// <summary>
	/// What LoadChantsPatchForm and LoadCommPatchForm share. Open picks a sound patch (.smp),
	/// extracts it with SoundMasterForm.ZipExtractAllFiles into the "patch" folder of the temp
	/// folder, reads the patch's xml into the DataSet, shows its identity (Tables[1]) and lists
	/// the rows of Tables[0], checked. Load hands the checked rows to LoadRows. The patch folder
	/// is removed when the dialog closes.
	/// </summary>
	public abstract class LoadPatchForm : Form
	{
		protected SoundMasterForm m_SoundMasterForm;
		private DataSet m_DataSet;
		private string m_XmlName;
		private string m_PatchFolder;
		private ListView listEntries;
		private Label labelIdentity;

		protected LoadPatchForm(SoundMasterForm smf, DataSet dataSet, string xmlName, string title)
		{
			m_SoundMasterForm = smf;
			m_DataSet = dataSet;
			m_XmlName = xmlName;
			m_PatchFolder = smf.TempFolder + "\\patch";

			listEntries = new ListView();
			listEntries.CheckBoxes = true;
			listEntries.FullRowSelect = true;
			listEntries.GridLines = true;
			listEntries.View = View.Details;
			listEntries.Dock = DockStyle.Fill;
			foreach (DataColumn column in dataSet.Tables[0].Columns)
			{
				listEntries.Columns.Add(column.ColumnName, 120);
			}
			labelIdentity = new Label();
			labelIdentity.Dock = DockStyle.Top;
			labelIdentity.Height = 64;
			labelIdentity.BorderStyle = BorderStyle.FixedSingle;
			ToolStrip toolStrip = new ToolStrip();
			toolStrip.GripStyle = ToolStripGripStyle.Hidden;
			toolStrip.Items.Add("Open Patch", null, new EventHandler(buttonOpen_Click));
			toolStrip.Items.Add("Select All", null, new EventHandler(buttonSelectAll_Click));
			toolStrip.Items.Add("Deselect All", null, new EventHandler(buttonSelectAll_Click));
			toolStrip.Items.Add("Load Selected", null, new EventHandler(buttonLoad_Click));
			toolStrip.Items.Add("Exit", null, new EventHandler(buttonExit_Click));
			Controls.Add(listEntries);
			Controls.Add(labelIdentity);
			Controls.Add(toolStrip);
			ClientSize = new Size(520, 420);
			StartPosition = FormStartPosition.CenterParent;
			Text = title;
		}

		/// <summary>
		/// Loads the checked rows of Tables[0]; the files of the patch are in patchFolder.
		/// </summary>
		protected abstract void LoadRows(ArrayList rows, string patchFolder);

		private void buttonOpen_Click(object sender, EventArgs e)
		{
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.Filter = "Sound Patches (*.smp)|*.smp";
			dlg.Title = "Select the patch file";
			dlg.InitialDirectory = m_SoundMasterForm.ExportFolder;
			if (dlg.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			if (Directory.Exists(m_PatchFolder)) Directory.Delete(m_PatchFolder, true);
			Directory.CreateDirectory(m_PatchFolder);
			ZipInputStream zip = new ZipInputStream(File.OpenRead(dlg.FileName));
			m_SoundMasterForm.ZipExtractAllFiles(zip, m_PatchFolder);
			zip.Close();

			m_DataSet.Clear();
			listEntries.Items.Clear();
			labelIdentity.Text = "";
			string xmlName = m_PatchFolder + "\\" + m_XmlName;
			if (!File.Exists(xmlName))
			{
				FifaEnvironment.UserMessages.ShowMessage(20000, dlg.FileName + " has no " + m_XmlName + ": it is not this kind of patch.");
				return;
			}
			m_DataSet.ReadXml(xmlName);

			// The identity columns are name, version, description and game.
			if (m_DataSet.Tables[1].Rows.Count > 0)
			{
				object[] identity = m_DataSet.Tables[1].Rows[0].ItemArray;
				labelIdentity.Text = identity[0] + "  " + identity[1] + "  (" + identity[3] + ")\r\n" + identity[2];
			}
			foreach (DataRow row in m_DataSet.Tables[0].Rows)
			{
				string[] texts = new string[row.ItemArray.Length];
				for (int i = 0; i < texts.Length; i++)
				{
					texts[i] = row.ItemArray[i].ToString();
				}
				ListViewItem item = new ListViewItem(texts);
				item.Tag = row;
				item.Checked = true;
				listEntries.Items.Add(item);
			}
		}

		// Select All checks every entry and Deselect All unchecks them.
		private void buttonSelectAll_Click(object sender, EventArgs e)
		{
			bool check = ((ToolStripItem)sender).Text == "Select All";
			foreach (ListViewItem item in listEntries.Items)
			{
				item.Checked = check;
			}
		}

		private void buttonLoad_Click(object sender, EventArgs e)
		{
			ArrayList rows = new ArrayList();
			foreach (ListViewItem item in listEntries.CheckedItems)
			{
				rows.Add(item.Tag);
			}
			if (rows.Count == 0)
			{
				return;
			}
			LoadRows(rows, m_PatchFolder);
			foreach (ListViewItem item in listEntries.CheckedItems)
			{
				item.Checked = false;
			}
		}

		private void buttonExit_Click(object sender, EventArgs e)
		{
			Close();
		}

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			if (Directory.Exists(m_PatchFolder)) Directory.Delete(m_PatchFolder, true);
			base.OnFormClosed(e);
		}
	}
}

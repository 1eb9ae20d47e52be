/*
 * A Windows Forms dialog that builds a zipped .smp sound patch from chants chosen in a checkable
 * list. The constructor fills the list from the owning SoundMasterForm's chant headers. Column
 * clicks sort the list, and the toolbar buttons check or uncheck every row. Create Patch fills two
 * tables of the typed dataset from the info text boxes and the checked rows, then writes the
 * dataset as chants.xml into a zip together with one .asf file per distinct chant name from the
 * main form's audio folder. The filter combo sets the filter type and refills the second combo,
 * then calls Filter, which only clears the pending flag.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FifaLibrary09;
using ICSharpCode.SharpZipLib.Zip;
using System.IO;

namespace SoundMaster
{
	/// <summary>
	/// Form used to create chant patch files
	/// </summary>
	public class CreateChantPatchForm : Form
	{
		/// <summary>
		/// Runtime type of the first element of the chosen FifaEnvironment collection, or null when
		/// "All" is picked.
		/// </summary>
		private Type m_FilterType;
		private IdObject m_FilterBy;
		/// <summary>
		/// Set by the filter combo handler and cleared by Filter.
		/// </summary>
		private bool m_NeedFilter;

		private ChantHeaders m_ChantHeaders;

        private SoundMasterForm m_SoundMasterForm;

		/// <summary>
		/// Constructor for creation
		/// </summary>
		public CreateChantPatchForm(SoundMasterForm smf)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
            m_SoundMasterForm = smf;

            m_ChantHeaders = smf.Chants;

			// BeginUpdate and EndUpdate stop the list from redrawing while each item is added.
			listChants.BeginUpdate();
			listChants.Items.Clear();

            ListViewItem item;
            foreach (ChantHeader chantHeader in m_ChantHeaders)
            {
                item = chantHeader.ConvertToListViewItem();
				listChants.Items.Add(item);
            }

			listChants.EndUpdate();
		}
		
		private void comboFilter_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// SelectedIndex is -1 when nothing is selected, and nothing is done then.
			if (comboFilter.SelectedIndex < 0)
			{
				return;
			}
			
			m_NeedFilter = true;
			
			if (comboFilter.SelectedItem.ToString() == "All") 
			{
				m_FilterType = null;
				comboBy.Enabled = false;
				comboBy.Items.Clear();
				comboBy.Text = string.Empty;
			}
			else if (comboFilter.SelectedItem.ToString() == "Region") 
			{
				// Reading element [0] needs a non-empty collection; an empty one throws here.
				m_FilterType = FifaEnvironment.Countries[0].GetType();
				comboBy.Enabled = true;		
				comboBy.Items.Clear();
				comboBy.Items.AddRange(FifaEnvironment.Countries.ToArray());
				// comboBy is Sorted, so index 0 is the first entry in sorted order, not
				// necessarily Countries[0].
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
		
		/// <summary>
		/// Filter the nodes based on the combo filter
		/// </summary>
		private void Filter()
		{
			if (!m_NeedFilter)
			{
				return;
			}
						
			m_NeedFilter = false;						
		}

		private void listChants_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			// The direction toggles on every click, whatever the column. For example, if the list
			// is sorted ascending and a different column is clicked, that column is sorted
			// descending.
			if (listChants.Sorting == SortOrder.Ascending)
			{
				listChants.Sorting = SortOrder.Descending;
			}
			else
			{
				listChants.Sorting = SortOrder.Ascending;
			}
			// Column 2, the "Used by" column, passes true as the comparer's third argument; every
			// other column passes false.
			if (e.Column != 2)
			{
				listChants.ListViewItemSorter = new ListViewItemComparer(e.Column, listChants.Sorting, false);
			}
			else
			{
				listChants.ListViewItemSorter = new ListViewItemComparer(e.Column, listChants.Sorting, true);
			}
			listChants.Sort(); 
		}

		private void buttonSelectAll_Click(object sender, System.EventArgs e)
		{
			foreach(ListViewItem item in listChants.Items)
			{
				item.Checked = true;
			}
		}

		private void buttonDeselectAll_Click(object sender, System.EventArgs e)
		{
			foreach(ListViewItem item in listChants.Items)
			{
				item.Checked = false;
			}
		}

        
		private void buttonExit_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void buttonCreatePatch_Click(object sender, EventArgs e)
		{
			SaveFileDialog dlg = new SaveFileDialog();
			dlg.Filter = "Sound Patches (*.smp)|*.smp";
			dlg.Title = "Specify the patch file name";
			dlg.InitialDirectory = FifaEnvironment.ExportFolder;

			DialogResult dr = dlg.ShowDialog();

			string filename;
			// Cancelling returns before any table or file is touched.
			if (dr == DialogResult.OK)
			{
				filename = dlg.FileName;
			}
			else
				return;

			// Repaints the form after the dialog closes, before the patch is built.
			Refresh();

			DataTable patchTable = chantsPatchDataSet.Tables["DataTableChantReference"];
			DataTable patchInfo = chantsPatchDataSet.Tables["PatchIdentity"];
			// fill patch info
			patchInfo.Clear();
			// The four columns are filled by position: name, version, description, then a fixed
			// game label.
			DataRow r = patchInfo.NewRow();
			r[0] = this.textPatchName.Text;
			r[1] = this.textPatchVersion.Text;
			r[2] = this.textDescription.Text;
			r[3] = "FIFA 09";
			patchInfo.Rows.Add(r);

			// Cleared so rows from an earlier patch in the same session are not written again.
			patchTable.Clear();
			ArrayList audioList = new ArrayList();

			for(int i = 0; i < this.listChants.Items.Count; ++ i)
			{
				if (this.listChants.Items[i].Checked)
				{
					object[] itemArray = new object[4];
					DataRow row = patchTable.NewRow();
					ChantHeader chantheader = (ChantHeader)listChants.Items[i].Tag;
					itemArray[0] = chantheader.Name;
					itemArray[1] = chantheader.ChantType;
                    itemArray[2] = chantheader.Id;
                    itemArray[3] = chantheader.Event;

					row.ItemArray = itemArray;
					// The row was created by patchTable, so Tables[0] must be that same table;
					// adding a row to a different table throws.
					chantsPatchDataSet.Tables[0].Rows.Add(row);

					// Names are deduplicated. Two checked chants both named "A" give two XML rows
					// but one A.asf entry.
					if (!audioList.Contains(chantheader.Name))
					{
						audioList.Add(chantheader.Name);
					}
				}
			}
			
			// File.Create overwrites any existing file with the chosen name.
			ZipOutputStream stream = new ZipOutputStream(File.Create(filename));
			try
			{
				// 9 is SharpZipLib's highest compression level.
				stream.SetLevel(9);

				MemoryStream ms = new MemoryStream();
				chantsPatchDataSet.WriteXml(ms);
				// Rewinds the stream so the XML is read from its first byte.
				ms.Seek(0, SeekOrigin.Begin);

				m_SoundMasterForm.AddStreamToZip(stream, ms, "chants.xml");
				ms.Close();

				for(int i = 0; i < audioList.Count; ++ i)
				{
					string entryName = (string)audioList[i] + ".asf";
					string path = this.m_SoundMasterForm.AudioFolder + "\\" + (string)audioList[i] + ".asf";

					// If an audio file is missing, OpenRead throws. The outer finally still closes
					// the zip, which then holds only the entries written so far.
					FileStream fs = File.OpenRead(path);
					try
					{
						m_SoundMasterForm.AddStreamToZip(stream, fs, entryName);
					}
					finally
					{
						fs.Close();
					}
				}
			}
			finally
			{
				// Finish writes the zip's central directory before Close releases the file.
				stream.Finish();
				stream.Close();
			}
		}

		/// <summary>
		/// Clean up any resources being used
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Designer Form Code
		private System.ComponentModel.IContainer components;
		
		private System.Windows.Forms.Panel panelLeft;
		private System.Windows.Forms.ToolStrip toolStripLeft;
		private System.Windows.Forms.ToolStripLabel toolStripLabel2;
		private System.Windows.Forms.ToolStripComboBox comboFilter;
		private System.Windows.Forms.ToolStripLabel toolStripLabel3;
		private System.Windows.Forms.ToolStripComboBox comboBy;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton buttonSelectAll;
		private System.Windows.Forms.ToolStripButton buttonDeselectAll;
		private System.Windows.Forms.ToolStripButton buttonCreatePatch;
		private System.Windows.Forms.ToolStripButton buttonExit;

		private System.Windows.Forms.ListView listChants;
		private System.Windows.Forms.ColumnHeader headerName;
		private System.Windows.Forms.ColumnHeader headerType;
        private System.Windows.Forms.ColumnHeader headerId;
        private System.Windows.Forms.ColumnHeader headerEvent;

		/// <summary>
		/// Typed dataset that holds the PatchIdentity and DataTableChantReference tables serialized
		/// into chants.xml.
		/// </summary>
		private ChantsPatchDataSet chantsPatchDataSet;
		private System.Windows.Forms.GroupBox groupInfo;
		private System.Windows.Forms.TextBox textDescription;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textPatchVersion;
		private System.Windows.Forms.TextBox textPatchName;
		private System.Windows.Forms.Label labelPatchName;
		private System.Windows.Forms.Label labelPatchVersion;
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateChantPatchForm));
			this.panelLeft = new System.Windows.Forms.Panel();
			this.listChants = new System.Windows.Forms.ListView();
			this.headerName = new System.Windows.Forms.ColumnHeader();
			this.headerType = new System.Windows.Forms.ColumnHeader();
            this.headerId = new System.Windows.Forms.ColumnHeader();
            this.headerEvent = new System.Windows.Forms.ColumnHeader();
			this.groupInfo = new System.Windows.Forms.GroupBox();
			this.textDescription = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.textPatchVersion = new System.Windows.Forms.TextBox();
			this.textPatchName = new System.Windows.Forms.TextBox();
			this.labelPatchName = new System.Windows.Forms.Label();
			this.labelPatchVersion = new System.Windows.Forms.Label();
			this.toolStripLeft = new System.Windows.Forms.ToolStrip();
			this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
			this.comboFilter = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
			this.comboBy = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.buttonSelectAll = new System.Windows.Forms.ToolStripButton();
			this.buttonDeselectAll = new System.Windows.Forms.ToolStripButton();
			this.buttonCreatePatch = new System.Windows.Forms.ToolStripButton();
			this.buttonExit = new System.Windows.Forms.ToolStripButton();
			this.chantsPatchDataSet = new ChantsPatchDataSet();
			this.panelLeft.SuspendLayout();
			this.groupInfo.SuspendLayout();
			this.toolStripLeft.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chantsPatchDataSet)).BeginInit();
			this.SuspendLayout();
			// 
			// panelLeft
			// 
			this.panelLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelLeft.Controls.Add(this.listChants);
			this.panelLeft.Controls.Add(this.groupInfo);
			this.panelLeft.Controls.Add(this.toolStripLeft);
			this.panelLeft.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelLeft.Location = new System.Drawing.Point(0, 0);
			this.panelLeft.Name = "panelLeft";
			this.panelLeft.Size = new System.Drawing.Size(728, 432);
			this.panelLeft.TabIndex = 1;
			// 
			// listChants
			// 
			this.listChants.CheckBoxes = true;
			this.listChants.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.headerName,
            this.headerType,
            this.headerId,
            this.headerEvent});
			this.listChants.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listChants.FullRowSelect = true;
			this.listChants.GridLines = true;
			this.listChants.HideSelection = false;
			this.listChants.Location = new System.Drawing.Point(0, 25);
			this.listChants.MultiSelect = false;
			this.listChants.Name = "listChants";
			this.listChants.Size = new System.Drawing.Size(461, 405);
			this.listChants.TabIndex = 3;
			this.listChants.UseCompatibleStateImageBehavior = false;
			this.listChants.View = System.Windows.Forms.View.Details;
			this.listChants.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listChants_ColumnClick);
			// 
			// headerName
			// 
			this.headerName.Text = "Name";
			this.headerName.Width = 131;
			// 
			// headerType
			// 
			this.headerType.Text = "Type";
			this.headerType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.headerType.Width = 71;
			// 
			// headerId
			// 
			this.headerId.Text = "Used by";
			this.headerId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.headerId.Width = 92;
            // 
            // headerEvent
            // 
            this.headerEvent.Text = "Event";
            this.headerEvent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.headerEvent.Width = 133;
			// 
			// groupInfo
			// 
			this.groupInfo.Controls.Add(this.textDescription);
			this.groupInfo.Controls.Add(this.label1);
			this.groupInfo.Controls.Add(this.textPatchVersion);
			this.groupInfo.Controls.Add(this.textPatchName);
			this.groupInfo.Controls.Add(this.labelPatchName);
			this.groupInfo.Controls.Add(this.labelPatchVersion);
			this.groupInfo.Dock = System.Windows.Forms.DockStyle.Right;
			this.groupInfo.Location = new System.Drawing.Point(461, 25);
			this.groupInfo.Name = "groupInfo";
			this.groupInfo.Size = new System.Drawing.Size(265, 405);
			this.groupInfo.TabIndex = 4;
			this.groupInfo.TabStop = false;
			this.groupInfo.Text = "Patch Info";
			this.groupInfo.Visible = false;
			// 
			// textDescription
			// 
			this.textDescription.Location = new System.Drawing.Point(6, 72);
			this.textDescription.Multiline = true;
			this.textDescription.Name = "textDescription";
			this.textDescription.Size = new System.Drawing.Size(252, 137);
			this.textDescription.TabIndex = 21;
			// 
			// label1
			// 
			this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label1.Location = new System.Drawing.Point(9, 56);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(249, 16);
			this.label1.TabIndex = 20;
			this.label1.Text = "Description";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// textPatchVersion
			// 
			this.textPatchVersion.Location = new System.Drawing.Point(94, 33);
			this.textPatchVersion.Name = "textPatchVersion";
			this.textPatchVersion.Size = new System.Drawing.Size(164, 20);
			this.textPatchVersion.TabIndex = 19;
			this.textPatchVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// textPatchName
			// 
			this.textPatchName.Location = new System.Drawing.Point(94, 11);
			this.textPatchName.Name = "textPatchName";
			this.textPatchName.Size = new System.Drawing.Size(164, 20);
			this.textPatchName.TabIndex = 17;
			this.textPatchName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// labelPatchName
			// 
			this.labelPatchName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelPatchName.Location = new System.Drawing.Point(6, 14);
			this.labelPatchName.Name = "labelPatchName";
			this.labelPatchName.Size = new System.Drawing.Size(134, 18);
			this.labelPatchName.TabIndex = 16;
			this.labelPatchName.Text = "Name";
			this.labelPatchName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelPatchVersion
			// 
			this.labelPatchVersion.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelPatchVersion.Location = new System.Drawing.Point(6, 32);
			this.labelPatchVersion.Name = "labelPatchVersion";
			this.labelPatchVersion.Size = new System.Drawing.Size(97, 20);
			this.labelPatchVersion.TabIndex = 18;
			this.labelPatchVersion.Text = "Version";
			this.labelPatchVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// toolStripLeft
			// 
			this.toolStripLeft.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripLeft.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel2,
            this.comboFilter,
            this.toolStripLabel3,
            this.comboBy,
            this.toolStripSeparator1,
            this.buttonSelectAll,
            this.buttonDeselectAll,
            this.buttonCreatePatch,
            this.buttonExit});
			this.toolStripLeft.Location = new System.Drawing.Point(0, 0);
			this.toolStripLeft.Name = "toolStripLeft";
			this.toolStripLeft.Size = new System.Drawing.Size(726, 25);
			this.toolStripLeft.TabIndex = 0;
			this.toolStripLeft.Text = "toolStripLeft";
			// 
			// toolStripLabel2
			// 
			this.toolStripLabel2.Name = "toolStripLabel2";
			this.toolStripLabel2.Size = new System.Drawing.Size(46, 22);
			this.toolStripLabel2.Text = "Filter by";
			this.toolStripLabel2.Visible = false;
			// 
			// comboFilter
			// 
			this.comboFilter.Items.AddRange(new object[] {
            "All",
            "Region",
            "Team",
            "Player",
            "Event"});
			this.comboFilter.Name = "comboFilter";
			this.comboFilter.Size = new System.Drawing.Size(121, 25);
			this.comboFilter.Text = "All";
			this.comboFilter.Visible = false;
			this.comboFilter.SelectedIndexChanged += new System.EventHandler(this.comboFilter_SelectedIndexChanged);
			// 
			// toolStripLabel3
			// 
			this.toolStripLabel3.Name = "toolStripLabel3";
			this.toolStripLabel3.Size = new System.Drawing.Size(15, 22);
			this.toolStripLabel3.Text = "=";
			this.toolStripLabel3.Visible = false;
			// 
			// comboBy
			// 
			this.comboBy.Enabled = false;
			this.comboBy.Name = "comboBy";
			this.comboBy.Size = new System.Drawing.Size(121, 25);
			this.comboBy.Sorted = true;
			this.comboBy.Visible = false;
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			this.toolStripSeparator1.Visible = false;
			// 
			// buttonSelectAll
			// 
			this.buttonSelectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonSelectAll.Image = ((System.Drawing.Image)(resources.GetObject("buttonSelectAll.Image")));
			this.buttonSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonSelectAll.Name = "buttonSelectAll";
			this.buttonSelectAll.Size = new System.Drawing.Size(23, 22);
			this.buttonSelectAll.Text = "Select All";
			this.buttonSelectAll.Click += new System.EventHandler(this.buttonSelectAll_Click);
			// 
			// buttonDeselectAll
			// 
			this.buttonDeselectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonDeselectAll.Image = ((System.Drawing.Image)(resources.GetObject("buttonDeselectAll.Image")));
			this.buttonDeselectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonDeselectAll.Name = "buttonDeselectAll";
			this.buttonDeselectAll.Size = new System.Drawing.Size(23, 22);
			this.buttonDeselectAll.Text = "Deselect All";
			this.buttonDeselectAll.Click += new System.EventHandler(this.buttonDeselectAll_Click);
			// 
			// buttonCreatePatch
			// 
			this.buttonCreatePatch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonCreatePatch.Image = ((System.Drawing.Image)(resources.GetObject("buttonCreatePatch.Image")));
			this.buttonCreatePatch.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonCreatePatch.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
			this.buttonCreatePatch.Name = "buttonCreatePatch";
			this.buttonCreatePatch.Size = new System.Drawing.Size(23, 22);
			this.buttonCreatePatch.Text = "Create Patch";
			this.buttonCreatePatch.Click += new System.EventHandler(this.buttonCreatePatch_Click);
			// 
			// buttonExit
			// 
			this.buttonExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonExit.Image = ((System.Drawing.Image)(resources.GetObject("buttonExit.Image")));
			this.buttonExit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonExit.Name = "buttonExit";
			this.buttonExit.Size = new System.Drawing.Size(23, 22);
			this.buttonExit.Text = "Exit";
			this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
			// 
			// chantsPatchDataSet
			// 
			this.chantsPatchDataSet.DataSetName = "ChantsPatchDataSet";
			this.chantsPatchDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// CreateChantPatchForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(728, 432);
			this.Controls.Add(this.panelLeft);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "CreateChantPatchForm";
			this.Text = "Chants Patch Creator";
			this.panelLeft.ResumeLayout(false);
			this.panelLeft.PerformLayout();
			this.groupInfo.ResumeLayout(false);
			this.groupInfo.PerformLayout();
			this.toolStripLeft.ResumeLayout(false);
			this.toolStripLeft.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chantsPatchDataSet)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}

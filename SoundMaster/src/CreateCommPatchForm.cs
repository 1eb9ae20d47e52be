/*
 * Builds a commentary patch from the speech entries the main form has already loaded. The
 * constructor copies the header list and the two archives from that form and lists every entry on
 * the left. The Show, Filter by and "=" combos form a chain: each one refills or picks in the next
 * and then calls Filter, which rebuilds the left list from the headers. Add copies checked entries
 * into the right list, which holds no duplicates. Create Patch exports each listed entry's hdr and
 * dat files into a temp folder, zips them and appends an XML description of the patch.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using FifaLibrary09;

namespace SoundMaster
{
	public class CreateCommPatchForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panelLeft;
		private System.Windows.Forms.ToolStrip toolStripLeft;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.Panel panelRight;
		private System.Windows.Forms.ToolStrip toolStripRight;
		private System.Windows.Forms.ToolStripButton buttonAdd;
		private System.Windows.Forms.ToolStripButton buttonRemove;
		private System.Windows.Forms.ToolStripButton buttonCreatePatch;
		private System.Windows.Forms.ToolStripButton buttonExit;
		private System.Windows.Forms.ToolStripButton buttonSelectAll;
		private System.Windows.Forms.ToolStripButton buttonDeselectAll;
		private System.Windows.Forms.ToolStripLabel toolStripLabel1;
		private System.Windows.Forms.ToolStripComboBox comboShow;
		private System.Windows.Forms.ToolStripLabel toolStripLabel2;
		private System.Windows.Forms.ToolStripComboBox comboFilter;
		private System.Windows.Forms.ToolStripLabel toolStripLabel3;
		private System.Windows.Forms.ToolStripComboBox comboBy;
		private System.Windows.Forms.ListView listPatchSpeech;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ListBox listPatchObjects;
		private SpeechPatchDataSet speechPatchDataSet;
		private System.Windows.Forms.GroupBox groupInfo;
		private System.Windows.Forms.TextBox textDescription;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textPatchVersion;
		private System.Windows.Forms.Label labelPatchVersion;
		private System.Windows.Forms.TextBox textPatchName;
		private System.Windows.Forms.Label labelPatchName;
		
		private CommentaryHeaders m_CommentaryHeaders;
		/// <summary>
		/// The two archives that Create Patch exports files from, by the names each
		/// CommentaryHeader holds.
		/// </summary>
		private FifaBigFile m_HdrBig;
		private FifaBigFile m_DatBig;
		
		// filter values
		private ETargetType m_TargetType;
		/// <summary>
		/// Null means there is no second filter; otherwise Filter branches on this type's Name
		/// ("Country", "Team", "Player" or "Stadium").
		/// </summary>
		private Type m_FilterType;
		/// <summary>
		/// The object picked in comboBy, which Filter compares against the country, team, player or
		/// stadium of each entry.
		/// </summary>
		private IdObject m_FilterBy;
		
		// control if apply or not the filter
		private bool m_NeedFilter;
				
		// referece sound master form
		SoundMasterForm m_SoundMasterForm;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateCommPatchForm));
			this.panelLeft = new System.Windows.Forms.Panel();
			this.listPatchSpeech = new System.Windows.Forms.ListView();
			this.toolStripLeft = new System.Windows.Forms.ToolStrip();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.comboShow = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
			this.comboFilter = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
			this.comboBy = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.buttonSelectAll = new System.Windows.Forms.ToolStripButton();
			this.buttonDeselectAll = new System.Windows.Forms.ToolStripButton();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.panelRight = new System.Windows.Forms.Panel();
			this.listPatchObjects = new System.Windows.Forms.ListBox();
			this.groupInfo = new System.Windows.Forms.GroupBox();
			this.textDescription = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.textPatchVersion = new System.Windows.Forms.TextBox();
			this.textPatchName = new System.Windows.Forms.TextBox();
			this.labelPatchName = new System.Windows.Forms.Label();
			this.labelPatchVersion = new System.Windows.Forms.Label();
			this.toolStripRight = new System.Windows.Forms.ToolStrip();
			this.buttonAdd = new System.Windows.Forms.ToolStripButton();
			this.buttonRemove = new System.Windows.Forms.ToolStripButton();
			this.buttonCreatePatch = new System.Windows.Forms.ToolStripButton();
			this.buttonExit = new System.Windows.Forms.ToolStripButton();
			this.speechPatchDataSet = new SoundMaster.SpeechPatchDataSet();
			this.panelLeft.SuspendLayout();
			this.toolStripLeft.SuspendLayout();
			this.panelRight.SuspendLayout();
			this.groupInfo.SuspendLayout();
			this.toolStripRight.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.speechPatchDataSet)).BeginInit();
			this.SuspendLayout();
			// 
			// panelLeft
			// 
			this.panelLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelLeft.Controls.Add(this.listPatchSpeech);
			this.panelLeft.Controls.Add(this.toolStripLeft);
			this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelLeft.Location = new System.Drawing.Point(0, 0);
			this.panelLeft.Name = "panelLeft";
			this.panelLeft.Size = new System.Drawing.Size(548, 606);
			this.panelLeft.TabIndex = 0;
			// 
			// listPatchSpeech
			// 
			this.listPatchSpeech.CheckBoxes = true;
			this.listPatchSpeech.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listPatchSpeech.Location = new System.Drawing.Point(0, 25);
			this.listPatchSpeech.Name = "listPatchSpeech";
			this.listPatchSpeech.Size = new System.Drawing.Size(546, 579);
			this.listPatchSpeech.TabIndex = 6;
			this.listPatchSpeech.UseCompatibleStateImageBehavior = false;
			this.listPatchSpeech.View = System.Windows.Forms.View.List;
			// 
			// toolStripLeft
			// 
			this.toolStripLeft.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripLeft.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.comboShow,
            this.toolStripLabel2,
            this.comboFilter,
            this.toolStripLabel3,
            this.comboBy,
            this.toolStripSeparator1,
            this.buttonSelectAll,
            this.buttonDeselectAll});
			this.toolStripLeft.Location = new System.Drawing.Point(0, 0);
			this.toolStripLeft.Name = "toolStripLeft";
			this.toolStripLeft.Size = new System.Drawing.Size(546, 25);
			this.toolStripLeft.TabIndex = 0;
			this.toolStripLeft.Text = "toolStripLeft";
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new System.Drawing.Size(33, 22);
			this.toolStripLabel1.Text = "Show";
			// 
			// comboShow
			// 
			this.comboShow.Items.AddRange(new object[] {
            "All",
            "Players",
            "Stadiums",
            "Teams"});
			this.comboShow.Name = "comboShow";
			this.comboShow.Size = new System.Drawing.Size(121, 25);
			this.comboShow.Text = "All";
			this.comboShow.SelectedIndexChanged += new System.EventHandler(this.comboShow_SelectedIndexChanged);
			// 
			// toolStripLabel2
			// 
			this.toolStripLabel2.Name = "toolStripLabel2";
			this.toolStripLabel2.Size = new System.Drawing.Size(46, 22);
			this.toolStripLabel2.Text = "Filter by";
			// 
			// comboFilter
			// 
			this.comboFilter.Items.AddRange(new object[] {
            "All",
            "Country",
            "Team"});
			this.comboFilter.Name = "comboFilter";
			this.comboFilter.Size = new System.Drawing.Size(121, 25);
			this.comboFilter.Text = "All";
			this.comboFilter.SelectedIndexChanged += new System.EventHandler(this.comboFilter_SelectedIndexChanged);
			// 
			// toolStripLabel3
			// 
			this.toolStripLabel3.Name = "toolStripLabel3";
			this.toolStripLabel3.Size = new System.Drawing.Size(15, 22);
			this.toolStripLabel3.Text = "=";
			// 
			// comboBy
			// 
			this.comboBy.Enabled = false;
			this.comboBy.Name = "comboBy";
			this.comboBy.Size = new System.Drawing.Size(121, 25);
			this.comboBy.Sorted = true;
			this.comboBy.SelectedIndexChanged += new System.EventHandler(this.comboBy_SelectedIndexChanged);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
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
			// splitter1
			// 
			this.splitter1.Location = new System.Drawing.Point(548, 0);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 606);
			this.splitter1.TabIndex = 1;
			this.splitter1.TabStop = false;
			// 
			// panelRight
			// 
			this.panelRight.Controls.Add(this.listPatchObjects);
			this.panelRight.Controls.Add(this.groupInfo);
			this.panelRight.Controls.Add(this.toolStripRight);
			this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelRight.Location = new System.Drawing.Point(551, 0);
			this.panelRight.Name = "panelRight";
			this.panelRight.Size = new System.Drawing.Size(265, 606);
			this.panelRight.TabIndex = 3;
			// 
			// listPatchObjects
			// 
			this.listPatchObjects.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listPatchObjects.FormattingEnabled = true;
			this.listPatchObjects.Location = new System.Drawing.Point(0, 25);
			this.listPatchObjects.Name = "listPatchObjects";
			this.listPatchObjects.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.listPatchObjects.Size = new System.Drawing.Size(265, 381);
			this.listPatchObjects.TabIndex = 2;
			// 
			// groupInfo
			// 
			this.groupInfo.Controls.Add(this.textDescription);
			this.groupInfo.Controls.Add(this.label1);
			this.groupInfo.Controls.Add(this.textPatchVersion);
			this.groupInfo.Controls.Add(this.textPatchName);
			this.groupInfo.Controls.Add(this.labelPatchName);
			this.groupInfo.Controls.Add(this.labelPatchVersion);
			this.groupInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupInfo.Location = new System.Drawing.Point(0, 412);
			this.groupInfo.Name = "groupInfo";
			this.groupInfo.Size = new System.Drawing.Size(265, 194);
			this.groupInfo.TabIndex = 3;
			this.groupInfo.TabStop = false;
			this.groupInfo.Text = "Patch Info";
			// 
			// textDescription
			// 
			this.textDescription.Location = new System.Drawing.Point(6, 72);
			this.textDescription.Multiline = true;
			this.textDescription.Name = "textDescription";
			this.textDescription.Size = new System.Drawing.Size(252, 115);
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
			// toolStripRight
			// 
			this.toolStripRight.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripRight.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonAdd,
            this.buttonRemove,
            this.buttonCreatePatch,
            this.buttonExit});
			this.toolStripRight.Location = new System.Drawing.Point(0, 0);
			this.toolStripRight.Name = "toolStripRight";
			this.toolStripRight.Size = new System.Drawing.Size(265, 25);
			this.toolStripRight.TabIndex = 1;
			this.toolStripRight.Text = "toolStripLeft";
			// 
			// buttonAdd
			// 
			this.buttonAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonAdd.Image = ((System.Drawing.Image)(resources.GetObject("buttonAdd.Image")));
			this.buttonAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonAdd.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.Size = new System.Drawing.Size(23, 22);
			this.buttonAdd.Text = "Add";
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// buttonRemove
			// 
			this.buttonRemove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonRemove.Image = ((System.Drawing.Image)(resources.GetObject("buttonRemove.Image")));
			this.buttonRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonRemove.Name = "buttonRemove";
			this.buttonRemove.Size = new System.Drawing.Size(23, 22);
			this.buttonRemove.Text = "Remove";
			this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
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
			// speechPatchDataSet
			// 
			this.speechPatchDataSet.DataSetName = "SpeechPatchDataSet";
			this.speechPatchDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// CreateCommPatchForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(816, 606);
			this.Controls.Add(this.panelRight);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.panelLeft);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "CreateCommPatchForm";
			this.Text = "Commentary Patch Creator";
			this.panelLeft.ResumeLayout(false);
			this.panelLeft.PerformLayout();
			this.toolStripLeft.ResumeLayout(false);
			this.toolStripLeft.PerformLayout();
			this.panelRight.ResumeLayout(false);
			this.panelRight.PerformLayout();
			this.groupInfo.ResumeLayout(false);
			this.groupInfo.PerformLayout();
			this.toolStripRight.ResumeLayout(false);
			this.toolStripRight.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.speechPatchDataSet)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Needs a SoundMasterForm whose commentary and archives are already loaded. The left list
		/// starts unfiltered, with one item per header, and each item's Tag keeps the header for
		/// Add.
		/// </summary>
		public CreateCommPatchForm(SoundMasterForm smf)
		{
			InitializeComponent();

			m_CommentaryHeaders = smf.Commentary;
			m_SoundMasterForm = smf;
			m_HdrBig = smf.HdrBig;
			m_DatBig = smf.DatBig;

			// put all speeches in the left list view
			listPatchSpeech.Items.Clear();
			for (int i = 0; i < m_CommentaryHeaders.Count; i++)
			{
				ListViewItem p = new ListViewItem(m_CommentaryHeaders[i].ToString());
				p.Tag = m_CommentaryHeaders[i];
				listPatchSpeech.Items.Add(p);
			}
			listPatchObjects.Items.Clear();
		}

		// show number according combo show
		private void comboShow_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (comboShow.SelectedIndex < 0) return;
			m_NeedFilter = true;

			// put all class according combo index
			switch (comboShow.SelectedIndex)
			{
				// Each case resets the filter choices that suit the target type. Setting
				// SelectedIndex to 0 on the just-cleared combo fires
				// comboFilter_SelectedIndexChanged, which runs Filter and clears m_NeedFilter
				// first. The Filter call after the switch then returns at once.
				case 0: // all
					m_TargetType = ETargetType.All;
					comboFilter.Items.Clear();
					comboFilter.Items.Add("All");
					comboFilter.Items.Add("Country");
					comboFilter.Items.Add("Team");
					comboFilter.SelectedIndex = 0;
					break;

				case 1: // players
					m_TargetType = ETargetType.Player;
					comboFilter.Items.Clear();
					comboFilter.Items.Add("All");
					comboFilter.Items.Add("Country");
					comboFilter.Items.Add("Team");
					comboFilter.Items.Add("Player");
					comboFilter.SelectedIndex = 0;
					break;

				case 2: // stadiums
					m_TargetType = ETargetType.Stadium;
					comboFilter.Items.Clear();
					comboFilter.Items.Add("All");
					comboFilter.Items.Add("Stadium");
					comboFilter.SelectedIndex = 0;
					break;

				case 3: // teams
					m_TargetType = ETargetType.Team;
					comboFilter.Items.Clear();
					comboFilter.Items.Add("All");
					comboFilter.Items.Add("Country");
					comboFilter.Items.Add("Team");
					comboFilter.SelectedIndex = 0;
					break;

				default:
					break;
			}
			Filter();
		}

		// filter info according combo filter
		private void comboFilter_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (comboFilter.SelectedIndex < 0) return;
			m_NeedFilter = true;

			// "All" disables the value combo, so only the target type limits the list; m_FilterBy
			// keeps its old value but is not read while m_FilterType is null.
			if (comboFilter.SelectedItem.ToString() == "All")
			{
				m_FilterType = null;
				comboBy.Enabled = false;
				comboBy.Items.Clear();
				comboBy.Text = "";
			}
			else
			{
				if (comboFilter.SelectedItem.ToString() == "Country")
				{
					// The filter type is read from the first element's runtime type, and Filter
					// later matches on that type's Name. Setting SelectedIndex to 0 fires
					// comboBy_SelectedIndexChanged, so the list is filtered at once. Because
					// comboBy is sorted, that first pick is the alphabetically first item.
					m_FilterType = FifaEnvironment.Countries[0].GetType();
					comboBy.Enabled = true;
					comboBy.Items.Clear();
					comboBy.Items.AddRange(FifaEnvironment.Countries.ToArray());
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
			}
			Filter();
		}

		// start filter process
		private void comboBy_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Besides filtering, every shown item is checked and the selected object's text is
			// offered as the patch name, so one pick plus Add builds a patch for that object.
			m_FilterBy = (IdObject)comboBy.SelectedItem;
			m_NeedFilter = true;
			Filter();
			
			// check every items
			foreach (ListViewItem i in listPatchSpeech.Items)
			{
				i.Checked = true;
			}

			textPatchName.Text = m_FilterBy.ToString();
		}

		// filter all commentaries according to settings
		private void Filter()
		{
			// The flag lets nested combo events that run in a row filter only once. Clear on the
			// ListView drops the items before the list is rebuilt.
			if (!m_NeedFilter) return;
			listPatchSpeech.Clear();

			foreach (CommentaryHeader ch in m_CommentaryHeaders)
			{
				// filter by ETargetType (target type)
				if (m_TargetType == ETargetType.All || ch.TargetType == m_TargetType)
				{
					// check if m_FilterType not null
					if (m_FilterType != null)
					{
						if (m_FilterType.Name == "Country")
						{
							// Inside these switches, break leaves the switch and falls through to
							// add the entry, while continue skips to the next header. Example:
							// with a country filter, a stadium entry reaches default and is
							// dropped.
							switch (ch.TargetType)
							{
								case ETargetType.Player:

									Player p = ch.TargetObject as Player;
									if (p == null) continue;
									if (p.m_Country == m_FilterBy)
									{
										break;
									}
									else continue;

								case ETargetType.Team:

									Team t = ch.TargetObject as Team;
									if (t == null) continue;
									if (t.m_Country == m_FilterBy)
									{
										break;
									}
									else continue;

								default:
									continue;
							}
						}
						else if (m_FilterType.Name == "Team")
						{
							switch (ch.TargetType)
							{
								case ETargetType.Player:

									Player p = ch.TargetObject as Player;
									if (p == null) continue;
									// A player matches a team filter when IsPlayingFor reports
									// that team; a team entry matches only when it is the selected
									// team itself.
									if (p.IsPlayingFor((Team)m_FilterBy))
									{
										break;
									}
									else continue;

								case ETargetType.Team:

									Team t = ch.TargetObject as Team;
									if (t == null) continue;
									if (t == m_FilterBy)
									{
										break;
									}
									else continue;

								default:
									continue;
							}
						}
							
						else if (m_FilterType.Name == "Player")
						{
							// Player and stadium filters accept only entries of that target type
							// whose object is the one selected.
							if (ch.TargetType != ETargetType.Player) continue;
							Player p = ch.TargetObject as Player;
							if (p == null) continue;
							if (p != m_FilterBy) continue;
						}
						else if (m_FilterType.Name == "Stadium")
						{
							if (ch.TargetType != ETargetType.Stadium) continue;
							Stadium s = ch.TargetObject as Stadium;
							if (s == null) continue;
							if (s != m_FilterBy) continue;
						}
					}

					// if we are here then append to list
					ListViewItem item = new ListViewItem(ch.ToString());
					item.Tag = ch;
					listPatchSpeech.Items.Add(item);
				}
			}
			m_NeedFilter = false;
		}

		private void buttonSelectAll_Click(object sender, System.EventArgs e)
		{
			// check every items
			foreach (ListViewItem i in listPatchSpeech.Items)
			{
				i.Checked = true;
			}
		}

		private void buttonDeselectAll_Click(object sender, System.EventArgs e)
		{
			// uncheck every items
			foreach (ListViewItem i in listPatchSpeech.Items)
			{
				i.Checked = false;
			}
		}

		// adding checked commentaries from left to right listpatch with no duplicates
		private void buttonAdd_Click(object sender, System.EventArgs e)
		{
			foreach (ListViewItem lvi in listPatchSpeech.Items)
			{
				// Contains on the right list compares against the stored headers, so pressing Add
				// twice leaves only one copy of each entry.
				if (lvi.Checked == true && !listPatchObjects.Items.Contains(lvi.Tag))
				{
					listPatchObjects.Items.Add(lvi.Tag);
				}
			}
		}

		private void buttonRemove_Click(object sender, System.EventArgs e)
		{
			// The loop always removes the first selected item because each removal shrinks
			// SelectedItems; looping with foreach over a collection that changes would throw.
			while (listPatchObjects.SelectedItems.Count > 0)
			{
				listPatchObjects.Items.Remove(listPatchObjects.SelectedItems[0]);
			}
		}

		private void buttonExit_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		// main function
		private void buttonCreatePatch_Click(object sender, System.EventArgs e)
		{
			// ask fir a name
			SaveFileDialog sfd = new SaveFileDialog();
			sfd.Filter = "Sound Patches (*.smp)|*.smp";
			sfd.Title = "Specify the patch file name";
			sfd.InitialDirectory = FifaEnvironment.ExportFolder;
			// The name box, which comboBy may have filled, gives the default file name; cancelling
			// the dialog leaves everything as it was.
			sfd.FileName = textPatchName.Text + ".smp";
			
			DialogResult res = sfd.ShowDialog();
			string filename;
			
			if (res == DialogResult.OK) filename = sfd.FileName;
			else return;
			
			// Repaints the form after the dialog closes, before the slower export work starts.
			this.Refresh();

			// create a temp folder
			string folder = FifaEnvironment.TempFolder+@"\patch";
			// The temp folder is wiped and created again, so files from an earlier export cannot
			// end up in this patch.
			if (Directory.Exists(folder)) Directory.Delete(folder,true);
			Directory.CreateDirectory(folder);

			// create stream to write file
			ZipOutputStream zipStream = new ZipOutputStream(File.Create(filename));
			zipStream.SetLevel(9); // maximum compression

			// empty both tables of the dataset, kept from an earlier click
			speechPatchDataSet.Tables[0].Clear();
			speechPatchDataSet.Tables[1].Clear();
			
			// add info to dataset Patch
			DataRow dr = speechPatchDataSet.Tables[1].NewRow();
			// The four columns of the patch-info row hold the name, version, description and a
			// fixed game label.
			dr[0] = textPatchName.Text;
			dr[1] = textPatchVersion.Text;
			dr[2] = textDescription.Text;
			dr[3] = "FIFA 09";
			speechPatchDataSet.Tables[1].Rows.Add(dr);

			DataTable dt = speechPatchDataSet.Tables[0]; // table Entries
			dt.Clear();

			// for each commentary in list populate info in Entries
			for (int i = 0; i < listPatchObjects.Items.Count; i++)
			{
				dr = dt.NewRow();
				CommentaryHeader ch = (CommentaryHeader)listPatchObjects.Items[i];
				// The value array is sized to the table's column count; only the first three slots
				// are set, with the entry's text, dat name and hdr name.
				object[] items = new object[dr.ItemArray.Length];
				items[0] = ch.ToString();
				items[1] = ch.DatFileName;
				items[2] = ch.HdrFileName;
				dr.ItemArray = items;
				speechPatchDataSet.Tables[0].Rows.Add(dr);

				// export dat and hdr files into temp folder
				m_HdrBig.ExportFile(ch.HdrFileName, folder);
				m_DatBig.ExportFile(ch.DatFileName, folder);
				
				// add dat/hdr files to zip stream
				FileStream fs = File.OpenRead(folder+@"\"+ch.HdrFileName);
				m_SoundMasterForm.AddStreamToZip(zipStream, fs, ch.HdrFileName);
				fs.Close();

				fs = File.OpenRead(folder+@"\"+ch.DatFileName);
				m_SoundMasterForm.AddStreamToZip(zipStream, fs, ch.DatFileName);
				fs.Close();
			}
			
			// serialize the dataset file
			MemoryStream ms = new MemoryStream();
			speechPatchDataSet.WriteXml(ms);
			// The stream is rewound so the zip writer reads the XML from its start rather than
			// from the end where WriteXml left it.
			ms.Seek(0,SeekOrigin.Begin);
			m_SoundMasterForm.AddStreamToZip(zipStream, ms, "speech.xml");
			ms.Close();

			// ending to zip file
			zipStream.Finish();
			zipStream.Close();
			
			// delete of temp folder
			Directory.Delete(folder,true);

			// clean destination list
			listPatchObjects.Items.Clear();
			return;
		}
	}
}

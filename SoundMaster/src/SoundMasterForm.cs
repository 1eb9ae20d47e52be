/*
 * A Windows Forms window for editing FIFA 09 audio: its fields hold the controls plus the editing
 * state, such as the open big archives, the commentary, chant and song headers, the filter choices
 * and a clipboard sound. The constructor builds the controls, initializes FifaEnvironment, and
 * then takes every working folder from that environment. If no install directory is found, it
 * shows a message and returns early, so every folder field except the export default stays null.
 * Dispose releases the component container and then the base form.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Xml.Xsl;
using System.Windows.Forms;

using Microsoft.DirectX.AudioVideoPlayback;
using FifaLibrary09;
using FifaControls09;
using ICSharpCode.SharpZipLib.Zip;

namespace SoundMaster
{
	public partial class SoundMasterForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// The controls, menus, tool strips and typed data sets declared as fields here stay null
		/// until InitializeComponent builds the form, which is why the constructor calls it before
		/// touching any of them.
		/// </summary>
		private MainMenu mainMenu;
		private StatusBar statusBar;
		private Panel panelLeft;
		private Splitter splitter1;
		private Panel panelRight;
		/// <summary>
		/// Dispose releases this container only when disposing is true and the container exists, so
		/// a form with no such components does not dereference null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Label labelTeamId;
		private Label labelChantType;
		private Label labelEvent;
		private Panel panelLeftTop;
		private Splitter splitterH2;
		private Panel panelChantDetails;
		private Label label1;
		private ComboBox comboChantNames;
		private ListBox listSound;
		private ListView listChants;
		private ColumnHeader headerName;
		private ColumnHeader headerType;
		private ColumnHeader headerId;
		private ColumnHeader headerEvent;
		private FolderBrowserDialog folderBrowser;
		private Process processSX;
		private Process processAudacity;
		private OpenFileDialog openFileDialog;
		private ImageList imageList;
		private ComboBox comboIdentifier;
		private ComboBox comboEvent;
		private ComboBox comboChantType;
		private ListBox listSpeech;
		private Label labelSongInfo;
		private Panel panelSongDetails;
		private TextBox textSongInfo1;
		private TextBox textSongInfo2;
		private TextBox textSongInfo3;
		private Panel panelLeftBottom;
		private ListView listPatchChants;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;
		private ColumnHeader columnHeader4;
		private ChantsPatchDataSet chantsPatchDataSet;

		private Audio m_Audio;
		private bool m_ChangingTarget;

		/// <summary>
		/// AudioFolder is assigned only in the constructor, from the game root, and stays null when
		/// the install directory lookup fails, so callers of AudioFolder must handle null.
		/// </summary>
		private string m_AudioFolder;
		public string AudioFolder
		{
			get { return m_AudioFolder; }
		}

		private int m_CurrentSearchIndex;
		private string m_LaunchDir;
		/// <summary>
		/// Unlike the other folder properties, LaunchDir has a setter, so outside code can replace
		/// the value the constructor copied from FifaEnvironment.
		/// </summary>
		public string LaunchDir
		{
			get { return m_LaunchDir; }
			set { m_LaunchDir = value; }
		}

		/// <summary>
		/// Field initializers run before the constructor body, so this default (the user's
		/// Documents folder plus \SM09) survives only when the constructor returns early. Otherwise
		/// the constructor replaces it with FifaEnvironment.ExportFolder.
		/// </summary>
		private string m_ExportFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\SM09";
		public string ExportFolder
		{
			get { return m_ExportFolder; }
		}

		/// <summary>
		/// This folder is derived from the export folder: for example, D:\Export becomes
		/// D:\Export\Temp. It stays null after an early return, because its assignment comes after
		/// the install check.
		/// </summary>
		private string m_TempFolder;
		public string TempFolder
		{
			get { return m_TempFolder; }
		}

		/// <summary>
		/// All four import start folders begin equal to the export folder, and they remain null if
		/// the constructor returns early.
		/// </summary>
		private string m_ImportSpeechFolder;
		private string m_ImportSampleFolder;
		private string m_ImportSongFolder;
		private string m_ImportChantFolder;

		/// <summary>
		/// Both objects are created with the form, before InitializeComponent runs. The
		/// constructor's install-directory warning goes through FifaEnvironment.UserMessages rather
		/// than through this instance.
		/// </summary>
		UserMessage m_UserMessages = new UserMessage();
		AboutForm m_AboutForm = new AboutForm();
		int m_CurrentEditing;

		ETargetType m_TargetType;
		Type m_FilterType;
		IdObject m_FilterBy;

		bool m_NeedFilter;

		/// <summary>
		/// Two archive handles and one loose-file handle are kept as separate fields, so each one
		/// is held independently of the header and dat pair exposed below.
		/// </summary>
		FifaBigFile m_AudioBig;
		FifaFile m_ChantsBin;

		private string m_HdrBigFileName;
		private string m_DatBigFileName;

		private FifaBigFile m_HdrBig;
		/// <summary>
		/// HdrBig and DatBig are read-only views of the private fields, so outside code can read
		/// the loaded archives but cannot swap them.
		/// </summary>
		public FifaBigFile HdrBig
		{
			get { return m_HdrBig; }
		}
		private FifaBigFile m_DatBig;
		public FifaBigFile DatBig
		{
			get { return m_DatBig; }
		}

		CommentaryHeaders m_CommentaryHeaders;
		/// <summary>
		/// The Commentary and Chants properties expose the header collections themselves, not
		/// copies, so changes made through them affect the form's own state.
		/// </summary>
		public CommentaryHeaders Commentary
		{
			get { return m_CommentaryHeaders; }
		}

		CommentaryHeader m_CommentaryHeader;
		SoundCollection m_CommentarySounds;
		Sound m_ClipboardSound;

		ChantHeaders m_ChantHeaders;
		public ChantHeaders Chants
		{
			get { return m_ChantHeaders; }
		}

		ChantHeader m_ChantHeader;

		ListViewItem m_LastSelectedItem;

		IdMnemonic m_Regions;
		public IdMnemonic Regions
		{
			get { return m_Regions; }
		}
		IdMnemonic m_TeamEvents;
		IdMnemonic m_RegionEvents;
		IdMnemonic m_PlayerEvents;
		IdMnemonic m_LeagueEvents;

		bool m_OpenFileFlag;
		bool m_EditFileFlag;
		string m_EditFileName;
		DateTime m_EditDateTime;

		FifaFile m_SonglistBin;
		SongHeaders m_SongHeaders;
		SongHeader m_SongHeader;

		private System.Windows.Forms.ListView listPatchSpeech;
		private System.Windows.Forms.MenuStrip menuStrip;
		private System.Windows.Forms.ToolStripMenuItem menuFile;
		private System.Windows.Forms.ToolStripMenuItem menuOpen;
		private System.Windows.Forms.ToolStripMenuItem menuSave;
		private System.Windows.Forms.ToolStripMenuItem menuClose;
		private System.Windows.Forms.ToolStripMenuItem menuExit;
		private System.Windows.Forms.ToolStripMenuItem menuOpenChants;
		private System.Windows.Forms.ToolStripMenuItem menuOpenCommentary;
		private System.Windows.Forms.ToolStripMenuItem menuBraComm;
		private System.Windows.Forms.ToolStripMenuItem menuDanComm;
		private System.Windows.Forms.ToolStripMenuItem menuDutCommentary;
		private System.Windows.Forms.ToolStripMenuItem menuEngComm;
		private System.Windows.Forms.ToolStripMenuItem menuFraComm;
		private System.Windows.Forms.ToolStripMenuItem menuGerComm;
		private System.Windows.Forms.ToolStripMenuItem menuGreComm;
		private System.Windows.Forms.ToolStripMenuItem menuHunComm;
		private System.Windows.Forms.ToolStripMenuItem menuItaComm;
		private System.Windows.Forms.ToolStripMenuItem menuKorComm;
		private System.Windows.Forms.ToolStripMenuItem menuMexComm;
		private System.Windows.Forms.ToolStripMenuItem menuNorComm;
		private System.Windows.Forms.ToolStripMenuItem menuPolComm;
		private System.Windows.Forms.ToolStripMenuItem menuOpenSong;
		private System.Windows.Forms.ToolStripMenuItem menuPorComm;
		private System.Windows.Forms.ToolStripMenuItem menuRusComm;
		private System.Windows.Forms.ToolStripMenuItem menuSpaComm;
		private System.Windows.Forms.ToolStripMenuItem menuSweComm;
		private System.Windows.Forms.ToolStripMenuItem othersToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem menuCommentary;
		private System.Windows.Forms.ToolStripMenuItem importSamplesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exportSamplesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem editSamplesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem importSpeechToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exportSpeechToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem cloneTargetSpeechToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem removeTargetSpeechToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem menuSongs;
		private System.Windows.Forms.ToolStripMenuItem importSongToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exportSongsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem editSongToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem menuOptions;
		private System.Windows.Forms.ToolStripMenuItem menuHelp;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem menuChantsPatch;
		private System.Windows.Forms.ToolStripMenuItem createChantsPatchToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem loadChantsPatchToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem menuCommentaryPatch;
		private System.Windows.Forms.ToolStripMenuItem creatCommentaryPatchToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem loadCommentaryPatchToolStripMenuItem;
		private ToolStripMenuItem menuChants;
		private ToolStripMenuItem tempFolderToolStripMenuItem;
		private ToolStripMenuItem enableAllMessagesToolStripMenuItem;
		private ToolStripMenuItem importChantsToolStripMenuItem;
		private ToolStripMenuItem fromASFToolStripMenuItem;
		private ToolStripMenuItem fromWAVToolStripMenuItem;
		private ToolStripMenuItem exportChantsToolStripMenuItem;
		private ToolStripMenuItem asASFToolStripMenuItem;
		private ToolStripMenuItem asWAVToolStripMenuItem;
		private ToolStripMenuItem editChantToolStripMenuItem;
		private ToolStripMenuItem removeChantToolStripMenuItem;
		private ToolStripMenuItem newReferenceToolStripMenuItem;
		private ToolStripMenuItem cloneReferenceToolStripMenuItem;
		private ToolStripMenuItem removeReferenceToolStripMenuItem;
		private ToolStrip toolStripLeft;
		private ToolStripButton stripButtonImportSpeech;
		private ToolStripButton stripButtonExportSpeech;
		private ToolStripButton stripButtonRemoveTarget;
		private ToolStrip toolStripRight;
		private ToolStripButton stripButtonImportSound;
		private ToolStripButton stripButtonExportSound;
		private ToolStripButton stripButtonEditSample;
		private ToolStripButton stripButtonNewReference;
		private ToolStripButton stripButtonRemoveReference;
		private ToolStripButton stripButtonCloneReference;
		private ToolStripButton stripButtonImportChantAsf;
		private ToolStripButton stripButtonExportChantAsf;
		private ToolStripButton stripButtonImportChantWav;
		private ToolStripButton stripButtonExportChantWav;
		private ToolStripButton stripButtonEditChant;
		private ToolStripButton stripButtonRemoveChant;
		private ToolStripButton stripButtonImportSong;
		private ToolStripButton stripButtonExportSong;
		private ToolStripButton stripButtonEditSong;
		private ToolStrip toolStripAudioFolder;
		private ToolStripLabel labelRootFolder;
		private ToolStripTextBox textRootFolder;
		private ToolStripButton buttonBrowse;
		private SpeechPatchDataSet speechPatchDataSet;
		private ToolStrip toolStripFIlter;
		private ToolStripLabel toolStripLabel1;
		private ToolStripComboBox comboShow;
		private ToolStripLabel toolStripLabel2;
		private ToolStripComboBox comboFilter;
		private ToolStripLabel toolStripLabel3;
		private ToolStripComboBox comboBy;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripLabel toolStripLabel4;
		public ToolStripComboBox comboSearch;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripButton buttonSearchAgain;
		private ToolStripButton stripButtonCloneTarget;
		private ToolStripButton stripButtonAssignTarget;
		private ToolStripTextBox textId;
		private ToolStripButton stripButtonPlaySound;
		private ToolStripButton stripButtonCopySample;
		private ToolStripButton stripButtonPasteSample;
		private ToolStripMenuItem copySampleToClipboardToolStripMenuItem;
		private ToolStripMenuItem pasteSampleFromClipboardToolStripMenuItem;
		private ToolStripMenuItem convertSpeechFrom08To09ToolStripMenuItem;
		private ToolStripMenuItem convertSpeechArchiveTo09FormatToolStripMenuItem;
		private ToolStrip toolStripSearch;
		private ToolStripLabel toolStripLabelSearch;
		private ToolStripTextBox toolStripTextSearch;
		private ToolStripButton toolStripButtonSearchStarting;
		private ToolStripButton toolStripButtonSearchEnding;
		private ToolStripButton toolStripButtonSearchExact;
		private ToolStripButton toolStripButtonSearchContaining;

		public SoundMasterForm()
		{
			// This call must come first: it creates the controls, and textRootFolder is written a
			// few lines below.
			InitializeComponent();
			// FifaEnvironment is initialized before its RootDir, LaunchDir and ExportFolder values
			// are read below.
			FifaEnvironment.Initialize();

			// A null install directory stops setup: the message is shown and the constructor
			// returns. The form is still constructed, but the audio, launch, temp and import
			// folders stay null and the export folder keeps its Documents-based default.
			if (RegistryInfo.GetInstallDir09() == null)
			{
				FifaEnvironment.UserMessages.ShowMessage(10004);
				return;
			}

			// The path is built by plain concatenation: for example, a RootDir of C:\Games\FIFA 09
			// yields C:\Games\FIFA 09\data\audio.
			m_AudioFolder = FifaEnvironment.RootDir + "\\data\\audio";
			// The text box shows the game root itself, not the audio subfolder derived from it on
			// the line above.
			textRootFolder.Text = FifaEnvironment.RootDir;
			m_LaunchDir = FifaEnvironment.LaunchDir;
			m_ExportFolder = FifaEnvironment.ExportFolder;
			// The temp folder depends on the export folder assigned just before it, so these two
			// assignments must stay in this order.
			m_TempFolder = m_ExportFolder + "\\Temp";
			// Each import start folder is set from the export folder separately, so changing one
			// later leaves the others unchanged.
			m_ImportSpeechFolder = m_ExportFolder;
			m_ImportSampleFolder = m_ExportFolder;
			m_ImportSongFolder = m_ExportFolder;
			m_ImportChantFolder = m_ExportFolder;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// When called from a finalizer, disposing is false, and only the base class runs its
			// part.
			if (disposing && components != null)
				components.Dispose();

			// Base disposal runs whether disposing is true or false, after the owned components
			// have been released.
			base.Dispose( disposing );
		}
	}
}
